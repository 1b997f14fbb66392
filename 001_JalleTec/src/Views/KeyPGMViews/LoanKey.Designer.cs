namespace JalleTec.Views.KeyPGMViews
{
	partial class LoanKey
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
			this.PrintSignArea = new System.Windows.Forms.CheckBox();
			this.RctPrinting = new System.Windows.Forms.CheckBox();
			this.addPGMLabel = new System.Windows.Forms.Label();
			this.ClerkOpenDrawer = new System.Windows.Forms.CheckBox();
			this.drawerLabel = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.addPGMGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// addPGMGroupBox
			// 
			this.addPGMGroupBox.Controls.Add(this.PrintSignArea);
			this.addPGMGroupBox.Controls.Add(this.RctPrinting);
			this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
			this.addPGMGroupBox.Controls.Add(this.ClerkOpenDrawer);
			this.addPGMGroupBox.Controls.Add(this.drawerLabel);
			this.addPGMGroupBox.Controls.Add(this.groupBox4);
			this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
			this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
			this.addPGMGroupBox.Name = "addPGMGroupBox";
			this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
			this.addPGMGroupBox.Size = new System.Drawing.Size(685, 95);
			this.addPGMGroupBox.TabIndex = 2;
			this.addPGMGroupBox.TabStop = false;
			this.addPGMGroupBox.Text = "Key Programming";
			this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
			this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
			// 
			// PrintSignArea
			// 
			this.PrintSignArea.AutoSize = true;
			this.PrintSignArea.Location = new System.Drawing.Point(331, 54);
			this.PrintSignArea.Margin = new System.Windows.Forms.Padding(2);
			this.PrintSignArea.Name = "PrintSignArea";
			this.PrintSignArea.Size = new System.Drawing.Size(135, 17);
			this.PrintSignArea.TabIndex = 37;
			this.PrintSignArea.Text = "Print Field for Signature";
			this.PrintSignArea.UseVisualStyleBackColor = true;
			this.PrintSignArea.CheckedChanged += new System.EventHandler(this.PrintSignArea_CheckedChanged);
			// 
			// RctPrinting
			// 
			this.RctPrinting.AutoSize = true;
			this.RctPrinting.Location = new System.Drawing.Point(130, 54);
			this.RctPrinting.Margin = new System.Windows.Forms.Padding(2);
			this.RctPrinting.Name = "RctPrinting";
			this.RctPrinting.Size = new System.Drawing.Size(137, 17);
			this.RctPrinting.TabIndex = 36;
			this.RctPrinting.Text = "Automatic Receipt Print";
			this.RctPrinting.UseVisualStyleBackColor = true;
			this.RctPrinting.CheckedChanged += new System.EventHandler(this.RctPrinting_CheckedChanged);
			// 
			// addPGMLabel
			// 
			this.addPGMLabel.AutoSize = true;
			this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
			this.addPGMLabel.Location = new System.Drawing.Point(13, 54);
			this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.addPGMLabel.Name = "addPGMLabel";
			this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
			this.addPGMLabel.TabIndex = 35;
			this.addPGMLabel.Text = "Additional PGM";
			// 
			// ClerkOpenDrawer
			// 
			this.ClerkOpenDrawer.AutoSize = true;
			this.ClerkOpenDrawer.Location = new System.Drawing.Point(130, 28);
			this.ClerkOpenDrawer.Margin = new System.Windows.Forms.Padding(2);
			this.ClerkOpenDrawer.Name = "ClerkOpenDrawer";
			this.ClerkOpenDrawer.Size = new System.Drawing.Size(107, 17);
			this.ClerkOpenDrawer.TabIndex = 17;
			this.ClerkOpenDrawer.Text = "Open the Drawer";
			this.ClerkOpenDrawer.UseVisualStyleBackColor = true;
			this.ClerkOpenDrawer.CheckedChanged += new System.EventHandler(this.ClerkOpenDrawer_CheckedChanged);
			// 
			// drawerLabel
			// 
			this.drawerLabel.AutoSize = true;
			this.drawerLabel.Location = new System.Drawing.Point(13, 28);
			this.drawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.drawerLabel.Name = "drawerLabel";
			this.drawerLabel.Size = new System.Drawing.Size(41, 13);
			this.drawerLabel.TabIndex = 16;
			this.drawerLabel.Text = "Drawer";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(530, 504);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox4.Size = new System.Drawing.Size(150, 81);
			this.groupBox4.TabIndex = 28;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "groupBox4";
			// 
			// LoanKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.addPGMGroupBox);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "LoanKey";
			this.Size = new System.Drawing.Size(738, 142);
			this.addPGMGroupBox.ResumeLayout(false);
			this.addPGMGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.GroupBox addPGMGroupBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox ClerkOpenDrawer;
		private System.Windows.Forms.Label drawerLabel;
		private System.Windows.Forms.CheckBox RctPrinting;
		private System.Windows.Forms.Label addPGMLabel;
		private System.Windows.Forms.CheckBox PrintSignArea;
	}
}

namespace JalleTec.Views.KeyPGMViews
{
	partial class NewBalanceKey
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
			this.doOpenDrawer = new System.Windows.Forms.CheckBox();
			this.drawerLabel = new System.Windows.Forms.Label();
			this.doPrintCheckEAN = new System.Windows.Forms.CheckBox();
			this.doPrintRctCopy = new System.Windows.Forms.CheckBox();
			this.doPostRctPrinting = new System.Windows.Forms.CheckBox();
			this.receiptLabel = new System.Windows.Forms.Label();
			this.addPGMGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// addPGMGroupBox
			// 
			this.addPGMGroupBox.Controls.Add(this.doOpenDrawer);
			this.addPGMGroupBox.Controls.Add(this.drawerLabel);
			this.addPGMGroupBox.Controls.Add(this.doPrintCheckEAN);
			this.addPGMGroupBox.Controls.Add(this.doPrintRctCopy);
			this.addPGMGroupBox.Controls.Add(this.doPostRctPrinting);
			this.addPGMGroupBox.Controls.Add(this.receiptLabel);
			this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
			this.addPGMGroupBox.Name = "addPGMGroupBox";
			this.addPGMGroupBox.Size = new System.Drawing.Size(685, 120);
			this.addPGMGroupBox.TabIndex = 0;
			this.addPGMGroupBox.TabStop = false;
			this.addPGMGroupBox.Text = "Key Programming";
			this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
			this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
			// 
			// doOpenDrawer
			// 
			this.doOpenDrawer.AutoSize = true;
			this.doOpenDrawer.Location = new System.Drawing.Point(104, 69);
			this.doOpenDrawer.Margin = new System.Windows.Forms.Padding(2);
			this.doOpenDrawer.Name = "doOpenDrawer";
			this.doOpenDrawer.Size = new System.Drawing.Size(107, 17);
			this.doOpenDrawer.TabIndex = 29;
			this.doOpenDrawer.Text = "Open the Drawer";
			this.doOpenDrawer.UseVisualStyleBackColor = true;
			this.doOpenDrawer.CheckedChanged += new System.EventHandler(this.doOpenDrawer_CheckedChanged);
			// 
			// drawerLabel
			// 
			this.drawerLabel.AutoSize = true;
			this.drawerLabel.Location = new System.Drawing.Point(15, 69);
			this.drawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.drawerLabel.Name = "drawerLabel";
			this.drawerLabel.Size = new System.Drawing.Size(41, 13);
			this.drawerLabel.TabIndex = 28;
			this.drawerLabel.Text = "Drawer";
			// 
			// doPrintCheckEAN
			// 
			this.doPrintCheckEAN.AutoSize = true;
			this.doPrintCheckEAN.Location = new System.Drawing.Point(104, 48);
			this.doPrintCheckEAN.Margin = new System.Windows.Forms.Padding(2);
			this.doPrintCheckEAN.Name = "doPrintCheckEAN";
			this.doPrintCheckEAN.Size = new System.Drawing.Size(160, 17);
			this.doPrintCheckEAN.TabIndex = 21;
			this.doPrintCheckEAN.Text = "Print Check Number as EAN";
			this.doPrintCheckEAN.UseVisualStyleBackColor = true;
			this.doPrintCheckEAN.CheckedChanged += new System.EventHandler(this.doPrintCheckEAN_CheckedChanged);
			// 
			// doPrintRctCopy
			// 
			this.doPrintRctCopy.AutoSize = true;
			this.doPrintRctCopy.Location = new System.Drawing.Point(285, 27);
			this.doPrintRctCopy.Margin = new System.Windows.Forms.Padding(2);
			this.doPrintRctCopy.Name = "doPrintRctCopy";
			this.doPrintRctCopy.Size = new System.Drawing.Size(86, 17);
			this.doPrintRctCopy.TabIndex = 20;
			this.doPrintRctCopy.Text = "Receiptcopy";
			this.doPrintRctCopy.UseVisualStyleBackColor = true;
			this.doPrintRctCopy.CheckedChanged += new System.EventHandler(this.doPrintRctCopy_CheckedChanged);
			// 
			// doPostRctPrinting
			// 
			this.doPostRctPrinting.AutoSize = true;
			this.doPostRctPrinting.Location = new System.Drawing.Point(104, 27);
			this.doPostRctPrinting.Margin = new System.Windows.Forms.Padding(2);
			this.doPostRctPrinting.Name = "doPostRctPrinting";
			this.doPostRctPrinting.Size = new System.Drawing.Size(147, 17);
			this.doPostRctPrinting.TabIndex = 17;
			this.doPostRctPrinting.Text = "Subsequent Receipt Print";
			this.doPostRctPrinting.UseVisualStyleBackColor = true;
			this.doPostRctPrinting.CheckedChanged += new System.EventHandler(this.doPostRctPrinting_CheckedChanged);
			// 
			// receiptLabel
			// 
			this.receiptLabel.AutoSize = true;
			this.receiptLabel.Location = new System.Drawing.Point(15, 27);
			this.receiptLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.receiptLabel.Name = "receiptLabel";
			this.receiptLabel.Size = new System.Drawing.Size(68, 13);
			this.receiptLabel.TabIndex = 16;
			this.receiptLabel.Text = "Receipt Print";
			// 
			// NewBalanceKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.addPGMGroupBox);
			this.Name = "NewBalanceKey";
			this.Size = new System.Drawing.Size(738, 165);
			this.addPGMGroupBox.ResumeLayout(false);
			this.addPGMGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.CheckBox doOpenDrawer;
		private System.Windows.Forms.Label drawerLabel;
		private System.Windows.Forms.CheckBox doPrintCheckEAN;
		private System.Windows.Forms.CheckBox doPrintRctCopy;
		private System.Windows.Forms.CheckBox doPostRctPrinting;
		private System.Windows.Forms.Label receiptLabel;
		public System.Windows.Forms.GroupBox addPGMGroupBox;
	}
}

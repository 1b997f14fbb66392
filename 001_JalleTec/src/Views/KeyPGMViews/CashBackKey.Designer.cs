namespace JalleTec.Views.KeyPGMViews
{
    partial class CashBackKey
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
            this.noCashCheckBox = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.noCashCheckBox);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(27, 18);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 66);
            this.addPGMGroupBox.TabIndex = 6;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // noCashCheckBox
            // 
            this.noCashCheckBox.AutoSize = true;
            this.noCashCheckBox.BackColor = System.Drawing.SystemColors.Control;
            this.noCashCheckBox.Location = new System.Drawing.Point(168, 29);
            this.noCashCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.noCashCheckBox.Name = "noCashCheckBox";
            this.noCashCheckBox.Size = new System.Drawing.Size(102, 17);
            this.noCashCheckBox.TabIndex = 36;
            this.noCashCheckBox.Text = "No cash check ";
            this.noCashCheckBox.UseVisualStyleBackColor = false;
            this.noCashCheckBox.CheckedChanged += new System.EventHandler(this.noCashCheckBox_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(4, 30);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional PGM";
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
            // CashBackKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "CashBackKey";
            this.Size = new System.Drawing.Size(738, 103);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox noCashCheckBox;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}

namespace JalleTec.Views.KeyPGMViews
{
    partial class QRCodeKey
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
            this.printOptionComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.printOptionLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.printOptionComboBox);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.printOptionLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(27, 21);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 64);
            this.addPGMGroupBox.TabIndex = 2;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // printOptionComboBox
            // 
            this.printOptionComboBox.FormattingEnabled = true;
            this.printOptionComboBox.Location = new System.Drawing.Point(167, 25);
            this.printOptionComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.printOptionComboBox.Name = "printOptionComboBox";
            this.printOptionComboBox.Size = new System.Drawing.Size(174, 21);
            this.printOptionComboBox.TabIndex = 35;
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
            // printOptionLabel
            // 
            this.printOptionLabel.AutoSize = true;
            this.printOptionLabel.Location = new System.Drawing.Point(13, 28);
            this.printOptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.printOptionLabel.Name = "printOptionLabel";
            this.printOptionLabel.Size = new System.Drawing.Size(112, 13);
            this.printOptionLabel.TabIndex = 26;
            this.printOptionLabel.Text = "Printing options           ";
            // 
            // QRCodeKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "QRCodeKey";
            this.Size = new System.Drawing.Size(738, 106);
            this.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.ComboBox printOptionComboBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label printOptionLabel;
    }
}

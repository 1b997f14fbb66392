namespace JalleTec.Views.KeyPGMViews
{
    partial class EFTKey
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.keyGroupCombo = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UseKeyAs = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.keyGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.UseKeyAs);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 67);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // keyGroupCombo
            // 
            this.keyGroupCombo.FormattingEnabled = true;
            this.keyGroupCombo.Location = new System.Drawing.Point(167, 25);
            this.keyGroupCombo.Margin = new System.Windows.Forms.Padding(2);
            this.keyGroupCombo.Name = "keyGroupCombo";
            this.keyGroupCombo.Size = new System.Drawing.Size(174, 21);
            this.keyGroupCombo.TabIndex = 35;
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
            // UseKeyAs
            // 
            this.UseKeyAs.AutoSize = true;
            this.UseKeyAs.Location = new System.Drawing.Point(13, 28);
            this.UseKeyAs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.UseKeyAs.Name = "UseKeyAs";
            this.UseKeyAs.Size = new System.Drawing.Size(64, 13);
            this.UseKeyAs.TabIndex = 26;
            this.UseKeyAs.Text = "Use Key as:";
            // 
            // EFTKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EFTKey";
            this.Size = new System.Drawing.Size(738, 113);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label UseKeyAs;
        private System.Windows.Forms.ComboBox keyGroupCombo;
    }
}

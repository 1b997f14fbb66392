namespace JalleTec.Views.KeyPGMViews
{
    partial class RCT_ON_OFF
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
            this.checkBoxOnlyEKaBS = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.checkBoxOnlyEKaBS);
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
            // checkBoxOnlyEKaBS
            // 
            this.checkBoxOnlyEKaBS.AutoSize = true;
            this.checkBoxOnlyEKaBS.Location = new System.Drawing.Point(222, 30);
            this.checkBoxOnlyEKaBS.Name = "checkBoxOnlyEKaBS";
            this.checkBoxOnlyEKaBS.Size = new System.Drawing.Size(163, 17);
            this.checkBoxOnlyEKaBS.TabIndex = 0;
            this.checkBoxOnlyEKaBS.Text = "Drucke nur EKaBS QR-Code";
            this.checkBoxOnlyEKaBS.UseVisualStyleBackColor = true;
            this.checkBoxOnlyEKaBS.CheckedChanged += new System.EventHandler(this.checkBoxOnlyEKaBS_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(13, 31);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 36;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // RCT_ON_OFF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "RCT_ON_OFF";
            this.Size = new System.Drawing.Size(738, 106);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox checkBoxOnlyEKaBS;
        private System.Windows.Forms.Label addPGMLabel;
    }
}

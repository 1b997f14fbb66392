namespace JalleTec.Views
{
    partial class EFTSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFTSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.CCVTerminal = new System.Windows.Forms.CheckBox();
            this.TapOnMobile = new System.Windows.Forms.CheckBox();
            this.RS2SoftPOS = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 90);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CCVTerminal
            // 
            this.CCVTerminal.AutoSize = true;
            this.CCVTerminal.Location = new System.Drawing.Point(12, 12);
            this.CCVTerminal.Name = "CCVTerminal";
            this.CCVTerminal.Size = new System.Drawing.Size(91, 17);
            this.CCVTerminal.TabIndex = 1;
            this.CCVTerminal.Text = "CCV Terminal";
            this.CCVTerminal.UseVisualStyleBackColor = true;
            // 
            // TapOnMobile
            // 
            this.TapOnMobile.AutoSize = true;
            this.TapOnMobile.Location = new System.Drawing.Point(12, 36);
            this.TapOnMobile.Name = "TapOnMobile";
            this.TapOnMobile.Size = new System.Drawing.Size(94, 17);
            this.TapOnMobile.TabIndex = 2;
            this.TapOnMobile.Text = "Tap on mobile";
            this.TapOnMobile.UseVisualStyleBackColor = true;
            // 
            // RS2SoftPOS
            // 
            this.RS2SoftPOS.AutoSize = true;
            this.RS2SoftPOS.Location = new System.Drawing.Point(12, 60);
            this.RS2SoftPOS.Name = "RS2SoftPOS";
            this.RS2SoftPOS.Size = new System.Drawing.Size(87, 17);
            this.RS2SoftPOS.TabIndex = 3;
            this.RS2SoftPOS.Text = "RS2 SoftPOS";
            this.RS2SoftPOS.UseVisualStyleBackColor = true;
            // 
            // EFTSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 150);
            this.Controls.Add(this.RS2SoftPOS);
            this.Controls.Add(this.TapOnMobile);
            this.Controls.Add(this.CCVTerminal);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EFTSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EFT Function";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox CCVTerminal;
        private System.Windows.Forms.CheckBox TapOnMobile;
        private System.Windows.Forms.CheckBox RS2SoftPOS;
    }
}

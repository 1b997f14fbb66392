namespace JalleTec.Views
{
    partial class KeyPGMSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyPGMSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.MainGroupLabel = new System.Windows.Forms.Label();
            this.MainGroupSpinner = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 48);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // MainGroupLabel
            // 
            this.MainGroupLabel.AutoSize = true;
            this.MainGroupLabel.Location = new System.Drawing.Point(12, 15);
            this.MainGroupLabel.Name = "MainGroupLabel";
            this.MainGroupLabel.Size = new System.Drawing.Size(86, 13);
            this.MainGroupLabel.TabIndex = 1;
            this.MainGroupLabel.Text = "Main group keys";
            // 
            // MainGroupSpinner
            // 
            this.MainGroupSpinner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainGroupSpinner.FormattingEnabled = true;
            this.MainGroupSpinner.Location = new System.Drawing.Point(160, 12);
            this.MainGroupSpinner.Name = "MainGroupSpinner";
            this.MainGroupSpinner.Size = new System.Drawing.Size(200, 21);
            this.MainGroupSpinner.TabIndex = 2;
            // 
            // KeyPGMSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 108);
            this.Controls.Add(this.MainGroupSpinner);
            this.Controls.Add(this.MainGroupLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyPGMSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Key PGM";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label MainGroupLabel;
        private System.Windows.Forms.ComboBox MainGroupSpinner;
    }
}

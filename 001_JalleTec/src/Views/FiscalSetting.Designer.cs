namespace JalleTec.Views
{
    partial class FiscalSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.ChangeTaxRates = new System.Windows.Forms.CheckBox();
            this.PrintSignatureAsQRCode = new System.Windows.Forms.CheckBox();
            this.UseLoxBoxIP = new System.Windows.Forms.CheckBox();
            this.LanTSEBox = new System.Windows.Forms.TextBox();
            this.TSEIPEntry = new System.Windows.Forms.Label();
            this.VatRegistrationBox = new System.Windows.Forms.TextBox();
            this.VatRegistrationLabel = new System.Windows.Forms.Label();
            this.TSELabel = new System.Windows.Forms.Label();
            this.UseLanTSE = new System.Windows.Forms.CheckBox();
            this.FiscalBox = new System.Windows.Forms.Label();
            this.FiscalBoxIPBox = new System.Windows.Forms.TextBox();
            this.FiscalBoxIPLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 217);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ChangeTaxRates
            // 
            this.ChangeTaxRates.AutoSize = true;
            this.ChangeTaxRates.Location = new System.Drawing.Point(272, 66);
            this.ChangeTaxRates.Name = "ChangeTaxRates";
            this.ChangeTaxRates.Size = new System.Drawing.Size(102, 17);
            this.ChangeTaxRates.TabIndex = 1;
            this.ChangeTaxRates.Text = "Change Taxrate";
            this.ChangeTaxRates.UseVisualStyleBackColor = true;
            this.ChangeTaxRates.CheckedChanged += new System.EventHandler(this.ChangeTaxRates_CheckedChanged);
            // 
            // PrintSignatureAsQRCode
            // 
            this.PrintSignatureAsQRCode.AutoSize = true;
            this.PrintSignatureAsQRCode.Location = new System.Drawing.Point(27, 66);
            this.PrintSignatureAsQRCode.Name = "PrintSignatureAsQRCode";
            this.PrintSignatureAsQRCode.Size = new System.Drawing.Size(147, 17);
            this.PrintSignatureAsQRCode.TabIndex = 2;
            this.PrintSignatureAsQRCode.Text = "Print Signatur as QRCode";
            this.PrintSignatureAsQRCode.UseVisualStyleBackColor = true;
            this.PrintSignatureAsQRCode.CheckedChanged += new System.EventHandler(this.PrintSignatureAsQRCode_CheckedChanged);
            // 
            // UseLoxBoxIP
            // 
            this.UseLoxBoxIP.AutoSize = true;
            this.UseLoxBoxIP.Location = new System.Drawing.Point(27, 160);
            this.UseLoxBoxIP.Name = "UseLoxBoxIP";
            this.UseLoxBoxIP.Size = new System.Drawing.Size(141, 17);
            this.UseLoxBoxIP.TabIndex = 26;
            this.UseLoxBoxIP.Text = "Use TCP/IP Connection";
            this.UseLoxBoxIP.UseVisualStyleBackColor = true;
            this.UseLoxBoxIP.CheckedChanged += new System.EventHandler(this.UseLoxBoxIP_CheckedChanged);
            // 
            // LanTSEBox
            // 
            this.LanTSEBox.Location = new System.Drawing.Point(27, 111);
            this.LanTSEBox.Margin = new System.Windows.Forms.Padding(2);
            this.LanTSEBox.Name = "LanTSEBox";
            this.LanTSEBox.Size = new System.Drawing.Size(104, 20);
            this.LanTSEBox.TabIndex = 45;
            this.LanTSEBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LanTSEBox_KeyDown);
            this.LanTSEBox.MouseLeave += new System.EventHandler(this.LanTSEBox_MouseLeave);
            this.LanTSEBox.Leave += new System.EventHandler(this.LanTSEBox_MouseLeave);
            // 
            // TSEIPEntry
            // 
            this.TSEIPEntry.AutoSize = true;
            this.TSEIPEntry.Location = new System.Drawing.Point(137, 114);
            this.TSEIPEntry.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TSEIPEntry.Name = "TSEIPEntry";
            this.TSEIPEntry.Size = new System.Drawing.Size(58, 13);
            this.TSEIPEntry.TabIndex = 44;
            this.TSEIPEntry.Text = "IP Address";
            // 
            // VatRegistrationBox
            // 
            this.VatRegistrationBox.Location = new System.Drawing.Point(27, 19);
            this.VatRegistrationBox.Margin = new System.Windows.Forms.Padding(2);
            this.VatRegistrationBox.Name = "VatRegistrationBox";
            this.VatRegistrationBox.Size = new System.Drawing.Size(104, 20);
            this.VatRegistrationBox.TabIndex = 43;
            this.VatRegistrationBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VatRegistrationBox_KeyDown);
            this.VatRegistrationBox.MouseLeave += new System.EventHandler(this.VatRegistrationBox_MouseLeave);
            this.VatRegistrationBox.Leave += new System.EventHandler(this.VatRegistrationBox_MouseLeave);
            // 
            // VatRegistrationLabel
            // 
            this.VatRegistrationLabel.AutoSize = true;
            this.VatRegistrationLabel.Location = new System.Drawing.Point(137, 22);
            this.VatRegistrationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.VatRegistrationLabel.Name = "VatRegistrationLabel";
            this.VatRegistrationLabel.Size = new System.Drawing.Size(127, 13);
            this.VatRegistrationLabel.TabIndex = 42;
            this.VatRegistrationLabel.Text = "VAT Registration Number";
            // 
            // TSELabel
            // 
            this.TSELabel.AutoSize = true;
            this.TSELabel.Location = new System.Drawing.Point(12, 50);
            this.TSELabel.Name = "TSELabel";
            this.TSELabel.Size = new System.Drawing.Size(28, 13);
            this.TSELabel.TabIndex = 51;
            this.TSELabel.Text = "TSE";
            // 
            // UseLanTSE
            // 
            this.UseLanTSE.AutoSize = true;
            this.UseLanTSE.Location = new System.Drawing.Point(27, 89);
            this.UseLanTSE.Name = "UseLanTSE";
            this.UseLanTSE.Size = new System.Drawing.Size(90, 17);
            this.UseLanTSE.TabIndex = 52;
            this.UseLanTSE.Text = "Use Lan TSE";
            this.UseLanTSE.UseVisualStyleBackColor = true;
            this.UseLanTSE.CheckedChanged += new System.EventHandler(this.UseLanTSE_CheckedChanged);
            // 
            // FiscalBox
            // 
            this.FiscalBox.AutoSize = true;
            this.FiscalBox.Location = new System.Drawing.Point(12, 144);
            this.FiscalBox.Name = "FiscalBox";
            this.FiscalBox.Size = new System.Drawing.Size(51, 13);
            this.FiscalBox.TabIndex = 55;
            this.FiscalBox.Text = "Fiscalbox";
            // 
            // FiscalBoxIPBox
            // 
            this.FiscalBoxIPBox.Location = new System.Drawing.Point(27, 182);
            this.FiscalBoxIPBox.Margin = new System.Windows.Forms.Padding(2);
            this.FiscalBoxIPBox.Name = "FiscalBoxIPBox";
            this.FiscalBoxIPBox.Size = new System.Drawing.Size(104, 20);
            this.FiscalBoxIPBox.TabIndex = 57;
            this.FiscalBoxIPBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FiscalBoxIPBox_KeyDown);
            this.FiscalBoxIPBox.MouseLeave += new System.EventHandler(this.FiscalBoxIPBox_MouseLeave);
            this.FiscalBoxIPBox.Leave += new System.EventHandler(this.FiscalBoxIPBox_MouseLeave);
            // 
            // FiscalBoxIPLabel
            // 
            this.FiscalBoxIPLabel.AutoSize = true;
            this.FiscalBoxIPLabel.Location = new System.Drawing.Point(137, 185);
            this.FiscalBoxIPLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FiscalBoxIPLabel.Name = "FiscalBoxIPLabel";
            this.FiscalBoxIPLabel.Size = new System.Drawing.Size(58, 13);
            this.FiscalBoxIPLabel.TabIndex = 56;
            this.FiscalBoxIPLabel.Text = "IP Address";
            // 
            // FiscalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 279);
            this.Controls.Add(this.FiscalBoxIPBox);
            this.Controls.Add(this.FiscalBoxIPLabel);
            this.Controls.Add(this.FiscalBox);
            this.Controls.Add(this.UseLanTSE);
            this.Controls.Add(this.TSELabel);
            this.Controls.Add(this.LanTSEBox);
            this.Controls.Add(this.TSEIPEntry);
            this.Controls.Add(this.VatRegistrationBox);
            this.Controls.Add(this.VatRegistrationLabel);
            this.Controls.Add(this.UseLoxBoxIP);
            this.Controls.Add(this.PrintSignatureAsQRCode);
            this.Controls.Add(this.ChangeTaxRates);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiscalSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiscal";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox ChangeTaxRates;
        private System.Windows.Forms.CheckBox PrintSignatureAsQRCode;
        private System.Windows.Forms.CheckBox UseLoxBoxIP;
        private System.Windows.Forms.TextBox LanTSEBox;
        private System.Windows.Forms.Label TSEIPEntry;
        private System.Windows.Forms.TextBox VatRegistrationBox;
        private System.Windows.Forms.Label VatRegistrationLabel;
        private System.Windows.Forms.Label TSELabel;
        private System.Windows.Forms.CheckBox UseLanTSE;
        private System.Windows.Forms.Label FiscalBox;
        private System.Windows.Forms.TextBox FiscalBoxIPBox;
        private System.Windows.Forms.Label FiscalBoxIPLabel;
    }
}

namespace JalleTec.Views
{
    partial class CompMsgEntry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompMsgEntry));
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.CompanyTextBox = new System.Windows.Forms.TextBox();
            this.StreetTextBox = new System.Windows.Forms.TextBox();
            this.StreetLabel = new System.Windows.Forms.Label();
            this.TownTextBox = new System.Windows.Forms.TextBox();
            this.TownLabel = new System.Windows.Forms.Label();
            this.PhoneTextBox = new System.Windows.Forms.TextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.MailTextBox = new System.Windows.Forms.TextBox();
            this.MailLabel = new System.Windows.Forms.Label();
            this.TaxTextBox = new System.Windows.Forms.TextBox();
            this.TaxLabel = new System.Windows.Forms.Label();
            this.BankTextBox = new System.Windows.Forms.TextBox();
            this.BankLabel = new System.Windows.Forms.Label();
            this.IBANTextBox = new System.Windows.Forms.TextBox();
            this.IBANLabel = new System.Windows.Forms.Label();
            this.BranchTextBox = new System.Windows.Forms.TextBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchStreetTextBox = new System.Windows.Forms.TextBox();
            this.BranchStreetLabel = new System.Windows.Forms.Label();
            this.BranchTownTextBox = new System.Windows.Forms.TextBox();
            this.BranchTownLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.AutoSize = true;
            this.CompanyLabel.Location = new System.Drawing.Point(12, 15);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(59, 15);
            this.CompanyLabel.TabIndex = 0;
            this.CompanyLabel.Text = "Company";
            // 
            // CompanyTextBox
            // 
            this.CompanyTextBox.Location = new System.Drawing.Point(119, 12);
            this.CompanyTextBox.Name = "CompanyTextBox";
            this.CompanyTextBox.Size = new System.Drawing.Size(280, 23);
            this.CompanyTextBox.TabIndex = 1;
            this.CompanyTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CompanyTextBox_KeyUp);
            // 
            // StreetTextBox
            // 
            this.StreetTextBox.Location = new System.Drawing.Point(119, 41);
            this.StreetTextBox.Name = "StreetTextBox";
            this.StreetTextBox.Size = new System.Drawing.Size(280, 23);
            this.StreetTextBox.TabIndex = 3;
            this.StreetTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.StreetTextBox_KeyUp);
            // 
            // StreetLabel
            // 
            this.StreetLabel.AutoSize = true;
            this.StreetLabel.Location = new System.Drawing.Point(12, 44);
            this.StreetLabel.Name = "StreetLabel";
            this.StreetLabel.Size = new System.Drawing.Size(37, 15);
            this.StreetLabel.TabIndex = 2;
            this.StreetLabel.Text = "Street";
            // 
            // TownTextBox
            // 
            this.TownTextBox.Location = new System.Drawing.Point(119, 70);
            this.TownTextBox.Name = "TownTextBox";
            this.TownTextBox.Size = new System.Drawing.Size(280, 23);
            this.TownTextBox.TabIndex = 5;
            this.TownTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TownTextBox_KeyUp);
            // 
            // TownLabel
            // 
            this.TownLabel.AutoSize = true;
            this.TownLabel.Location = new System.Drawing.Point(12, 73);
            this.TownLabel.Name = "TownLabel";
            this.TownLabel.Size = new System.Drawing.Size(35, 15);
            this.TownLabel.TabIndex = 4;
            this.TownLabel.Text = "Town";
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Location = new System.Drawing.Point(119, 99);
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(280, 23);
            this.PhoneTextBox.TabIndex = 7;
            this.PhoneTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PhoneTextBox_KeyUp);
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(12, 102);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(41, 15);
            this.PhoneLabel.TabIndex = 6;
            this.PhoneLabel.Text = "Phone";
            // 
            // MailTextBox
            // 
            this.MailTextBox.Location = new System.Drawing.Point(119, 128);
            this.MailTextBox.Name = "MailTextBox";
            this.MailTextBox.Size = new System.Drawing.Size(280, 23);
            this.MailTextBox.TabIndex = 9;
            this.MailTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MailTextBox_KeyUp);
            // 
            // MailLabel
            // 
            this.MailLabel.AutoSize = true;
            this.MailLabel.Location = new System.Drawing.Point(12, 131);
            this.MailLabel.Name = "MailLabel";
            this.MailLabel.Size = new System.Drawing.Size(36, 15);
            this.MailLabel.TabIndex = 8;
            this.MailLabel.Text = "EMail";
            // 
            // TaxTextBox
            // 
            this.TaxTextBox.Location = new System.Drawing.Point(119, 157);
            this.TaxTextBox.Name = "TaxTextBox";
            this.TaxTextBox.Size = new System.Drawing.Size(280, 23);
            this.TaxTextBox.TabIndex = 11;
            this.TaxTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TaxTextBox_KeyUp);
            // 
            // TaxLabel
            // 
            this.TaxLabel.AutoSize = true;
            this.TaxLabel.Location = new System.Drawing.Point(12, 160);
            this.TaxLabel.Name = "TaxLabel";
            this.TaxLabel.Size = new System.Drawing.Size(66, 15);
            this.TaxLabel.TabIndex = 10;
            this.TaxLabel.Text = "Taxnumber";
            // 
            // BankTextBox
            // 
            this.BankTextBox.Location = new System.Drawing.Point(119, 186);
            this.BankTextBox.Name = "BankTextBox";
            this.BankTextBox.Size = new System.Drawing.Size(280, 23);
            this.BankTextBox.TabIndex = 13;
            this.BankTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BankTextBox_KeyUp);
            // 
            // BankLabel
            // 
            this.BankLabel.AutoSize = true;
            this.BankLabel.Location = new System.Drawing.Point(12, 189);
            this.BankLabel.Name = "BankLabel";
            this.BankLabel.Size = new System.Drawing.Size(74, 15);
            this.BankLabel.TabIndex = 12;
            this.BankLabel.Text = "Bank Details ";
            // 
            // IBANTextBox
            // 
            this.IBANTextBox.Location = new System.Drawing.Point(119, 215);
            this.IBANTextBox.Name = "IBANTextBox";
            this.IBANTextBox.Size = new System.Drawing.Size(280, 23);
            this.IBANTextBox.TabIndex = 15;
            this.IBANTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IBANTextBox_KeyUp);
            // 
            // IBANLabel
            // 
            this.IBANLabel.AutoSize = true;
            this.IBANLabel.Location = new System.Drawing.Point(12, 218);
            this.IBANLabel.Name = "IBANLabel";
            this.IBANLabel.Size = new System.Drawing.Size(37, 15);
            this.IBANLabel.TabIndex = 14;
            this.IBANLabel.Text = "IBAN ";
            // 
            // BranchTextBox
            // 
            this.BranchTextBox.Location = new System.Drawing.Point(119, 244);
            this.BranchTextBox.Name = "BranchTextBox";
            this.BranchTextBox.Size = new System.Drawing.Size(280, 23);
            this.BranchTextBox.TabIndex = 17;
            this.BranchTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BranchTextBox_KeyUp);
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(12, 247);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(83, 15);
            this.BranchLabel.TabIndex = 16;
            this.BranchLabel.Text = "Branchename ";
            // 
            // BranchStreetTextBox
            // 
            this.BranchStreetTextBox.Location = new System.Drawing.Point(119, 273);
            this.BranchStreetTextBox.Name = "BranchStreetTextBox";
            this.BranchStreetTextBox.Size = new System.Drawing.Size(280, 23);
            this.BranchStreetTextBox.TabIndex = 19;
            this.BranchStreetTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BranchStreetTextBox_KeyUp);
            // 
            // BranchStreetLabel
            // 
            this.BranchStreetLabel.AutoSize = true;
            this.BranchStreetLabel.Location = new System.Drawing.Point(12, 276);
            this.BranchStreetLabel.Name = "BranchStreetLabel";
            this.BranchStreetLabel.Size = new System.Drawing.Size(37, 15);
            this.BranchStreetLabel.TabIndex = 18;
            this.BranchStreetLabel.Text = "Street";
            // 
            // BranchTownTextBox
            // 
            this.BranchTownTextBox.Location = new System.Drawing.Point(119, 302);
            this.BranchTownTextBox.Name = "BranchTownTextBox";
            this.BranchTownTextBox.Size = new System.Drawing.Size(280, 23);
            this.BranchTownTextBox.TabIndex = 21;
            this.BranchTownTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BranchTownTextBox_KeyUp);
            // 
            // BranchTownLabel
            // 
            this.BranchTownLabel.AutoSize = true;
            this.BranchTownLabel.Location = new System.Drawing.Point(12, 305);
            this.BranchTownLabel.Name = "BranchTownLabel";
            this.BranchTownLabel.Size = new System.Drawing.Size(35, 15);
            this.BranchTownLabel.TabIndex = 20;
            this.BranchTownLabel.Text = "Town";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 344);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(387, 42);
            this.OKButton.TabIndex = 22;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CompMsgEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 410);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.BranchTownTextBox);
            this.Controls.Add(this.BranchTownLabel);
            this.Controls.Add(this.BranchStreetTextBox);
            this.Controls.Add(this.BranchStreetLabel);
            this.Controls.Add(this.BranchTextBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.IBANTextBox);
            this.Controls.Add(this.IBANLabel);
            this.Controls.Add(this.BankTextBox);
            this.Controls.Add(this.BankLabel);
            this.Controls.Add(this.TaxTextBox);
            this.Controls.Add(this.TaxLabel);
            this.Controls.Add(this.MailTextBox);
            this.Controls.Add(this.MailLabel);
            this.Controls.Add(this.PhoneTextBox);
            this.Controls.Add(this.PhoneLabel);
            this.Controls.Add(this.TownTextBox);
            this.Controls.Add(this.TownLabel);
            this.Controls.Add(this.StreetTextBox);
            this.Controls.Add(this.StreetLabel);
            this.Controls.Add(this.CompanyTextBox);
            this.Controls.Add(this.CompanyLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompMsgEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A4 Printdata";
            this.Load += new System.EventHandler(this.CompMsgEntry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label CompanyLabel;
        private System.Windows.Forms.TextBox CompanyTextBox;
        private System.Windows.Forms.TextBox StreetTextBox;
        private System.Windows.Forms.Label StreetLabel;
        private System.Windows.Forms.TextBox TownTextBox;
        private System.Windows.Forms.Label TownLabel;
        private System.Windows.Forms.TextBox PhoneTextBox;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.TextBox MailTextBox;
        private System.Windows.Forms.Label MailLabel;
        private System.Windows.Forms.TextBox TaxTextBox;
        private System.Windows.Forms.Label TaxLabel;
        private System.Windows.Forms.TextBox BankTextBox;
        private System.Windows.Forms.Label BankLabel;
        private System.Windows.Forms.TextBox IBANTextBox;
        private System.Windows.Forms.Label IBANLabel;
        private System.Windows.Forms.TextBox BranchTextBox;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.TextBox BranchStreetTextBox;
        private System.Windows.Forms.Label BranchStreetLabel;
        private System.Windows.Forms.TextBox BranchTownTextBox;
        private System.Windows.Forms.Label BranchTownLabel;
        private System.Windows.Forms.Button OKButton;
    }
}

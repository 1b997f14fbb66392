namespace LicenseClient
{
    partial class SignOn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignOn));
            this.mailLabel = new System.Windows.Forms.Label();
            this.mailTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.autoSignCheckBox = new System.Windows.Forms.CheckBox();
            this.signOnButton = new System.Windows.Forms.Button();
            this.newPasswordLabel = new System.Windows.Forms.Label();
            this.newPasswordTextBox = new System.Windows.Forms.TextBox();
            this.changeButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mailLabel
            // 
            this.mailLabel.AutoSize = true;
            this.mailLabel.Location = new System.Drawing.Point(20, 18);
            this.mailLabel.Name = "mailLabel";
            this.mailLabel.Size = new System.Drawing.Size(36, 13);
            this.mailLabel.TabIndex = 0;
            this.mailLabel.Text = "E-Mail";
            // 
            // mailTextBox
            // 
            this.mailTextBox.Location = new System.Drawing.Point(20, 34);
            this.mailTextBox.Name = "mailTextBox";
            this.mailTextBox.Size = new System.Drawing.Size(250, 20);
            this.mailTextBox.TabIndex = 1;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(20, 62);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(53, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Password";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(20, 78);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(250, 20);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // autoSignCheckBox
            // 
            this.autoSignCheckBox.AutoSize = true;
            this.autoSignCheckBox.Location = new System.Drawing.Point(20, 106);
            this.autoSignCheckBox.Name = "autoSignCheckBox";
            this.autoSignCheckBox.Size = new System.Drawing.Size(172, 17);
            this.autoSignCheckBox.TabIndex = 4;
            this.autoSignCheckBox.Text = "Sign on automatically at start";
            this.autoSignCheckBox.UseVisualStyleBackColor = true;
            // 
            // signOnButton
            // 
            this.signOnButton.Location = new System.Drawing.Point(20, 131);
            this.signOnButton.Name = "signOnButton";
            this.signOnButton.Size = new System.Drawing.Size(250, 27);
            this.signOnButton.TabIndex = 5;
            this.signOnButton.Text = "Sign On";
            this.signOnButton.UseVisualStyleBackColor = true;
            this.signOnButton.Click += new System.EventHandler(this.signOnButton_Click);
            // 
            // newPasswordLabel
            // 
            this.newPasswordLabel.AutoSize = true;
            this.newPasswordLabel.Location = new System.Drawing.Point(20, 176);
            this.newPasswordLabel.Name = "newPasswordLabel";
            this.newPasswordLabel.Size = new System.Drawing.Size(77, 13);
            this.newPasswordLabel.TabIndex = 6;
            this.newPasswordLabel.Text = "New password";
            // 
            // newPasswordTextBox
            // 
            this.newPasswordTextBox.Location = new System.Drawing.Point(20, 192);
            this.newPasswordTextBox.Name = "newPasswordTextBox";
            this.newPasswordTextBox.Size = new System.Drawing.Size(250, 20);
            this.newPasswordTextBox.TabIndex = 7;
            this.newPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // changeButton
            // 
            this.changeButton.Location = new System.Drawing.Point(20, 220);
            this.changeButton.Name = "changeButton";
            this.changeButton.Size = new System.Drawing.Size(250, 27);
            this.changeButton.TabIndex = 8;
            this.changeButton.Text = "Change password";
            this.changeButton.UseVisualStyleBackColor = true;
            this.changeButton.Click += new System.EventHandler(this.changeButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.ForeColor = System.Drawing.Color.Red;
            this.statusLabel.Location = new System.Drawing.Point(20, 256);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(250, 20);
            this.statusLabel.TabIndex = 9;
            // 
            // SignOn
            // 
            this.AcceptButton = this.signOnButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 284);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.changeButton);
            this.Controls.Add(this.newPasswordTextBox);
            this.Controls.Add(this.newPasswordLabel);
            this.Controls.Add(this.signOnButton);
            this.Controls.Add(this.autoSignCheckBox);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.mailTextBox);
            this.Controls.Add(this.mailLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignOn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign On";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label mailLabel;
        private System.Windows.Forms.TextBox mailTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.CheckBox autoSignCheckBox;
        private System.Windows.Forms.Button signOnButton;
        private System.Windows.Forms.Label newPasswordLabel;
        private System.Windows.Forms.TextBox newPasswordTextBox;
        private System.Windows.Forms.Button changeButton;
        private System.Windows.Forms.Label statusLabel;
    }
}

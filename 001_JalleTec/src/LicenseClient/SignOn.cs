using JalleTec.Cloud;
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Windows.Forms;
using TalraTia;

namespace LicenseClient
{
    /// <summary>
    /// Cloud sign-on window: signs on with mail and password, keeps the account for the automatic
    /// sign-on at start and changes the password.
    /// </summary>
    public partial class SignOn : Form
    {
        /// <summary>
        /// The account of the last sign-on the service accepted. ClientHttp fills it from the reply.
        /// </summary>
        public static UserAccount userAccount;

        public class UserAccount
        {
            public string Mail { get; set; }
            public string ApiKey { get; set; }
            public string Company { get; set; }
        }

        public SignOn()
        {
            InitializeComponent();
            SetTextLanguage();

            // Ticked while an account is stored for the automatic sign-on. Once signed on, the
            // mail is filled in for a password change.
            autoSignCheckBox.Checked = FileHandler.ReadCloudSignFile() != null;
            if (userAccount != null)
                mailTextBox.Text = userAccount.Mail;
        }

        private void signOnButton_Click(object sender, EventArgs e)
        {
            ShowWait();
            if (new ClientHttp().ClientSignOn(mailTextBox.Text, passwordTextBox.Text))
                SignedOn(passwordTextBox.Text);
            else
                statusLabel.Text = LangHandler.GetFieldString(1392);
        }

        private void changeButton_Click(object sender, EventArgs e)
        {
            ShowWait();
            // A changed password signs on as well.
            if (new ClientHttp().ClientPasswordReset(mailTextBox.Text, passwordTextBox.Text, newPasswordTextBox.Text))
                SignedOn(newPasswordTextBox.Text);
            else
                statusLabel.Text = LangHandler.GetFieldString(1393);
        }

        private void ShowWait()
        {
            // The requests block until the service answers, so the text is painted first.
            statusLabel.Text = LangHandler.GetFieldString(LangHandler.WaitStringPos);
            statusLabel.Refresh();
        }

        /// <summary>
        /// Stores or forgets the account for the next start and enables the cloud menus.
        /// </summary>
        private void SignedOn(string password)
        {
            if (autoSignCheckBox.Checked)
                FileHandler.WriteCloudSignFile(mailTextBox.Text, password);
            else
                FileHandler.DeleteCloudSignFile();

            MainWin.EnableCloudSystem(userAccount.Company);
            Close();
        }

        #region language
        private void SetTextLanguage()
        {
            // The title and the button read the menu's "Sign On". The form's own texts follow
            // from 1387 with the designer's texts, then 1392 "Sign on refused" and
            // 1393 "Password change refused".
            Text = LangHandler.GetFieldString(601);
            signOnButton.Text = LangHandler.GetFieldString(601);
            int Pos = 1387;
            mailLabel.Text = LangHandler.GetFieldString(Pos++);
            passwordLabel.Text = LangHandler.GetFieldString(Pos++);
            newPasswordLabel.Text = LangHandler.GetFieldString(Pos++);
            changeButton.Text = LangHandler.GetFieldString(Pos++);
            autoSignCheckBox.Text = LangHandler.GetFieldString(Pos++);
        }
        #endregion
    }
}

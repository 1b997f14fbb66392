/*
 * Lets the user edit the company, bank and branch details kept as one semicolon-separated line in
 * the file named by FileName. The file is read into the text boxes on Load and rewritten from them
 * when OK is clicked. FileName must therefore be set before the form is shown. Field 10 of the
 * line is not bound to any text box; it passes through PGM on the way in and on the way out. Arrow
 * and Return keys move focus between the boxes.
 */
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class CompMsgEntry : Form
    {
      
        /// <summary>
        /// Keeps field 10 of the line between loading and saving, so a save writes that field back
        /// even though no box shows it.
        /// </summary>
        private EBCD PGM = new EBCD();
        public string FileName { get; set; }

        public CompMsgEntry()
        {
            InitializeComponent();
            this.SetTextLanguage();
        }

        /// <summary>
        /// Runs on Load rather than in the constructor, because FileName is only assigned after
        /// construction.
        /// </summary>
        private void CompMsgEntry_Load(object sender, EventArgs e)
        {
            this.SetPGMValue();
        }

        /// <summary>
        /// Only this path writes the file; closing the form any other way leaves the file unchanged
        /// and does not set DialogResult to OK.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Field 0 is skipped, and every line overwrites the boxes, so the last line of the file
        /// wins. Any exception is swallowed, such as a missing file, a null FileName or a line with
        /// fewer than 13 fields. In that case the boxes filled before the failure keep their
        /// values, and the rest stay empty.
        /// </summary>
        private void SetPGMValue()
        {
            try
            {
                foreach (string line in File.ReadLines(FileName))
                {
                    string[] word = line.Split(';');
                    CompanyTextBox.Text = word[1];
                    StreetTextBox.Text = word[2];
                    TownTextBox.Text = word[3];
                    PhoneTextBox.Text = word[4];
                    MailTextBox.Text = word[5];
                    TaxTextBox.Text = word[6];
                    BranchTextBox.Text = word[7];
                    BranchStreetTextBox.Text = word[8];
                    BranchTownTextBox.Text = word[9];
                    this.PGM.fromFormatedString(Encoding.ASCII.GetBytes(word[10]));
                    BankTextBox.Text = word[11];
                    IBANTextBox.Text = word[12];
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The file is deleted and then appended to, so it ends up holding exactly this one line.
        /// The fields are written in the order read by SetPGMValue: marker, nine text fields, the
        /// PGM field, bank, IBAN, each followed by ';'.
        /// </summary>
        private void GetPGMValue()
        {
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
            StringBuilder sb = new StringBuilder();
            // Field 0 is written as "-u"; SetPGMValue ignores this field when it reads the line
            // back.
            sb.Append("-u;");
            sb.Append(MyLib.MaxLength(this.CompanyTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.StreetTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.TownTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.PhoneTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.MailTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.TaxTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.BranchTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.BranchStreetTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.BranchTownTextBox.Text, 30) + ";");
            sb.Append(this.PGM.toString(20) + ";");
            sb.Append(MyLib.MaxLength(this.BankTextBox.Text, 30) + ";");
            sb.Append(MyLib.MaxLength(this.IBANTextBox.Text, 30) + ";");
            using (StreamWriter sw = File.AppendText(this.FileName))
            {
                if (sb.ToString().Length > 0)
                {
                    sw.WriteLine(sb);
                }
            }
        }


        #region language
        /// <summary>
        /// context sensitive Languagesettings
        /// </summary>
        private void SetTextLanguage()
        {
            int positon = LangHandler.CompanyMsgPos;
            this.Text = LangHandler.GetFieldString(positon++);
            CompanyLabel.Text = LangHandler.GetFieldString(positon++);
            StreetLabel.Text = LangHandler.GetFieldString(positon++);
            TownLabel.Text = LangHandler.GetFieldString(positon++);
            PhoneLabel.Text = LangHandler.GetFieldString(positon++);
            MailLabel.Text = LangHandler.GetFieldString(positon++);
            TaxLabel.Text = LangHandler.GetFieldString(positon++);
            BankLabel.Text = LangHandler.GetFieldString(positon++);
            IBANLabel.Text = LangHandler.GetFieldString(positon++);
            BranchLabel.Text = LangHandler.GetFieldString(positon++);
            // The branch address labels reuse the street and town texts instead of taking their
            // own positions.
            BranchStreetLabel.Text = StreetLabel.Text;
            BranchTownLabel.Text = TownLabel.Text ;
        }
        #endregion

        #region dynamic keystroke processing
        private void CompanyTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void StreetTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void TownTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void PhoneTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void MailTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void TaxTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void BankTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void IBANTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void BranchTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void BranchStreetTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        private void BranchTownTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.ExecuteKeyTextBox_KeyUp(sender, e);
        }

        /// <summary>
        /// Down or Return moves focus forward in tab order and Up moves it back, skipping controls
        /// that are not tab stops and wrapping at the ends. For example, Down in the branch town
        /// box reaches the OK button (TabIndex 22), and Up in the company box wraps to the OK
        /// button.
        /// </summary>
        private void ExecuteKeyTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Return))
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Up)
            {
                this.SelectNextControl((Control)sender, false, true, true, true);
            }
        }
        #endregion
    }
}

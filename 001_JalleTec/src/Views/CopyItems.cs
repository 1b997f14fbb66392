/*
 * Asks for a single line of text and exposes it as Entry. Parsing of that text is left to the
 * caller. Entry is refreshed on OK, on Return and when the mouse leaves the box, so it may be set
 * even if the dialog is not confirmed.
 */
using JalleTec.Language;
using System;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CopyItems : Form
    {
        public string Entry { get; set; }
    
        public CopyItems()
        {
            this.InitializeComponent();
            // Puts focus in the entry box, so typing starts there without a click.
            this.ActiveControl = this.EntryField;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Entry = this.EntryField.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void EntryField_MouseLeave(object sender, EventArgs e)
        {
            this.Entry = this.EntryField.Text;
        }

        private void EntryField_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Entry = this.EntryField.Text;
                // The OK button (TabIndex 0) follows the box by wrapping, so a second Return
                // presses it.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #region language
        /// <summary>
        /// context sensitive Languagesettings
        /// </summary>
        private void SetTextLanguage()
        {
            // The title is read from position 605 and the label text from 606.
            int positon = 605;
            this.Text = LangHandler.GetFieldString(positon++);
            TextLabel.Text = LangHandler.GetFieldString(positon++);
        }
        #endregion
    }
}

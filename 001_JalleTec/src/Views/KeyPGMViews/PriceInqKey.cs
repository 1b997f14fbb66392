/*
 * Loads and saves one on/off option of a key program held as formatted text in the shared grid
 * cell at column ItemPGM, row RowIndex. The first layout after the group box appears parses the
 * cell into an EBCD and shows bit (1,1) in the checkbox; the IsPGMLoaded flag stops later layout
 * passes from reloading it. Hiding the group box writes the field back to the cell and clears the
 * flag, so the next showing reads the saved value.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class PriceInqKey : UserControl
    {
        
        public PriceInqKey()
        {
            InitializeComponent();
           
        }


        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        
        /// <summary>
        /// Static, so all PriceInqKey instances edit the same grid row; set both before the control
        /// lays out.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }


        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Labels are refreshed on every pass, even when the guard below skips loading.
            SetTextLanguage();
            // Once loaded, later layout passes keep the checkbox as the user left it instead of
            // rereading the cell.
            if (IsPGMLoaded)
            {
                return;
            }
            IsPGMLoaded = true;
            var KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
           
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                // Reset only after writing, so a reload can see the value just saved.
                IsPGMLoaded = false;
            }
        }

        private bool IsPrintRememberVoucher;
        private bool IsPGMLoaded;

        private void SetPGMValue(EBCD KeyPGM)
        {
            IsPrintRememberVoucher = KeyPGM.GetBitData(1, 1);
            PrintRememberVoucher.Checked = IsPrintRememberVoucher;
        }
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            // A new EBCD is used, so only this bit from the form is encoded by toString(20).
            KeyPGM.ChangeBitData(IsPrintRememberVoucher, 1, 1);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            PrintRememberVoucher.Text = LangHandler.GetFieldString(879);

        }

        private void PrintRememberVoucher_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintRememberVoucher = PrintRememberVoucher.Checked;
        }
    }
}

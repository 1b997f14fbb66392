/*
 * Loads and saves one on/off option of a key program held as formatted text in the shared grid
 * cell at column ItemPGM, row RowIndex. Every layout of the group box parses the cell into an EBCD
 * and copies bit (1,1) to DoRestoreCheckTrackDB and the checkbox. Toggling the box updates the
 * field. Hiding the group box writes the field back as text.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ReOrgKey : UserControl
    {
        
        public ReOrgKey()
        {
            InitializeComponent();
           
        }


        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        
        /// <summary>
        /// Static, so the grid and row are shared by all ReOrgKey instances and must be set before
        /// the group box lays out.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }


        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            var KeyPGM = new EBCD();
            // Runs on each layout event; a null or non-string cell value cannot be parsed here.
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
           
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        private bool DoRestoreCheckTrackDB;

        private void SetPGMValue(EBCD KeyPGM)
        {
            DoRestoreCheckTrackDB = KeyPGM.GetBitData(1, 1);
            // Setting Checked raises CheckedChanged, which copies back the same value already in
            // the field.
            RestoreCheckTrackDB.Checked = DoRestoreCheckTrackDB;
        }
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            // Built on a new EBCD, so the cell ends up holding only this bit from the form.
            KeyPGM.ChangeBitData(DoRestoreCheckTrackDB, 1, 1);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            RestoreCheckTrackDB.Text = LangHandler.GetFieldString(791);

        }

        private void PrintSubtotal_CheckedChanged(object sender, EventArgs e)
        {
            DoRestoreCheckTrackDB = RestoreCheckTrackDB.Checked;
        }
    }
}

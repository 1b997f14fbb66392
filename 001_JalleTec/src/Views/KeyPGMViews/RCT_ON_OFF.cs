/*
 * Shows and edits one on/off flag, bit (1,1) of the EBCD value in the add-on grid cell at column
 * ItemPGM, row RowIndex, through a single check box. Each group-box Layout relabels the controls
 * and reloads the flag, and hiding the group box saves it. IsEKaBSPrinting mirrors the check box
 * and is the value saved. The static AddOnValue and RowIndex must be set before layout.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using System.Text;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class RCT_ON_OFF : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;
        private bool IsEKaBSPrinting;

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // Setting Checked may raise CheckedChanged, which assigns the same value to
            // IsEKaBSPrinting again.
            checkBoxOnlyEKaBS.Checked = IsEKaBSPrinting = KeyPGM.GetBitData(1, 1);
        }

        private void GetPGMValue()
        {
            // This starts from a new EBCD, so the saved cell holds only bit (1,1) and none of the
            // other data parsed on load.
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(IsEKaBSPrinting, 1, 1); 
            
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            checkBoxOnlyEKaBS.Text = LangHandler.GetFieldString(1354);
        }

        private void checkBoxOnlyEKaBS_CheckedChanged(object sender, EventArgs e)
        {
            IsEKaBSPrinting = checkBoxOnlyEKaBS.Checked;
        }

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        public RCT_ON_OFF()
        {
            InitializeComponent();
        }
    }
}

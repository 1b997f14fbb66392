/*
 * Edits two flags of one grid row's key program. Each layout of the group box reads the string in
 * column ItemPGM of row RowIndex from the shared grid, parses it into an EBCD and copies bits
 * (1,1) and (1,2) into the fields and checkboxes. The checkbox handlers keep those fields current,
 * and hiding the box writes them back into the same cell. AddOnValue and RowIndex must be set
 * before the control is laid out.
 */
using System;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class DepositKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        private bool IsNegativeValue;
        private bool DoRctPrinting;

        public DepositKey() => InitializeComponent();

        /// <summary>
        /// Static, so every DepositKey instance reads and writes the same grid and row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // There is no load guard here, so every layout pass resets both checkboxes from the
            // cell.
            SetTextLanguage();
            EBCD TmpData = new EBCD();
            TmpData.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(TmpData);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
                GetPGMValue();
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            IsNegativeValue = KeyPGM.GetBitData(1, 1);
            DoRctPrinting = KeyPGM.GetBitData(1, 2);
            NegativeValue.Checked = IsNegativeValue;
            RctPrinting.Checked = DoRctPrinting;
        }

        private void GetPGMValue()
        {
            // Starts from a new EBCD rather than the value parsed on layout, so the stored value
            // is built from these two flags alone.
            EBCD TmpKeyPGM = new EBCD();
            TmpKeyPGM.ChangeBitData(IsNegativeValue, 1, 1);
            TmpKeyPGM.ChangeBitData(DoRctPrinting, 1, 2);
            // ItemPGM * 4 passes 20 as the argument to toString.
            AddOnValue[ItemPGM, RowIndex].Value = TmpKeyPGM.toString(ItemPGM * 4);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            NegativeValue.Text = LangHandler.GetFieldString(799);
            RctPrinting.Text = LangHandler.GetFieldString(698);
        }

        private void NegativeValue_CheckedChanged(object sender, EventArgs e) => IsNegativeValue = NegativeValue.Checked;

        private void RctPrinting_CheckedChanged(object sender, EventArgs e) => DoRctPrinting = RctPrinting.Checked;
    }
}

/*
 * A user control that edits one row of a shared DataGridView: it unpacks a bit-packed option
 * string from one column into checkboxes and matches a report name from another column in a combo
 * box, then writes both back. On the first Layout after being shown it sets localized texts, fills
 * the combo and loads the row. Checkbox handlers copy each box into a bool field. When the group
 * box is hidden, those fields are packed again and stored in the grid. AddOnValue and RowIndex
 * must be set before the control lays out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class MnyDcKey : UserControl
    {
        const int KeyPrice = 4;
        /// <summary>
        /// Column indexes into AddOnValue: PGMLink holds the report name text and ItemPGM holds the
        /// formatted string of packed option bits.
        /// </summary>
        const int PGMLink = 17;
        const int ItemPGM = 5;

        /// <summary>
        /// Static, so every instance reads and writes the same grid and row.
        /// </summary>
        static public DataGridView AddOnValue { get; set; }
        static public int RowIndex { get; set; }
        static public int KeyNum { get; set; }
        /// <summary>
        /// These fields carry the checkbox states from load to write-back, and GetPGMValue reads
        /// only them, not the controls.
        /// </summary>
        bool IsMnyDecCash;
        bool IsMnyDecCharge;
        bool IsMnyDecCredit;
        bool IsMnyDecCard;
        bool IsPrintDenominations;
        bool IsPrintNoDifference;
        bool IsAddMode;
        /// <summary>
        /// Set by the first Layout, cleared on hide, so each showing reloads exactly once.
        /// </summary>
        bool IsLoaded;

        public MnyDcKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (IsLoaded)
            {
                return;
            }
            IsLoaded = true;
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            // The cell must hold a string, because the cast fails on any other type and GetBytes
            // throws on null. Layout can fire many times, so the grid value is loaded only once
            // per showing, and loaded again after the box has been hidden.
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding does work here. Showing is handled by Layout, which reloads because
            // IsLoaded was cleared.
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                IsLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // Each (byte, bit) pair must match the one used in GetPGMValue, or an option would be
            // read into one box and saved from another.
            IsMnyDecCash = KeyPGM.GetBitData(1, 1);
            IsMnyDecCharge = KeyPGM.GetBitData(1, 2);
            IsMnyDecCredit = KeyPGM.GetBitData(1, 4);
            IsMnyDecCard = KeyPGM.GetBitData(2, 1);
            IsPrintDenominations = KeyPGM.GetBitData(3, 1);
            IsPrintNoDifference = KeyPGM.GetBitData(3, 2);
            IsAddMode = KeyPGM.GetBitData(4, 1);

            MnyDecCash.Checked = IsMnyDecCash;
            MnyDecCharge.Checked = IsMnyDecCharge;
            MnyDecCredit.Checked = IsMnyDecCredit;
            MnyDecCard.Checked = IsMnyDecCard;
            PrintDenominations.Checked = IsPrintDenominations;
            PrintNoDifference.Checked = IsPrintNoDifference;
            // FindString gives the first item whose text starts with the cell text, or -1. On -1
            // the first item, the fixed entry from field 240, is selected instead.
            ReportCombo.SelectedIndex = ReportCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());
            if (ReportCombo.SelectedIndex < 0)
            {
                ReportCombo.SelectedIndex = 0;
            }
            addModeCheckBox.Checked = IsAddMode;
        }

        private void GetPGMValue()
        {
            // The value is rebuilt from a new EBCD, so bits outside the seven pairs below are not
            // carried over from the loaded cell.
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(IsMnyDecCash, 1, 1);
            KeyPGM.ChangeBitData(IsMnyDecCharge, 1, 2);
            KeyPGM.ChangeBitData(IsMnyDecCredit, 1, 4);
            KeyPGM.ChangeBitData(IsMnyDecCard, 2, 1);
            KeyPGM.ChangeBitData(IsPrintDenominations, 3, 1);
            KeyPGM.ChangeBitData(IsPrintNoDifference, 3, 2);
            KeyPGM.ChangeBitData(IsAddMode, 4, 1);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            // SelectedItem is set because SetPGMValue always selects an index of at least 0, and
            // the combo always holds the fixed first entry.
            AddOnValue[PGMLink, RowIndex].Value = ReportCombo.SelectedItem.ToString();
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            MnyDecCash.Text = LangHandler.GetFieldString(919);
            MnyDecCharge.Text = LangHandler.GetFieldString(920);
            MnyDecCredit.Text = LangHandler.GetFieldString(921);
            MnyDecCard.Text = LangHandler.GetFieldString(922);
            PrintDenominations.Text = LangHandler.GetFieldString(923);
            PrintDenominations.Text = LangHandler.GetFieldString(923);
            PrintNoDifference.Text = LangHandler.GetFieldString(924);
            Reports.Text = LangHandler.GetFieldString(591);
            addModeCheckBox.Text = LangHandler.GetFieldString(1339);

            Dictionary<int, string> Keys = FileHandler.GetSpecialKeyFromKeyboard(411);
            // Clearing first keeps items from doubling when a later showing calls this again. The
            // order is the fixed entry, then the dictionary values in enumeration order.
            ReportCombo.Items.Clear();
            ReportCombo.Items.Add(LangHandler.GetFieldString(240));
            foreach (KeyValuePair<int, string> Pair in Keys)
            {
                ReportCombo.Items.Add(Pair.Value.ToString());
            }
        }

        /// <summary>
        /// Setting Checked in SetPGMValue also fires these handlers, which store the same value
        /// back into the field.
        /// </summary>
        private void MnyDecCash_CheckedChanged(object sender, System.EventArgs e)
        {
            IsMnyDecCash = MnyDecCash.Checked;
        }

        private void MnyDecCharge_CheckedChanged(object sender, System.EventArgs e)
        {
            IsMnyDecCharge = MnyDecCharge.Checked;
        }

        private void MnyDecCredit_CheckedChanged(object sender, System.EventArgs e)
        {
            IsMnyDecCredit = MnyDecCredit.Checked;
        }

        private void MnyDecCard_CheckedChanged(object sender, System.EventArgs e)
        {
            IsMnyDecCard = MnyDecCard.Checked;
        }

        private void PrintDenominations_CheckedChanged(object sender, System.EventArgs e)
        {
            IsPrintDenominations = PrintDenominations.Checked;
        }

        private void PrintNoDifference_CheckedChanged(object sender, System.EventArgs e)
        {
            IsPrintNoDifference = PrintNoDifference.Checked;
        }

        private void addModeCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            IsAddMode = addModeCheckBox.Checked;
        }
    }
}

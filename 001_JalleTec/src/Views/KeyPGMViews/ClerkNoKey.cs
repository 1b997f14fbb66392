/*
 * Edits one key-programming cell of a shared grid: the cell's formatted string is parsed into an
 * EBCD value, shown as two checkboxes and a secret-number combo, and written back when the group
 * box is hidden. On layout, labels and combo items are loaded first and then the cell is read, so
 * the combo is filled before a selection is made. The static grid and row index must be set before
 * the control lays out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ClerkNoKey : UserControl
    {
        #region Property
        /// <summary>
        /// Static, so every instance of this control reads and writes the same grid, row and key
        /// number.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        /// <summary>
        /// Mirrors of the checkbox states, kept in step by the CheckedChanged handlers and read by
        /// GetPGMValue.
        /// </summary>
        bool DoClerkAssignment;
        bool DoNoSignOnUpdate;
        int SecretNo;

        #endregion


        public ClerkNoKey()
        {
            InitializeComponent();
        }


        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            EBCD _AddOnValue = new EBCD();
            _AddOnValue.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(_AddOnValue);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                // Writes back only on hide.
                GetPGMValue();
            }
        }


        private void SetPGMValue(EBCD KeyPGM)
        {
            DoClerkAssignment = KeyPGM.GetBitData(7,2);
            DoNoSignOnUpdate = KeyPGM.GetBitData(7,1);
            SecretNo = KeyPGM.GetDigitData(1,6);

            ClerkAssignment.Checked = DoClerkAssignment;
            NoSignOnUpdate.Checked = DoNoSignOnUpdate;

            // Pads the number to width 6, so 42 becomes "    42", and selects the first item
            // starting with that text.
            keyGroupCombo.SelectedIndex = keyGroupCombo.FindString(string.Format(string.Format("{0,6}", SecretNo)));

            // An unmatched number (index -1) falls back to the first item.
            if (keyGroupCombo.SelectedIndex < 0)
                keyGroupCombo.SelectedIndex = 0;
        }


        private void GetPGMValue()
        {
            // Starts from a new EBCD rather than the cell's previous value.
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(DoClerkAssignment,7,2);
            KeyPGM.ChangeBitData(DoNoSignOnUpdate, 7, 1);
            // Reads the first six characters. int.Parse accepts the padding spaces,
            // so "    42" gives 42.
            SecretNo = int.Parse(keyGroupCombo.SelectedItem.ToString().Substring(0, 6));
            KeyPGM.SetDigitData(1,6,SecretNo);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            PGM_CLERKSECRETNO.Text = LangHandler.GetFieldString(786);
            PGM_BAKERY_FEATURES.Text = LangHandler.GetFieldString(787);
            NoSignOnUpdate.Text = LangHandler.GetFieldString(789);
            ClerkAssignment.Text = LangHandler.GetFieldString(788);

            List<string> Values = FileHandler.GetItemsFromFile(7, 3, 1);
            // Layout can fire more than once, so clearing first keeps items from being added
            // twice.
            keyGroupCombo.Items.Clear();
            keyGroupCombo.Items.AddRange(Values.ToArray());
        }

        private void ClerkAssignment_CheckedChanged(object sender, EventArgs e)
        {
            DoClerkAssignment = ClerkAssignment.Checked;
        }

        private void NoSignOnUpdate_CheckedChanged(object sender, EventArgs e)
        {
            DoNoSignOnUpdate = NoSignOnUpdate.Checked;
        }
    }
}

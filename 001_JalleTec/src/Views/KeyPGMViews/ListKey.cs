/*
 * Edits a grid row's pulldown settings. Three flags are unpacked from the row's PGM string in
 * column ItemPGM into check boxes, and a group name from column PGMLink is matched against a combo
 * filled from a descriptor list. Hiding the group box packs the flags into a fresh EBCD and writes
 * it, together with the combo text, back to the same row. The CheckedChanged handlers keep the
 * flags in step with the check boxes, and AddOnValue and RowIndex must point at the row before
 * layout.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ListKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        /// <summary>
        /// Static, so all ListKey instances share one grid and row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        private bool IsPullDownStayDown;
        private bool IsItemNoOnKey;
        private bool IsItemPriceOnKey;

        public ListKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every layout, refilling the combo and rereading both cells; SetTextLanguage must
        /// come first so the group lookup has items to search.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if(!addPGMGroupBox.Visible)
                GetPGMValue();
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            IsPullDownStayDown = KeyPGM.GetBitData(8, 2);
            IsItemNoOnKey = KeyPGM.GetBitData(11, 2); 
            IsItemPriceOnKey = KeyPGM.GetBitData(11, 4);

            PullDownStayDown.Checked = IsPullDownStayDown;
            ItemNoOnKey.Checked = IsItemNoOnKey;
            ItemPriceOnKey.Checked = IsItemPriceOnKey;

            // FindStringExact matches the whole name, ignoring case, and returns -1 when nothing
            // matches. In that case the first group is chosen; with no groups the stored name stays.
            PulldownGroupCombo.SelectedIndex = PulldownGroupCombo.FindStringExact(AddOnValue[PGMLink, RowIndex].Value.ToString());

            if (PulldownGroupCombo.SelectedIndex < 0 && PulldownGroupCombo.Items.Count > 0)
                PulldownGroupCombo.SelectedIndex = 0;
            else if (PulldownGroupCombo.SelectedIndex < 0)
                PulldownGroupCombo.Text = AddOnValue[PGMLink, RowIndex].Value.ToString();
        
        }

        /// <summary>
        /// Uses a new EBCD, so only these three bits reach the stored string.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(IsPullDownStayDown, 8, 2);
            KeyPGM.ChangeBitData(IsItemNoOnKey, 11, 2);
            KeyPGM.ChangeBitData(IsItemPriceOnKey, 11, 4);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            // Saves the combo text, not the selected item, so a name typed into the box or kept
            // from the cell is stored as is.
            AddOnValue[PGMLink, RowIndex].Value = PulldownGroupCombo.Text;

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            PulldownGroupLabel.Text = LangHandler.GetFieldString(786);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            PulldownGroupLabel.Text = LangHandler.GetFieldString(25);
            PullDownStayDown.Text = LangHandler.GetFieldString(866);
            ItemNoOnKey.Text = LangHandler.GetFieldString(867);
            ItemPriceOnKey.Text = LangHandler.GetFieldString(868);

            List<string> tmpList = FileHandler.GetDescriptor(51, 1);
            PulldownGroupCombo.Items.Clear();
            string currTxt = string.Empty;
            foreach (string tmp in tmpList)
            {
                // Only repeats of the previous entry are skipped, so A, A, B, A yields A, B, A; an
                // empty entry is also skipped until a non-empty one has been added.
                if (!tmp.Equals(currTxt))
                {
                    currTxt = tmp;
                    PulldownGroupCombo.Items.Add(currTxt);
                }
            }
        }

        #region Combo and radio option CheckedChange event handler

        private void PullDownStayDown_CheckedChanged(object sender, EventArgs e)
        {
            IsPullDownStayDown = PullDownStayDown.Checked;
        }

        private void ItemNoOnKey_CheckedChanged(object sender, EventArgs e)
        {
            IsItemNoOnKey = ItemNoOnKey.Checked;
        }

        private void ItemPriceOnKey_CheckedChanged(object sender, EventArgs e)
        {
            IsItemPriceOnKey = ItemPriceOnKey.Checked;
        }

        #endregion
    }
}

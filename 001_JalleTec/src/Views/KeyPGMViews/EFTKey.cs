/*
 * Edits one setting of a grid row's key programming. A single digit read from the row's PGM string
 * chooses an entry in a combo filled from language strings. Hiding the group box writes the chosen
 * index back as a new PGM string. pgmLoaded ties the two together so the row is read once per
 * showing.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class EFTKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }


        private int GetKeyFunction;

        private bool pgmLoaded;

        public EFTKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Layout fires repeatedly; without this guard each pass would reset the combo to the
            // stored digit and drop the user's choice.
            if (pgmLoaded)
            {
                return;
            }
            pgmLoaded = true;
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if(!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                // Cleared after saving so the next showing reads the row again.
                pgmLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            GetKeyFunction = KeyPGM.GetDigitData(1, 1);
            // An index at or beyond the item count makes this setter throw; -1 leaves nothing
            // selected, which the next check turns into the first entry.
            keyGroupCombo.SelectedIndex = GetKeyFunction;

            if (keyGroupCombo.SelectedIndex < 0)
                keyGroupCombo.SelectedIndex = 0;

        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            GetKeyFunction = keyGroupCombo.SelectedIndex;

            // The combo index is stored as the digit at the same position it was read from, in a
            // fresh EBCD, so no other digits are kept.
            KeyPGM.SetDigitData(1, 1, GetKeyFunction);
          
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            UseKeyAs.Text = LangHandler.GetFieldString(849);

            List<string> tmpList = new List<string>();
            tmpList = LangHandler.GetListFieldString(850, 859);

            keyGroupCombo.Items.Clear();
            keyGroupCombo.Items.AddRange(tmpList.ToArray());
        }
    }
}

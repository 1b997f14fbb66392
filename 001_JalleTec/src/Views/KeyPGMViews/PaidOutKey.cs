/*
 * Edits a paid-out key's settings held in one grid row: a program string in column ItemPGM, a
 * price in column KeyPrice and a currency text in column PGMLink. The first layout after the box
 * is shown does the loading. It parses the program into an EBCD, fills six checkboxes from its
 * bits and the post-as combo from one digit, then fills the currency combo and the price box.
 * Hiding the box rebuilds the program from the fields and the combo selections, writes all three
 * cells back, and clears PGMLoaded so the next showing reloads.
 */
using System;
using System.Text;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class PaidOutKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        private bool DoRctPrinting;
        private bool DoPrintSignArea;
        private bool DoClerkOpenDrawer;
        private bool DoOpenDrawer_1;
        private bool DoOpenDrawer_2;
        private bool DoNoCashInDrawerCheck;
        private int GetCalcValueAs;
        private bool PGMLoaded;

        public PaidOutKey() => InitializeComponent();

        /// <summary>
        /// Static and shared by all instances, so AddOnValue and RowIndex must be set before the
        /// first layout.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        private void priceTextBox_MouseLeave(object sender, EventArgs e) => priceTextBox_Enter(sender, e);

        /// <summary>
        /// Parses the typed text into an EBCD and rewrites it with two decimals, right-aligned to
        /// width 10. It also runs on mouse leave, so the text is reformatted without the box taking
        /// focus.
        /// </summary>
        private void priceTextBox_Enter(object sender, EventArgs e)
        {
            byte[] TmpText = Encoding.ASCII.GetBytes(priceTextBox.Text);
            EBCD TmpPrice = new EBCD();
            TmpPrice.fromFormatedString(TmpText);
            priceTextBox.Text = $"{TmpPrice.toFormatedDpString(2, false),10}";
        }

        /// <summary>
        /// Runs on layout and reloads all controls from the grid once until the box is hidden.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (PGMLoaded)
                return;
            // Set before loading, so any layout raised while the controls are being filled returns
            // early.
            PGMLoaded = true;
            SetTextLanguage();
            EBCD TmpData = new EBCD();
            TmpData.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(TmpData);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                // Cleared so that the next layout reloads from the grid instead of keeping these
                // values.
                PGMLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            DoRctPrinting = KeyPGM.GetBitData(1, 2);
            DoPrintSignArea = KeyPGM.GetBitData(1, 4);
            DoClerkOpenDrawer = KeyPGM.GetBitData(2, 1);
            DoOpenDrawer_1 = KeyPGM.GetBitData(2, 2);
            DoOpenDrawer_2 = KeyPGM.GetBitData(2, 4);
            DoNoCashInDrawerCheck = KeyPGM.GetBitData(4, 2);
            // This digit picks the post-as entry, so it must be 0 to 3 to match the four items
            // added below; setting SelectedIndex outside that range throws.
            GetCalcValueAs = KeyPGM.GetDigitData(3, 1);

            RctPrinting.Checked = DoRctPrinting;
            PrintSignArea.Checked = DoPrintSignArea;
            NoCashCheck.Checked = DoNoCashInDrawerCheck;
            ClerkOpenDrawer.Checked = DoClerkOpenDrawer;
            OpenDrawerBox1.Checked = DoOpenDrawer_1;
            OpenDrawerBox2.Checked = DoOpenDrawer_2;

            // Cleared first: this runs again after each hide and would otherwise add duplicates.
            CalcASComboBox.Items.Clear();
            CalcASComboBox.Items.Add(LangHandler.GetFieldString(343));
            CalcASComboBox.Items.Add(LangHandler.GetFieldString(344));
            CalcASComboBox.Items.Add(LangHandler.GetFieldString(345));
            CalcASComboBox.Items.Add(LangHandler.GetFieldString(346));
            CalcASComboBox.SelectedIndex = GetCalcValueAs;

            CurrencyCombo.Items.Clear();
            CurrencyCombo.Items.Add(LangHandler.GetFieldString(240));
            CurrencyCombo.Items.AddRange(FileHandler.GetDescriptor(61, 1).ToArray());
            // PGMLink holds the currency text, not an index. FindString picks the first item that
            // starts with it, or -1 (no selection) if none does.
            CurrencyCombo.SelectedIndex = CurrencyCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());

            // The price cell is shown as stored; it is reformatted only when the box is entered or
            // the mouse leaves it.
            priceTextBox.Text = (string)AddOnValue[KeyPrice, RowIndex].Value;
        }

        private void GetPGMValue()
        {
            EBCD TmpKeyPGM = new EBCD();
            TmpKeyPGM.ChangeBitData(DoRctPrinting, 1, 2);
            TmpKeyPGM.ChangeBitData(DoPrintSignArea, 1, 4);
            TmpKeyPGM.ChangeBitData(DoClerkOpenDrawer, 2, 1);
            TmpKeyPGM.ChangeBitData(DoOpenDrawer_1, 2, 2);
            TmpKeyPGM.ChangeBitData(DoOpenDrawer_2, 2, 4);
            TmpKeyPGM.ChangeBitData(DoNoCashInDrawerCheck, 4, 2);
            // The combo has no handler, so its selection is read here. A value of -1, meaning no
            // selection, is stored as 0.
            GetCalcValueAs = CalcASComboBox.SelectedIndex;
            if (GetCalcValueAs < 0 || GetCalcValueAs > 4)
                GetCalcValueAs = 0;
            TmpKeyPGM.SetDigitData(3, 1, GetCalcValueAs);
            // Built from a new EBCD, so the program cell holds only the values set above.
            AddOnValue[ItemPGM, RowIndex].Value = TmpKeyPGM.toString(ItemPGM * 4);
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox.Text;
            // If no currency is selected, the PGMLink cell keeps its earlier text.
            if (CurrencyCombo.SelectedItem != null)
                AddOnValue[PGMLink, RowIndex].Value = CurrencyCombo.SelectedItem.ToString();
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);

            FixPriceLabel.Text = LangHandler.GetFieldString(821);
            ClerkOpenDrawer.Text = LangHandler.GetFieldString(709);
            OpenDrawerBox1.Text = LangHandler.GetFieldString(819);
            OpenDrawerBox2.Text = LangHandler.GetFieldString(820);
            USECurrency.Text = LangHandler.GetFieldString(822);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            RctPrinting.Text = LangHandler.GetFieldString(698);
            PrintSignArea.Text = LangHandler.GetFieldString(703);
            NoCashCheck.Text = LangHandler.GetFieldString(823);
            CalcAsLabel.Text = LangHandler.GetFieldString(824);
        }

        /// <summary>
        /// Each checkbox handler only copies its box into a field; GetPGMValue reads the fields,
        /// not the boxes, when the group box is hidden.
        /// </summary>
        private void ClerkOpenDrawer_CheckedChanged(object sender, EventArgs e) => DoClerkOpenDrawer = ClerkOpenDrawer.Checked;

        private void OpenDrawerBox1_CheckedChanged(object sender, EventArgs e) => DoOpenDrawer_1 = OpenDrawerBox1.Checked;

        private void OpenDrawerBox2_CheckedChanged(object sender, EventArgs e) => DoOpenDrawer_2 = OpenDrawerBox2.Checked;

        private void RctPrinting_CheckedChanged(object sender, EventArgs e) => DoRctPrinting = RctPrinting.Checked;

        private void PrintSignArea_CheckedChanged(object sender, EventArgs e) => DoPrintSignArea = PrintSignArea.Checked;

        private void NoCashCheck_CheckedChanged(object sender, EventArgs e) => DoNoCashInDrawerCheck = NoCashCheck.Checked;
    }
}

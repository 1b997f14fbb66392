/*
 * Edits one key's program value, which is stored as a formatted string in the static grid
 * AddOnValue at column ItemPGM and row RowIndex. When the group box is laid out after being shown,
 * the cell is parsed into an EBCD and its bits and one digit are copied into private fields and
 * then into the checkboxes and text box. The checkbox handlers and the counter box update only
 * those fields. When the group box is hidden, GetPGMValue builds a new EBCD from the fields and
 * writes it back to the same cell. AddOnValue, RowIndex and KeyNum are static, so every instance
 * shares them, and callers must set them before the control is built and laid out.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ReceiptKey : UserControl
    {
        /// <summary>
        /// Shared by all instances; it must hold a string in the ItemPGM column at RowIndex before
        /// the first layout pass.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        /// <summary>
        /// Read only in the constructor, so it must be set before a ReceiptKey is created; changing
        /// it later does not change which controls are shown.
        /// </summary>
        public static int KeyNum { get; set; }

        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        /// <summary>
        /// Mirrors of the checkboxes and the counter box; these fields, not the controls, are what
        /// GetPGMValue writes to the cell.
        /// </summary>
        private bool DoPrintSignArea;
        private bool DoAddOnRct;
        private bool IsCustDataEntry;
        private bool IsSearchCustomer;
        private bool IsA4Print;
        private bool IsSortByTime;
        private bool IsRctDisplay;
        private bool IsGiftInvoice;
        private int RctCounter;
        /// <summary>
        /// False until the first layout pass after the group box was last hidden; it keeps later
        /// layout passes from rereading the cell over the user's edits.
        /// </summary>
        private bool IsPGMLoaded;

        public ReceiptKey()
        {
            InitializeComponent();
            // Leave is added here by hand, so the same parsing runs when focus leaves the box.
            RctCopyCounterTextBox.Leave += RctCopyCounterTextBox_MouseLeave;

            // Hidden controls still keep their fields, so their bits are still read from and
            // written back to the cell.
            if (KeyNum == 40)
            {
                addPGMLabel.Visible = false;
                RctDisplay.Visible = false;
                SortByTime.Visible = false;
                giftInvoice.Visible = false;
            }

            if (KeyNum == 41)
            {
                PrintSignArea.Visible = false;
            }
        }

        /// <summary>
        /// Runs on every layout pass. The grid cell is read on the first pass after the group box
        /// was last hidden and overwrites the checkboxes and fields, so edits reach the cell only
        /// through GetPGMValue when the group box is hidden. A null cell makes GetBytes throw.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Runs before the loaded check, so the captions are refreshed on every layout pass,
            // not only when the cell is read.
            SetTextLanguage();
            if (IsPGMLoaded)
            {
                return;
            }
            IsPGMLoaded = true;
            EBCD EBCDTmp = new EBCD();
            EBCDTmp.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(EBCDTmp);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                // The cell is written before the flag is cleared, so the next layout pass rereads
                // the value that was just saved.
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            DoPrintSignArea = KeyPGM.GetBitData(1, 2);
            DoAddOnRct = KeyPGM.GetBitData(1, 4);
            IsCustDataEntry = KeyPGM.GetBitData(4, 1);
            IsSearchCustomer = KeyPGM.GetBitData(7, 4);
            IsSortByTime = KeyPGM.GetBitData(5, 1);
            IsRctDisplay = KeyPGM.GetBitData(3, 1);
            IsA4Print = KeyPGM.GetBitData(10, 1);
            IsGiftInvoice = KeyPGM.GetBitData(10, 2);
            // The copy counter is a single digit.
            RctCounter = KeyPGM.GetDigitData(2, 1);

            // Setting Checked raises the CheckedChanged handlers, which copy back the value that
            // the fields already hold.
            PrintSignArea.Checked = DoPrintSignArea;
            AddOnRct.Checked = DoAddOnRct;
            CustDataEntry.Checked = IsCustDataEntry;
            SearchCustomer.Checked = IsSearchCustomer;
            A4Print.Checked = IsA4Print;
            SortByTime.Checked = IsSortByTime;
            RctDisplay.Checked = IsRctDisplay;
            giftInvoice.Checked = IsGiftInvoice;
            RctCopyCounterTextBox.Text = RctCounter.ToString();
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            // Each byte and bit pair matches one in SetPGMValue, so an unchanged value comes back
            // out as it went in.
            KeyPGM.ChangeBitData(DoPrintSignArea, 1, 2);
            KeyPGM.ChangeBitData(DoAddOnRct, 1, 4);
            KeyPGM.ChangeBitData(IsCustDataEntry, 4, 1);
            KeyPGM.ChangeBitData(IsSearchCustomer, 7, 4);
            KeyPGM.ChangeBitData(IsA4Print, 10, 1);
            KeyPGM.ChangeBitData(IsGiftInvoice, 10, 2);
            KeyPGM.ChangeBitData(IsSortByTime, 5, 1);
            KeyPGM.ChangeBitData(IsRctDisplay, 3, 1);
            KeyPGM.SetDigitData(2, 1, RctCounter);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            receiptLabel.Text = LangHandler.GetFieldString(696);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            PrintSignArea.Text = LangHandler.GetFieldString(703);
            AddOnRct.Text = LangHandler.GetFieldString(699);
            CustDataEntry.Text = LangHandler.GetFieldString(701);
            SearchCustomer.Text = LangHandler.GetFieldString(702);
            A4Print.Text = LangHandler.GetFieldString(705);
            RctCopyCounterLabel.Text = LangHandler.GetFieldString(802);
            RctDisplay.Text = LangHandler.GetFieldString(803);
            SortByTime.Text = LangHandler.GetFieldString(804);
            giftInvoice.Text = LangHandler.GetFieldString(1386);
        }

        /// <summary>
        /// Also handles Leave, so typed text reaches RctCounter when focus enters or leaves the box
        /// or the mouse leaves it.
        /// </summary>
        private void RctCopyCounterTextBox_MouseLeave(object sender, EventArgs e)
        {
            RctCopyCounterTextBox_Enter(sender, e);
        }

        private void RctCopyCounterTextBox_Enter(object sender, EventArgs e)
        {

            // Runs the typed text through EBCD parsing and shows the digit it yields, so the box
            // always shows the value RctCounter holds.
            byte[] TmpStr = Encoding.ASCII.GetBytes(RctCopyCounterTextBox.Text);

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(TmpStr);

            RctCounter = KeyPGM.GetDigitData(1, 1);
            RctCopyCounterTextBox.Text = RctCounter.ToString();
        }

        /// <summary>
        /// Each CheckedChanged handler only updates its field; nothing reaches the grid until the
        /// group box is hidden.
        /// </summary>
        private void AddOnRct_CheckedChanged(object sender, EventArgs e)
        {
            DoAddOnRct = AddOnRct.Checked;
        }

        private void CustDataEntry_CheckedChanged(object sender, EventArgs e)
        {
            IsCustDataEntry = CustDataEntry.Checked;
        }

        private void PrintSignArea_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintSignArea = PrintSignArea.Checked;
        }

        private void SearchCustomer_CheckedChanged(object sender, EventArgs e)
        {
            IsSearchCustomer = SearchCustomer.Checked;
        }

        private void A4Print_CheckedChanged(object sender, EventArgs e)
        {
            IsA4Print = A4Print.Checked;
        }

        private void RctDisplay_CheckedChanged(object sender, EventArgs e)
        {
            IsRctDisplay = RctDisplay.Checked;
        }

        private void SortByTime_CheckedChanged(object sender, EventArgs e)
        {
            IsSortByTime = SortByTime.Checked;
        }

        private void giftInvoice_CheckedChanged(object sender, EventArgs e)
        {
            IsGiftInvoice = giftInvoice.Checked;
        }
    }
}

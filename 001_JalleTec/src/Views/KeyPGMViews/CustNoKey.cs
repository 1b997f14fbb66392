/*
 * Lets the user edit the key programming of one grid row. On layout it reads the row's PGM string
 * from column ItemPGM of the shared AddOnValue grid into an EBCD, then unpacks four flags into one
 * radio choice and two check boxes. When the group box is hidden, it packs the flags into a fresh
 * EBCD and writes its string back to the same cell. The flags are the state both directions share,
 * and the CheckedChanged handlers keep them in step with the controls. AddOnValue and RowIndex
 * must be set before the control lays out.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class CustNoKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;


        /// <summary>
        /// Static, so every CustNoKey instance reads and writes the same grid and row; the caller
        /// points them at the row being edited before showing the control.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }


        /// <summary>
        /// These mirror the controls between load and save; GetPGMValue reads only these flags, not
        /// the controls.
        /// </summary>
        private bool IsPrintOnReceipt;
        private bool IsPrintOnOrder;
        private bool IsOverwriteValue;
        private bool IsNotAllowedAddValue;

        public CustNoKey()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs on each layout of the group box, so the stored value is read again each time. The
        /// ItemPGM cell must hold a string: the cast fails on another type, and ASCII.GetBytes
        /// throws on null.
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
            IsOverwriteValue = KeyPGM.GetBitData(1, 1);
            IsNotAllowedAddValue = KeyPGM.GetBitData(1, 2);
            IsPrintOnReceipt = KeyPGM.GetBitData(2, 1);
            IsPrintOnOrder = KeyPGM.GetBitData(2, 2);

            PrintOnReceipt.Checked = IsPrintOnReceipt;
            PrintOnOrder.Checked = IsPrintOnOrder;
           
            // The two stored bits map to one of three options, and if both are set, Overwrite
            // Input wins; for example, overwrite off and forbid on selects Replacement forbidden.
            if (!IsOverwriteValue && !IsNotAllowedAddValue)
            {
                AddInput.Checked = true;
                OverwriteInput.Checked = false;
                ReplacementForbidden.Checked = false;
            }
            else if (IsOverwriteValue)
            {
                AddInput.Checked = false;
                OverwriteInput.Checked = true;
                ReplacementForbidden.Checked = false;
            }
            else
            {
                AddInput.Checked = false;
                OverwriteInput.Checked = false;
                ReplacementForbidden.Checked = true;
            }
        }

        /// <summary>
        /// Starts from a new EBCD rather than the one loaded, so the cell is rebuilt from the four
        /// flags alone.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(IsOverwriteValue, 1, 1);
            KeyPGM.ChangeBitData(IsNotAllowedAddValue, 1, 2);

            KeyPGM.ChangeBitData(IsPrintOnReceipt, 2, 1);
            KeyPGM.ChangeBitData(IsPrintOnOrder, 2, 2);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            AddInput.Text = LangHandler.GetFieldString(844);
            OverwriteInput.Text = LangHandler.GetFieldString(845);
            ReplacementForbidden.Text = LangHandler.GetFieldString(846);
            PrintOnReceipt.Text = LangHandler.GetFieldString(847);
            PrintOnOrder.Text = LangHandler.GetFieldString(848);

        }

        #region Combo and radio option CheckedChange event handler

        /// <summary>
        /// Setting Checked from SetPGMValue also raises these handlers, so the flags follow the
        /// loaded value; each handler acts only for the button being checked.
        /// </summary>
        private void AddInput_CheckedChanged(object sender, EventArgs e)
        {
            if (AddInput.Checked)
            {
                IsOverwriteValue = false;
                IsNotAllowedAddValue = false;
                OverwriteInput.Checked = false;
                ReplacementForbidden.Checked = false;
            }
        }

        private void OverwriteInput_CheckedChanged(object sender, EventArgs e)
        {
            if (OverwriteInput.Checked)
            {

                IsOverwriteValue = true;
                IsNotAllowedAddValue = false;
                AddInput.Checked = false;
                ReplacementForbidden.Checked = false;
            }
        }

        private void ReplacementForbidden_CheckedChanged(object sender, EventArgs e)
        {
            if (ReplacementForbidden.Checked)
            {

                IsOverwriteValue = false;
                IsNotAllowedAddValue = true;
                AddInput.Checked = false;
                OverwriteInput.Checked = false;
            }
        }

        private void PrintOnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintOnReceipt = PrintOnReceipt.Checked;
        }

        private void PrintOnOrder_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintOnOrder = PrintOnOrder.Checked;
        }

        #endregion
    }
}

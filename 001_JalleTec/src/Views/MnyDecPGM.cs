/*
 * A modal dialog that edits one money-declaration entry: a name, a value and a program code held
 * as a formatted digit string. The caller sets MnyDcName, MnyDcPGM and MnyDcValue before showing
 * the form. On load, the program string is parsed into DataPGM, and its digits tick one
 * payment-type box and one input-type box. OK writes the ticked boxes back into the same DataPGM,
 * re-serialises it and returns DialogResult.OK, so the caller should read the three properties
 * only after that result. The checkbox handlers let each group hold at most one ticked box.
 */
using System;
using System.Windows.Forms;
using JalleTec.Tools;
using System.Text;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class MnyDecPGM : Form
    {
        public String MnyDcName { get; set; }
        /// <summary>
        /// Must be non-null before Load, because SetPGMValue passes it to Encoding.ASCII.GetBytes,
        /// which throws on null.
        /// </summary>
        public String MnyDcPGM { get; set; }
        public String MnyDcValue { get; set; }

        /// <summary>
        /// Kept from SetPGMValue to GetPGMValue, so digits the form never sets are written back as
        /// they were loaded.
        /// </summary>
        private EBCD DataPGM = new EBCD();

        public MnyDecPGM()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the language strings replace the designer's
            // default texts.
            SetTextLanguage();
        }

        private void MnyDecPGM_Load(object sender, EventArgs e)
        {
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            DataPGM.fromFormatedString(Encoding.ASCII.GetBytes(MnyDcPGM));
            nameTextBox.Text = MnyDcName;
            ValueInput.Text = MnyDcValue;

            // The field read by GetDigitData(1, 2) picks the payment type; for example, 3 ticks
            // CHECK. Any value outside 1–4 leaves all four boxes unticked.
            switch (DataPGM.GetDigitData(1, 2))
            {
                case 1: CashBox.Checked = true; break;
                case 2: ChargeBox.Checked = true; break;
                case 3: CheckBox.Checked = true; break;
                case 4: CreditBox.Checked = true; break;
            }

            // A value of 0 ticks Quantity and 1 ticks Amount; any other value leaves both
            // unticked.
            switch (DataPGM.GetDigitData(3, 1))
            {
                case 0: quantityBox.Checked = true; break;
                case 1: amountBox.Checked = true; break;
            }
        }

        private void GetPGMValue()
        {
            MnyDcName = nameTextBox.Text;
            MnyDcValue = ValueInput.Text;

            // If no box in a group is ticked, that group's digits keep their loaded value. The
            // CheckedChanged handlers allow at most one tick per group, so at most one of these
            // writes runs per group.
            if (CashBox.Checked) { DataPGM.SetDigitData(1, 2, 1); }
            if (ChargeBox.Checked) { DataPGM.SetDigitData(1, 2, 2); }
            if (CheckBox.Checked) { DataPGM.SetDigitData(1, 2, 3); }
            if (CreditBox.Checked) { DataPGM.SetDigitData(1, 2, 4); }
            if (quantityBox.Checked) { DataPGM.SetDigitData(3, 1, 0); }
            if (amountBox.Checked) { DataPGM.SetDigitData(3, 1, 1); }

            // The result reaches the caller only through MnyDcPGM after OK.
            MnyDcPGM = DataPGM.toString(20);
        }

        #region Text Setting for Language
        private void SetTextLanguage()
        {
            this.Text = LangHandler.GetFieldString(77);
            label1.Text = LangHandler.GetFieldString(655);
            label2.Text = LangHandler.GetFieldString(1266);
            CalculateBox.Text = LangHandler.GetFieldString(1267);
            CashBox.Text = LangHandler.GetFieldString(343);
            ChargeBox.Text = LangHandler.GetFieldString(344);
            CheckBox.Text = LangHandler.GetFieldString(345);
            CreditBox.Text = LangHandler.GetFieldString(346);
            inputBox.Text = LangHandler.GetFieldString(1268);
            quantityBox.Text = LangHandler.GetFieldString(1269);
            amountBox.Text = LangHandler.GetFieldString(1270);
        }
        #endregion

        #region Key Check and Filter

        private void nameTextBox_MouseLeave(object sender, EventArgs e)
        {
        }

        private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return runs the same handler as moving the mouse out of the box.
                nameTextBox_MouseLeave(sender, e);
            }
        }

        private void ValueInput_MouseLeave(object sender, EventArgs e)
        {
            // The typed text is parsed as an EBCD number and shown again through
            // toFormatedDpString(2, false), right-aligned to at least 10 characters by {0,10}.
            byte[] cash_byte = Encoding.ASCII.GetBytes(ValueInput.Text);
            EBCD Cash = new EBCD();
            Cash.fromFormatedString(cash_byte);
            ValueInput.Text = string.Format("{0,10}", Cash.toFormatedDpString(2, false));
        }

        private void ValueInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { ValueInput_MouseLeave(sender, e); }
        }

        private void CashBox_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the other boxes raises their CheckedChanged handlers too. Those handlers
            // act only when their box becomes ticked, so the clearing does not loop.
            if (CashBox.Checked)
            {
                ChargeBox.Checked = false;
                CheckBox.Checked = false;
                CreditBox.Checked = false;
            }
        }

        private void ChargeBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ChargeBox.Checked)
            {
                CashBox.Checked = false;
                CheckBox.Checked = false;
                CreditBox.Checked = false;
            }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox.Checked)
            {
                ChargeBox.Checked = false;
                CashBox.Checked = false;
                CreditBox.Checked = false;
            }
        }

        private void CreditBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CreditBox.Checked)
            {
                ChargeBox.Checked = false;
                CheckBox.Checked = false;
                CashBox.Checked = false;
            }
        }

        private void quantityBox_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the same pattern as the payment boxes, applied to this two-box group.
            if (quantityBox.Checked)
            {
                amountBox.Checked = false;
            }
        }

        private void amountBox_CheckedChanged(object sender, EventArgs e)
        {
            if (amountBox.Checked)
            {
                quantityBox.Checked = false;
            }
        }
        #endregion
    }
}

/*
 * Edits a customer-account setting made of a PGM string plus credit and add-on texts. The caller
 * sets PGMValue, Kredit and AddOn before showing the form. On Load, PGMValue is parsed with EBCD
 * into a price-level digit and three flag digits (12, 13 and 14), and the matching controls are
 * ticked. The control handlers then keep those cached values in step as the user edits. On OK, the
 * values are written into a fresh parse of PGMValue and the text boxes are copied into Kredit and
 * AddOn before the form closes with DialogResult.OK. Closing any other way leaves all three
 * properties unchanged.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;

namespace JalleTec.Views
{
    public partial class CustAccount : Form
    {
        /// <summary>
        /// AddOn and Kredit are shown as text on load and overwritten from the text boxes on OK;
        /// the form keeps them as strings and never converts them to numbers.
        /// </summary>
        public string AddOn { get; set; }
        public string Kredit { get; set; }
        /// <summary>
        /// Must be set before Load, because SetPGMValue and GetPGMValue both ASCII-encode it, and
        /// Encoding.GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }
        /// <summary>
        /// Single-bit masks with values 1, 2, 4 and 8, used to set and test the option flags inside
        /// one flag digit.
        /// </summary>
        public readonly int BIT0 = (1 << 0);
        public readonly int BIT1 = (1 << 1);
        public readonly int BIT2 = (1 << 2);
        public readonly int BIT3 = (1 << 3);
        /// <summary>
        /// PriceLvl and D12 to D14 cache the digits between Load and OK; the control handlers
        /// change them and GetPGMValue writes them back.
        /// </summary>
        private int PriceLvl;
        private int D12;
        private int D13;
        private int D14;

        public CustAccount()
        {
            // SetTextLanguage must follow InitializeComponent, because it writes to the controls
            // that method creates.
            InitializeComponent();
            SetTextLanguage();
        }

        private void CustAccount_Load(object sender, EventArgs e)
        {
            // Parsing happens on Load rather than in the constructor, so the caller can set
            // PGMValue, Kredit and AddOn between creating the form and showing it.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Runs before Close so the properties already hold the edited values when the caller
            // reads them after the dialog returns.
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            EBCD tmp = new EBCD();
            tmp.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            // The digits are cached before any control is ticked, because ticking fires the
            // CheckedChanged handlers that modify these fields; since the bits are already set,
            // their OR leaves the cached values unchanged.
            PriceLvl = tmp.GetDigitData(4, 1);
            D12 = tmp.GetDigitData(12, 1);
            D13 = tmp.GetDigitData(13, 1);
            D14 = tmp.GetDigitData(14, 1);

            switch (PriceLvl)
            {
                // A stored 0 ticks the first button, and that handler sets PriceLvl to 1, so a 0
                // is saved back as 1 on OK. A value outside 0 to 9 ticks no button and PriceLvl
                // keeps the value read.
                case 0:
                case 1: PriceLvlButton1.Checked = true; break;
                case 2: PriceLvlButton2.Checked = true; break;
                case 3: PriceLvlButton3.Checked = true; break;
                case 4: PriceLvlButton4.Checked = true; break;
                case 5: PriceLvlButton5.Checked = true; break;
                case 6: PriceLvlButton6.Checked = true; break;
                case 7: PriceLvlButton7.Checked = true; break;
                case 8: PriceLvlButton8.Checked = true; break;
                case 9: PriceLvlButton9.Checked = true; break;
            }
            // Bit layout: digit 12 holds receipt address (BIT1) and phone (BIT2), digit 13 holds
            // receipt customer number (BIT0), and digit 14 holds kitchen address (BIT0), name
            // (BIT1) and number (BIT2).
            AdressCheckBox.Checked = tmp.GetBitData(12, BIT1);
            PhoneCheckBox.Checked = tmp.GetBitData(12, BIT2);
            NumberCheckBox.Checked = tmp.GetBitData(13, BIT0);
            KitchenAdressCheckBox.Checked = tmp.GetBitData(14, BIT0);
            KitchenNameCheckBox.Checked = tmp.GetBitData(14, BIT1);
            KitchenNumberCheckBox.Checked = tmp.GetBitData(14, BIT2);
            DispoTextBox.Text = Kredit;
            AddOnTextBox.Text = AddOn;
        }

        private void GetPGMValue()
        {
            // PGMValue is parsed again so every digit not edited here keeps its stored value; only
            // digits 4, 12, 13 and 14 are overwritten before toString(20) rebuilds the string.
            EBCD tmp = new EBCD();
            tmp.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            tmp.SetDigitData(4, 1, PriceLvl);
            tmp.SetDigitData(12, 1, D12);
            tmp.SetDigitData(13, 1, D13);
            tmp.SetDigitData(14, 1, D14);
            PGMValue = tmp.toString(20);
            Kredit = DispoTextBox.Text;
            AddOn = AddOnTextBox.Text;
        }

        private void SetTextLanguage()
        {
            // Texts are fetched from consecutive indices, so the order of these assignments must
            // match the language table; moving a line shifts every text after it. Note that the
            // checkbox order here differs from the bit order.
            int LangStart = Language.LangHandler.CustAccountStart;
            DispoLabel.Text = Language.LangHandler.GetFieldString(LangStart++);
            AddOnLabel.Text = Language.LangHandler.GetFieldString(LangStart++);
            SftPLUBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton1.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton2.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton3.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton4.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton5.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton6.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton7.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton8.Text = Language.LangHandler.GetFieldString(LangStart++);
            PriceLvlButton9.Text = Language.LangHandler.GetFieldString(LangStart++);
            ReceiptBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            NumberCheckBox.Text= Language.LangHandler.GetFieldString(LangStart++);
            AdressCheckBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            PhoneCheckBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            KitchenBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            KitchenNameCheckBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            KitchenNumberCheckBox.Text = Language.LangHandler.GetFieldString(LangStart++);
            KitchenAdressCheckBox.Text = Language.LangHandler.GetFieldString(LangStart++);
        }

        /// <summary>
        /// Every flag handler works the same way: checking ORs in the bit, and unchecking ANDs with
        /// a mask that has only that bit zero. Here 14 is binary 1110, which clears BIT0; these
        /// masks also clear any bit above BIT3.
        /// </summary>
        private void NumberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NumberCheckBox.Checked)
            {
                D13 = D13 |= BIT0;
            }
            else
            {
                D13 = D13 &= 14;
            }
        }

        private void AdressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AdressCheckBox.Checked)
            {
                D12 = D12 |= BIT1;
            }
            else
            {
                // 13 is binary 1101 and clears BIT1; for example, D12 = 6 with the address box
                // unchecked gives 6 & 13 = 4.
                D12 = D12 &= 13;
            }
        }

        private void PhoneCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PhoneCheckBox.Checked)
            {
                D12 = D12 |= BIT2;
            }
            else
            {
                // 11 is binary 1011 and clears BIT2; for example, D12 = 6 with the phone box
                // unchecked gives 6 & 11 = 2.
                D12 = D12 &= 11;
            }
        }

        private void KitchenNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (KitchenNameCheckBox.Checked)
            {
                D14 = D14 |= BIT1;
            }
            else
            {
                // Same 1101 mask as the receipt address box, clearing the kitchen-name bit in D14.
                D14 = D14 &= 13;
            }
        }

        private void KitchenNumberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (KitchenNumberCheckBox.Checked)
            {
                D14 = D14 |= BIT2;
            }
            else
            {
                // 11 clears BIT2, the kitchen-number bit, in D14.
                D14 = D14 &= 11;
            }
        }

        private void KitchenAdressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (KitchenAdressCheckBox.Checked)
            {
                D14 = D14 |= BIT0;
            }
            else
            {
                // 14 clears BIT0, the kitchen-address bit, in D14.
                D14 = D14 &= 14;
            }
        }

        private void DispoTextBox_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves the box, the typed text is parsed by EBCD and replaced with
            // what toFormatedDpString(2, false) returns, so the text box and later Kredit hold
            // EBCD's formatting.
            EBCD conv = new EBCD();
            conv.fromFormatedString(Encoding.ASCII.GetBytes(DispoTextBox.Text.ToString()));
            DispoTextBox.Text = conv.toFormatedDpString(2, false);
        }

        private void AddOnTextBox_MouseLeave(object sender, EventArgs e)
        {
            // Same reformatting as the credit box, applied to the add-on percentage text.
            EBCD conv = new EBCD();
            conv.fromFormatedString(Encoding.ASCII.GetBytes(AddOnTextBox.Text.ToString()));
            AddOnTextBox.Text = conv.toFormatedDpString(2, false);
        }

        private void PriceLvlButton1_CheckedChanged(object sender, EventArgs e)
        {
            // All nine price handlers act only when their button becomes checked; unchecking the
            // others fires those buttons' handlers, which do nothing because Checked is false, so
            // the calls never recurse.
            if(PriceLvlButton1.Checked==true)
            {
                // PriceLvl always equals the button number, so digit 4 is written back as a value
                // from 1 to 9 once any button has been ticked.
                PriceLvl = 1;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton2.Checked == true)
            {
                PriceLvl = 2;
                PriceLvlButton1.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton3.Checked == true)
            {
                PriceLvl = 3;
                PriceLvlButton2.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton4.Checked == true)
            {
                PriceLvl = 4;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton5.Checked == true)
            {
                PriceLvl = 5;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton6.Checked == true)
            {
                PriceLvl = 6;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton7.Checked == true)
            {
                PriceLvl = 7;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton8.Checked == true)
            {
                PriceLvl = 8;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton1.Checked = false;
                PriceLvlButton9.Checked = false;
            }
        }

        private void PriceLvlButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton9.Checked == true)
            {
                // The last button gives the highest level, 9, which still fits in the single digit
                // that GetPGMValue writes at position 4.
                PriceLvl = 9;
                PriceLvlButton2.Checked = false;
                PriceLvlButton3.Checked = false;
                PriceLvlButton4.Checked = false;
                PriceLvlButton5.Checked = false;
                PriceLvlButton6.Checked = false;
                PriceLvlButton7.Checked = false;
                PriceLvlButton8.Checked = false;
                PriceLvlButton1.Checked = false;
            }
        }



    }
}

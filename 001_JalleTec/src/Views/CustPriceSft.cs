/*
 * Lets the user pick one price level from 1 to 9 and toggle one flag, both held in a PGM string.
 * On Load, SetPGMValue decodes the value at index 4 into PriceLvl and the value at index 9 into
 * D9, then checks the matching radio button and check box. The CheckedChanged handlers update
 * PriceLvl and D9 as the user clicks. OKButton_Click writes both back through GetPGMValue, stores
 * the 20-length result in PGMValue and closes with DialogResult.OK. The caller must set PGMValue
 * before showing the form and read it afterwards.
 */
using System;
using System.Windows.Forms;
using System.Text;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class CustPriceSft : Form
    {
        public string PGMValue { get; set; }

        /// <summary>
        /// Single-bit masks applied to a decoded value; BIT0 is the flag behind DispAllCheckBox.
        /// </summary>
        public readonly int
        BIT0 = 0x01,
        BIT1 = 0x02,
        BIT2 = 0x04,
        BIT3 = 0x08;

        /// <summary>
        /// PriceLvl holds the chosen level, which is 1 to 9 once any radio button has been checked;
        /// D9 holds the index-9 value, and its bit 0 mirrors DispAllCheckBox.
        /// </summary>
        int PriceLvl, D9;
        public CustPriceSft()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it writes the Text of controls that method
            // creates.
            SetTextLanguage();
        }

        private void CustPriceSft_Load(object sender, EventArgs e)
        {
            // Values are loaded on Load rather than in the constructor, so the caller can assign
            // PGMValue between construction and showing the form.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // GetPGMValue runs before Close so that PGMValue already holds the edited string when
            // the caller reads it.
            GetPGMValue();

            DialogResult=DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            EBCD handler=new EBCD();
            handler.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            // Both values are read before any control is checked, because checking a control runs
            // handlers that write PriceLvl and D9.
            PriceLvl = handler.GetDigitData(4, 1);
            D9 = handler.GetDigitData(9, 1);

            // Values outside 0 to 9 match no case, so every button stays unchecked and PriceLvl is
            // written back unchanged unless the user picks a level.
            switch (PriceLvl)
            {
                // A stored 0 checks button 1, whose handler sets PriceLvl to 1, so saving writes 1
                // back in place of 0.
                case 0:
                case 1:
                    PriceLvlButton1.Checked = true;
                    break;
                case 2:
                    PriceLvlButton2.Checked = true;
                    break;
                case 3:
                    PriceLvlButton3.Checked = true;
                    break;
                case 4:
                    PriceLvlButton4.Checked = true;
                    break;
                case 5:
                    PriceLvlButton5.Checked = true;
                    break;
                case 6:
                    PriceLvlButton6.Checked = true;
                    break;
                case 7:
                    PriceLvlButton7.Checked = true;
                    break;
                case 8:
                    PriceLvlButton8.Checked = true;
                    break;
                case 9:
                    PriceLvlButton9.Checked = true;
                    break;
            }

            // When this changes the box, DispAllCheckBox_CheckedChanged sets or clears bit 0 of D9
            // to match a bit that was read from D9 itself, so D9 keeps its loaded value.
            DispAllCheckBox.Checked=handler.GetBitData(9,BIT0);
        }

        private void GetPGMValue()
        {
            EBCD handler = new EBCD();
            // Re-parses the incoming PGMValue and overwrites only indices 4 and 9, so every other
            // position comes from the string the caller supplied.
            handler.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            handler.SetDigitData(4, 1, PriceLvl);
            handler.SetDigitData(9, 1, D9);

            PGMValue = handler.toString(20);
        }

        private void SetTextLanguage()
        {
            // Reads ten consecutive strings starting at CusPriceSftStart: the group box title,
            // then levels 1 to 9. Reordering these lines shifts every label.
            int fieldIndex = LangHandler.CusPriceSftStart;

            SftPLUBox.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton1.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton2.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton3.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton4.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton5.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton6.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton7.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton8.Text = LangHandler.GetFieldString(fieldIndex++);
            PriceLvlButton9.Text = LangHandler.GetFieldString(fieldIndex++);
            // The check box label comes from its own index, outside the consecutive block.
            DispAllCheckBox.Text = LangHandler.GetFieldString(LangHandler.DispAllSftPlu);
        }

        private void DispAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DispAllCheckBox.Checked)
            {
                // Sets bit 0 without touching the other bits: D9 = 4 becomes 5.
                D9 |= BIT0;
            }
            else
            {
                // Clears bit 0 only: D9 = 5 becomes 4.
                D9 &= ~BIT0;
            }
        }

        /// <summary>
        /// Each PriceLvlButtonN handler acts only when its button becomes checked. It stores N in
        /// PriceLvl and unchecks the other eight buttons.
        /// </summary>
        private void PriceLvlButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlButton1.Checked)
            {
                PriceLvl = 1;
                // Unchecking the others raises their CheckedChanged, but those handlers do nothing
                // when Checked is false, so PriceLvl stays 1.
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
            if (PriceLvlButton2.Checked)
            {
                // Clicking button 2 while button 5 is checked makes PriceLvl 2 and unchecks button
                // 5. Button 5's handler then skips its body, so PriceLvl stays 2.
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
            if (PriceLvlButton3.Checked)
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
            if (PriceLvlButton4.Checked)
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
            if (PriceLvlButton5.Checked)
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
            if (PriceLvlButton6.Checked)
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
            if (PriceLvlButton7.Checked)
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
            if (PriceLvlButton8.Checked)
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
            if (PriceLvlButton9.Checked)
            {
                // Level 9 is the highest value this form writes at index 4; GetPGMValue stores it
                // there when OK is clicked.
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

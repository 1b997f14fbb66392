/*
 * Edits an option string held in PGMValue, along with department, amount and rate text values. On
 * load, the string is decoded with EBCD. The values at positions 15, 17, 18 and 19 are copied into
 * fields, their bits are shown as ten check boxes, and the department list is filled from
 * FileHandler. Check box handlers keep those fields in step with the boxes. On OK, the original
 * string is decoded again, position 15 and the nine selective bits are written from the form, the
 * result is re-encoded with argument 20, and the dialog closes with DialogResult.OK.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CustBonusCard : Form
    {
        /// <summary>
        /// Working copies of the decoded values at positions 15, 17, 18 and 19. SetPGMValue fills
        /// them, and the CheckedChanged handlers set or clear single bits in them.
        /// </summary>
        private int D15 = 0;
        private int D17 = 0;
        private int D18 = 0;
        private int D19 = 0;

        /// <summary>
        /// These exchange values with the caller. PGMValue must be set before the form loads,
        /// because SetPGMValue decodes it there. All four are read back after OK.
        /// </summary>
        public string PGMValue { get; set; }
        public string DeptValue { get; set; }
        public string AMTValue { get; set; }
        public string RateValue { get; set; }

        /// <summary>
        /// Single-bit masks. A bit is set with |= mask and cleared with &amp;= ~mask; for example,
        /// 5 &amp; ~BIT0 gives 4.
        /// </summary>
        public readonly int BIT0 = 1;
        public readonly int BIT1 = 2;
        public readonly int BIT2 = 4;
        public readonly int BIT3 = 8;

        public CustBonusCard()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void CustBonusCard_Load(object sender, EventArgs e)
        {
            // Load runs after the caller has set the properties, which can only happen after the
            // constructor, so decoding is done here.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Values are written back before Close so the caller can read them once the dialog
            // returns OK.
            GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetPGMValue()
        {
            EBCD writeFile = new EBCD();
            writeFile.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));

            // The fields are read before any box is checked. Setting Checked fires CheckedChanged,
            // and the handler then finds the bit already set, so D15 to D19 still equal the
            // decoded values.
            D15 = writeFile.GetDigitData(15, 1);
            D17 = writeFile.GetDigitData(17, 1);
            D18 = writeFile.GetDigitData(18, 1);
            D19 = writeFile.GetDigitData(19, 1);
            /* Set Checkbox Status */
            PrintTotalPointsCheckBox.Checked = writeFile.GetBitData(15, BIT0);
            SelectivePLU_1.Checked = writeFile.GetBitData(17, BIT0);
            SelectivePLU_2.Checked = writeFile.GetBitData(17, BIT1);
            SelectivePLU_3.Checked = writeFile.GetBitData(17, BIT2);
            SelectivePLU_4.Checked = writeFile.GetBitData(18, BIT0);
            SelectivePLU_5.Checked = writeFile.GetBitData(18, BIT1);
            SelectivePLU_6.Checked = writeFile.GetBitData(18, BIT2);
            SelectivePLU_7.Checked = writeFile.GetBitData(19, BIT0);
            SelectivePLU_8.Checked = writeFile.GetBitData(19, BIT1);
            SelectivePLU_9.Checked = writeFile.GetBitData(19, BIT2);

            // Department names come from FileHandler.GetDescriptor(5, 2). DeptValue can only be
            // selected after the items are added.
            System.Collections.Generic.List<string> listDataFile = FileHandler.GetDescriptor(5, 2);
            foreach (string data in listDataFile)
            {
                SelDeptComboBox.Items.Add(data);
            }
            SelDeptComboBox.SelectedItem = DeptValue;
            MaxPriceEntryBox.Text = AMTValue;
            FreePluEntryBox.Text = RateValue;
        }

        private void GetPGMValue()
        {
            // The incoming PGMValue is decoded again, so every position not written below keeps
            // its original value.
            EBCD writeFile = new EBCD();
            writeFile.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));

            // Position 15 is written as a whole value from D15. Positions 17 to 19 are changed bit
            // by bit straight from the check boxes.
            writeFile.SetDigitData(15, 1, D15);
            writeFile.ChangeBitData(SelectivePLU_1.Checked, 17, BIT0);
            writeFile.ChangeBitData(SelectivePLU_2.Checked, 17, BIT1);
            writeFile.ChangeBitData(SelectivePLU_3.Checked, 17, BIT2);
            writeFile.ChangeBitData(SelectivePLU_4.Checked, 18, BIT0);
            writeFile.ChangeBitData(SelectivePLU_5.Checked, 18, BIT1);
            writeFile.ChangeBitData(SelectivePLU_6.Checked, 18, BIT2);
            writeFile.ChangeBitData(SelectivePLU_7.Checked, 19, BIT0);
            writeFile.ChangeBitData(SelectivePLU_8.Checked, 19, BIT1);
            writeFile.ChangeBitData(SelectivePLU_9.Checked, 19, BIT2);
            PGMValue = writeFile.toString(20);

            // With no department chosen, DeptValue keeps the value the caller supplied.
            if (SelDeptComboBox.SelectedItem != null)
            {
                DeptValue = SelDeptComboBox.SelectedItem.ToString();
            }
            // Amount and rate are copied as they stand; they are reformatted only when the mouse
            // leaves their boxes.
            AMTValue = MaxPriceEntryBox.Text;
            RateValue = FreePluEntryBox.Text;
        }

        private void SetTextLanguage()
        {
            // Strings are fetched by index. Each start++ uses the current index and then advances
            // it, so the order of these lines decides which string each control gets. From
            // CustBonusCardStart N, the three labels get N, N+1 and N+2, and the group box gets
            // N+3.
            int start = LangHandler.CustBonusCardStart;

            AddPgmGroupBox.Text = LangHandler.GetFieldString(LangHandler.AdditionalPGM);
            /*************************************************************
			 ************** Component Name and Text Language ************
			 *************************************************************/
            PrintTotalPointsCheckBox.Text = LangHandler.GetFieldString(LangHandler.PrintTotalPoints);

            FreeMaxPriceLabel.Text = LangHandler.GetFieldString(start++);
            FreeItemDeptLabel.Text = LangHandler.GetFieldString(start++);
            FreePluPointsLabel.Text = LangHandler.GetFieldString(start++);

            SelectiveItemBox.Text = LangHandler.GetFieldString(start++);
            // The nine selective boxes use a separate run of indexes beginning one past
            // SelectivePos.
            start = LangHandler.SelectivePos + 1;
            SelectivePLU_1.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_2.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_3.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_4.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_5.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_6.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_7.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_8.Text = LangHandler.GetFieldString(start++);
            SelectivePLU_9.Text = LangHandler.GetFieldString(start++);
        }

        private void PrintTotalPointsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Example: with D15 = 4, checking gives 4 | 1 = 5 and unchecking gives 5 & ~1 = 4;
            // other bits are kept.
            if (PrintTotalPointsCheckBox.Checked)
            {
                D15 |= BIT0;
            }
            else
            {
                D15 &= ~BIT0;
            }
        }

        /// <summary>
        /// Boxes 1 to 3 map to BIT0, BIT1 and BIT2 of D17, boxes 4 to 6 to D18, and boxes 7 to 9 to
        /// D19, matching the positions read in SetPGMValue.
        /// </summary>
        private void SelectivePLU_1_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_1.Checked)
            {
                D17 |= BIT0;
            }
            else
            {
                D17 &= ~BIT0;
            }
        }

        private void SelectivePLU_2_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_2.Checked)
            {
                D17 |= BIT1;
            }
            else
            {
                D17 &= ~BIT1;
            }
        }

        private void SelectivePLU_3_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_3.Checked)
            {
                D17 |= BIT2;
            }
            else
            {
                D17 &= ~BIT2;
            }
        }

        private void SelectivePLU_4_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_4.Checked)
            {
                D18 |= BIT0;
            }
            else
            {
                D18 &= ~BIT0;
            }
        }

        private void SelectivePLU_5_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_5.Checked)
            {
                D18 |= BIT1;
            }
            else
            {
                D18 &= ~BIT1;
            }
        }

        private void SelectivePLU_6_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_6.Checked)
            {
                D18 |= BIT2;
            }
            else
            {
                D18 &= ~BIT2;
            }
        }

        private void SelectivePLU_7_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_7.Checked)
            {
                D19 |= BIT0;
            }
            else
            {
                D19 &= ~BIT0;
            }
        }

        private void SelectivePLU_8_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_8.Checked)
            {
                D19 |= BIT1;
            }
            else
            {
                D19 &= ~BIT1;
            }
        }

        private void SelectivePLU_9_CheckedChanged(object sender, EventArgs e)
        {
            if (SelectivePLU_9.Checked)
            {
                D19 |= BIT2;
            }
            else
            {
                D19 &= ~BIT2;
            }
        }

        /// <summary>
        /// Runs when the mouse pointer leaves the box, not when focus is lost. It replaces the text
        /// with the EBCD decoding of it, formatted by toFormatedDpString(2, false).
        /// </summary>
        private void MaxPriceEntryBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD writeFile = new EBCD();
            writeFile.fromFormatedString(Encoding.ASCII.GetBytes(MaxPriceEntryBox.Text.ToString()));
            MaxPriceEntryBox.Text = writeFile.toFormatedDpString(2, false);
        }

        /// <summary>
        /// Same pattern as the price box, but the text is rebuilt with EBCD's parameterless
        /// ToString().
        /// </summary>
        private void FreePluEntryBox_MouseLeave(object sender, EventArgs e)
        {
            EBCD writeFile = new EBCD();
            writeFile.fromFormatedString(Encoding.ASCII.GetBytes(FreePluEntryBox.Text.ToString()));
            FreePluEntryBox.Text = writeFile.ToString();
        }
    }
}

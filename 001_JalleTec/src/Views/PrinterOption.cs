/*
 * Edits one printer option value in a dialog. On load, the formatted ItemValue string is parsed
 * with EBCD into twenty digits, D1 to D20, and chosen bits of digits 1 to 8 and 20 are shown as
 * check boxes. Each box's CheckedChanged handler sets or clears its bit in the matching digit, so
 * the digits follow the boxes. Digits 9 to 19 are read and written back untouched. On OK the
 * digits are written into a fresh parse of the incoming string, stored in ItemValue, and the
 * dialog returns OK. ItemValue and hasOrderCtrl must be set before the form loads.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class PrinterOption : Form

    {
        /// <summary>
        /// One digit of the option value per field, D1 for digit 1 up to D20 for digit 20. They are
        /// static, so every instance of the dialog shares them, and each load overwrites all
        /// twenty.
        /// </summary>
        private static int D1;
        private static int D2;
        private static int D3;
        private static int D4;
        private static int D5;
        private static int D6;
        private static int D7;
        private static int D8;
        private static int D9;
        private static int D10;
        private static int D11;
        private static int D12;
        private static int D13;
        private static int D14;
        private static int D15;
        private static int D16;
        private static int D17;
        private static int D18;
        private static int D19;
        private static int D20;

        /// <summary>
        /// Formatted option string: it is read on load and replaced only by GetPGMValue when OK is
        /// clicked. It must not be null at load time, because Encoding.ASCII.GetBytes throws on
        /// null.
        /// </summary>
        public string ItemValue { get; set; }
        public int PGMFile { get; set; }

        /// <summary>
        /// Single-bit masks for bits 0 to 3 of a digit. Only BIT0 to BIT2 are used below.
        /// </summary>
        public readonly int BIT0 = 0b_0000_0001;//1
        public readonly int BIT1 = 0b_0000_0010;//2
        public readonly int BIT2 = 0b_0000_0100;//4
        public readonly int BIT3 = 0b_0000_1000;//8
        /// <summary>
        /// Read only when the form loads. False locks the UseOrderCtrl box, but D20 is still
        /// written back on OK.
        /// </summary>
        public bool hasOrderCtrl { get; set; }
        public PrinterOption()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the captions loaded here replace the designer's
            // default texts.
            SetTextLanguage();
        }

        private void PrinterOption_Load(object sender, EventArgs e)
        {
            // Fills the digits and boxes from ItemValue once the controls exist.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The value is committed only on this path. Closing the dialog any other way leaves
            // ItemValue as it was given.
            GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void GetPGMValue()
        {
            EBCD PGMData = new EBCD();
            // Parses the original string again rather than building an empty EBCD, so anything the
            // twenty SetDigitData calls do not overwrite comes from the incoming value.
            PGMData.fromFormatedString(Encoding.ASCII.GetBytes(this.ItemValue));
            // Writes each digit back at its own position with width 1. Position n takes Dn.
            PGMData.SetDigitData(1, 1, D1);
            PGMData.SetDigitData(2, 1, D2);
            PGMData.SetDigitData(3, 1, D3);
            PGMData.SetDigitData(4, 1, D4);
            PGMData.SetDigitData(5, 1, D5);
            PGMData.SetDigitData(6, 1, D6);
            PGMData.SetDigitData(7, 1, D7);
            PGMData.SetDigitData(8, 1, D8);
            PGMData.SetDigitData(9, 1, D9);
            PGMData.SetDigitData(10, 1, D10);

            PGMData.SetDigitData(11, 1, D11);
            PGMData.SetDigitData(12, 1, D12);
            PGMData.SetDigitData(13, 1, D13);
            PGMData.SetDigitData(14, 1, D14);
            PGMData.SetDigitData(15, 1, D15);
            PGMData.SetDigitData(16, 1, D16);
            PGMData.SetDigitData(17, 1, D17);
            PGMData.SetDigitData(18, 1, D18);
            PGMData.SetDigitData(19, 1, D19);

            PGMData.SetDigitData(20, 1, D20);

            // Serializes the updated data with length 20 into ItemValue. The caller reads it after
            // the dialog returns OK.
            ItemValue = PGMData.toString(20);
        }
        /// <summary>
        /// Reads digits 1 to 20 into D1 to D20 before any box is set. Setting a box fires its
        /// handler, which edits these fields, so they must already hold the loaded values.
        /// </summary>
        private void SetPGMValue()
        {
            EBCD PGMData = new EBCD();
            PGMData.fromFormatedString(Encoding.ASCII.GetBytes(this.ItemValue));
            D1 = PGMData.GetDigitData(1, 1);
            D2 = PGMData.GetDigitData(2, 1);
            D3 = PGMData.GetDigitData(3, 1);
            D4 = PGMData.GetDigitData(4, 1);
            D5 = PGMData.GetDigitData(5, 1);
            D6 = PGMData.GetDigitData(6, 1);
            D7 = PGMData.GetDigitData(7, 1);
            D8 = PGMData.GetDigitData(8, 1);
            D9 = PGMData.GetDigitData(9, 1);
            D10 = PGMData.GetDigitData(10, 1);

            D11 = PGMData.GetDigitData(11, 1);
            D12 = PGMData.GetDigitData(12, 1);
            D13 = PGMData.GetDigitData(13, 1);
            D14 = PGMData.GetDigitData(14, 1);
            D15 = PGMData.GetDigitData(15, 1);
            D16 = PGMData.GetDigitData(16, 1);
            D17 = PGMData.GetDigitData(17, 1);
            D18 = PGMData.GetDigitData(18, 1);
            D19 = PGMData.GetDigitData(19, 1);

            D20 = PGMData.GetDigitData(20, 1);

            // Runs after all digits are read. The handlers fired by setting boxes then only
            // re-apply bits that are already present.
            SetBitDataValue(PGMData);

            // Checked after the boxes are set, so a stored order-control bit still shows, but the
            // user cannot change it.
            if (!hasOrderCtrl)
            {
                UseOrderCtrl.Enabled = false;
            }
        }
        /// <summary>
        /// Maps bits of digits 1 to 8 and 20 to check boxes, using Value rather than the D fields.
        /// Setting Checked to true fires that box's handler. Setting it to false on a box that is
        /// already unchecked fires nothing.
        /// </summary>
        private void SetBitDataValue(EBCD Value)
        {

            //D1=
            SinglePriceBox.Checked = Value.GetBitData(1, BIT0);

            //D2=
            DashlineBox.Checked = Value.GetBitData(2, BIT0);

            //D3=
            PLUCumulationBox.Checked = Value.GetBitData(3, BIT0);
            PrepCumulationBox.Checked = Value.GetBitData(3, BIT1);

            //D4=
            PLUNumberBox.Checked = Value.GetBitData(4, BIT0);
            BigLetterBox.Checked = Value.GetBitData(4, BIT1);

            //D5=
            OderSortBox.Checked = Value.GetBitData(5, BIT0);
            DeptSortBox.Checked = Value.GetBitData(5, BIT1);

            //D6= 
            BalanceBox.Checked = Value.GetBitData(6, BIT0);
            TableNumBox.Checked = Value.GetBitData(6, BIT1);
            PrinterNameBox.Checked = Value.GetBitData(6, BIT2);

            //D7= 
            SingleOrderBox.Checked = Value.GetBitData(7, BIT0);
            CumSingleOrderBox.Checked = Value.GetBitData(7, BIT1);
            NoCutBox.Checked = Value.GetBitData(7, BIT2);

            //D8= 
            IgnoreBox.Checked = Value.GetBitData(8, BIT0);

            // When bit 1 of D8 is set, the handler for this box also checks SingleOrderBox. That
            // handler sets BIT0 of D7 even if the loaded D7 lacked it.
            DryCleaningBox.Checked = Value.GetBitData(8, BIT1);

            AcousticsBox.Checked = Value.GetBitData(8, BIT2);

            //D20=
            UseOrderCtrl.Checked = Value.GetBitData(20, BIT0);
            BackupBox.Checked = Value.GetBitData(20, BIT1);

            // When the box stays unchecked, its handler does not run, so the group box has to be
            // disabled here explicitly.
            if (!UseOrderCtrl.Checked)
            {
                OrderControlBox.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 0 of D20 gates the whole order-control group. Unchecking it disables the group's
        /// boxes but keeps their bits in D1 to D8.
        /// </summary>
        private void UseOrderCtrl_CheckedChanged(object sender, EventArgs e)
        {
            if (UseOrderCtrl.Checked)
            {
                D20 |= BIT0;
                OrderControlBox.Enabled = true;
            }
            else
            {
                // The four-bit masks clear the named bit and also every bit above bit 3. For
                // example, D20 = 3 becomes 3 & 0b_1110 = 2, and any result stays between 0 and 15.
                D20 &= 0b_1110;
                OrderControlBox.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 1 of D20 is independent of order control, which is why this box sits outside the
        /// group box.
        /// </summary>
        private void BackupBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BackupBox.Checked)
            {
                D20 |= BIT1;
            }
            else
            {
                D20 &= 0b_1101;
            }
        }

        /// <summary>
        /// Each handler below follows the same pattern: OR its BIT mask in when checked, or AND
        /// with the four-bit mask that has that bit zero when unchecked.
        /// </summary>
        private void SinglePriceBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SinglePriceBox.Checked)
            {
                D1 |= BIT0;
            }
            else
            {
                D1 &= 0b_1110;
            }

        }

        private void DashlineBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DashlineBox.Checked)
            {
                D2 |= BIT0;
            }
            else
            {
                D2 &= 0b_1110;
            }
        }

        private void PLUCumulationBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PLUCumulationBox.Checked)
            {
                D3 |= BIT0;
            }
            else
            {
                D3 &= 0b_1110;
            }
        }

        private void PrepCumulationBox_CheckedChanged(object sender, EventArgs e)
        {

            
            if (PrepCumulationBox.Checked)
            {
                D3 |= BIT1;
            }
            else
            {
                D3 &= 0b_1101;
            }
        }

        private void PLUNumberBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PLUNumberBox.Checked)
            {
                D4 |= BIT0;
            }
            else
            {
                D4 &= 0b_1110;
            }
        }

        private void BigLetterBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BigLetterBox.Checked)
            {
                D4 |= BIT1;
            }
            else
            {
                D4 &= 0b_1101;
            }
        }

        private void OderSortBox_CheckedChanged(object sender, EventArgs e)
        {
            if (OderSortBox.Checked)
            {
                D5 |= BIT0;
            }
            else
            {
                D5 &= 0b_1110;
            }
        }

        private void DeptSortBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DeptSortBox.Checked)
            {
                D5 |= BIT1;
            }
            else
            {
                D5 &= 0b_1101;
            }
        }

        private void BalanceBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BalanceBox.Checked)
            {
                D6 |= BIT0;
            }
            else
            {
                D6 &= 0b_1110;
            }
        }

        private void TableNumBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TableNumBox.Checked)
            {
                D6 |= BIT1;
            }
            else
            {
                D6 &= 0b_1101;
            }
        }

        private void PrinterNameBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PrinterNameBox.Checked)
            {
                D6 |= BIT2;
            }
            else
            {
                // With bits 0 and 2 set, D6 = 5, and unchecking this box gives 5 & 0b_1011 = 1,
                // leaving bit 0.
                D6 &= 0b_1011;
            }
        }

        private void SingleOrderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SingleOrderBox.Checked)
            {
                D7 |= BIT0;
            }
            else
            {
                D7 &= 0b_1110;
            }
        }

        private void CumSingleOrderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CumSingleOrderBox.Checked)
            {
                D7 |= BIT1;
            }
            else
            {
                D7 &= 0b_1101;
            }
        }

        private void NoCutBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NoCutBox.Checked)
            {
                D7 |= BIT2;
            }
            else
            {
                D7 &= 0b_1011;
            }
        }

        private void IgnoreBox_CheckedChanged(object sender, EventArgs e)
        {
            if (IgnoreBox.Checked)
            {
                D8 |= BIT0;
            }
            else
            {
                D8 &= 0b_1110;
            }
        }

        /// <summary>
        /// Dry cleaning is tied to single order print. Changing this box also sets SingleOrderBox
        /// to the same state, which fires that box's handler and updates BIT0 of D7.
        /// </summary>
        private void DryCleaningBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DryCleaningBox.Checked)
            {
                D8 |= BIT1;
                SingleOrderBox.Checked = true;
            }
            else
            {
                D8 &= 0b_1101;
                SingleOrderBox.Checked = false;
            }
        }

        private void AcousticsBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AcousticsBox.Checked)
            {
                D8 |= BIT2;
            }
            else
            {
                D8 &= 0b_1011;
            }
        }

        /// <summary>
        /// Captions come from consecutive language records, starting at LangHandler.PrinterOptions
        /// and moving up one per call. Moving or adding a line shifts every later caption. With a
        /// start record N, Text gets N, PrepCumulationBox gets N+8 and N+9, and AcousticsBox gets
        /// N+21, using 22 records in all.
        /// </summary>
        private void SetTextLanguage()
        {
            int rcrd_nbr = LangHandler.PrinterOptions;
            this.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.OrderControlBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.BackupBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.UseOrderCtrl.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.SinglePriceBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.PLUNumberBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.DashlineBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.PLUCumulationBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            // Uses two records. C# evaluates the operands left to right, so the lower record
            // becomes the first line and the next record follows the line break.
            this.PrepCumulationBox.Text = LangHandler.GetFieldString(rcrd_nbr++) + "\r\n" + LangHandler.GetFieldString(rcrd_nbr++);
            this.OderSortBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.DeptSortBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.BigLetterBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.BalanceBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.TableNumBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.PrinterNameBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.SingleOrderBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.CumSingleOrderBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.NoCutBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.IgnoreBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.DryCleaningBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
            this.AcousticsBox.Text = LangHandler.GetFieldString(rcrd_nbr++);
        }
    }
}

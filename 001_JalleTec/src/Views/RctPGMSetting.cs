/*
 * Edits receipt and printer settings that are stored as bit flags and one amount in a list of EBCD
 * records. On Load, the records come from FileHandler.GetDescriptor(22, 2). SetPGMValue then
 * decodes chosen bits into bool fields and sets the check boxes from those fields, and each
 * CheckedChanged handler copies its box back into its field. Pressing OK runs GetPGMValue, which
 * writes the fields and the amount text back into the records, and then saves four of them through
 * FileHandler.ChangeFieldPGMRecs. The bool fields are the shared state between the boxes and the
 * records, so the read path and the write path must use the same record, position and bit for each
 * setting.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class RctPGMSetting : Form
    {
        /// <summary>
        /// Positions in GeneralPGM, that is, the index of a record in the order GetDescriptor
        /// returned it. This form reads and writes records 26, 27, 28 and 32. Changing one of those
        /// values moves both SetPGMValue and GetPGMValue to another record.
        /// </summary>
        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int MAXRCTVALUEPGM = 26;
        private const int GENERALRCTPGM = 27;
        private const int GENERALPRINTERPGM = 28;
        private const int GENERALTIMERPGM = 31;
        private const int GENERALSCREENPGM = 32;

        /// <summary>
        /// One flag per check box, kept in step by the CheckedChanged handlers. GetPGMValue reads
        /// these fields, not the boxes, so a new box needs its own handler that sets its field, or
        /// its state will not reach the record.
        /// </summary>
        private bool IsPrintItemConsolidation = false;
        private bool IsPrintDepenceConsolidation = false;
        private bool IsEatInTakeOutConsolidation = false;
        private bool IsPrintAmountCondiment = false;
        private bool IsPrintItemNo = false;
        private bool IsPrintInBigLetter = false;
        private bool IsSwissRoundingOnRct = false;
        private bool IsRctPrintTaxSign = false;
        private bool IsDontPrintClerkNameOnRCT = false;
        private bool IsPrintCheckNameOnRct = false;
        private bool IsPrintIncludeCheckNameOnRct = false;
        private bool IsPrintExchangeRate = false;
        private bool IsDepartmentSorting = false;
        private bool IsOrderGroupSorting = false;
        private bool IsPrintZeroPriceItem = false;
        private bool IsSetMenuTotalPrice = false;
        private bool IsMainItemPrice = false;
        private bool IsPrintClerkNameChange = false;
        private bool IsPrintCurrentTimeOnRct = false;
        private bool IsPrintNoTimeOnReceipt = false;
        private bool IsPrintNoDateOnReceipt = false;
        private bool IsPrintSoldItemCounterOnReceipt = false;
        private bool IsRctPrintTAN = false;
        private bool IsRctPrintTAXN = false;
        private bool IsRctPrintTAGross = false;
        private bool IsRctPrintTAXOneLine = false;
        private bool IsNoTaxOnScreen = false;
        private bool IsDoReceiptPrintFirst = false;
        private bool IsSunmi80mmPrinter = false;

        /// <summary>
        /// Records parsed from the descriptor, one EBCD per string, in the order they were
        /// returned. The list is filled on Load, edited in place by GetPGMValue and passed whole to
        /// the save call on OK.
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();

        /// <summary>
        /// SetTextLanguage runs after InitializeComponent so that the localized texts replace the
        /// texts the designer assigned.
        /// </summary>
        public RctPGMSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Clears before filling so a repeated Load does not append a second copy. A record's
        /// position in the list is what the index constants refer to, so no string may be skipped.
        /// SetPGMValue reads up to index 32, so the descriptor must yield at least 33 strings or
        /// the indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> tmpPGM = FileHandler.GetDescriptor(22, 2);

            GeneralPGM.Clear();
            foreach (string pgm in tmpPGM)
            {
                EBCD tmpEBCD = new EBCD();
                // Each string is turned into ASCII bytes because fromFormatedString takes a byte
                // array.
                tmpEBCD.fromFormatedString(Encoding.ASCII.GetBytes(pgm));
                GeneralPGM.Add(tmpEBCD);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Texts come from consecutive string ids starting at 1026: the form title gets 1026,
            // PrintItemConsolidation 1027, and so on up to NoTaxOnScreen at 1055. The order of
            // these lines is therefore the mapping, and inserting or moving a line shifts every
            // text after it.
            int counter = 1026;

            this.Text = LangHandler.GetFieldString(counter++);
            PrintItemConsolidation.Text = LangHandler.GetFieldString(counter++);
            PrintDepenceConsolidation.Text = LangHandler.GetFieldString(counter++);
            EatInTakeOutConsolidation.Text = LangHandler.GetFieldString(counter++);
            PrintAmountCondiment.Text = LangHandler.GetFieldString(counter++);
            PrintItemNo.Text = LangHandler.GetFieldString(counter++);
            PrintInBigLetter.Text = LangHandler.GetFieldString(counter++);
            SwissRoundingOnRct.Text = LangHandler.GetFieldString(counter++);
            RctPrintTaxSign.Text = LangHandler.GetFieldString(counter++);
            DontPrintClerkNameOnRCT.Text = LangHandler.GetFieldString(counter++);
            PrintCheckNameOnRct.Text = LangHandler.GetFieldString(counter++);
            PrintIncludeCheckNameOnRct.Text = LangHandler.GetFieldString(counter++);
            PrintExchangeRate.Text = LangHandler.GetFieldString(counter++);
            DepartmentSorting.Text = LangHandler.GetFieldString(counter++);
            OrderGroupSorting.Text = LangHandler.GetFieldString(counter++);
            PrintZeroPriceItem.Text = LangHandler.GetFieldString(counter++);
            SetMenuTotalPrice.Text = LangHandler.GetFieldString(counter++);
            MainItemPrice.Text = LangHandler.GetFieldString(counter++);
            PrintClerkNameChange.Text = LangHandler.GetFieldString(counter++);
            PrintCurrentTimeOnRct.Text = LangHandler.GetFieldString(counter++);
            PrintNoTimeOnReceipt.Text = LangHandler.GetFieldString(counter++);
            PrintNoDateOnReceipt.Text = LangHandler.GetFieldString(counter++);
            PrintSoldItemCounterOnReceipt.Text = LangHandler.GetFieldString(counter++);
            ItemPriceInputLabel.Text = LangHandler.GetFieldString(counter++);
            PrintoutTaxLabel.Text = LangHandler.GetFieldString(counter++);
            RctPrintTAN.Text = LangHandler.GetFieldString(counter++);
            RctPrintTAXN.Text = LangHandler.GetFieldString(counter++);
            RctPrintTAGross.Text = LangHandler.GetFieldString(counter++);
            RctPrintTAXOneLine.Text = LangHandler.GetFieldString(counter++);
            NoTaxOnScreen.Text = LangHandler.GetFieldString(counter++);
            // These two boxes use fixed ids outside the run, so they do not move when counter
            // does.
            DoReceiptPrintFirst.Text = LangHandler.GetFieldString(1264);
            Sunmi80mmPrinter.Text = LangHandler.GetFieldString(1349);

        }

        /// <summary>
        /// Decodes the records into the bool fields, then pushes the fields into the controls. Each
        /// flag is a GetBitData(position, bit) pair with bit 1, 2 or 4, so up to three flags share
        /// one position, and GetPGMValue must use the same pair for the same field. Record 28 holds
        /// the printer flags, 27 the receipt flags, 32 the screen flag and 26 the amount.
        /// </summary>
        private void SetPGMValue()
        {
            //31|1|Bit 1 : Dont print CLerkName on RCT
            //31|1|Bit 2 : PrintCheckName und Totalsum instead eft list
            //31|1|Bit 4 : Print Checkname, EFT list and Totalsum

            //31|3|Bit 1 : No sales consolidation
            //31|3|Bit 2 : Preparation/Cond. No consolidation
            //31|3|Bit 4 : No consolidation Amount Cond.
            
            //31|4|Bit 1 : Print PLU numbers
            //31|4|Bit 2 : Receipt with double high/wide prints
            //31|4|Bit 4 : No carryout/eatin condiments cumulate

            IsDontPrintClerkNameOnRCT = GeneralPGM[GENERALPRINTERPGM].GetBitData(1, 1);
            IsPrintCheckNameOnRct = GeneralPGM[GENERALPRINTERPGM].GetBitData(1, 2);
            IsPrintIncludeCheckNameOnRct = GeneralPGM[GENERALPRINTERPGM].GetBitData(1, 4);
            IsPrintItemConsolidation = GeneralPGM[GENERALPRINTERPGM].GetBitData(3, 1);
            IsPrintDepenceConsolidation = GeneralPGM[GENERALPRINTERPGM].GetBitData(3, 2);
            IsPrintAmountCondiment = GeneralPGM[GENERALPRINTERPGM].GetBitData(3, 4);
            IsPrintItemNo = GeneralPGM[GENERALPRINTERPGM].GetBitData(4, 1);
            IsPrintInBigLetter = GeneralPGM[GENERALPRINTERPGM].GetBitData(4, 2);
            IsEatInTakeOutConsolidation = GeneralPGM[GENERALPRINTERPGM].GetBitData(4, 4);
            IsSwissRoundingOnRct = GeneralPGM[GENERALPRINTERPGM].GetBitData(5, 1);
            IsSunmi80mmPrinter = GeneralPGM[GENERALPRINTERPGM].GetBitData(6, 1);

            //Receipt pgm
            IsRctPrintTAN = GeneralPGM[GENERALRCTPGM].GetBitData(1, 1);
            IsRctPrintTAXN = GeneralPGM[GENERALRCTPGM].GetBitData(1, 2);
            IsRctPrintTAGross = GeneralPGM[GENERALRCTPGM].GetBitData(1, 4);
            IsRctPrintTAXOneLine = GeneralPGM[GENERALRCTPGM].GetBitData(2, 1);
            IsRctPrintTaxSign = GeneralPGM[GENERALRCTPGM].GetBitData(2, 2);
            IsPrintExchangeRate = GeneralPGM[GENERALRCTPGM].GetBitData(3, 1);
            IsDepartmentSorting = GeneralPGM[GENERALRCTPGM].GetBitData(3, 2);
            IsOrderGroupSorting = GeneralPGM[GENERALRCTPGM].GetBitData(3, 4);
            IsPrintZeroPriceItem = GeneralPGM[GENERALRCTPGM].GetBitData(4, 1);
            IsSetMenuTotalPrice = GeneralPGM[GENERALRCTPGM].GetBitData(4, 2);
            IsMainItemPrice = GeneralPGM[GENERALRCTPGM].GetBitData(4, 4);
            IsPrintClerkNameChange = GeneralPGM[GENERALRCTPGM].GetBitData(5, 1);
            // Three flags share position 6 of record 27, with bits 1, 2 and 4. Each is read on its
            // own, so any mix of them can be set at once.
            IsPrintCurrentTimeOnRct = GeneralPGM[GENERALRCTPGM].GetBitData(6, 1);
            IsPrintNoTimeOnReceipt = GeneralPGM[GENERALRCTPGM].GetBitData(6, 2);
            IsPrintNoDateOnReceipt = GeneralPGM[GENERALRCTPGM].GetBitData(6, 4);
            IsPrintSoldItemCounterOnReceipt = GeneralPGM[GENERALRCTPGM].GetBitData(7, 1);
            IsDoReceiptPrintFirst = GeneralPGM[GENERALRCTPGM].GetBitData(8, 1);

            //display off
            IsNoTaxOnScreen = GeneralPGM[GENERALSCREENPGM].GetBitData( 2, 1);

            // MaxRCTValue
            MaxReceiptValue.Text = GeneralPGM[MAXRCTVALUEPGM].toFormatedDpString(2, false);

            // Setting Checked raises CheckedChanged only when the value changes, and the handler
            // then copies that same value back into its field. The fields therefore still equal
            // what was just decoded.
            PrintItemConsolidation.Checked = IsPrintItemConsolidation;
            PrintDepenceConsolidation.Checked = IsPrintDepenceConsolidation;
            EatInTakeOutConsolidation.Checked = IsEatInTakeOutConsolidation;
            PrintAmountCondiment.Checked = IsPrintAmountCondiment;
            PrintItemNo.Checked = IsPrintItemNo;
            PrintInBigLetter.Checked = IsPrintInBigLetter;
            SwissRoundingOnRct.Checked = IsSwissRoundingOnRct;
            RctPrintTaxSign.Checked = IsRctPrintTaxSign;
            DontPrintClerkNameOnRCT.Checked = IsDontPrintClerkNameOnRCT;
            PrintCheckNameOnRct.Checked = IsPrintCheckNameOnRct;
            PrintIncludeCheckNameOnRct.Checked = IsPrintIncludeCheckNameOnRct;
            PrintExchangeRate.Checked = IsPrintExchangeRate;
            DepartmentSorting.Checked = IsDepartmentSorting;
            OrderGroupSorting.Checked = IsOrderGroupSorting;
            PrintZeroPriceItem.Checked = IsPrintZeroPriceItem;
            SetMenuTotalPrice.Checked = IsSetMenuTotalPrice;
            MainItemPrice.Checked = IsMainItemPrice;
            PrintClerkNameChange.Checked = IsPrintClerkNameChange;
            PrintCurrentTimeOnRct.Checked = IsPrintCurrentTimeOnRct;
            PrintNoTimeOnReceipt.Checked = IsPrintNoTimeOnReceipt;
            PrintNoDateOnReceipt.Checked = IsPrintNoDateOnReceipt;
            PrintSoldItemCounterOnReceipt.Checked = IsPrintSoldItemCounterOnReceipt;
            RctPrintTAN.Checked = IsRctPrintTAN;
            RctPrintTAXN.Checked = IsRctPrintTAXN; ;
            RctPrintTAGross.Checked = IsRctPrintTAGross;
            RctPrintTAXOneLine.Checked = IsRctPrintTAXOneLine;
            DoReceiptPrintFirst.Checked = IsDoReceiptPrintFirst;
            NoTaxOnScreen.Checked = IsNoTaxOnScreen;
            Sunmi80mmPrinter.Checked = IsSunmi80mmPrinter;


        }

        /// <summary>
        /// Writes the fields back into GeneralPGM in place, the reverse of SetPGMValue, using the
        /// same record, position and bit for each flag. ChangeBitData takes the new value first,
        /// then the position and the bit.
        /// </summary>
        private void GetPGMValue()
        {
            // Dots are removed before parsing, so a shown value such as "150.00" is handed to
            // fromFormatedString as "15000".
            GeneralPGM[MAXRCTVALUEPGM].fromFormatedString(Encoding.ASCII.GetBytes(MaxReceiptValue.Text.Replace(".", "")));


            //display off
            GeneralPGM[GENERALSCREENPGM].ChangeBitData(IsNoTaxOnScreen, 2, 1);

            //Printer Control
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsDontPrintClerkNameOnRCT, 1, 1);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintCheckNameOnRct, 1, 2);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintIncludeCheckNameOnRct, 1, 4);

            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintItemConsolidation, 3, 1);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintDepenceConsolidation, 3, 2);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintAmountCondiment, 3, 4);

            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintItemNo, 4, 1);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsPrintInBigLetter, 4, 2);
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsEatInTakeOutConsolidation, 4, 4);

            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsSwissRoundingOnRct, 5, 1);
            // Position 6 of record 28 carries only this one flag in this form.
            GeneralPGM[GENERALPRINTERPGM].ChangeBitData(IsSunmi80mmPrinter, 6, 1);

            //Receipt pgm
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsRctPrintTAN, 1, 1);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsRctPrintTAXN, 1, 2);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsRctPrintTAGross, 1, 4);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsRctPrintTAXOneLine, 2, 1);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsRctPrintTaxSign, 2, 2);

            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintExchangeRate, 3, 1);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsDepartmentSorting, 3, 2);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsOrderGroupSorting, 3, 4);

            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintZeroPriceItem, 4, 1);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsSetMenuTotalPrice, 4, 2);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsMainItemPrice, 4, 4);

            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintClerkNameChange, 5, 1);

            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintCurrentTimeOnRct, 6, 1);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintNoTimeOnReceipt, 6, 2);
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintNoDateOnReceipt, 6, 4);

            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsPrintSoldItemCounterOnReceipt, 7, 1);
            // Position 8 of record 27 carries only this one flag in this form.
            GeneralPGM[GENERALRCTPGM].ChangeBitData(IsDoReceiptPrintFirst, 8, 1);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // GetPGMValue must run first so the records hold the current box states and amount
            // before they are saved.
            GetPGMValue();

            // Only these four indexes are listed, matching the records GetPGMValue changes. The
            // whole GeneralPGM list is passed alongside them.
            List<int> records = new List<int>();
            records.Add(GENERALPRINTERPGM);
            records.Add(GENERALRCTPGM);
            records.Add(MAXRCTVALUEPGM);
            records.Add(GENERALSCREENPGM);

            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, records);

            // Only this handler saves. Closing the form any other way leaves the stored records as
            // they were, and GeneralPGM is not changed either, since GetPGMValue runs only here.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MaxReceiptValue_Leave(object sender, EventArgs e)
        {
            // Leave, Enter and Return all share the MouseLeave handler, so the amount is
            // reformatted whenever focus moves, the pointer leaves the box or Return is pressed.
            MaxReceiptValue_MouseLeave(sender, e);
        }

        private void MaxReceiptValue_Enter(object sender, EventArgs e)
        {
            MaxReceiptValue_MouseLeave(sender, e);
        }

        private void MaxReceiptValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers the reformat; other keys edit the text as usual.
            if (e.KeyCode == Keys.Return)
                MaxReceiptValue_MouseLeave(sender, e);
        }

        private void MaxReceiptValue_MouseLeave(object sender, EventArgs e)
        {
            // Round-trips the text through a temporary EBCD: it parses the typed bytes and writes
            // them back with toFormatedDpString(2, false), the same call SetPGMValue uses. The box
            // thus shows the form whose dots GetPGMValue strips on OK. The parsed value is not
            // stored anywhere here.
            byte[] rctMAX = Encoding.ASCII.GetBytes(MaxReceiptValue.Text);
            EBCD tmpData = new EBCD();
            tmpData.fromFormatedString(rctMAX);
            MaxReceiptValue.Text = tmpData.toFormatedDpString(2, false);
        }

        private void PrintNoTimeOnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler from here on only copies its box into the matching field; nothing
            // reaches GeneralPGM until GetPGMValue runs on OK.
            IsPrintNoTimeOnReceipt = PrintNoTimeOnReceipt.Checked;
        }

        private void PrintItemConsolidation_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintItemConsolidation = PrintItemConsolidation.Checked;
        }

        private void PrintDepenceConsolidation_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintDepenceConsolidation = PrintDepenceConsolidation.Checked;
        }

        private void EatInTakeOutConsolidation_CheckedChanged(object sender, EventArgs e)
        {
            IsEatInTakeOutConsolidation = EatInTakeOutConsolidation.Checked;
        }

        private void PrintAmountCondiment_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintAmountCondiment = PrintAmountCondiment.Checked;
        }

        private void PrintItemNo_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintItemNo = PrintItemNo.Checked;
        }

        private void PrintInBigLetter_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintInBigLetter = PrintInBigLetter.Checked;
        }

        private void SwissRoundingOnRct_CheckedChanged(object sender, EventArgs e)
        {
            IsSwissRoundingOnRct = SwissRoundingOnRct.Checked;
        }

        private void RctPrintTaxSign_CheckedChanged(object sender, EventArgs e)
        {
            IsRctPrintTaxSign = RctPrintTaxSign.Checked;
        }

        private void DontPrintClerkNameOnRCT_CheckedChanged(object sender, EventArgs e)
        {
            IsDontPrintClerkNameOnRCT = DontPrintClerkNameOnRCT.Checked;
        }

        private void PrintCheckNameOnRct_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintCheckNameOnRct = PrintCheckNameOnRct.Checked;
        }

        private void PrintIncludeCheckNameOnRct_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintIncludeCheckNameOnRct = PrintIncludeCheckNameOnRct.Checked;
        }

        private void PrintExchangeRate_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintExchangeRate = PrintExchangeRate.Checked;
        }

        private void DepartmentSorting_CheckedChanged(object sender, EventArgs e)
        {
            IsDepartmentSorting = DepartmentSorting.Checked;
        }

        private void OrderGroupSorting_CheckedChanged(object sender, EventArgs e)
        {
            IsOrderGroupSorting = OrderGroupSorting.Checked;
        }

        private void PrintZeroPriceItem_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintZeroPriceItem = PrintZeroPriceItem.Checked;
        }

        private void SetMenuTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            IsSetMenuTotalPrice = SetMenuTotalPrice.Checked;
        }

        private void PrintClerkNameChange_CheckedChanged(object sender, EventArgs e)
        {
            // This flag is kept at position 5, bit 1 of record 27, alone at that position in this
            // form.
            IsPrintClerkNameChange = PrintClerkNameChange.Checked;
        }

        private void MainItemPrice_CheckedChanged(object sender, EventArgs e)
        {
            IsMainItemPrice = MainItemPrice.Checked;
        }

        private void PrintCurrentTimeOnRct_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintCurrentTimeOnRct = PrintCurrentTimeOnRct.Checked;
        }

        private void PrintNoDateOnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintNoDateOnReceipt = PrintNoDateOnReceipt.Checked;
        }

        private void PrintSoldItemCounterOnReceipt_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintSoldItemCounterOnReceipt = PrintSoldItemCounterOnReceipt.Checked;
        }

        private void RctPrintTAN_CheckedChanged(object sender, EventArgs e)
        {
            IsRctPrintTAN = RctPrintTAN.Checked;
        }

        private void RctPrintTAXN_CheckedChanged(object sender, EventArgs e)
        {
            IsRctPrintTAXN = RctPrintTAXN.Checked;
        }

        private void RctPrintTAGross_CheckedChanged(object sender, EventArgs e)
        {
            IsRctPrintTAGross = RctPrintTAGross.Checked;
        }

        private void RctPrintTAXOneLine_CheckedChanged(object sender, EventArgs e)
        {
            IsRctPrintTAXOneLine = RctPrintTAXOneLine.Checked;
        }

        private void NoTaxOnScreen_CheckedChanged(object sender, EventArgs e)
        {
            // The only flag this form keeps in record 32, at position 2, bit 1.
            IsNoTaxOnScreen = NoTaxOnScreen.Checked;
        }

        private void DoReceiptPrintFirst_CheckedChanged(object sender, EventArgs e)
        {
            IsDoReceiptPrintFirst = DoReceiptPrintFirst.Checked;
        }

        private void Sunmi80mmPrinter_CheckedChanged(object sender, EventArgs e)
        {
            // Kept in record 28 at position 6, bit 1, with the printer flags rather than the
            // receipt flags of record 27.
            IsSunmi80mmPrinter = Sunmi80mmPrinter.Checked;
        }
    }
}

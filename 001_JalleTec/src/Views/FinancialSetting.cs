/*
 * Lets the user edit financial-report settings stored as packed flags and digits in program
 * records from FileHandler descriptor (22, 2). The constructor sets the captions and builds the
 * report-entry checklist. The Load handler parses the records into EBCD objects, and SetPGMValue
 * spreads their bits into bool fields and controls. While the form is open, the CheckedChanged
 * handlers keep the fields in step with the boxes, and the change-amount box is parsed into
 * GetChangeValue. OK packs the fields back through GetPGMValue, hands six record numbers to
 * FileHandler.ChangeFieldPGMRecs and closes with DialogResult.OK.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class FinancialSetting : Form
    {
        /// <summary>
        /// Indices into GeneralPGM, each naming one record of descriptor (22, 2). The records read
        /// and written here are 16, 51, 52, 53, 54 and 60, so the loaded list must hold at least 61
        /// entries.
        /// </summary>
        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int GENERALTAXPGM = 16;
        private const int GENERALTIMERPGM = 31;
        private const int GENERALREPORT = 51;
        private const int GENERALFINANCIAL = 52;
        private const int GENERALCHANGE = 53;
        private const int GENERALMNYDEC = 54;
        private const int GENERALLOXBOXIP = 60;

        /// <summary>
        /// Working copies of the check-box flags. SetPGMValue fills them from the records, each
        /// CheckedChanged handler updates one, and GetPGMValue writes them back, so a box reaches
        /// storage only through its field.
        /// </summary>
        private bool IsPrintGT;
        private bool IsFinJournalClear;
        private bool IsFinShopReportClear;
        private bool IsPrintLastReportDate;
        private bool IsPercentagePrint;
        private bool IsItemNumberPrint;
        private bool IsCalcAllItemsInClerkReport;
        private bool IsMnyDecCompulsory;
        private bool IsMnyDecCompulsoryXMode;
        private bool IsNoFinWithOpenChecks;
        private bool IsAutoCheckFinalize;
        private bool IsReCalcTax;
        private bool IsShutDownSystemAfterZ;
        private bool IsResetConsecutiveNumber;
        private bool IsResetReceiptNumber;
        private bool IsFincialBatchReportCutting;
        private bool IsNoFinancialZeroSkip;
        private bool IsNoFinancialClearCashZero;
        private bool IsCreateDSFinVK;
        private bool IsAutoLoanSetting;
        private bool IsUseMnyDecCashEntry;
        private bool IsGetChangeEntryCompulsory;
        private bool IsCreateDSFinVKforDatev;
        private bool IsAverageCoverPrint;
        private bool IsNoShutDown;

        /// <summary>
        /// Default change amount from digit positions 1 to 6 of the GENERALCHANGE record. It
        /// changes only when the entry box is parsed, and GetPGMValue writes it back.
        /// </summary>
        private int GetChangeValue;

        /// <summary>
        /// Checklist entry: Text is what FinPrintSelection shows, and Value is the FinPrintlist
        /// key, which SetPGMValue and GetPGMValue use directly as an index into FinPrintValue.
        /// </summary>
        public class MyListBoxItem
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }

        /// <summary>
        /// One EBCD per descriptor string, kept in file order, so a list position equals the record
        /// number used with the constants above.
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();

        /// <summary>
        /// Report entry names keyed by number, from LangHandler.ReadECRFinFile; only entries with a
        /// non-blank name become checklist items.
        /// </summary>
        private Dictionary<int, string> FinPrintlist = new Dictionary<int, string>();

        /// <summary>
        /// Flat view of the GENERALFINANCIAL flags: 20 positions times the values 1, 2 and 4 give
        /// 60 flags in slots 1 to 60, and slot 0 is never loaded or stored. Position j maps value 1
        /// to slot 3j-2, value 2 to slot 3j-1 and value 4 to slot 3j; for example, slot 8 is
        /// position 3, value 2.
        /// </summary>
        private bool[] FinPrintValue = new bool[61];


        /// <summary>
        /// SetTextLanguage runs here, before Load, so the checklist already holds its items when
        /// SetPGMValue sets their check marks.
        /// </summary>
        public FinancialSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Reloads every record of descriptor (22, 2) into GeneralPGM, then pushes the values into
        /// the controls. SetPGMValue must come after the parse because it indexes GeneralPGM by
        /// record number.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> GeneralDescriptor = new List<string>();

            GeneralDescriptor = FileHandler.GetDescriptor(22, 2);
            // Clearing first keeps each list position equal to the record's place in the
            // descriptor.
            GeneralPGM.Clear();

            foreach (string sc in GeneralDescriptor)
            {
                EBCD Program = new EBCD();
                // Each descriptor string is converted to ASCII bytes and parsed into its record,
                // the same way the change box is parsed.
                Program.fromFormatedString(ASCIIEncoding.ASCII.GetBytes(sc));
                GeneralPGM.Add(Program);
            }
            SetPGMValue();
        }


        /// <summary>
        /// Fills the captions from LangHandler string numbers and rebuilds the checklist from the
        /// report entry file, replacing the placeholder items set by the designer.
        /// </summary>
        private void SetTextLanguage()
        {
            // String numbers run upward from 1091 in the order of the assignments below, so
            // inserting or moving a line shifts every later caption. 1091 is the window title, and
            // the run ends with 1117 for CreateDSFinVK.
            int ll = 1091;

            Text = LangHandler.GetFieldString(ll++);
            PrintGT.Text = LangHandler.GetFieldString(ll++);
            FinJournalClear.Text = LangHandler.GetFieldString(ll++);
            FinShopReportClear.Text = LangHandler.GetFieldString(ll++);
            PrintLastReportDate.Text = LangHandler.GetFieldString(ll++);
            PercentagePrint.Text = LangHandler.GetFieldString(ll++);
            ItemNumberPrint.Text = LangHandler.GetFieldString(ll++);
            CalcAllItemsInClerkReport.Text = LangHandler.GetFieldString(ll++);
            FinancialReportLabel.Text = LangHandler.GetFieldString(ll++);
            PrintOptionLabel.Text = LangHandler.GetFieldString(ll++);
            // Skips 1101, the string appended to every checklist item below, so MnyDecCompulsory
            // gets 1102.
            ll++;
            MnyDecCompulsory.Text = LangHandler.GetFieldString(ll++);
            MnyDecCompulsoryXMode.Text = LangHandler.GetFieldString(ll++);
            NoFinWithOpenChecks.Text = LangHandler.GetFieldString(ll++);
            AutoCheckFinalize.Text = LangHandler.GetFieldString(ll++);
            ReCalcTax.Text = LangHandler.GetFieldString(ll++);
            ShutDownSystemAfterZ.Text = LangHandler.GetFieldString(ll++);
            ResetConsecutiveNumber.Text = LangHandler.GetFieldString(ll++);
            ResetReceiptNumber.Text = LangHandler.GetFieldString(ll++);
            FincialBatchReportCutting.Text = LangHandler.GetFieldString(ll++);
            NoFinancialZeroSkip.Text = LangHandler.GetFieldString(ll++);
            NoFinancialClearCashZero.Text = LangHandler.GetFieldString(ll++);
            DefaultChangeLabel.Text = LangHandler.GetFieldString(ll++);
            AutoLoanSetting.Text = LangHandler.GetFieldString(ll++);
            UseMnyDecCashEntry.Text = LangHandler.GetFieldString(ll++);
            GetChangeEntryCompulsory.Text = LangHandler.GetFieldString(ll++);
            CreateDSFinVK.Text = LangHandler.GetFieldString(ll++);
            // These three captions use fixed numbers outside the running sequence.
            datevCheckBox.Text = LangHandler.GetFieldString(1338);
            averageCoverBox.Text = LangHandler.GetFieldString(1345);
            noShutDownCheckBox.Text = LangHandler.GetFieldString(1364);

            FinPrintSelection.Items.Clear();
            // Entries whose name is blank after trimming are left out, so j counts only the added
            // items. Item positions therefore need not match dictionary keys, which is why each
            // key travels in Value.
            FinPrintlist = LangHandler.ReadECRFinFile(false);
            int j = 0;
            foreach (KeyValuePair<int, string> sc in FinPrintlist)
            {
                if (sc.Value.Trim().Length > 0)
                {
                    FinPrintSelection.DisplayMember = "Text";
                    FinPrintSelection.ValueMember = "Value";
                    // Example: a key of 5 named "X " appears as "X", a space and string 1101, with
                    // Value 5.
                    FinPrintSelection.Items.Insert(j++, new FinancialSetting.MyListBoxItem { Text = sc.Value.Trim() + " " + LangHandler.GetFieldString(1101), Value = sc.Key });
                }
            }
        }

        /// <summary>
        /// Decodes the loaded records into the bool fields and then into the controls. The fields
        /// are set before the boxes, so the CheckedChanged handlers fired by setting Checked copy
        /// back the values just read.
        /// </summary>
        private void SetPGMValue()
        {
            // GENERALREPORT holds most of the flags as (position, value) pairs. Position 9 carries
            // three of them: percentage (1), item number (2) and average cover (4, read further
            // below).
            IsPrintGT = GeneralPGM[GENERALREPORT].GetBitData(1, 1);
            IsFinJournalClear = GeneralPGM[GENERALREPORT].GetBitData(1, 2);
            IsFinShopReportClear = GeneralPGM[GENERALREPORT].GetBitData(1, 4);

            IsNoFinWithOpenChecks = GeneralPGM[GENERALREPORT].GetBitData(2, 1);
            IsAutoCheckFinalize = GeneralPGM[GENERALREPORT].GetBitData(2, 2);

            IsReCalcTax = GeneralPGM[GENERALREPORT].GetBitData(3, 1);

            IsShutDownSystemAfterZ = GeneralPGM[GENERALREPORT].GetBitData(4, 1);

            IsPrintLastReportDate = GeneralPGM[GENERALREPORT].GetBitData(5, 1);

            IsResetConsecutiveNumber = GeneralPGM[GENERALREPORT].GetBitData(6, 1);
            IsResetReceiptNumber = GeneralPGM[GENERALREPORT].GetBitData(6, 2);

            IsAutoLoanSetting = GeneralPGM[GENERALREPORT].GetBitData(7, 1);

            IsFincialBatchReportCutting = GeneralPGM[GENERALREPORT].GetBitData(8, 1);

            IsPercentagePrint = GeneralPGM[GENERALREPORT].GetBitData(9, 1);
            IsItemNumberPrint = GeneralPGM[GENERALREPORT].GetBitData(9, 2);

            IsNoFinancialZeroSkip = GeneralPGM[GENERALREPORT].GetBitData(10, 1);
            IsNoFinancialClearCashZero = GeneralPGM[GENERALREPORT].GetBitData(10, 2);

            IsCalcAllItemsInClerkReport = GeneralPGM[GENERALREPORT].GetBitData(11, 1);
            IsAverageCoverPrint = GeneralPGM[GENERALREPORT].GetBitData(9, 4);

            // The money-declaration, DSFinV-K and shut-down flags live in other records.
            // GetPGMValue writes each one to the same position and value it is read from here.
            IsMnyDecCompulsory = GeneralPGM[GENERALMNYDEC].GetBitData(11, 1);
            IsMnyDecCompulsoryXMode = GeneralPGM[GENERALMNYDEC].GetBitData(11, 2);

            IsCreateDSFinVK = GeneralPGM[GENERALLOXBOXIP].GetBitData(15, 1);
            IsCreateDSFinVKforDatev = GeneralPGM[GENERALLOXBOXIP].GetBitData(15, 2);

            // The default change is a number over digit positions 1 to 6 of GENERALCHANGE. It is
            // shown through a fresh EBCD, so the box gets the same formatting as after parsing in
            // DefaultChangeEntry_MouseLeave.
            GetChangeValue = GeneralPGM[GENERALCHANGE].GetDigitData(1, 6);
            IsGetChangeEntryCompulsory = GeneralPGM[GENERALCHANGE].GetBitData(7, 1);
            IsUseMnyDecCashEntry = GeneralPGM[GENERALCHANGE].GetBitData(7, 2);

            IsNoShutDown = GeneralPGM[GENERALTAXPGM].GetBitData(20, 1);

            PrintGT.Checked = IsPrintGT;
            FinJournalClear.Checked = IsFinJournalClear;
            FinShopReportClear.Checked = IsFinShopReportClear;

            NoFinWithOpenChecks.Checked = IsNoFinWithOpenChecks;
            AutoCheckFinalize.Checked = IsAutoCheckFinalize;

            ReCalcTax.Checked = IsReCalcTax;

            ShutDownSystemAfterZ.Checked = IsShutDownSystemAfterZ;

            PrintLastReportDate.Checked = IsPrintLastReportDate;

            ResetConsecutiveNumber.Checked = IsResetConsecutiveNumber;
            ResetReceiptNumber.Checked = IsResetReceiptNumber;

            AutoLoanSetting.Checked = IsAutoLoanSetting;

            FincialBatchReportCutting.Checked = IsFincialBatchReportCutting;

            PercentagePrint.Checked = IsPercentagePrint;
            ItemNumberPrint.Checked = IsItemNumberPrint;

            NoFinancialZeroSkip.Checked = IsNoFinancialZeroSkip;
            NoFinancialClearCashZero.Checked = IsNoFinancialClearCashZero;

            CalcAllItemsInClerkReport.Checked = IsCalcAllItemsInClerkReport;

            MnyDecCompulsory.Checked = IsMnyDecCompulsory;
            MnyDecCompulsoryXMode.Checked = IsMnyDecCompulsoryXMode;

            CreateDSFinVK.Checked = IsCreateDSFinVK;

            GetChangeEntryCompulsory.Checked = IsGetChangeEntryCompulsory;
            UseMnyDecCashEntry.Checked = IsUseMnyDecCashEntry;
            datevCheckBox.Checked = IsCreateDSFinVKforDatev;
            averageCoverBox.Checked = IsAverageCoverPrint;
            noShutDownCheckBox.Checked = IsNoShutDown;

            EBCD Change = new EBCD(GetChangeValue);
            DefaultChangeEntry.Text = Change.toFormatedDpString(2, false);
            DefaultChangeEntry.TextAlign = HorizontalAlignment.Right;

            // Fills FinPrintValue slots 1 to 60 in the order described at its declaration; i
            // advances three slots per position.
            int i = 1;
            for (int j = 1; j <= 20; j++)
            {
                FinPrintValue[i++] = GeneralPGM[GENERALFINANCIAL].GetBitData(j, 1);
                FinPrintValue[i++] = GeneralPGM[GENERALFINANCIAL].GetBitData(j, 2);
                FinPrintValue[i++] = GeneralPGM[GENERALFINANCIAL].GetBitData(j, 4);
            }
            // Checks each item by the slot its key names; a key outside 0 to 60 throws
            // IndexOutOfRangeException.
            for (i = 0; i < FinPrintSelection.Items.Count; i++)
            {
                FinPrintSelection.SetItemChecked(i, FinPrintValue[(FinPrintSelection.Items[i] as MyListBoxItem).Value]);
            }
        }

        /// <summary>
        /// Packs the current state back into GeneralPGM without saving it; OKButton_Click calls
        /// this and then writes the records.
        /// </summary>
        private void GetPGMValue()
        {
            int i;

            // All 60 financial flags are rebuilt from the checklist alone, so a flag whose entry
            // was not listed, because its name was blank, is stored as false.
            for (i = 0; i < FinPrintValue.Length; i++) FinPrintValue[i] = false;

            foreach (object item in FinPrintSelection.CheckedItems)
            {
                int paytype = (item as MyListBoxItem).Value;
                FinPrintValue[paytype] = true;
            }

            // Inverse of the loop in SetPGMValue: slots 3j-2, 3j-1 and 3j go to position j with
            // values 1, 2 and 4.
            i = 1;
            for (int j = 1; j <= 20; j++)
            {
                GeneralPGM[GENERALFINANCIAL].ChangeBitData(FinPrintValue[i++], j, 1);
                GeneralPGM[GENERALFINANCIAL].ChangeBitData(FinPrintValue[i++], j, 2);
                GeneralPGM[GENERALFINANCIAL].ChangeBitData(FinPrintValue[i++], j, 4);
            }

            // Each flag goes to the same record, position and value that SetPGMValue read it from;
            // any mismatch between the two methods would save a box into a different setting.
            GeneralPGM[GENERALREPORT].ChangeBitData(IsPrintGT, 1, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsFinJournalClear, 1, 2);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsFinShopReportClear, 1, 4);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsNoFinWithOpenChecks, 2, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsAutoCheckFinalize, 2, 2);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsReCalcTax, 3, 1);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsShutDownSystemAfterZ, 4, 1);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsPrintLastReportDate, 5, 1);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsResetConsecutiveNumber, 6, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsResetReceiptNumber, 6, 2);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsAutoLoanSetting, 7, 1);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsFincialBatchReportCutting, 8, 1);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsPercentagePrint, 9, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsItemNumberPrint, 9, 2);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsNoFinancialZeroSkip, 10, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsNoFinancialClearCashZero, 10, 2);

            GeneralPGM[GENERALREPORT].ChangeBitData(IsCalcAllItemsInClerkReport, 11, 1);
            GeneralPGM[GENERALREPORT].ChangeBitData(IsAverageCoverPrint, 9, 4);

            GeneralPGM[GENERALMNYDEC].ChangeBitData(IsMnyDecCompulsory, 11, 1);
            GeneralPGM[GENERALMNYDEC].ChangeBitData(IsMnyDecCompulsoryXMode, 11, 2);

            GeneralPGM[GENERALLOXBOXIP].ChangeBitData(IsCreateDSFinVK, 15, 1);
            GeneralPGM[GENERALLOXBOXIP].ChangeBitData(IsCreateDSFinVKforDatev, 15, 2);

            // Writes back GetChangeValue, which is current only if the entry box was parsed after
            // its last edit; OKButton_Click ensures that before calling here.
            GeneralPGM[GENERALCHANGE].SetDigitData(1, 6, GetChangeValue);
            GeneralPGM[GENERALCHANGE].ChangeBitData(IsGetChangeEntryCompulsory, 7, 1);
            GeneralPGM[GENERALCHANGE].ChangeBitData(IsUseMnyDecCashEntry, 7, 2); 
            GeneralPGM[GENERALTAXPGM].ChangeBitData(IsNoShutDown, 20, 1);
       }

        /// <summary>
        /// Parses the change box first, so text typed without leaving the box or pressing Return
        /// still counts. It then packs the fields and passes the six record numbers this form edits
        /// to FileHandler.ChangeFieldPGMRecs.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            DefaultChangeEntry_MouseLeave(sender, e);
            GetPGMValue();
            List<int> Prog = new List<int>();
            Prog.Add(GENERALREPORT);
            Prog.Add(GENERALFINANCIAL);
            Prog.Add(GENERALMNYDEC);
            Prog.Add(GENERALLOXBOXIP);
            Prog.Add(GENERALCHANGE);
            Prog.Add(GENERALTAXPGM);
            // Uses the same descriptor numbers (22, 2) that GetDescriptor used in
            // SystemSetting_Load.
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, Prog);
            // Closing the window any other way skips all of the above, so no edit made in the form
            // is stored by this code.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// GetChangeValue only changes here; it runs when the mouse leaves the box, when Return is
        /// pressed and when OK is clicked. It uses positions 1 to 6, the same ones SetPGMValue reads
        /// and OK writes. The box is refilled from the parsed value, so it shows what will be
        /// stored.
        /// </summary>
        private void DefaultChangeEntry_MouseLeave(object sender, EventArgs e)
        {
            // The text is converted to ASCII bytes and parsed into a new EBCD, as descriptor
            // strings are at load.
            byte[] data = ASCIIEncoding.ASCII.GetBytes(DefaultChangeEntry.Text);
            EBCD Change = new EBCD();
            Change.fromFormatedString(data);
            GetChangeValue = Change.GetDigitData(1, 6);
            DefaultChangeEntry.Text = Change.toFormatedDpString(2, false);
        }

        /// <summary>
        /// Only Return triggers a parse; other keys edit the text without touching GetChangeValue.
        /// </summary>
        private void DefaultChangeEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DefaultChangeEntry_MouseLeave(sender, e);
            }
        }
        /// <summary>
        /// Each CheckedChanged handler from here on copies one box into its field; nothing is
        /// stored until OK.
        /// </summary>
        private void PrintGT_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintGT = PrintGT.Checked;
        }

        private void FinJournalClear_CheckedChanged(object sender, EventArgs e)
        {
            IsFinJournalClear = FinJournalClear.Checked;
        }

        private void FinShopReportClear_CheckedChanged(object sender, EventArgs e)
        {
            IsFinShopReportClear = FinShopReportClear.Checked;
        }

        

        private void PrintLastReportDate_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintLastReportDate = PrintLastReportDate.Checked;
        }

        private void PercentagePrint_CheckedChanged(object sender, EventArgs e)
        {
            IsPercentagePrint = PercentagePrint.Checked;
        }

        private void ItemNumberPrint_CheckedChanged(object sender, EventArgs e)
        {
            IsItemNumberPrint = ItemNumberPrint.Checked;
        }

        private void CalcAllItemsInClerkReport_CheckedChanged(object sender, EventArgs e)
        {
            IsCalcAllItemsInClerkReport = CalcAllItemsInClerkReport.Checked;
        }

        private void MnyDecCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsMnyDecCompulsory = MnyDecCompulsory.Checked;
        }

        private void MnyDecCompulsoryXMode_CheckedChanged(object sender, EventArgs e)
        {
            IsMnyDecCompulsoryXMode = MnyDecCompulsoryXMode.Checked;
        }

        private void NoFinWithOpenChecks_CheckedChanged(object sender, EventArgs e)
        {
            IsNoFinWithOpenChecks = NoFinWithOpenChecks.Checked;
        }

        private void AutoCheckFinalize_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoCheckFinalize = AutoCheckFinalize.Checked;
        }

        private void ReCalcTax_CheckedChanged(object sender, EventArgs e)
        {
            IsReCalcTax = ReCalcTax.Checked;
        }

        private void ResetReceiptNumber_CheckedChanged(object sender, EventArgs e)
        {
            IsResetReceiptNumber = ResetReceiptNumber.Checked;
        }

        private void ShutDownSystemAfterZ_CheckedChanged(object sender, EventArgs e)
        {
            IsShutDownSystemAfterZ = ShutDownSystemAfterZ.Checked;
        }

        private void ResetConsecutiveNumber_CheckedChanged(object sender, EventArgs e)
        {
            IsResetConsecutiveNumber = ResetConsecutiveNumber.Checked;
        }

        private void FincialBatchReportCutting_CheckedChanged(object sender, EventArgs e)
        {
            IsFincialBatchReportCutting = FincialBatchReportCutting.Checked;
        }

        private void NoFinancialZeroSkip_CheckedChanged(object sender, EventArgs e)
        {
            IsNoFinancialZeroSkip = NoFinancialZeroSkip.Checked;
        }

        private void NoFinancialClearCashZero_CheckedChanged(object sender, EventArgs e)
        {
            IsNoFinancialClearCashZero = NoFinancialClearCashZero.Checked;
        }

        private void AutoLoanSetting_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoLoanSetting = AutoLoanSetting.Checked;
        }

        private void UseMnyDecCashEntry_CheckedChanged(object sender, EventArgs e)
        {
            IsUseMnyDecCashEntry = UseMnyDecCashEntry.Checked;
        }

        private void GetChangeEntryCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsGetChangeEntryCompulsory = GetChangeEntryCompulsory.Checked;
        }

        private void CreateDSFinVK_CheckedChanged(object sender, EventArgs e)
        {
            IsCreateDSFinVK = CreateDSFinVK.Checked;
        }

        /// <summary>
        /// Second flag at GENERALLOXBOXIP position 15, beside the DSFinV-K flag at value 1.
        /// </summary>
        private void datevCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IsCreateDSFinVKforDatev = datevCheckBox.Checked;
        }

        /// <summary>
        /// Wired to averageCoverBox in the designer; it sets the value-4 flag at GENERALREPORT
        /// position 9.
        /// </summary>
        private void averageSpendBox_CheckedChanged(object sender, EventArgs e)
        {
            IsAverageCoverPrint = averageCoverBox.Checked;
        }

        /// <summary>
        /// Stored in the GENERALTAXPGM record, position 20, value 1, unlike the other report flags.
        /// </summary>
        private void noShutDownCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IsNoShutDown = noShutDownCheckBox.Checked;
        }
    }
}

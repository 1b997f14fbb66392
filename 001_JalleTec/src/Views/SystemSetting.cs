/*
 * Loads a settings record, shows its flags as checkboxes and writes the edited flags back when OK
 * is clicked. On Load, FileHandler.GetDescriptor(22, 2) returns strings that are parsed into EBCD
 * objects in GeneralPGM. SetPGMValue then reads bits of element 0 into the bool fields and the
 * checkboxes. Each CheckedChanged handler copies its checkbox into its field. OKButton_Click calls
 * GetPGMValue to put the fields back into element 0, stores it through FileHandler.ChangeFieldPGM
 * with the same 22 and 2, and closes with DialogResult.OK. Closing the form any other way writes
 * nothing.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class SystemSetting : Form
    {
        /// <summary>
        /// Index of the single record this form reads and writes. It is also passed as the last
        /// argument to ChangeFieldPGM, so the record is written back to the same slot it was read
        /// from.
        /// </summary>
        private const int GENERALPGM = 0;
        /// <summary>
        /// Each bool field mirrors one checkbox and one (position, mask) pair of the record.
        /// SetPGMValue fills it, its CheckedChanged handler updates it, and GetPGMValue writes it
        /// back.
        /// </summary>
        private bool DoAutostart;
        private bool DoZeroPriceDigit;
        private bool DoUseKioskMode;
        private bool IsDeptSearchInOneLine;
        private bool IsNoSignOnAllowed;
        private bool IsNoCheckOperation;
        private bool IsNoNewBalanceOperation;
        private bool IsNoNegativCheckOut;
        private bool IsAutoCashClerkInterrupt;
        private bool IsAutoCashCheck;
        private bool IsAutoCashZeroCheckAmount;
        private bool IsMultiSignAfterQty;
        private bool IsCheckTrackMirroring;
        private bool IsCheckTrackClosed;
        private bool IsOnlyManagerUseNFP;
        private bool IsAutoSubDeptLinkForNFP;
        private bool IsInHouseWithChkCompulsory;
        private bool IsExternalDrawer;
        private bool UseNoQtyExtension;
        private bool IsPrintNoPGMChange;
        private bool IsNoAutoCalc;
        private bool IsNoLizenzWarning;
        private bool IsSendItemChanges;
        /// <summary>
        /// Holds one parsed EBCD per string from GetDescriptor. Only element GENERALPGM is used, so
        /// at least one record must be loaded before SetPGMValue or OKButton_Click run, or indexing
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        List<EBCD> GeneralPGM = new List<EBCD>();

        public SystemSetting()
        {
            // The checkboxes are created in InitializeComponent, so it has to run before
            // SetTextLanguage sets their Text. In the other order the control fields are still
            // null.
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Runs once, when the form is first shown.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            // The arguments 22 and 2 match those passed to ChangeFieldPGM in OKButton_Click, so
            // the save targets the data read here.
            List<String> records = FileHandler.GetDescriptor(22, 2);

            // Clearing first keeps GeneralPGM[0] the first record of this load rather than one
            // left from an earlier run.
            GeneralPGM.Clear();
            foreach (String PGM in records)
            {
                EBCD bcdPGM = new EBCD();
                // Each string is turned into ASCII bytes before parsing; Encoding.ASCII replaces
                // any non-ASCII character with '?'.
                bcdPGM.fromFormatedString(Encoding.ASCII.GetBytes(PGM));
                GeneralPGM.Add(bcdPGM);
            }
            // Called only after parsing, since it reads GeneralPGM[0].
            SetPGMValue();
        }

        /// <summary>
        /// Captions come from consecutive language-table indices starting at 950: the title gets
        /// 950, Autostart 951, and so on up to NoLizenzWarning at 972. Inserting or reordering a
        /// line here shifts every caption after it.
        /// </summary>
        private void SetTextLanguage()
        {
            int Offset = 950;
            this.Text = LangHandler.GetFieldString(Offset++);
            Autostart.Text = LangHandler.GetFieldString(Offset++);
            ZeroPriceDigit.Text = LangHandler.GetFieldString(Offset++);
            UseKioskMode.Text = LangHandler.GetFieldString(Offset++);
            DeptSearchInOneLine.Text = LangHandler.GetFieldString(Offset++);
            NoSignOnAllowed.Text = LangHandler.GetFieldString(Offset++);
            NoCheckOperation.Text = LangHandler.GetFieldString(Offset++);
            NoNewBalanceOperation.Text = LangHandler.GetFieldString(Offset++);
            NoNegativCheckOut.Text = LangHandler.GetFieldString(Offset++);
            AutoCashClerkInterrupt.Text = LangHandler.GetFieldString(Offset++);
            AutoCashCheck.Text = LangHandler.GetFieldString(Offset++);
            AutoCashZeroCheckAmount.Text = LangHandler.GetFieldString(Offset++);
            MultiSignAfterQty.Text = LangHandler.GetFieldString(Offset++);
            CheckTrackMirroring.Text = LangHandler.GetFieldString(Offset++);
            CheckTrackClosed.Text = LangHandler.GetFieldString(Offset++);
            OnlyManagerUseNFP.Text = LangHandler.GetFieldString(Offset++);
            AutoSubDeptLinkForNFP.Text = LangHandler.GetFieldString(Offset++);
            InHouseWithChkCompulsory.Text = LangHandler.GetFieldString(Offset++);
            ExternalDrawer.Text = LangHandler.GetFieldString(Offset++);
            NoQtyExtension.Text = LangHandler.GetFieldString(Offset++);
            PrintNoPGMChange.Text = LangHandler.GetFieldString(Offset++);
            NoAutoCalc.Text = LangHandler.GetFieldString(Offset++);
            NoLizenzWarning.Text = LangHandler.GetFieldString(Offset++);
            // This caption uses its own index, 1344, outside the 950 sequence, so it is unaffected
            // by the counter above.
            autoSendingCheckBox.Text = LangHandler.GetFieldString(1344);
        }

        /// <summary>
        /// First decodes each flag from record 0 into its field, then pushes the fields to the
        /// checkboxes. The pairs do not follow the declaration order of the fields. For example,
        /// AutoCashZeroCheckAmount is (4, 2) and AutoCashCheck is (4, 4).
        /// </summary>
        private void SetPGMValue()
        {
            DoAutostart = GeneralPGM[GENERALPGM].GetBitData(1, 1);
            DoZeroPriceDigit = GeneralPGM[GENERALPGM].GetBitData(1, 2);
            IsDeptSearchInOneLine = GeneralPGM[GENERALPGM].GetBitData(1, 4);
            IsNoSignOnAllowed = GeneralPGM[GENERALPGM].GetBitData(2, 1);
            IsNoCheckOperation = GeneralPGM[GENERALPGM].GetBitData(2, 2);
            IsNoNewBalanceOperation = GeneralPGM[GENERALPGM].GetBitData(2, 4);
            IsNoNegativCheckOut = GeneralPGM[GENERALPGM].GetBitData(3, 1);
            IsAutoCashClerkInterrupt = GeneralPGM[GENERALPGM].GetBitData(4, 1);
            IsAutoCashZeroCheckAmount = GeneralPGM[GENERALPGM].GetBitData(4, 2);
            IsAutoCashCheck = GeneralPGM[GENERALPGM].GetBitData(4, 4);
            IsCheckTrackMirroring = GeneralPGM[GENERALPGM].GetBitData(5, 1);
            IsCheckTrackClosed = GeneralPGM[GENERALPGM].GetBitData(5, 2);
            DoUseKioskMode = GeneralPGM[GENERALPGM].GetBitData(5, 4);
            IsOnlyManagerUseNFP = GeneralPGM[GENERALPGM].GetBitData(6, 1);
            IsInHouseWithChkCompulsory = GeneralPGM[GENERALPGM].GetBitData(6, 2);
            IsAutoSubDeptLinkForNFP = GeneralPGM[GENERALPGM].GetBitData(6, 4);
            IsExternalDrawer = GeneralPGM[GENERALPGM].GetBitData(7, 1);
            IsMultiSignAfterQty = GeneralPGM[GENERALPGM].GetBitData(8, 1);
            UseNoQtyExtension = GeneralPGM[GENERALPGM].GetBitData(8, 2);
            IsPrintNoPGMChange = GeneralPGM[GENERALPGM].GetBitData(8, 4);
            IsNoAutoCalc = GeneralPGM[GENERALPGM].GetBitData(9, 4);
            IsNoLizenzWarning = GeneralPGM[GENERALPGM].GetBitData(10, 1);
            IsSendItemChanges = GeneralPGM[GENERALPGM].GetBitData(12, 1);

            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // handler then copies back the value just read, so the fields stay equal to the
            // record.
            Autostart.Checked = DoAutostart;
            ZeroPriceDigit.Checked = DoZeroPriceDigit;
            UseKioskMode.Checked = DoUseKioskMode;
            DeptSearchInOneLine.Checked = IsDeptSearchInOneLine;
            NoSignOnAllowed.Checked = IsNoSignOnAllowed;
            NoCheckOperation.Checked = IsNoCheckOperation;
            NoNewBalanceOperation.Checked = IsNoNewBalanceOperation;
            NoNegativCheckOut.Checked = IsNoNegativCheckOut;
            AutoCashClerkInterrupt.Checked = IsAutoCashClerkInterrupt;
            AutoCashCheck.Checked = IsAutoCashCheck;
            AutoCashZeroCheckAmount.Checked = IsAutoCashZeroCheckAmount;
            MultiSignAfterQty.Checked = IsMultiSignAfterQty;
            CheckTrackMirroring.Checked = IsCheckTrackMirroring;
            CheckTrackClosed.Checked = IsCheckTrackClosed;
            OnlyManagerUseNFP.Checked = IsOnlyManagerUseNFP;
            AutoSubDeptLinkForNFP.Checked = IsAutoSubDeptLinkForNFP;
            InHouseWithChkCompulsory.Checked = IsInHouseWithChkCompulsory;
            ExternalDrawer.Checked = IsExternalDrawer;
            NoQtyExtension.Checked = UseNoQtyExtension;
            PrintNoPGMChange.Checked = IsPrintNoPGMChange;
            NoAutoCalc.Checked = IsNoAutoCalc;
            NoLizenzWarning.Checked = IsNoLizenzWarning;
            autoSendingCheckBox.Checked = IsSendItemChanges;

        }
        /// <summary>
        /// Inverse of SetPGMValue: writes each field into record 0 with ChangeBitData. Every pair
        /// must match the one used in SetPGMValue, or a flag is loaded from one place and saved to
        /// another. Only the pairs listed here are touched by this method.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALPGM].ChangeBitData(DoAutostart, 1, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(DoZeroPriceDigit, 1, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(IsDeptSearchInOneLine, 1, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoSignOnAllowed, 2, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoCheckOperation, 2, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoNewBalanceOperation, 2, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoNegativCheckOut, 3, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsAutoCashClerkInterrupt, 4, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsAutoCashZeroCheckAmount, 4, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(IsAutoCashCheck, 4, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsCheckTrackMirroring, 5, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsCheckTrackClosed, 5, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(DoUseKioskMode, 5, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsOnlyManagerUseNFP, 6, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsInHouseWithChkCompulsory, 6, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(IsAutoSubDeptLinkForNFP, 6, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsExternalDrawer, 7, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsMultiSignAfterQty, 8, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(UseNoQtyExtension, 8, 2);
            GeneralPGM[GENERALPGM].ChangeBitData(IsPrintNoPGMChange, 8, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoAutoCalc, 9, 4);
            GeneralPGM[GENERALPGM].ChangeBitData(IsNoLizenzWarning, 10, 1);
            GeneralPGM[GENERALPGM].ChangeBitData(IsSendItemChanges, 12, 1);
        }

        //Events


        private void OKButton_Click(object sender, EventArgs e)
        {
            // The fields must be written into the record before it is serialized on the next line,
            // or the save would store the values as loaded.
            GetPGMValue();
            // Serializes record 0 with toString(20) and stores it through
            // FileHandler.ChangeFieldPGM with the same 22 and 2 used when loading, at slot
            // GENERALPGM.
            FileHandler.ChangeFieldPGM(GeneralPGM[GENERALPGM].toString(20), 22, 2, GENERALPGM);
            // Lets a caller of ShowDialog tell a saved close from any other close, which returns
            // without writing.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Like every handler below, this copies the checkbox state into its field, so GetPGMValue
        /// sees what the user last set. No record change happens until OK is clicked.
        /// </summary>
        private void Autostart_CheckedChanged(object sender, EventArgs e)
        {
            DoAutostart = Autostart.Checked;
        }

        private void ZeroPriceDigit_CheckedChanged(object sender, EventArgs e)
        {
            DoZeroPriceDigit = ZeroPriceDigit.Checked;
        }

        private void UseKioskMode_CheckedChanged(object sender, EventArgs e)
        {
            DoUseKioskMode = UseKioskMode.Checked;
        }

        private void DeptSearchInOneLine_CheckedChanged(object sender, EventArgs e)
        {
            IsDeptSearchInOneLine = DeptSearchInOneLine.Checked;
        }

        private void NoSignOnAllowed_CheckedChanged(object sender, EventArgs e)
        {
            IsNoSignOnAllowed = NoSignOnAllowed.Checked;
        }

        /// <summary>
        /// Stored at pair (2, 2) of record 0.
        /// </summary>
        private void NoCheckOperation_CheckedChanged(object sender, EventArgs e)
        {
            IsNoCheckOperation = NoCheckOperation.Checked;
        }

        private void NoNewBalanceOperation_CheckedChanged(object sender, EventArgs e)
        {
            IsNoNewBalanceOperation = NoNewBalanceOperation.Checked;
        }

        private void NoNegativCheckOut_CheckedChanged(object sender, EventArgs e)
        {
            IsNoNegativCheckOut = NoNegativCheckOut.Checked;
        }

        private void AutoCashClerkInterrupt_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoCashClerkInterrupt = AutoCashClerkInterrupt.Checked;
        }

        /// <summary>
        /// Stored at (4, 4), after AutoCashZeroCheckAmount's (4, 2), though its checkbox appears
        /// before that one.
        /// </summary>
        private void AutoCashCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoCashCheck = AutoCashCheck.Checked;
        }

        private void AutoCashZeroCheckAmount_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoCashZeroCheckAmount = AutoCashZeroCheckAmount.Checked;
        }

        private void MultiSignAfterQty_CheckedChanged(object sender, EventArgs e)
        {
            IsMultiSignAfterQty = MultiSignAfterQty.Checked;
        }

        /// <summary>
        /// CheckTrackMirroring and CheckTrackClosed share position 5 with masks 1 and 2, and kiosk
        /// mode uses mask 4 there.
        /// </summary>
        private void CheckTrackMirroring_CheckedChanged(object sender, EventArgs e)
        {
            IsCheckTrackMirroring = CheckTrackMirroring.Checked;
        }

        private void CheckTrackClosed_CheckedChanged(object sender, EventArgs e)
        {
            IsCheckTrackClosed = CheckTrackClosed.Checked;
        }

        private void OnlyManagerUseNFP_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyManagerUseNFP = OnlyManagerUseNFP.Checked;
        }

        private void AutoSubDeptLinkForNFP_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoSubDeptLinkForNFP = AutoSubDeptLinkForNFP.Checked;
        }

        private void InHouseWithChkCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsInHouseWithChkCompulsory = InHouseWithChkCompulsory.Checked;
        }

        private void ExternalDrawer_CheckedChanged(object sender, EventArgs e)
        {
            IsExternalDrawer = ExternalDrawer.Checked;
        }

        private void NoQtyExtension_CheckedChanged(object sender, EventArgs e)
        {
            UseNoQtyExtension = NoQtyExtension.Checked;
        }

        private void PrintNoPGMChange_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintNoPGMChange = PrintNoPGMChange.Checked;
        }

        /// <summary>
        /// Stored at (9, 4); no other pair at position 9 is used by this form.
        /// </summary>
        private void NoAutoCalc_CheckedChanged(object sender, EventArgs e)
        {
            IsNoAutoCalc = NoAutoCalc.Checked;
        }

        private void NoLizenzWarning_CheckedChanged(object sender, EventArgs e)
        {
            IsNoLizenzWarning = NoLizenzWarning.Checked;
        }
        /// <summary>
        /// Stored at pair (12, 1). Its caption is the one loaded from index 1344 rather than from
        /// the 950 sequence.
        /// </summary>
        private void autoSendingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IsSendItemChanges = this.autoSendingCheckBox.Checked;
        }
    }
}

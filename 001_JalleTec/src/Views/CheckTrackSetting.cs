/*
 * Loads the records of descriptor (22, 2), decodes each ASCII string into an EBCD record, and maps
 * bit flags and digit fields from three of those records onto the dialog's check boxes, text boxes
 * and combo box. Control handlers copy edits into private fields, and the OK button writes the
 * fields back into the same records and saves only those three. The constructor fills the combo
 * box items, Load then reads the records, and OK relies on GeneralPGM having been filled by Load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class CheckTrackSetting : Form
    {
        /// <summary>
        /// Decoded records in the order the file handler returns them; the int constants below are
        /// positions in this list, so the list must hold at least 30 entries before
        /// GENERALSEPCHKPGM is indexed.
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();
        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int GENERALCHECKPGM = 14;
        private const int AUTOCHECKPGM = 15;
        private const int GENERALSEPCHKPGM = 29;
        private const int GENERALTIMERPGM = 31;

        /// <summary>
        /// Working copies of the flags, kept in step with the check boxes by their CheckedChanged
        /// handlers and written back by GetPGMValue.
        /// </summary>
        private bool IsCheckItemConsolidation;
        private bool IsCheckDepenceConsolidation;
        private bool IsUseAutoCheck;
        private bool IsUseAutoCheckFromStart;
        private bool IsResetAutoCheck;
        private bool IsManagerSepCheck;
        private bool IsClerkSepCheck;
        private bool IsDoSepUsedSubCheck;
        private bool IsDoSelectAllFinKeys;

        /// <summary>
        /// Working copies of the numeric fields, updated from the text boxes when they lose focus
        /// or get Return, and from the combo box only at save time.
        /// </summary>
        int GetReOpenCheck;
        int GetStartAutoCheckNo;
        int GetEndAutoCheckNo;
        int GetClerkInterruptSepCheck;
        int GetNumberOfSubChecks;

        public CheckTrackSetting()
        {
            // SetTextLanguage must run after InitializeComponent because it writes into the
            // controls, and it must run before Load because SetPGMValue selects combo box indices
            // that only exist once the items are added.
            InitializeComponent();
            SetTextLanguage();
        }

        private void SystemSetting_Load(object sender, EventArgs e)
        {
            // Each returned string is one record; a fresh EBCD is built per string so records
            // share no state.
            List<String> AllPGM = FileHandler.GetDescriptor(22, 2);

            GeneralPGM.Clear();
            foreach (string pgm in AllPGM)
            {
                EBCD Temp = new EBCD();
                Temp.fromFormatedString(Encoding.ASCII.GetBytes(pgm));
                GeneralPGM.Add(Temp);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Strings are taken from consecutive field numbers 1074 to 1090, so the order of the
            // assignments below must match the order of the language table.
            int ix = 1074;
            this.Text = LangHandler.GetFieldString(ix++);
            CheckItemConsolidation.Text = LangHandler.GetFieldString(ix++);
            CheckDepenceConsolidation.Text = LangHandler.GetFieldString(ix++);
            MaxItemsDeptLabel.Text = LangHandler.GetFieldString(ix++);
            AutoTablenumberLabel.Text = LangHandler.GetFieldString(ix++);
            UseAutoCheck.Text = LangHandler.GetFieldString(ix++);
            UseAutoCheckFromStart.Text = LangHandler.GetFieldString(ix++);
            ResetAutoCheck.Text = LangHandler.GetFieldString(ix++);
            StartTablenumberLabel.Text = LangHandler.GetFieldString(ix++);
            EndTablenumberLabel.Text = LangHandler.GetFieldString(ix++);
            SeparateCheckLabel.Text = LangHandler.GetFieldString(ix++);
            ManagerSepCheck.Text = LangHandler.GetFieldString(ix++);
            ClerkSepCheck.Text = LangHandler.GetFieldString(ix++);
            DoSepUsedSubCheck.Text = LangHandler.GetFieldString(ix++);
            DoSelectAllFinKeys.Text = LangHandler.GetFieldString(ix++);
            StartClerkTableLabel.Text = LangHandler.GetFieldString(ix++);
            NumberSubtablesLabel.Text = LangHandler.GetFieldString(ix++);

            // Items are the texts "1" to "9", so index i stands for i + 1 subtables, which
            // SetPGMValue and GetPGMValue both rely on.
            SepWinNumSpinner.Items.Clear();
            SepWinNumSpinner.Items.Add("1");
            SepWinNumSpinner.Items.Add("2");
            SepWinNumSpinner.Items.Add("3");
            SepWinNumSpinner.Items.Add("4");
            SepWinNumSpinner.Items.Add("5");
            SepWinNumSpinner.Items.Add("6");
            SepWinNumSpinner.Items.Add("7");
            SepWinNumSpinner.Items.Add("8");
            SepWinNumSpinner.Items.Add("9");
        }

        /// <summary>
        /// Each position pair used here has a matching pair in GetPGMValue; changing one without
        /// the other would save a value to a different place than it was read from.
        /// </summary>
        private void SetPGMValue()
        {
            IsCheckItemConsolidation = GeneralPGM[GENERALCHECKPGM].GetBitData(3, 1);
            IsCheckDepenceConsolidation = GeneralPGM[GENERALCHECKPGM].GetBitData(3, 2);

            // The reopen number is four digits wide, while the auto start and end numbers below
            // are six digits wide.
            GetReOpenCheck = GeneralPGM[GENERALCHECKPGM].GetDigitData(10, 4);

            IsUseAutoCheck = GeneralPGM[AUTOCHECKPGM].GetBitData(1, 1);
            IsUseAutoCheckFromStart = GeneralPGM[AUTOCHECKPGM].GetBitData(1, 2);
            IsResetAutoCheck = GeneralPGM[AUTOCHECKPGM].GetBitData(1, 4);

            GetStartAutoCheckNo = GeneralPGM[AUTOCHECKPGM].GetDigitData(4, 6);
            GetEndAutoCheckNo = GeneralPGM[AUTOCHECKPGM].GetDigitData(10, 6);

            IsManagerSepCheck = GeneralPGM[GENERALSEPCHKPGM].GetBitData(1, 1);
            IsClerkSepCheck = GeneralPGM[GENERALSEPCHKPGM].GetBitData(1, 2);
            IsDoSepUsedSubCheck = GeneralPGM[GENERALSEPCHKPGM].GetBitData(2, 1);
            IsDoSelectAllFinKeys = GeneralPGM[GENERALSEPCHKPGM].GetBitData(2, 2);

            GetNumberOfSubChecks = GeneralPGM[GENERALSEPCHKPGM].GetDigitData(5, 1);

            // A stored 0 is read as 9 subtables, so a record that was never set shows the largest
            // choice.
            if (GetNumberOfSubChecks == 0)
                GetNumberOfSubChecks = 9;

            GetClerkInterruptSepCheck = GeneralPGM[GENERALSEPCHKPGM].GetDigitData(10, 4);

            StartCheckNoInput.Text = GetReOpenCheck.ToString();
            StartTableNoInput.Text = GetStartAutoCheckNo.ToString();
            EndCheckNoInput.Text = GetEndAutoCheckNo.ToString();
            StartSepCheckNoInput.Text = GetClerkInterruptSepCheck.ToString();

            // Maps a count to its combo index, for example 3 to index 2; any value outside 1 to 8,
            // including the 9 forced above, selects index 8.
            switch (GetNumberOfSubChecks)
            {
                case 1:
                    SepWinNumSpinner.SelectedIndex = 0;
                    break;

                case 2:
                    SepWinNumSpinner.SelectedIndex = 1;
                    break;

                case 3:
                    SepWinNumSpinner.SelectedIndex = 2;
                    break;

                case 4:
                    SepWinNumSpinner.SelectedIndex = 3;
                    break;

                case 5:
                    SepWinNumSpinner.SelectedIndex = 4;
                    break;

                case 6:
                    SepWinNumSpinner.SelectedIndex = 5;
                    break;

                case 7:
                    SepWinNumSpinner.SelectedIndex = 6;
                    break;

                case 8:
                    SepWinNumSpinner.SelectedIndex = 7;
                    break;

                case 9:
                default:
                    SepWinNumSpinner.SelectedIndex = 8;
                    break;
            }

            // Setting Checked raises CheckedChanged when the state differs, and each handler
            // copies the same value back into its field, so the fields stay unchanged.
            CheckItemConsolidation.Checked = IsCheckItemConsolidation;
            CheckDepenceConsolidation.Checked = IsCheckDepenceConsolidation;
            UseAutoCheck.Checked = IsUseAutoCheck;
            UseAutoCheckFromStart.Checked = IsUseAutoCheckFromStart;
            ResetAutoCheck.Checked = IsResetAutoCheck;
            ManagerSepCheck.Checked = IsManagerSepCheck;
            ClerkSepCheck.Checked = IsClerkSepCheck;
            DoSepUsedSubCheck.Checked = IsDoSepUsedSubCheck;
            DoSelectAllFinKeys.Checked = IsDoSelectAllFinKeys;
        }

        /// <summary>
        /// Writes every working field into the in-memory records only; nothing reaches the file
        /// until OKButton_Click saves.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALCHECKPGM].ChangeBitData(IsCheckItemConsolidation, 3, 1);
            GeneralPGM[GENERALCHECKPGM].ChangeBitData(IsCheckDepenceConsolidation, 3, 2);

            GeneralPGM[GENERALCHECKPGM].SetDigitData(10, 4, GetReOpenCheck);

            GeneralPGM[AUTOCHECKPGM].ChangeBitData(IsUseAutoCheck, 1, 1);
            GeneralPGM[AUTOCHECKPGM].ChangeBitData(IsUseAutoCheckFromStart, 1, 2);
            GeneralPGM[AUTOCHECKPGM].ChangeBitData(IsResetAutoCheck, 1, 4);

            GeneralPGM[AUTOCHECKPGM].SetDigitData(4, 6, GetStartAutoCheckNo);
            GeneralPGM[AUTOCHECKPGM].SetDigitData(10, 6, GetEndAutoCheckNo);

            GeneralPGM[GENERALSEPCHKPGM].ChangeBitData(IsManagerSepCheck, 1, 1);
            GeneralPGM[GENERALSEPCHKPGM].ChangeBitData(IsClerkSepCheck, 1, 2);
            GeneralPGM[GENERALSEPCHKPGM].ChangeBitData(IsDoSepUsedSubCheck, 2, 1);
            GeneralPGM[GENERALSEPCHKPGM].ChangeBitData(IsDoSelectAllFinKeys, 2, 2);

            // The combo box has no change handler, so its value is read here; for example index 4
            // becomes 5 subtables in the one-digit field.
            GetNumberOfSubChecks = (SepWinNumSpinner.SelectedIndex + 1);
            GeneralPGM[GENERALSEPCHKPGM].SetDigitData(5, 1, GetNumberOfSubChecks);
            GeneralPGM[GENERALSEPCHKPGM].SetDigitData(10, 4, GetClerkInterruptSepCheck);

        }

        /// <summary>
        /// GetPGMValue must run first so the saved records hold the dialog's current values.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            List<int> Indices = new List<int>();
            Indices.Add(GENERALCHECKPGM);
            Indices.Add(AUTOCHECKPGM);
            Indices.Add(GENERALSEPCHKPGM);

            // Only the three listed records are written back, so records at other positions in
            // GeneralPGM are left as they were on disk.
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, Indices);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Return commits the value the same way leaving the box does.
        /// </summary>
        private void StartCheckNoInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                StartCheckNoInput_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// Runs on Leave and on MouseLeave too, so the value is committed whenever focus moves
        /// away, including to the OK button. The text is decoded through EBCD, the first four
        /// digits are read, and the box is rewritten so it shows exactly the number that will be
        /// saved.
        /// </summary>
        private void StartCheckNoInput_MouseLeave(object sender, EventArgs e)
        {
            byte[] ask = Encoding.ASCII.GetBytes(StartCheckNoInput.Text);

            EBCD temp = new EBCD();
            temp.fromFormatedString(ask);

            GetReOpenCheck = temp.GetDigitData(1, 4);

            StartCheckNoInput.Text = GetReOpenCheck.ToString();
        }

        private void StartTableNoInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                StartTableNoInput_MouseLeave(sender, e);
            }
        }

        private void StartTableNoInput_MouseLeave(object sender, EventArgs e)
        {
            byte[] ask = Encoding.ASCII.GetBytes(StartTableNoInput.Text);

            EBCD temp = new EBCD();
            temp.fromFormatedString(ask);

            // Reads six digits, matching the six-digit field that GetPGMValue writes for the auto
            // start number.
            GetStartAutoCheckNo = temp.GetDigitData(1, 6);

            StartTableNoInput.Text = GetStartAutoCheckNo.ToString();
        }

        private void EndCheckNoInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                EndCheckNoInput_MouseLeave(sender, e);
            }
        }

        private void EndCheckNoInput_MouseLeave(object sender, EventArgs e)
        {
            byte[] ask = Encoding.ASCII.GetBytes(EndCheckNoInput.Text);

            EBCD temp = new EBCD();
            temp.fromFormatedString(ask);

            // Same six-digit parse as the start number, kept in GetEndAutoCheckNo for the end
            // field.
            GetEndAutoCheckNo = temp.GetDigitData(1, 6);

            EndCheckNoInput.Text = GetEndAutoCheckNo.ToString();
        }

        private void StartSepCheckNoInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                StartSepCheckNoInput_MouseLeave(sender, e);
            }
        }

        private void StartSepCheckNoInput_MouseLeave(object sender, EventArgs e)
        {
            byte[] ask = Encoding.ASCII.GetBytes(StartSepCheckNoInput.Text);

            EBCD temp = new EBCD();
            temp.fromFormatedString(ask);

            // The parsed number is shown back in the box and kept in GetClerkInterruptSepCheck for
            // the save.
            GetClerkInterruptSepCheck = temp.GetDigitData(1, 6);

            StartSepCheckNoInput.Text = GetClerkInterruptSepCheck.ToString();
        }

        /// <summary>
        /// Each CheckedChanged handler below mirrors its box into the matching flag, so GetPGMValue
        /// reads the flags rather than the controls.
        /// </summary>
        private void CheckItemConsolidation_CheckedChanged(object sender, EventArgs e)
        {
            IsCheckItemConsolidation = CheckItemConsolidation.Checked;
        }

        private void CheckDepenceConsolidation_CheckedChanged(object sender, EventArgs e)
        {
            IsCheckDepenceConsolidation = CheckDepenceConsolidation.Checked;
        }

        private void UseAutoCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsUseAutoCheck = UseAutoCheck.Checked;
        }

        private void UseAutoCheckFromStart_CheckedChanged(object sender, EventArgs e)
        {
            IsUseAutoCheckFromStart = UseAutoCheckFromStart.Checked;
        }

        private void ResetAutoCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsResetAutoCheck = ResetAutoCheck.Checked;
        }

        private void ManagerSepCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsManagerSepCheck = ManagerSepCheck.Checked;
        }

        private void ClerkSepCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsClerkSepCheck = ClerkSepCheck.Checked;
        }

        private void DoSepUsedSubCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsDoSepUsedSubCheck = DoSepUsedSubCheck.Checked;
        }

        private void DoSelectAllFinKeys_CheckedChanged_1(object sender, EventArgs e)
        {
            IsDoSelectAllFinKeys = DoSelectAllFinKeys.Checked;
        }
    }
}

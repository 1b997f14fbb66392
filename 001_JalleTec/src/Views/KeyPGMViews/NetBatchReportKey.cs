/*
 * Edits the programming of a batch report key that is held in one row of a shared grid. The first
 * layout after the group box is shown parses the row's coded strings in columns 5 and 19 into EBCD
 * values. Their flags and two-digit report numbers are copied into fields and controls, and the
 * nine report combos are filled from the report file list. While the user edits, the
 * CheckedChanged handlers keep the fields in step with the boxes. On hide, both strings are
 * rebuilt from the fields and combo selections and written back to the same cells, so AddOnValue
 * and RowIndex must be set before the control is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class NetBatchReportKey : UserControl
    {
        #region PGMItems

        /// <summary>
        /// ItemPGM and AddFuncPGM are column indices into AddOnValue. AddFuncPGM also serves as the
        /// digit position of the ninth report number, and PGMLink as that of the eighth, so
        /// changing either moves both uses.
        /// </summary>
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        private const int AddFuncPGM = 19;
        /// <summary>
        /// Working copies of the key's flags. They are set from the grid on load, updated by the
        /// CheckedChanged handlers and read by GetPGMValue, so the grid cells only change when the
        /// box is hidden.
        /// </summary>
        private bool IsZReport = false;
        /// <summary>
        /// True once the current showing has loaded the row. It is cleared on hide so the next
        /// showing reloads from the grid.
        /// </summary>
        private bool pgmLoaded;
        private bool IsPeriodSelect = false;
        private bool IsReportCopy = false;
        private bool IsOpenDrawer = false;
        private bool DoTillSelect = false;
        private bool DoDisplayReport = false;
        private bool DoCollectReport = false;
        private bool DoPrintReportInScheduler = false;
        /// <summary>
        /// One no-print flag per report slot. Unlike the flags above, these live in the column 19
        /// string rather than the column 5 string.
        /// </summary>
        private bool DoNotPrintReport1 = false;
        private bool DoNotPrintReport2 = false;
        private bool DoNotPrintReport3 = false;
        private bool DoNotPrintReport4 = false;
        private bool DoNotPrintReport5 = false;
        private bool DoNotPrintReport6 = false;
        private bool DoNotPrintReport7 = false;
        private bool DoNotPrintReport8 = false;
        private bool DoNotPrintReport9 = false;
        #endregion

        /// <summary>
        /// Static and shared by every instance, so the caller points them at the grid and row to
        /// edit before showing the control. The two cells read here must hold strings, since they
        /// are cast to string before being parsed.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// Maps report number to report name. It fills the combos and converts between the stored
        /// two-digit numbers and the names shown, in both directions.
        /// </summary>
        private Dictionary<int, string> PGMFiles = new Dictionary<int, string>();

        public NetBatchReportKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout can run many times; only the first pass after the box is shown loads the
        /// controls from the row, so edits not yet written back stay.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (pgmLoaded)
            {
                return;
            }
            pgmLoaded = true;
            // SetTextLanguage must run before SetPGMValue, because it loads PGMFiles and the combo
            // items that the report number lookups depend on.
            SetTextLanguage();
            EBCD PGM = new EBCD();
            // Column 5 holds the main flags and the nine report numbers. SetPGMValue reads column
            // 19 itself.
            PGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(PGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding is the only point where edits reach the grid. pgmLoaded is cleared after the
            // write, so the next Layout reloads the values just written.
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
                pgmLoaded = false;
            }
        }
        
        private void SetPGMValue(EBCD KeyPGM)
        {
            EBCD KeyPGM2 = new EBCD();
            // The second coded string carries Collect, Print via scheduler and the nine no-print
            // flags. Argument pairs (3,1), (3,2), (3,4) through (5,4) give the no-print flags for
            // slots 1 to 9.
            KeyPGM2.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[AddFuncPGM, RowIndex].Value));

            DoCollectReport = KeyPGM2.GetBitData(1, 1);
            DoPrintReportInScheduler = KeyPGM2.GetBitData(1, 2);
            DoNotPrintReport1 = KeyPGM2.GetBitData(3, 1);
            DoNotPrintReport2 = KeyPGM2.GetBitData(3, 2);
            DoNotPrintReport3 = KeyPGM2.GetBitData(3, 4);
            DoNotPrintReport4 = KeyPGM2.GetBitData(4, 1);
            DoNotPrintReport5 = KeyPGM2.GetBitData(4, 2);
            DoNotPrintReport6 = KeyPGM2.GetBitData(4, 4);
            DoNotPrintReport7 = KeyPGM2.GetBitData(5, 1);
            DoNotPrintReport8 = KeyPGM2.GetBitData(5, 2);
            DoNotPrintReport9 = KeyPGM2.GetBitData(5, 4);

            // The first string keeps its flags in pairs (1,1), (1,2), (1,4), (2,1), (2,2) and
            // (2,4). The same pairs are written back by GetPGMValue, so the two lists must change
            // together.
            IsReportCopy = KeyPGM.GetBitData(1, 1);
            IsZReport = KeyPGM.GetBitData(1, 2);
            IsPeriodSelect = KeyPGM.GetBitData(1, 4);
            IsOpenDrawer = KeyPGM.GetBitData(2, 1);
            DoTillSelect = KeyPGM.GetBitData(2, 2);
            DoDisplayReport = KeyPGM.GetBitData(2, 4);

            
            // Setting Checked raises the CheckedChanged handlers, which store the same values back
            // into the fields. If DisplayReport ends up checked, its handler also disables the
            // nine no-print boxes but leaves their checked state as loaded.
            ModeSelect.Checked = IsZReport;
            PeriodSelect.Checked = IsPeriodSelect;
            ReportCopy.Checked = IsReportCopy;
            OpenDrawer.Checked = IsOpenDrawer;

            DisplayReport.Checked = DoDisplayReport;
            CollectReport.Checked = DoCollectReport;
            TillSelect.Checked = DoTillSelect;
            PrintReportInScheduler.Checked = DoPrintReportInScheduler;

            printReportCheckBox1.Checked = DoNotPrintReport1;
            printReportCheckBox2.Checked = DoNotPrintReport2;
            printReportCheckBox3.Checked = DoNotPrintReport3;
            printReportCheckBox4.Checked = DoNotPrintReport4;
            printReportCheckBox5.Checked = DoNotPrintReport5;
            printReportCheckBox6.Checked = DoNotPrintReport6;
            printReportCheckBox7.Checked = DoNotPrintReport7;
            printReportCheckBox8.Checked = DoNotPrintReport8;
            printReportCheckBox9.Checked = DoNotPrintReport9;

            // The two digits at position 3 give a report number, which is looked up as a PGMFiles
            // key. A missing key makes FirstOrDefault return a pair with a null Value, hence the
            // empty-string fallback. FindString picks the first item that starts with the name,
            // ignoring case.
            var ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(3, 2)).FirstOrDefault();
            ReportNoCombo.SelectedIndex = ReportNoCombo.FindString((ReportNo.Value ?? string.Empty).Trim());
            // A number with no matching name falls back to index 0, which GetPGMValue treats as no
            // selection.
            if (ReportNoCombo.SelectedIndex < 0)
                ReportNoCombo.SelectedIndex = 0;

            // Slots 2 to 7 read the two digits at positions 5, 7, 9, 11, 13 and 15, keeping a
            // spacing of two.
            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(5, 2)).FirstOrDefault();
            ReportNoCombo2.SelectedIndex = ReportNoCombo2.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo2.SelectedIndex < 0)
                ReportNoCombo2.SelectedIndex = 0;

            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(7, 2)).FirstOrDefault();
            ReportNoCombo3.SelectedIndex = ReportNoCombo3.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo3.SelectedIndex < 0)
                ReportNoCombo3.SelectedIndex = 0;

            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(9, 2)).FirstOrDefault();
            ReportNoCombo4.SelectedIndex = ReportNoCombo4.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo4.SelectedIndex < 0)
                ReportNoCombo4.SelectedIndex = 0;
                
            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(11, 2)).FirstOrDefault();
            ReportNoCombo5.SelectedIndex = ReportNoCombo5.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo5.SelectedIndex < 0)
                ReportNoCombo5.SelectedIndex = 0;

            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(13, 2)).FirstOrDefault();
            ReportNoCombo6.SelectedIndex = ReportNoCombo6.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo6.SelectedIndex < 0)
                ReportNoCombo6.SelectedIndex = 0;

            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(15, 2)).FirstOrDefault();
            ReportNoCombo7.SelectedIndex = ReportNoCombo7.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo7.SelectedIndex < 0)
                ReportNoCombo7.SelectedIndex = 0;

            // Slots 8 and 9 continue the same spacing through the constants, since PGMLink is 17
            // and AddFuncPGM is 19.
            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(PGMLink, 2)).FirstOrDefault();
            ReportNoCombo8.SelectedIndex = ReportNoCombo8.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo8.SelectedIndex < 0)
                ReportNoCombo8.SelectedIndex = 0;

            ReportNo = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(AddFuncPGM, 2)).FirstOrDefault();
            ReportNoCombo9.SelectedIndex = ReportNoCombo9.FindString((ReportNo.Value ?? string.Empty).Trim());
            if (ReportNoCombo9.SelectedIndex < 0)
                ReportNoCombo9.SelectedIndex = 0;
        }

        private void GetPGMValue()
        {
            // Both values are built new rather than from the loaded strings, so only the bits and
            // digits set below reach the grid.
            EBCD KeyPGM = new EBCD();
            EBCD KeyPGM2 = new EBCD();

            #region KeyPGM2

            // The bit positions here mirror those read in SetPGMValue; a mismatch would move a
            // flag to another bit on every save.
            KeyPGM2.ChangeBitData(DoCollectReport, 1, 1);
            KeyPGM2.ChangeBitData(DoPrintReportInScheduler, 1, 2);
            KeyPGM2.ChangeBitData(DoNotPrintReport1, 3, 1);
            KeyPGM2.ChangeBitData(DoNotPrintReport2, 3, 2);
            KeyPGM2.ChangeBitData(DoNotPrintReport3, 3, 4);
            KeyPGM2.ChangeBitData(DoNotPrintReport4, 4, 1);
            KeyPGM2.ChangeBitData(DoNotPrintReport5, 4, 2);
            KeyPGM2.ChangeBitData(DoNotPrintReport6, 4, 4);
            KeyPGM2.ChangeBitData(DoNotPrintReport7, 5, 1);
            KeyPGM2.ChangeBitData(DoNotPrintReport8, 5, 2);
            KeyPGM2.ChangeBitData(DoNotPrintReport9, 5, 4);

            #endregion

            KeyPGM.ChangeBitData(IsReportCopy, 1, 1);
            KeyPGM.ChangeBitData(IsZReport, 1, 2);
            KeyPGM.ChangeBitData(IsPeriodSelect, 1, 4);
            KeyPGM.ChangeBitData(IsOpenDrawer, 2, 1);
            KeyPGM.ChangeBitData(DoTillSelect, 2, 2);
            KeyPGM.ChangeBitData(DoDisplayReport, 2, 4);
            

            // Index 0 is skipped, so the first PGMFiles entry is never saved as a report number
            // and its two digits stay as a new EBCD leaves them. Otherwise the number is found by
            // matching the trimmed name against the dictionary values, and when two entries share
            // a name the first key wins.
            if (ReportNoCombo.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(3, 2, ReportNo.Key);
            }

            if (ReportNoCombo2.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo2.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(5, 2, ReportNo.Key);
            }

            if (ReportNoCombo3.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo3.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(7, 2, ReportNo.Key);
            }

            if (ReportNoCombo4.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo4.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(9, 2, ReportNo.Key);
            }

            if (ReportNoCombo5.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo5.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(11, 2, ReportNo.Key);
            }

            if (ReportNoCombo6.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo6.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(13, 2, ReportNo.Key);
            }

            if (ReportNoCombo7.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo7.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(15, 2, ReportNo.Key);
            }

            // Slot 8 is written at position 17 and slot 9 at position 19, matching where
            // SetPGMValue reads them.
            if (ReportNoCombo8.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo8.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(PGMLink, 2, ReportNo.Key);
            }

            if (ReportNoCombo9.SelectedIndex > 0)
            {
                var ReportNo = PGMFiles.Where(x => x.Value == ReportNoCombo9.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(AddFuncPGM, 2, ReportNo.Key);
            }

            
            // Both cells of the row are overwritten. The controls are not refreshed here, and the
            // next Layout reparses these strings.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            AddOnValue[AddFuncPGM, RowIndex].Value = KeyPGM2.toString(20);
        }

        private void SetTextLanguage()
        {
            // Captions come from LangHandler by field number and replace the designer texts on
            // each load. All nine no-print boxes share text 915.
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            ReportNumLabel.Text = LangHandler.GetFieldString(908);
            ModeLabel.Text = LangHandler.GetFieldString(909);

            ModeSelect.Text = LangHandler.GetFieldString(910);
            PeriodSelect.Text = LangHandler.GetFieldString(911);
            ReportCopy.Text = LangHandler.GetFieldString(912);
            DrawerLabel.Text = LangHandler.GetFieldString(708);
            OpenDrawer.Text = LangHandler.GetFieldString(709);

            DisplayReport.Text = LangHandler.GetFieldString(914);
            CollectReport.Text = LangHandler.GetFieldString(917);
            TillSelect.Text = LangHandler.GetFieldString(916);
            PrintReportInScheduler.Text =LangHandler.GetFieldString(918);
            printReportCheckBox1.Text = LangHandler.GetFieldString(915);
            printReportCheckBox2.Text = LangHandler.GetFieldString(915);
            printReportCheckBox3.Text = LangHandler.GetFieldString(915);
            printReportCheckBox4.Text = LangHandler.GetFieldString(915);
            printReportCheckBox5.Text = LangHandler.GetFieldString(915);
            printReportCheckBox6.Text = LangHandler.GetFieldString(915);
            printReportCheckBox7.Text = LangHandler.GetFieldString(915);
            printReportCheckBox8.Text = LangHandler.GetFieldString(915);
            printReportCheckBox9.Text = LangHandler.GetFieldString(915);

            // PGMFiles is reread on every call. The combos are cleared first so that loading
            // again after the box is shown anew does not duplicate items. Item order follows the
            // dictionary's enumeration, and index 0 is its first entry.
            PGMFiles = LangHandler.ReadECRXZFile();
            // The combos are cleared before refilling, and each receives the same trimmed names in
            // the same order.
            ReportNoCombo.Items.Clear();
            ReportNoCombo2.Items.Clear();
            ReportNoCombo3.Items.Clear();
            ReportNoCombo4.Items.Clear();
            ReportNoCombo5.Items.Clear();
            ReportNoCombo6.Items.Clear();
            ReportNoCombo7.Items.Clear();
            ReportNoCombo8.Items.Clear();
            ReportNoCombo9.Items.Clear();
            foreach (var PGMFile in PGMFiles)
            {
                ReportNoCombo.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo2.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo3.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo4.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo5.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo6.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo7.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo8.Items.Add(PGMFile.Value.ToString().Trim());
                ReportNoCombo9.Items.Add(PGMFile.Value.ToString().Trim());
            }
        }
        #region PGM Value Handling

        private void ModeSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler mirrors one checkbox into its field. GetPGMValue reads the fields and
            // not the controls, so a box without such a handler would not be saved.
            IsZReport = ModeSelect.Checked;
        }

        private void PeriodSelect_CheckedChanged(object sender, EventArgs e)
        {
            IsPeriodSelect = PeriodSelect.Checked;
        }

        private void ReportCopy_CheckedChanged(object sender, EventArgs e)
        {
            IsReportCopy = ReportCopy.Checked;
        }

        private void OpenDrawer_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenDrawer = OpenDrawer.Checked;
        }

        /// <summary>
        /// Checking DisplayReport only disables the nine no-print boxes. Their checked state and
        /// fields are kept, so those bits are still written on save.
        /// </summary>
        private void DisplayReport_CheckedChanged(object sender, EventArgs e)
        {
            DoDisplayReport = DisplayReport.Checked;
            printReportCheckBox1.Enabled = !DoDisplayReport;
            printReportCheckBox2.Enabled = !DoDisplayReport;
            printReportCheckBox3.Enabled = !DoDisplayReport;
            printReportCheckBox4.Enabled = !DoDisplayReport;
            printReportCheckBox5.Enabled = !DoDisplayReport;
            printReportCheckBox6.Enabled = !DoDisplayReport;
            printReportCheckBox7.Enabled = !DoDisplayReport;
            printReportCheckBox8.Enabled = !DoDisplayReport;
            printReportCheckBox9.Enabled = !DoDisplayReport;
        }

        private void CollectReport_CheckedChanged(object sender, EventArgs e)
        {
            DoCollectReport = CollectReport.Checked;
        }

        private void TillSelect_CheckedChanged(object sender, EventArgs e)
        {
            DoTillSelect = TillSelect.Checked;
        }

        private void PrintReportInScheduler_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintReportInScheduler = PrintReportInScheduler.Checked;
        }

        /// <summary>
        /// Nine like handlers follow, one per report slot, each feeding the no-print flag written
        /// into the column 19 string.
        /// </summary>
        private void printReportCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport1 = printReportCheckBox1.Checked;
        }

        private void printReportCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport2 = printReportCheckBox2.Checked;
        }

        private void printReportCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport3 = printReportCheckBox3.Checked;
        }

        private void printReportCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport4 = printReportCheckBox4.Checked;
        }

        private void printReportCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport5 = printReportCheckBox5.Checked;
        }

        private void printReportCheckBox6_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport6 = printReportCheckBox6.Checked;
        }

        private void printReportCheckBox7_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport7 = printReportCheckBox7.Checked;
        }

        private void printReportCheckBox8_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport8 = printReportCheckBox8.Checked;
        }

        private void printReportCheckBox9_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrintReport9 = printReportCheckBox9.Checked;
        }

        #endregion
    }
}

/*
 * Edits the programming of one batch-report key held in a row of a shared DataGridView. The cell
 * in column 5 holds the main flags and nine two-digit report codes, and the cell in column 19
 * holds nine per-report no-print bits. The first layout pass of the group box after it is shown
 * refreshes the captions, refills the nine report lists, decodes both cells with EBCD and copies
 * every bit into a bool field and its control. Checkbox handlers keep those fields in step with
 * the controls. Hiding the group box encodes the fields and list choices into new EBCD values and
 * writes both cells back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class BatchReportKey : UserControl
    {
        private const int KeyPrice = 4;
        /// <summary>
        /// Used only as the digit position of the eighth report code in the main cell; the codes
        /// sit at odd positions 3, 5, 7 and so on up to 19.
        /// </summary>
        private const int PGMLink = 17;
        /// <summary>
        /// Grid column of the main key program: mode, drawer and print flags plus the nine report
        /// codes.
        /// </summary>
        private const int ItemPGM = 5;
        /// <summary>
        /// Used two ways: as the grid column of the extension cell with the per-report no-print
        /// bits, and as the digit position of the ninth report code in the main cell.
        /// </summary>
        private const int AddFuncPGM = 19;
        /// <summary>
        /// Working copies of the main-cell flags. GetPGMValue encodes these fields, not the
        /// controls, so each one has to be kept current by its CheckedChanged handler.
        /// </summary>
        private bool IsZReport;
        private bool IsPeriodSelect;
        private bool IsReportCopy;
        private bool IsOpenDrawer;
        private bool DoDisplayReport;
        private bool DoNotPrint;
        /// <summary>
        /// Per-report no-print bits from the extension cell, one for each report list, in the same
        /// order as ReportNoCombo through ReportNoCombo9.
        /// </summary>
        private bool DoNotPrintReport1;
        private bool DoNotPrintReport2;
        private bool DoNotPrintReport3;
        private bool DoNotPrintReport4;
        private bool DoNotPrintReport5;
        private bool DoNotPrintReport6;
        private bool DoNotPrintReport7;
        private bool DoNotPrintReport8;
        private bool DoNotPrintReport9;
        /// <summary>
        /// Static, so every instance shares one grid and one row. Both must be set before the group
        /// box is laid out. The addressed cells must hold strings, because a null value passed to
        /// Encoding.GetBytes throws.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// Maps report number to report name. It is replaced on every caption refresh, and the
        /// combo items are its values in enumeration order.
        /// </summary>
        private Dictionary<int, string> PGMFiles = new Dictionary<int, string>();
        /// <summary>
        /// Limits loading to once per showing; it is cleared again when the group box is hidden.
        /// </summary>
        private bool pgmLoaded;

        public BatchReportKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the controls on the first layout pass after the box is shown. The flag is set
        /// before any work, so layout passes raised while captions and lists are refilled return at
        /// once.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (pgmLoaded)
            {
                return;
            }
            pgmLoaded = true;
            // Must run before SetPGMValue, because it refills PGMFiles and the combo items that
            // the report-code lookup searches.
            SetTextLanguage();

            // The cell text is turned into ASCII bytes for EBCD to parse.
            var KeyPGM = new EBCD();
			KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

			SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                // Edits reach the grid only here, when the group box is hidden; the first layout
                // pass after it is shown again rereads the grid into the controls.
                GetPGMValue();
                pgmLoaded = false;
            }
        }

        /// <summary>
        /// Decodes both cells into the fields and controls. Bits are read by digit with a third
        /// argument of 1, 2 or 4: main digit 1 holds copy, Z and period, main digit 2 holds drawer,
        /// display and no-print, and extension digits 3 to 5 hold the nine per-report bits, three
        /// to a digit.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            var Key_Ext = new EBCD();
            Key_Ext.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[AddFuncPGM, RowIndex].Value));

            IsReportCopy = KeyPGM.GetBitData(1, 1);
            IsZReport = KeyPGM.GetBitData(1, 2);
            IsPeriodSelect = KeyPGM.GetBitData(1, 4);
            IsOpenDrawer = KeyPGM.GetBitData(2, 1);
            DoDisplayReport = KeyPGM.GetBitData(2, 2);
            DoNotPrint = KeyPGM.GetBitData(2, 4);
            DoNotPrintReport1 = Key_Ext.GetBitData(3, 1);
            DoNotPrintReport2 = Key_Ext.GetBitData(3, 2);
            DoNotPrintReport3 = Key_Ext.GetBitData(3, 4);
            DoNotPrintReport4 = Key_Ext.GetBitData(4, 1);
            DoNotPrintReport5 = Key_Ext.GetBitData(4, 2);
            DoNotPrintReport6 = Key_Ext.GetBitData(4, 4);
            DoNotPrintReport7 = Key_Ext.GetBitData(5, 1);
            DoNotPrintReport8 = Key_Ext.GetBitData(5, 2);
            DoNotPrintReport9 = Key_Ext.GetBitData(5, 4);

            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // handlers then write the same values back, and NotPrint also enables or disables the
            // nine per-report boxes.
            ModeSelect.Checked = IsZReport;
            PeriodSelect.Checked = IsPeriodSelect;
            ReportCopy.Checked = IsReportCopy;
            OpenDrawer.Checked = IsOpenDrawer;
            DisplayReport.Checked = DoDisplayReport;
            NotPrint.Checked = DoNotPrint;
            printReportCheckBox1.Checked = DoNotPrintReport1;
            printReportCheckBox2.Checked = DoNotPrintReport2;
            printReportCheckBox3.Checked = DoNotPrintReport3;
            printReportCheckBox4.Checked = DoNotPrintReport4;
            printReportCheckBox5.Checked = DoNotPrintReport5;
            printReportCheckBox6.Checked = DoNotPrintReport6;
            printReportCheckBox7.Checked = DoNotPrintReport7;
            printReportCheckBox8.Checked = DoNotPrintReport8;
            printReportCheckBox9.Checked = DoNotPrintReport9;

            // Each report code is two digits read from the main cell. FirstOrDefault returns a
            // pair with a null Value when no file has that number, which is why the lookup falls
            // back to an empty string. For example, if the digits at position 9 read 12,
            // ReportNoCombo4 selects the name stored under key 12.
            KeyValuePair<int,string> PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(3, 2)).FirstOrDefault();
            ReportNoCombo.SelectedIndex = ReportNoCombo.FindString((PGM3.Value ?? string.Empty).Trim());
            // When no list item matches, the first entry is selected instead.
            if (ReportNoCombo.SelectedIndex < 0) ReportNoCombo.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(5, 2)).FirstOrDefault();
            ReportNoCombo2.SelectedIndex = ReportNoCombo2.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo2.SelectedIndex < 0) ReportNoCombo2.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(7, 2)).FirstOrDefault();
            ReportNoCombo3.SelectedIndex = ReportNoCombo3.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo3.SelectedIndex < 0) ReportNoCombo3.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(9, 2)).FirstOrDefault();
            ReportNoCombo4.SelectedIndex = ReportNoCombo4.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo4.SelectedIndex < 0) ReportNoCombo4.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(11, 2)).FirstOrDefault();
            ReportNoCombo5.SelectedIndex = ReportNoCombo5.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo5.SelectedIndex < 0) ReportNoCombo5.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(13, 2)).FirstOrDefault();
            ReportNoCombo6.SelectedIndex = ReportNoCombo6.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo6.SelectedIndex < 0) ReportNoCombo6.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(15, 2)).FirstOrDefault();
            ReportNoCombo7.SelectedIndex = ReportNoCombo7.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo7.SelectedIndex < 0) ReportNoCombo7.SelectedIndex = 0;

            // Positions 17 and 19 come from the constants but keep the same two-digit spacing as
            // the literal positions.
            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(PGMLink, 2)).FirstOrDefault();
            ReportNoCombo8.SelectedIndex = ReportNoCombo8.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo8.SelectedIndex < 0) ReportNoCombo8.SelectedIndex = 0;

            PGM3 = PGMFiles.Where(x => x.Key == KeyPGM.GetDigitData(AddFuncPGM, 2)).FirstOrDefault();
            ReportNoCombo9.SelectedIndex = ReportNoCombo9.FindString((PGM3.Value ?? string.Empty).Trim());
            if (ReportNoCombo9.SelectedIndex < 0) ReportNoCombo9.SelectedIndex = 0;
        }

        /// <summary>
        /// Encodes into new EBCD values rather than the ones read at load time. Nothing else from
        /// either cell is carried over, only the bits and digits set here.
        /// </summary>
        private void GetPGMValue()
        {
            var KeyPGM = new EBCD();
            var Key_Ext = new EBCD();

            Key_Ext.ChangeBitData(DoNotPrintReport1, 3, 1);
            Key_Ext.ChangeBitData(DoNotPrintReport2, 3, 2);
            Key_Ext.ChangeBitData(DoNotPrintReport3, 3, 4);
            Key_Ext.ChangeBitData(DoNotPrintReport4, 4, 1);
            Key_Ext.ChangeBitData(DoNotPrintReport5, 4, 2);
            Key_Ext.ChangeBitData(DoNotPrintReport6, 4, 4);
            Key_Ext.ChangeBitData(DoNotPrintReport7, 5, 1);
            Key_Ext.ChangeBitData(DoNotPrintReport8, 5, 2);
            Key_Ext.ChangeBitData(DoNotPrintReport9, 5, 4);

            KeyPGM.ChangeBitData(IsReportCopy, 1, 1);
            KeyPGM.ChangeBitData(IsZReport, 1, 2);
            KeyPGM.ChangeBitData(IsPeriodSelect, 1, 4);
            KeyPGM.ChangeBitData(IsOpenDrawer, 2, 1);
            KeyPGM.ChangeBitData(DoDisplayReport, 2, 2);
            KeyPGM.ChangeBitData(DoNotPrint, 2, 4);

            // Index 0 is skipped, and SetPGMValue also falls back to index 0 when a stored code
            // has no match. In that case those digits stay as a new EBCD holds them. The code is
            // found by matching the item text against PGMFiles values, and when names repeat the
            // first pair in enumeration order wins.
            if (ReportNoCombo.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM3 = PGMFiles.Where(x => x.Value == ReportNoCombo.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(3, 2, PGM3.Key);
            }
            if (ReportNoCombo2.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM5 = PGMFiles.Where(x => x.Value == ReportNoCombo2.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(5, 2, PGM5.Key);
            }
            if (ReportNoCombo3.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM7 = PGMFiles.Where(x => x.Value == ReportNoCombo3.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(7, 2, PGM7.Key);
            }
            if (ReportNoCombo4.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM9 = PGMFiles.Where(x => x.Value == ReportNoCombo4.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(9, 2, PGM9.Key);
            }
            if (ReportNoCombo5.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM11 = PGMFiles.Where(x => x.Value == ReportNoCombo5.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(11, 2, PGM11.Key);
            }
            if (ReportNoCombo6.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM13 = PGMFiles.Where(x => x.Value == ReportNoCombo6.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(13, 2, PGM13.Key);
            }
            if (ReportNoCombo7.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM15 = PGMFiles.Where(x => x.Value == ReportNoCombo7.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(15, 2, PGM15.Key);
            }
            if (ReportNoCombo8.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM17 = PGMFiles.Where(x => x.Value == ReportNoCombo8.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(PGMLink, 2, PGM17.Key);
            }
            if (ReportNoCombo9.SelectedIndex > 0)
            {
                KeyValuePair<int, string> PGM19 = PGMFiles.Where(x => x.Value == ReportNoCombo9.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(AddFuncPGM, 2, PGM19.Key);
            }

            // Both cells are encoded with toString(20) and replace the previous grid text for this
            // row.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            AddOnValue[AddFuncPGM, RowIndex].Value = Key_Ext.toString(20);
        }

        /// <summary>
        /// Sets every caption from LangHandler and rebuilds the report lists. The nine per-report
        /// boxes reuse the overall no-print caption.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_TITLE);
		
            addPGMLabel.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_PGM);
            ReportNumLabel.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NUM);
            ModeLabel.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_MODE);
            ModeSelect.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_Z);	
            PeriodSelect.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_PERIOD);
            ReportCopy.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_COPY);	
            DrawerLabel.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_DRAWER);
            OpenDrawer.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_DRAWER_OPEN);
            DisplayReport.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_DP);
            NotPrint.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);

            printReportCheckBox1.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox2.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox3.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox4.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox5.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox6.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox7.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox8.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);
            printReportCheckBox9.Text = LangHandler.GetFieldString((uint)TextAddIndex.ADDKEY_BATCH_REPORT_NP);

            // This is called each time the box is shown again, so the combos are cleared before
            // they are refilled to avoid duplicate entries.
            PGMFiles = LangHandler.ReadECRXZFile();
            ReportNoCombo.Items.Clear();
            ReportNoCombo2.Items.Clear();
            ReportNoCombo3.Items.Clear();
            ReportNoCombo4.Items.Clear();
            ReportNoCombo5.Items.Clear();
            ReportNoCombo6.Items.Clear();
            ReportNoCombo7.Items.Clear();
            ReportNoCombo8.Items.Clear();
            ReportNoCombo9.Items.Clear();
            // All nine lists receive the same trimmed names in the same order, so an index means
            // the same report in each list.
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

        /// <summary>
        /// Each handler copies its box into the field that GetPGMValue reads when the box is
        /// hidden.
        /// </summary>
        private void ModeSelect_CheckedChanged(object sender, EventArgs e)
        {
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

        private void DisplayReport_CheckedChanged(object sender, EventArgs e)
        {
            DoDisplayReport = DisplayReport.Checked;
        }
        /// <summary>
        /// While the overall no-print flag is set, the per-report boxes are disabled but keep their
        /// checked state. Their bits are still written to the extension cell.
        /// </summary>
        private void NotPrint_CheckedChanged(object sender, EventArgs e)
        {
            DoNotPrint = NotPrint.Checked;
            printReportCheckBox1.Enabled = !DoNotPrint;
            printReportCheckBox2.Enabled = !DoNotPrint;
            printReportCheckBox3.Enabled = !DoNotPrint;
            printReportCheckBox4.Enabled = !DoNotPrint;
            printReportCheckBox5.Enabled = !DoNotPrint;
            printReportCheckBox6.Enabled = !DoNotPrint;
            printReportCheckBox7.Enabled = !DoNotPrint;
            printReportCheckBox8.Enabled = !DoNotPrint;
            printReportCheckBox9.Enabled = !DoNotPrint;

        }

        /// <summary>
        /// Box N feeds DoNotPrintReportN, which is stored in the extension cell beside report list
        /// N.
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
    }
}

/*
 * Edits the additional-program value of a report key kept in a shared DataGridView cell at column
 * 5, row RowIndex. On the group box's first layout pass while visible, the cell text is parsed
 * into an EBCD. Its flag bits and three-digit report number then fill the check boxes and a combo
 * list built from LangHandler. The check boxes copy their state into bool fields through their
 * CheckedChanged handlers. When the group box is hidden, those fields and the combo choice are
 * packed into a new EBCD and written back to the same cell, so AddOnValue and RowIndex must still
 * point at that row then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Linq;

using JalleTec.Views.KeyPGMViews;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class NetReportKey : UserControl
    {
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        /// <summary>
        /// These mirror the check boxes; GetPGMValue reads these fields, not the controls.
        /// </summary>
        private bool IsModeSelect;
        private bool IsPeriodSelect;
        private bool IsReportCopy;
        private bool IsOpenDrawer;
        private bool IsTillSelect;
        private int ReportNo;
        /// <summary>
        /// Set once the current showing has been loaded, and cleared on hide so that the next
        /// showing rereads the cell.
        /// </summary>
        private bool IsLoaded;

        /// <summary>
        /// Report numbers in this group are left out of the list built in SetTextLanguage.
        /// </summary>
        private const int JOURNAL = 20;
        private const int JOURNALCLEAR = 120;
        private const int OPENCHECK = 25;
        private const int OPENCHECK_BY_CLERK = 26;
        private const int MNYDECLARATION = 34;
        private const int VMP_SALES = 80;
        private const int TIMEATTENDANCE = 13;
        private const int CUSTOMER = 37;
        private const int CUSTGROUP = 42;

        /// <summary>
        /// Maps report number to display name and is replaced on each load; it is searched by key
        /// when loading and by name when saving.
        /// </summary>
        private Dictionary<int, string> PGMFiles = new Dictionary<int, string>();
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        
        public NetReportKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every layout pass of the group box; the list and the check boxes are reloaded
        /// from the selected row once per showing. AddOnValue and RowIndex must be set before this runs.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (IsLoaded)
            {
                return;
            }
            // A layout pass while hidden still parses the cell and fills the controls but leaves
            // IsLoaded false, so the next pass repeats the load.
            IsLoaded = addPGMGroupBox.Visible;
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            // The cell must hold a string, whose ASCII bytes are parsed as the formatted key
            // value.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                IsLoaded = false;
                // The write-back runs on every hide, even when nothing changed, and builds the
                // value from a new EBCD rather than from the one that was parsed.
                GetPGMValue();
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // Digit 5 carries two flags: bit 1 for report copy and bit 2 for till select. Setting
            // Checked below fires the CheckedChanged handlers, which store the same values again.
            IsModeSelect = KeyPGM.GetBitData(6, 1);
            IsPeriodSelect = KeyPGM.GetBitData(4, 1);
            IsReportCopy = KeyPGM.GetBitData(5, 1);
            IsTillSelect = KeyPGM.GetBitData(5, 2);
            IsOpenDrawer = KeyPGM.GetBitData(8, 1);
            ReportNo = KeyPGM.GetDigitData(1, 3);

            ModeSelect.Checked = IsModeSelect;
            PeriodSelect.Checked = IsPeriodSelect;
            ReportCopy.Checked = IsReportCopy;
            TillSelect.Checked = IsTillSelect;
            OpenDrawer.Checked = IsOpenDrawer;

            // When no key matches, FirstOrDefault yields a pair with a null Value, hence the
            // empty-string fallback. FindString matches by prefix, so the first item that begins
            // with the name is chosen.
            var QueryString = PGMFiles.Where(x => x.Key == ReportNo).FirstOrDefault();
            ReportNoCombo.SelectedIndex = ReportNoCombo.FindString((QueryString.Value ?? string.Empty).Trim());
            // When FindString returns -1 because no item begins with the name, the first item is
            // selected instead.
            if (ReportNoCombo.SelectedIndex < 0)
            {
                ReportNoCombo.SelectedIndex = 0;
            }
        }

        private void GetPGMValue()
        {
            // get PGM value from UI components
            EBCD KeyPGM = new EBCD();

            // Index 0 counts as no selection, so the report digits and digit 7 stay as the new
            // EBCD has them. Otherwise the item's trimmed text is mapped back to its key; for
            // example, a name stored under key 15 puts 15 into digits 1 to 3, and 9 is written at
            // digit 7.
            if (ReportNoCombo.SelectedIndex > 0)
            {
                var QueryString = PGMFiles.Where(x => x.Value == (ReportNoCombo.SelectedItem).ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(1, 3, QueryString.Key);
                KeyPGM.SetDigitData(7, 1, 9);
            }

            KeyPGM.ChangeBitData(IsModeSelect, 6, 1);
            KeyPGM.ChangeBitData(IsPeriodSelect, 4, 1);
            KeyPGM.ChangeBitData(IsReportCopy, 5, 1);
            KeyPGM.ChangeBitData(IsTillSelect, 5, 2);
            KeyPGM.ChangeBitData(IsOpenDrawer, 8, 1);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(JOURNAL);
        }

        /// <summary>
        /// Relabels the controls from LangHandler field strings and rebuilds the report list.
        /// GetPGMValue maps items back by name, not by position in this list.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            ReportNumLabel.Text = LangHandler.GetFieldString(908);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            ModeLabel.Text = LangHandler.GetFieldString(909);
            ModeSelect.Text = LangHandler.GetFieldString(910);
            PeriodSelect.Text = LangHandler.GetFieldString(911);
            ReportCopy.Text = LangHandler.GetFieldString(912);
            TillSelect.Text = LangHandler.GetFieldString(916);
            DrawerLabel.Text = LangHandler.GetFieldString(708);
            OpenDrawer.Text = LangHandler.GetFieldString(709);

            //=========== net report additional program list =============
            PGMFiles = LangHandler.ReadECRXZFile();
            ReportNoCombo.Items.Clear();
            foreach (KeyValuePair<int, string> kvp in PGMFiles)
            {
                // Reports with these numbers are not offered in the list.
                switch (kvp.Key)
                {
                    case JOURNAL:
                    case JOURNALCLEAR:
                    case OPENCHECK:
                    case OPENCHECK_BY_CLERK:
                    case TIMEATTENDANCE:
                    case MNYDECLARATION:
                    case CUSTOMER:
                    case CUSTGROUP:
                    case VMP_SALES:
                        break;
                    default:
                        ReportNoCombo.Items.Add(kvp.Value.ToString().Trim());
                        break;
                }
            }
        }

        #region UI control functions
        private void ModeSelect_CheckedChanged(object sender, EventArgs e)
        {
            IsModeSelect = ModeSelect.Checked;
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

        private void TillSelect_CheckedChanged(object sender, EventArgs e)
        {
            IsTillSelect = TillSelect.Checked;
        }
        #endregion
    }
}

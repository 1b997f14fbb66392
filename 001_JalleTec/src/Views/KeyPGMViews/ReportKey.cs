/*
 * Edits one grid row's key program through a group box of checkboxes and combo boxes. On the first
 * layout pass, the formatted string in the row's ItemPGM column is parsed into an EBCD and spread
 * onto the controls. Hiding the group box encodes the controls back into that cell, and the
 * department text into the PGMLink cell. The caller must set the static AddOnValue and RowIndex
 * before the box lays out. The department combo is enabled only when the chosen report's key is
 * 0x40.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public class ReportKey : UserControl
    {
        private const int KeyPrice = 4;
        /// <summary>
        /// Column in AddOnValue holding the linked department text, read on load and written on
        /// hide.
        /// </summary>
        private const int PGMLink = 17;
        /// <summary>
        /// Column holding the formatted key program string that is parsed on load and rewritten on
        /// hide.
        /// </summary>
        private const int ItemPGM = 5;

        /// <summary>
        /// These flags mirror the four checkboxes through their CheckedChanged handlers, and
        /// GetPGMValue encodes the flags rather than reading the checkboxes.
        /// </summary>
        private bool IsModeSelect;
        private bool IsPeriodSelect;
        private bool IsReportCopy;
        private bool IsOpenDrawer;
        private int ReportNo;
        /// <summary>
        /// Set by the first layout pass and cleared on hide, so each showing reloads once and later
        /// layout passes keep the user's edits.
        /// </summary>
        private bool IsPGMLoaded;

        /// <summary>
        /// Static, so every instance shares the same grid, row and key number.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// Maps report key numbers to display text, and SetTextLanguage replaces it on each load.
        /// </summary>
        private Dictionary<int, string> PGMFiles = new Dictionary<int, string>();

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label ReportNumLabel;
        private System.Windows.Forms.ComboBox ReportNoCombo;
        private System.Windows.Forms.Label DrawerLabel;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.CheckBox OpenDrawer;
        private System.Windows.Forms.CheckBox ReportCopy;
        private System.Windows.Forms.CheckBox PeriodSelect;
        private System.Windows.Forms.CheckBox ModeSelect;
        private System.Windows.Forms.ComboBox DepartmentCombo;
        private System.Windows.Forms.Label DeptSelectLabel;

        public ReportKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (IsPGMLoaded)
                return;
            IsPGMLoaded = true;
            SetTextLanguage();

            EBCD ECRSet_Value = new EBCD();
            // Runs on the first layout pass after the panel was hidden, so the controls are
            // refilled from the grid cell once. SetTextLanguage must come first because it fills PGMFiles and the combo items
            // that SetPGMValue looks up.
            ECRSet_Value.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            SetPGMValue(ECRSet_Value);
        }
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                // Saving happens before the flag is cleared, so the next showing reparses the
                // values just written.
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            IsModeSelect = KeyPGM.GetBitData(6, 1);
            IsPeriodSelect = KeyPGM.GetBitData(4, 1);
            IsReportCopy = KeyPGM.GetBitData(5, 1);
            IsOpenDrawer = KeyPGM.GetBitData(8, 1);

            ReportNo = KeyPGM.GetDigitData(1, 3);

            ModeSelect.Checked = IsModeSelect;
            PeriodSelect.Checked = IsPeriodSelect;
            ReportCopy.Checked = IsReportCopy;
            OpenDrawer.Checked = IsOpenDrawer;

            // FirstOrDefault on a dictionary yields a default pair with a null Value when no key
            // matches; the index then falls back to 0 below.
            var ReportFile = PGMFiles.Where(x => x.Key == ReportNo).FirstOrDefault();
            // Setting SelectedIndex raises ReportNoCombo_SelectedIndexChanged, which toggles the
            // department controls as the branch below does.
            ReportNoCombo.SelectedIndex = ReportNoCombo.FindString(ReportFile.Value?.Trim());
            if (ReportNoCombo.SelectedIndex < 0)
                ReportNoCombo.SelectedIndex = 0;

            if (ReportNo == 0x40)
            {
                DeptSelectLabel.Enabled = true;
                DepartmentCombo.Enabled = true;
                DepartmentCombo.SelectedIndex =
                    DepartmentCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());
            }
            else
            {
                DeptSelectLabel.Enabled = false;
                DepartmentCombo.Enabled = false;
            }
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            // Index 0 means no report, so the digit fields stay unset; choosing the entry with key
            // 12 calls SetDigitData(1, 3, 12) and also writes 9 via SetDigitData(7, 1, 9).
            if (ReportNoCombo.SelectedIndex > 0)
            {
                // A reverse lookup by text returns the first entry whose value equals the trimmed
                // item, so duplicate texts resolve to the first key.
                var ReportFile = PGMFiles.Where(x => x.Value == ReportNoCombo.SelectedItem.ToString().Trim()).FirstOrDefault();
                KeyPGM.SetDigitData(1, 3, ReportFile.Key);
                KeyPGM.SetDigitData(7, 1, 9);
            }

            KeyPGM.ChangeBitData(IsModeSelect, 6, 1);
            KeyPGM.ChangeBitData(IsPeriodSelect, 4, 1);
            KeyPGM.ChangeBitData(IsReportCopy, 5, 1);
            KeyPGM.ChangeBitData(IsOpenDrawer, 8, 1);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

            // The department cell keeps its old text when nothing is selected, and it is written
            // even while the combo is disabled.
            if (DepartmentCombo.SelectedItem != null)
            {
                AddOnValue[PGMLink, RowIndex].Value = DepartmentCombo.SelectedItem.ToString();
            }
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            ReportNumLabel.Text = LangHandler.GetFieldString(908);
            ModeLabel.Text = LangHandler.GetFieldString(909);
            ModeSelect.Text = LangHandler.GetFieldString(910);
            PeriodSelect.Text = LangHandler.GetFieldString(911);
            ReportCopy.Text = LangHandler.GetFieldString(912);
            DrawerLabel.Text = LangHandler.GetFieldString(708);
            OpenDrawer.Text = LangHandler.GetFieldString(709);

            // Items are added in dictionary enumeration order, so item 0 is the first entry, which
            // GetPGMValue treats as no report.
            PGMFiles = LangHandler.ReadECRXZFile();
            ReportNoCombo.Items.Clear();
            foreach (var report in PGMFiles)
            {
                ReportNoCombo.Items.Add(report.Value.ToString().Trim());
            }

            DepartmentCombo.Items.Clear();
            DepartmentCombo.Items.AddRange(FileHandler.GetDescriptor(5, 2).ToArray());
        }

        private void ReportNoCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the lookup compares against null, so no pair matches, Key is 0 and
            // the department controls are disabled.
            var ReportFile = PGMFiles.Where(x => x.Value == ReportNoCombo.SelectedItem?.ToString()).FirstOrDefault();
            if (ReportFile.Key == 0x40)
            {
                DeptSelectLabel.Enabled = true;
                DepartmentCombo.Enabled = true;
            }
            else
            {
                DeptSelectLabel.Enabled = false;
                DepartmentCombo.Enabled = false;
            }
        }

        private void ModeSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler copies its state into the matching flag, including when
            // SetPGMValue sets Checked.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            addPGMGroupBox = new GroupBox();
            OpenDrawer = new CheckBox();
            ReportCopy = new CheckBox();
            PeriodSelect = new CheckBox();
            ModeSelect = new CheckBox();
            DrawerLabel = new Label();
            ModeLabel = new Label();
            ReportNoCombo = new ComboBox();
            groupBox4 = new GroupBox();
            ReportNumLabel = new Label();
            DeptSelectLabel = new Label();
            DepartmentCombo = new ComboBox();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            addPGMGroupBox.Controls.Add(OpenDrawer);
            addPGMGroupBox.Controls.Add(ReportCopy);
            addPGMGroupBox.Controls.Add(PeriodSelect);
            addPGMGroupBox.Controls.Add(ModeSelect);
            addPGMGroupBox.Controls.Add(DrawerLabel);
            addPGMGroupBox.Controls.Add(ModeLabel);
            addPGMGroupBox.Controls.Add(DepartmentCombo);
            addPGMGroupBox.Controls.Add(DeptSelectLabel);
            addPGMGroupBox.Controls.Add(ReportNoCombo);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Controls.Add(ReportNumLabel);
            addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            addPGMGroupBox.Margin = new Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new Padding(2);
            addPGMGroupBox.Size = new System.Drawing.Size(685, 158);
            addPGMGroupBox.TabIndex = 1;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += addPGMGroupBox_VisibleChanged;
            addPGMGroupBox.Layout += addPGMGroupBox_Layout;
            // 
            // OpenDrawer
            // 
            OpenDrawer.AutoSize = true;
            OpenDrawer.Location = new System.Drawing.Point(169, 86);
            OpenDrawer.Margin = new Padding(2);
            OpenDrawer.Name = "OpenDrawer";
            OpenDrawer.Size = new System.Drawing.Size(107, PGMLink);
            OpenDrawer.TabIndex = 43;
            OpenDrawer.Text = "Open the Drawer";
            OpenDrawer.UseVisualStyleBackColor = true;
            OpenDrawer.CheckedChanged += OpenDrawer_CheckedChanged;
            // 
            // ReportCopy
            // 
            ReportCopy.AutoSize = true;
            ReportCopy.Location = new System.Drawing.Point(527, 56);
            ReportCopy.Margin = new Padding(2);
            ReportCopy.Name = "ReportCopy";
            ReportCopy.Size = new System.Drawing.Size(141, PGMLink);
            ReportCopy.TabIndex = 42;
            ReportCopy.Text = "Reportcopy                    ";
            ReportCopy.UseVisualStyleBackColor = true;
            ReportCopy.CheckedChanged += ReportCopy_CheckedChanged;
            // 
            // PeriodSelect
            // 
            PeriodSelect.AutoSize = true;
            PeriodSelect.Location = new System.Drawing.Point(351, 56);
            PeriodSelect.Margin = new Padding(2);
            PeriodSelect.Name = "PeriodSelect";
            PeriodSelect.Size = new System.Drawing.Size(133, PGMLink);
            PeriodSelect.TabIndex = 41;
            PeriodSelect.Text = "Periodic 1                    ";
            PeriodSelect.UseVisualStyleBackColor = true;
            PeriodSelect.CheckedChanged += PeriodSelect_CheckedChanged;
            // 
            // ModeSelect
            // 
            ModeSelect.AutoSize = true;
            ModeSelect.Location = new System.Drawing.Point(169, 56);
            ModeSelect.Margin = new Padding(2);
            ModeSelect.Name = "ModeSelect";
            ModeSelect.Size = new System.Drawing.Size(134, PGMLink);
            ModeSelect.TabIndex = 40;
            ModeSelect.Text = "Z-Report                      ";
            ModeSelect.UseVisualStyleBackColor = true;
            ModeSelect.CheckedChanged += ModeSelect_CheckedChanged;
            // 
            // DrawerLabel
            // 
            DrawerLabel.AutoSize = true;
            DrawerLabel.Location = new System.Drawing.Point(15, 87);
            DrawerLabel.Margin = new Padding(2, 0, 2, 0);
            DrawerLabel.Name = "DrawerLabel";
            DrawerLabel.Size = new System.Drawing.Size(68, 13);
            DrawerLabel.TabIndex = 39;
            DrawerLabel.Text = "Drawer         ";
            // 
            // ModeLabel
            // 
            ModeLabel.AutoSize = true;
            ModeLabel.Location = new System.Drawing.Point(15, 57);
            ModeLabel.Margin = new Padding(2, 0, 2, 0);
            ModeLabel.Name = "ModeLabel";
            ModeLabel.Size = new System.Drawing.Size(67, 13);
            ModeLabel.TabIndex = 38;
            ModeLabel.Text = "Mode           ";
            // 
            // ReportNoCombo
            // 
            ReportNoCombo.FormattingEnabled = true;
            ReportNoCombo.Location = new System.Drawing.Point(169, 22);
            ReportNoCombo.Margin = new Padding(2);
            ReportNoCombo.Name = "ReportNoCombo";
            ReportNoCombo.Size = new System.Drawing.Size(174, 21);
            ReportNoCombo.TabIndex = 35;
            ReportNoCombo.SelectedIndexChanged += ReportNoCombo_SelectedIndexChanged;
            // 
            // groupBox4
            // 
            groupBox4.Location = new System.Drawing.Point(530, 504);
            groupBox4.Margin = new Padding(2);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(2);
            groupBox4.Size = new System.Drawing.Size(150, 81);
            groupBox4.TabIndex = 28;
            groupBox4.TabStop = false;
            groupBox4.Text = "groupBox4";
            // 
            // ReportNumLabel
            // 
            ReportNumLabel.AutoSize = true;
            ReportNumLabel.Location = new System.Drawing.Point(15, 25);
            ReportNumLabel.Margin = new Padding(2, 0, 2, 0);
            ReportNumLabel.Name = "ReportNumLabel";
            ReportNumLabel.Size = new System.Drawing.Size(160, 13);
            ReportNumLabel.TabIndex = 26;
            ReportNumLabel.Text = "Report Number                           ";
            // 
            // DeptSelectLabel
            // 
            DeptSelectLabel.AutoSize = true;
            DeptSelectLabel.Location = new System.Drawing.Point(15, 122);
            DeptSelectLabel.Margin = new Padding(2, 0, 2, 0);
            DeptSelectLabel.Name = "DeptSelectLabel";
            DeptSelectLabel.Size = new System.Drawing.Size(142, 13);
            DeptSelectLabel.TabIndex = 36;
            DeptSelectLabel.Text = "Department Selection           ";
            // 
            // DepartmentCombo
            // 
            DepartmentCombo.FormattingEnabled = true;
            DepartmentCombo.Location = new System.Drawing.Point(169, 119);
            DepartmentCombo.Margin = new Padding(2);
            DepartmentCombo.Name = "DepartmentCombo";
            DepartmentCombo.Size = new System.Drawing.Size(174, 21);
            DepartmentCombo.TabIndex = 37;
            // 
            // ReportKey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Margin = new Padding(2);
            Name = "ReportKey";
            Size = new System.Drawing.Size(738, 196);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}

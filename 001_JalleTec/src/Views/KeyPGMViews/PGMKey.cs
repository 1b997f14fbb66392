/*
 * Edits the program assignment of one key row in a shared DataGridView, using a drop-down of
 * program entries from LangHandler and up to three option checkboxes whose use depends on the
 * static KeyNum (400, 402 or 403). Each layout pass of the group box rebuilds the list, decodes
 * the row's ItemPGM cell into an EBCD, and restores the selection and checkbox states from it.
 * Which digits and bits are read depends on KeyNum. The checkbox handlers copy each state into a
 * bool field. When the box is hidden, GetPGMValue encodes the selected program number and those
 * fields into a new EBCD and writes it back to the same cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using JalleTec.Language;
using JalleTec.Tools;
using System.Linq;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public class PGMKey : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;
        /// <summary>
        /// Program number decoded by SetPGMValue and used to pick the matching list entry.
        /// </summary>
        int PGMNo;
        /// <summary>
        /// These mirror the checkboxes through their CheckedChanged handlers, and GetPGMValue reads
        /// these fields rather than the controls.
        /// </summary>
        bool IsEasyPrint = false;
        bool IsProgramReceive = false;
        bool IsOnlyUpdate = false;

        const int PGM_NONE = 0;
        const int PGM_INIT = 1;
        const int PGM_FUNCKEY = 2;
        const int PGM_ITEM = 4;
        const int PGM_DEPARTMENT = 5;
        const int PGM_GROUP = 6;
        const int PGM_CLERK = 7;
        const int PGM_LOCATIONS = 9;
        const int PGM_FINANCIAL = 11;
        const int PGM_CLERK_REPORT = 17;
        const int PGM_SHOP_REPORT = 18;
        const int PGM_GPGM = 22;
        const int PGM_SPEC_CHAR = 23;
        const int PGM_PRINTER = 24;
        const int PGM_COMPANYMSG = 31;
        const int PGM_RCTMSG = 32;
        const int PGM_TEXTRECALL = 33;
        const int PGM_MNYDECLARATION = 34;
        const int PGM_CUSTOMER = 37;
        const int PGM_TAXTABLE = 40;
        const int PGM_MIXMATCH = 41;
        const int PGM_CUSTGROUP = 42;
        const int PGM_SETMENU = 50;
        const int PGM_PULLDOWN = 51;
        const int PGM_CONDIMENT = 52;
        const int PGM_PREPARATION = 53;
        const int PGM_PROVISION = 60;
        const int PGM_CURRENCY = 61;
        const int PGM_SCHEDULER = 62;
        const int PGM_NONEPLU = 77;
        const int PGM_MULTIEAN = 78;
        const int PGM_KEYLOGO = 80;
        const int PGM_PRINTLOGO = 81;
        const int PGM_FLOORPLAN = 85;
        const int PGM_MAIL_ADRESS = 88;
        const int PGM_LOGIN_DATEN = 89;
        const int PGM_CONNECTION = 98;
        const int PGM_SERIEL = 99;
        const int PGM_VOIDREASON = 822;
        const int PGM_ORDERCHAR = 867;
        const int PGM_ITEM_By_Dept = 104;
        const int PGM_ITEM_PRICE = 204;
        const int PGM_ITEM_SHORT = 304;
        const int PGM_ITEM_RANGE = 404;
        const int PGM_ITEM_DELETE = 504;

        private IContainer components;
        public GroupBox addPGMGroupBox;
        private GroupBox groupBox4;
        private Label PGMNumLabel;
        private ComboBox PulldownGroupCombo;
        private CheckBox EasyPrint;
        private CheckBox OnlyUpdate;
        private CheckBox ProgramReceive;

        Dictionary<int, string> PGMFiles = new Dictionary<int, string>();

        /// <summary>
        /// Static and shared by every PGMKey instance, so they must be set before layout and must
        /// still point at the same row when the box is hidden.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        public PGMKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Clearing and refilling the items drops the selection, so this must run before
            // SetPGMValue restores it.
            SetTextLanguage();

            EBCD tmpEBCD = new EBCD();
            tmpEBCD.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            SetPGMValue(tmpEBCD);

            // KeyNum 400 hides all three checkboxes, 402 leaves only EasyPrint, and 403 hides only
            // EasyPrint. Any other value leaves all three visible.
            if (KeyNum == 400)
            {
                EasyPrint.Visible = false;
                ProgramReceive.Visible = false;
                OnlyUpdate.Visible = false;
            }
            if (KeyNum == 402)
            {
                ProgramReceive.Visible = false;
                OnlyUpdate.Visible = false;
            }
            if (KeyNum == 403)
            {
                EasyPrint.Visible = false;
            }
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible) GetPGMValue();
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // SetPGMData
            if (KeyNum == 400) //PGMKeyとして  
            {
                PGMNo = KeyPGM.GetDigitData(1, 3);
            }
            else if (KeyNum == 402) //EasyPrintKeyとして
            {
                // With KeyNum 402 the number is read from SetDigitData position 3 and the
                // EasyPrint flag from bit (1, 1). Other KeyNum values read the number from
                // position 1.
                PGMNo = KeyPGM.GetDigitData(3, 3);

                IsEasyPrint = KeyPGM.GetBitData(1, 1);
                // Setting Checked raises EasyPrint_CheckedChanged when the state changes, which
                // keeps IsEasyPrint in step.
                EasyPrint.Checked = IsEasyPrint;
            }
            else
            {
                PGMNo = KeyPGM.GetDigitData(1, 3);

                IsProgramReceive = KeyPGM.GetBitData(8, 1);
                IsOnlyUpdate = KeyPGM.GetBitData(8, 2);

                ProgramReceive.Checked = IsProgramReceive;
                OnlyUpdate.Checked = IsOnlyUpdate;
            }

            // If no entry has key PGMNo, this yields a default pair with Key 0 and a null Value.
            var selectedPGM = PGMFiles.Where(x => x.Key == PGMNo).FirstOrDefault();
            // Changing the index raises PulldownGroupCombo_SelectedIndexChanged, which already
            // adjusts EasyPrint for KeyNum 402.
            PulldownGroupCombo.SelectedIndex = PulldownGroupCombo.FindString(selectedPGM.Value);

            // If no item matches, the first item is selected.
            if (PulldownGroupCombo.SelectedIndex < 0) PulldownGroupCombo.SelectedIndex = 0;



            if (KeyNum == 402)
            {
                // Unlike the change handler, this switch also unchecks EasyPrint for key 0.
                // Clearing Checked here sets IsEasyPrint to false, so a stored flag on a listed
                // program is not written back.
                switch (selectedPGM.Key)
                {
                    case PGM_NONE:
                    case PGM_INIT:
                    case PGM_GROUP:
                    case PGM_LOCATIONS:
                    case PGM_FINANCIAL:
                    case PGM_CLERK_REPORT:
                    case PGM_SPEC_CHAR:
                    case PGM_PRINTER:
                    case PGM_RCTMSG:
                    case PGM_MNYDECLARATION:
                    case PGM_PROVISION:
                    case PGM_CURRENCY:
                    case PGM_SCHEDULER:
                    case PGM_NONEPLU:
                    case PGM_MULTIEAN:
                    case PGM_LOGIN_DATEN:
                    case PGM_CONNECTION:
                    case PGM_SERIEL:
                        EasyPrint.Enabled = false;
                        EasyPrint.Checked = false;
                        break;

                    default: EasyPrint.Enabled = true; break;
                }
            }
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            // An unmatched text gives a default pair with Key 0, which leaves the EBCD empty
            // below. SelectedItem must not be null here.
            var selectedPGM = PGMFiles.Where(x => x.Value == PulldownGroupCombo.SelectedItem.ToString()).FirstOrDefault();

            if (selectedPGM.Key != 0)
            {
                // For example, key 22 with KeyNum 403 and both boxes checked stores data length 8,
                // the number 22 at position 1, and bits (8, 1) and (8, 2) set.
                if (KeyNum == 400)
                {
                    KeyPGM.SetDigitData(7, 1, 8); // data-length = 8
                    KeyPGM.SetDigitData(1, 3, selectedPGM.Key); // PGM No
                }
                else if (KeyNum == 402)
                {
                    // KeyNum 402 writes no data-length digit and puts the number at position 3,
                    // matching where SetPGMValue reads it.
                    KeyPGM.SetDigitData(3, 3, selectedPGM.Key); // PGM No
                    KeyPGM.ChangeBitData(IsEasyPrint, 1, 1);
                }
                else if (KeyNum == 403)
                {
                    KeyPGM.SetDigitData(7, 1, 8); // data-length = 8
                    KeyPGM.SetDigitData(1, 3, selectedPGM.Key); // PGM No
                    KeyPGM.ChangeBitData(IsProgramReceive, 8, 1);
                    KeyPGM.ChangeBitData(IsOnlyUpdate, 8, 2);
                }
            }

            // For a KeyNum other than 400, 402 or 403, nothing was written above, so an empty EBCD
            // is stored even when a program is selected.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            // ---- set "Text" ----
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            PGMNumLabel.Text = LangHandler.GetFieldString(786);
            PGMNumLabel.Text = LangHandler.GetFieldString(902);

            EasyPrint.Text = LangHandler.GetFieldString(903);
            ProgramReceive.Text =  LangHandler.GetFieldString(904);
            OnlyUpdate.Text =  LangHandler.GetFieldString(905);

            // ---- set PGM-List ----
            PGMFiles = LangHandler.ReadECRPGMFile();

            PulldownGroupCombo.Items.Clear();
            // Unlike the BackupKey list, key 0 keeps its file name, and no extra entry is
            // appended.
            foreach (KeyValuePair<int, string> kp in PGMFiles)
            {
                // Only KeyNum 403 drops keys 1, 98, 99, 104, 204, 304, 404 and 504. For 400 and
                // 402 every entry is listed.
                if (KeyNum == 403) //パスワードの場合は一部のPGM No.を排除する
                {
                    switch (kp.Key)
                    {
                        case PGM_INIT:
                        case PGM_CONNECTION:
                        case PGM_SERIEL:
                        case PGM_ITEM_By_Dept:
                        case PGM_ITEM_PRICE:
                        case PGM_ITEM_SHORT:
                        case PGM_ITEM_RANGE:
                        case PGM_ITEM_DELETE:
                            continue;
                    }
                }
                PulldownGroupCombo.Items.Add(kp.Value.ToString());
            }
        }

        /// <summary>
        /// Runs whenever the selection changes, including when SetPGMValue sets the index. It only
        /// acts for KeyNum 402.
        /// </summary>
        private void PulldownGroupCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 印刷内容の簡易リストからの不要な項目を削除
            if (KeyNum == 402)
            {
                var selectedPGM = PGMFiles.Where(x => x.Value == PulldownGroupCombo.SelectedItem.ToString()).FirstOrDefault();

                // Key 0 covers both an unmatched name and the PGM_NONE entry, so the switch case
                // for PGM_NONE below is not reached from here.
                if (selectedPGM.Key == 0)
                {
                    EasyPrint.Enabled = false;
                    return;
                }
                switch (selectedPGM.Key)
                {
                    case PGM_NONE:
                    case PGM_INIT:
                    case PGM_GROUP:
                    case PGM_LOCATIONS:
                    case PGM_FINANCIAL:
                    case PGM_CLERK_REPORT:
                    case PGM_SPEC_CHAR:
                    case PGM_PRINTER:
                    case PGM_RCTMSG:
                    case PGM_MNYDECLARATION:
                    case PGM_PROVISION:
                    case PGM_CURRENCY:
                    case PGM_SCHEDULER:
                    case PGM_NONEPLU:
                    case PGM_MULTIEAN:
                    case PGM_LOGIN_DATEN:
                    case PGM_CONNECTION:
                    case PGM_SERIEL:
                        // Unchecking raises EasyPrint_CheckedChanged, so IsEasyPrint becomes false
                        // before the next save.
                        EasyPrint.Enabled = false;
                        EasyPrint.Checked = false;
                        break;

                    default: EasyPrint.Enabled = true; break;
                }
            }
        }

        private void EasyPrint_CheckedChanged(object sender, EventArgs e)
        {
            // GetPGMValue encodes this field, not the checkbox.
            IsEasyPrint = EasyPrint.Checked;
        }

        private void ProgramReceive_CheckedChanged(object sender, EventArgs e)
        {
            IsProgramReceive = ProgramReceive.Checked;
        }

        private void OnlyUpdate_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyUpdate = OnlyUpdate.Checked;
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
            this.addPGMGroupBox = new GroupBox();
            this.PulldownGroupCombo = new ComboBox();
            this.groupBox4 = new GroupBox();
            this.PGMNumLabel = new Label();
            this.EasyPrint = new CheckBox();
            this.ProgramReceive = new CheckBox();
            this.OnlyUpdate = new CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.OnlyUpdate);
            this.addPGMGroupBox.Controls.Add(this.ProgramReceive);
            this.addPGMGroupBox.Controls.Add(this.EasyPrint);
            this.addPGMGroupBox.Controls.Add(this.PulldownGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.PGMNumLabel);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 95);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PulldownGroupCombo
            // 
            this.PulldownGroupCombo.FormattingEnabled = true;
            this.PulldownGroupCombo.Location = new Point(167, 25);
            this.PulldownGroupCombo.Margin = new Padding(2);
            this.PulldownGroupCombo.Name = "PulldownGroupCombo";
            this.PulldownGroupCombo.Size = new Size(174, 21);
            this.PulldownGroupCombo.TabIndex = 35;
            this.PulldownGroupCombo.SelectedIndexChanged += new EventHandler(this.PulldownGroupCombo_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new Point(530, 504);
            this.groupBox4.Margin = new Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2);
            this.groupBox4.Size = new Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // PGMNumLabel
            // 
            this.PGMNumLabel.AutoSize = true;
            this.PGMNumLabel.Location = new Point(13, 28);
            this.PGMNumLabel.Margin = new Padding(2, 0, 2, 0);
            this.PGMNumLabel.Name = "PGMNumLabel";
            this.PGMNumLabel.Size = new Size(134, 13);
            this.PGMNumLabel.TabIndex = 26;
            this.PGMNumLabel.Text = "Program Number                ";
            // 
            // EasyPrint
            // 
            this.EasyPrint.AutoSize = true;
            this.EasyPrint.Location = new Point(167, 60);
            this.EasyPrint.Margin = new Padding(2);
            this.EasyPrint.Name = "EasyPrint";
            this.EasyPrint.Size = new Size(137, 17);
            this.EasyPrint.TabIndex = 37;
            this.EasyPrint.Text = "Print simple List             ";
            this.EasyPrint.UseVisualStyleBackColor = true;
            this.EasyPrint.CheckedChanged += new EventHandler(this.EasyPrint_CheckedChanged);
            // 
            // ProgramReceive
            // 
            this.ProgramReceive.AutoSize = true;
            this.ProgramReceive.Location = new Point(336, 60);
            this.ProgramReceive.Margin = new Padding(2);
            this.ProgramReceive.Name = "ProgramReceive";
            this.ProgramReceive.Size = new Size(150, 17);
            this.ProgramReceive.TabIndex = 38;
            this.ProgramReceive.Text = "Receive Program              ";
            this.ProgramReceive.UseVisualStyleBackColor = true;
            this.ProgramReceive.CheckedChanged += new EventHandler(this.ProgramReceive_CheckedChanged);
            // 
            // OnlyUpdate
            // 
            this.OnlyUpdate.AutoSize = true;
            this.OnlyUpdate.Location = new Point(503, 60);
            this.OnlyUpdate.Margin = new Padding(2);
            this.OnlyUpdate.Name = "OnlyUpdate";
            this.OnlyUpdate.Size = new Size(169, 17);
            this.OnlyUpdate.TabIndex = 39;
            this.OnlyUpdate.Text = "Use Update Function              ";
            this.OnlyUpdate.UseVisualStyleBackColor = true;
            this.OnlyUpdate.CheckedChanged += new EventHandler(this.OnlyUpdate_CheckedChanged);
            // 
            // PGMKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "PGMKey";
            this.Size = new Size(738, 132);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

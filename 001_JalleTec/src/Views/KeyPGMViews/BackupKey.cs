/*
 * Edits one row of a shared DataGridView through a single drop-down of program entries loaded by
 * LangHandler. On each layout pass of the group box, the list is rebuilt, the row's ItemPGM cell
 * is parsed into an EBCD, and the selection is restored by matching the text in the row's PGMLink
 * cell. When the group box is hidden, the selection is written back. Its text goes to PGMLink, and
 * an EBCD carrying the program number, rendered with toString(20), goes to ItemPGM. The static
 * AddOnValue and RowIndex must be set before the box is laid out or hidden.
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
    public class BackupKey : UserControl
    {
        const int KeyPrice = 4;
        /// <summary>
        /// These are column indices into AddOnValue: PGMLink holds the chosen list text and ItemPGM
        /// holds the encoded EBCD string.
        /// </summary>
        const int PGMLink = 17;
        const int ItemPGM = 5;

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

        /// <summary>
        /// Maps program numbers to display names. SetTextLanguage replaces it on every layout pass,
        /// so the lookup in GetPGMValue uses the list shown last.
        /// </summary>
        Dictionary<int, string> PGMFiles = new Dictionary<int, string>();

        /// <summary>
        /// These are static, so every BackupKey instance reads and writes the same grid and row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        public BackupKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Runs first because clearing the items also clears the selection, which SetPGMValue
            // then restores.
            SetTextLanguage();

            EBCD tmpEBCD = new EBCD();
            // The cell must hold a string. SetPGMValue selects from the PGMLink text, not from
            // this EBCD.
            tmpEBCD.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(tmpEBCD);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition saves, so edits reach the grid when the box is closed.
            if (!addPGMGroupBox.Visible) GetPGMValue();
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // SetPGMData
            PulldownGroupCombo.SelectedIndex = PulldownGroupCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());
            // FindString matches the first item that starts with the cell text. With no match it
            // returns -1, and the first item is chosen instead.
            if (PulldownGroupCombo.SelectedIndex < 0) PulldownGroupCombo.SelectedIndex = 0;
        }

        private void GetPGMValue()
        {
            AddOnValue[PGMLink, RowIndex].Value = PulldownGroupCombo.SelectedItem.ToString();

            EBCD KeyPGM = new EBCD();
            // When no file name equals the selected text, FirstOrDefault yields a default pair
            // with Key 0. The entries added from field strings 906 and 907 take that path unless
            // their text equals a name.
            var selectedPGM = PGMFiles.Where(x => x.Value == PulldownGroupCombo.SelectedItem.ToString()).FirstOrDefault();

            // Key 0 leaves the EBCD empty. For key 22, SetDigitData(7, 1, 8) marks the data length
            // and SetDigitData(1, 3, 22) stores the number.
            if (selectedPGM.Key != 0)
            {
                KeyPGM.SetDigitData(7, 1, 8); // data-length = 8
                KeyPGM.SetDigitData(1, 3, selectedPGM.Key); // PGM No
            }

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            // ---- set "Text" ----
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            PGMNumLabel.Text = LangHandler.GetFieldString(786);
            PGMNumLabel.Text = LangHandler.GetFieldString(902);

            // ---- set PGM-List ----
            PGMFiles = LangHandler.ReadECRPGMFile();

            PulldownGroupCombo.Items.Clear();
            // Key 0 is shown under a localized name. Keys 1, 98, 99, 104, 204, 304, 404 and 504
            // are left out, and every other entry is shown by its file name.
            foreach (KeyValuePair<int, string> kp in PGMFiles)
            {
                switch (kp.Key)
                {
                    case PGM_NONE: PulldownGroupCombo.Items.Add(LangHandler.GetFieldString(906)); break;
                    case PGM_INIT: break;
                    case PGM_CONNECTION:
                    case PGM_SERIEL: break;
                    case PGM_ITEM_By_Dept: break;
                    case PGM_ITEM_PRICE: break;
                    case PGM_ITEM_SHORT: break;
                    case PGM_ITEM_RANGE: break;
                    case PGM_ITEM_DELETE: break;
                    default: PulldownGroupCombo.Items.Add(kp.Value.ToString()); break;
                }
            }

            // One more localized entry is appended after all program entries.
            PulldownGroupCombo.Items.Add(LangHandler.GetFieldString(907));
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
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.PulldownGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.PGMNumLabel);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 64);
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
            // BackupKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "BackupKey";
            this.Size = new Size(738, 106);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

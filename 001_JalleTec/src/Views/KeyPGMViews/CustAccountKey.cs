/*
 * Edits a key's extra program flags as four checkboxes, reading and writing a text value kept in a
 * grid cell that is shared through static properties. The caller sets AddOnValue, RowIndex and
 * KeyNum before the group box lays out. Each Layout event turns the cell's string into an EBCD
 * value, copies four of its bits into bool fields and checkboxes, and hides two boxes for key 26.
 * Checkbox handlers keep the fields current, and when the group box is hidden the fields are
 * packed into a new EBCD and written back to the same cell.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using JalleTec.Properties;

namespace JalleTec.Views.KeyPGMViews
{
    public class CustAccountKey : UserControl
    {
        
        const int KeyPrice = 4;
        const int PGMLink = 17;
        /// <summary>
        /// Column of the grid cell whose string holds the bit-packed program value for the current
        /// row.
        /// </summary>
        const int ItemPGM = 5;
        
        /// <summary>
        /// These static values are shared by every instance and must be assigned before the first
        /// layout, because the Layout handler reads them immediately.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// Working copy of the flags: it is loaded from the cell on layout, changed by the checkbox
        /// handlers and read when saving.
        /// </summary>
        private bool SetDailySelection;
        private bool SetOnlyHeader;
        private bool SetShowAccount;
        private bool SetUseCardReader;

        private System.ComponentModel.IContainer components = null;
        public GroupBox addPGMGroupBox;
        private CheckBox ShowAccount;
        private CheckBox OnlyHeader;
        private CheckBox IsUseCardReader;
        private CheckBox DailySelection;
        private Label addPGMLabel;
        private GroupBox groupBox4;

        public CustAccountKey()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every layout pass, so the cell is read again and the boxes are reset each time;
        /// a non-string cell value fails the cast, and a null one fails in GetBytes.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {

            SetTextLanguage();

            EBCD EBCDCheck = new EBCD();
            EBCDCheck.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            // For key 26 two options are hidden, but their bits are still loaded here and written
            // back by GetPGMValue.
            if (KeyNum == 26)
            {
                OnlyHeader.Visible = false;
                ShowAccount.Visible = false;
            }

            SetPGMValue(EBCDCheck);
            
        }

        /// <summary>
        /// Hiding the group box is the only point where anything is written to the grid.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }
        /// <summary>
        /// Setting Checked to a different value raises the CheckedChanged handlers, which store the
        /// same value back into the fields.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {

            // Each argument pair here must match the pair used for the same flag in GetPGMValue,
            // or a flag would be saved to a different bit than it was read from.
            SetDailySelection = KeyPGM.GetBitData(2,1);
            SetOnlyHeader = KeyPGM.GetBitData(3,1);
            SetShowAccount = KeyPGM.GetBitData(3, 2);
            SetUseCardReader = KeyPGM.GetBitData(4, 1);

            DailySelection.Checked = SetDailySelection;
            OnlyHeader.Checked = SetOnlyHeader;
            ShowAccount.Checked = SetShowAccount;
            IsUseCardReader.Checked = SetUseCardReader;

        }

        /// <summary>
        /// Builds a fresh EBCD rather than editing the one read during layout, so only these four
        /// bits come from this control before toString(20) produces the cell text.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD EBCDValue = new EBCD();

            EBCDValue.ChangeBitData(SetDailySelection, 2, 1);
            EBCDValue.ChangeBitData(SetOnlyHeader, 3, 1);
            EBCDValue.ChangeBitData(SetShowAccount, 3, 2);
            EBCDValue.ChangeBitData(SetUseCardReader, 4, 1);

            AddOnValue[ItemPGM, RowIndex].Value = EBCDValue.toString(20);
        }

        #region DesignEvents

        /// <summary>
        /// Replaces the designer captions with strings looked up by number from the language
        /// handler.
        /// </summary>
        private void SetTextLanguage()
        {
           
            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);

            this.addPGMLabel.Text = LangHandler.GetFieldString(694);

            this.DailySelection.Text = LangHandler.GetFieldString(883);
            this.IsUseCardReader.Text = LangHandler.GetFieldString(884);
            this.ShowAccount.Text = LangHandler.GetFieldString(885);
            this.OnlyHeader.Text = LangHandler.GetFieldString(886);

        }

        /// <summary>
        /// Wired to DailySelection in InitializeComponent.
        /// </summary>
        private void IncludeErrorCorrect_CheckedChanged(object sender, EventArgs e)
        {
            SetDailySelection = DailySelection.Checked;
        }

        private void SelectVoidReason_CheckedChanged(object sender, EventArgs e)
        {
            SetUseCardReader = IsUseCardReader.Checked;
        }

        private void IncludeVoidCorrect_CheckedChanged(object sender, EventArgs e)
        {
            SetOnlyHeader = OnlyHeader.Checked;
        }

        private void PrintVoidReceipt_CheckedChanged(object sender, EventArgs e)
        {
            SetShowAccount = ShowAccount.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new GroupBox();
            this.ShowAccount = new CheckBox();
            this.OnlyHeader = new CheckBox();
            this.IsUseCardReader = new CheckBox();
            this.DailySelection = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.ShowAccount);
            this.addPGMGroupBox.Controls.Add(this.OnlyHeader);
            this.addPGMGroupBox.Controls.Add(this.IsUseCardReader);
            this.addPGMGroupBox.Controls.Add(this.DailySelection);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 102);
            this.addPGMGroupBox.TabIndex = 4;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // ShowAccount
            // 
            this.ShowAccount.AutoSize = true;
            this.ShowAccount.Location = new Point(510, 29);
            this.ShowAccount.Margin = new Padding(2);
            this.ShowAccount.Name = "ShowAccount";
            this.ShowAccount.Size = new Size(126, 17);
            this.ShowAccount.TabIndex = 39;
            this.ShowAccount.Text = "Show Customer Data";
            this.ShowAccount.UseVisualStyleBackColor = true;
            this.ShowAccount.CheckedChanged += new EventHandler(this.PrintVoidReceipt_CheckedChanged);
            // 
            // OnlyHeader
            // 
            this.OnlyHeader.AutoSize = true;
            this.OnlyHeader.Location = new Point(352, 29);
            this.OnlyHeader.Margin = new Padding(2);
            this.OnlyHeader.Name = "OnlyHeader";
            this.OnlyHeader.Size = new Size(122, 17);
            this.OnlyHeader.TabIndex = 38;
            this.OnlyHeader.Text = "Only finalize values  ";
            this.OnlyHeader.UseVisualStyleBackColor = true;
            this.OnlyHeader.CheckedChanged += new EventHandler(this.IncludeVoidCorrect_CheckedChanged);
            // 
            // IsUseCardReader
            // 
            this.IsUseCardReader.AutoSize = true;
            this.IsUseCardReader.Location = new Point(168, 61);
            this.IsUseCardReader.Margin = new Padding(2);
            this.IsUseCardReader.Name = "IsUseCardReader";
            this.IsUseCardReader.Size = new Size(147, 17);
            this.IsUseCardReader.TabIndex = 37;
            this.IsUseCardReader.Text = "Use card reader               ";
            this.IsUseCardReader.UseVisualStyleBackColor = true;
            this.IsUseCardReader.CheckedChanged += new EventHandler(this.SelectVoidReason_CheckedChanged);
            // 
            // DailySelection
            // 
            this.DailySelection.AutoSize = true;
            this.DailySelection.Location = new Point(168, 29);
            this.DailySelection.Margin = new Padding(2);
            this.DailySelection.Name = "DailySelection";
            this.DailySelection.Size = new Size(142, 17);
            this.DailySelection.TabIndex = 36;
            this.DailySelection.Text = "Date selection                ";
            this.DailySelection.UseVisualStyleBackColor = true;
            this.DailySelection.CheckedChanged += new EventHandler(this.IncludeErrorCorrect_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = SystemColors.Control;
            this.addPGMLabel.Location = new Point(4, 30);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional PGM";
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
            // CustAccountKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "CustAccountKey";
            this.Size = new Size(738, 162);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

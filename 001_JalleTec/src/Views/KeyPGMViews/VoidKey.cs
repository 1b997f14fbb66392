/*
 * Edits a key's extra void options as four checkboxes, backed by a text value in a grid cell that
 * is reached through static properties. The caller sets AddOnValue, RowIndex and KeyNum, and then
 * each Layout event parses the cell string into an EBCD value and loads four bits into fields and
 * checkboxes. Some boxes are hidden depending on the key number. The checkbox handlers keep the
 * fields current, and hiding the group box packs them into a new EBCD whose string replaces the
 * cell value.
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
    public class VoidKey : UserControl
    {
        
        const int KeyPrice = 4;
        const int PGMLink = 17;
        /// <summary>
        /// Column of the grid cell holding the bit-packed program string for the row.
        /// </summary>
        const int ItemPGM = 5;
        
        /// <summary>
        /// Shared static state that must be assigned before the group box's first layout, because
        /// the Layout handler reads it immediately.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// Flag values loaded from the cell, updated by the checkbox handlers and read when saving.
        /// </summary>
        private bool IsIncludeErrorCorrect;
        private bool IsIncludeVoidCorrect;
        private bool IsSelectVoidReason;
        private bool IsPrintVoidReceipt;

        private System.ComponentModel.IContainer components = null;
        public GroupBox addPGMGroupBox;
        private CheckBox PrintVoidReceipt;
        private CheckBox IncludeVoidCorrect;
        private CheckBox SelectVoidReason;
        private CheckBox IncludeErrorCorrect;
        private Label addPGMLabel;
        private GroupBox groupBox4;

        public VoidKey()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on each layout pass, so the cell is read again and the boxes are reset every time;
        /// a null or non-string cell value makes this throw.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {

            SetTextLanguage();

            EBCD EBCDCheck = new EBCD();
            EBCDCheck.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            // Key 26 hides two options, but their bits are still read here and written back later.
            if (KeyNum == 26)
            {
                IncludeVoidCorrect.Visible = false;
                PrintVoidReceipt.Visible = false;
            }

            // This check is separate from the one above; key 28 hides only the receipt option.
            if (KeyNum == 28)
            {
                PrintVoidReceipt.Visible = false;
            }

            SetPGMValue(EBCDCheck);
            
        }

        /// <summary>
        /// Hiding the group box is the only point where the grid cell is updated.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }
        private void SetPGMValue(EBCD KeyPGM)
        {

            // Two flags share first argument 1 and differ in the second; every pair here must
            // match its counterpart in GetPGMValue.
            IsIncludeErrorCorrect = KeyPGM.GetBitData(1,1);
            IsIncludeVoidCorrect = KeyPGM.GetBitData(1,2);
            IsPrintVoidReceipt = KeyPGM.GetBitData(2,1);
            IsSelectVoidReason = KeyPGM.GetBitData(3, 1);

            IncludeErrorCorrect.Checked = IsIncludeErrorCorrect;
            SelectVoidReason.Checked = IsSelectVoidReason;
            IncludeVoidCorrect.Checked = IsIncludeVoidCorrect;
            PrintVoidReceipt.Checked = IsPrintVoidReceipt;

        }

        /// <summary>
        /// Starts from a new EBCD, so only these four bits are taken from this control before
        /// toString(20) produces the cell text.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD EBCDValue = new EBCD();

            EBCDValue.ChangeBitData(IsIncludeErrorCorrect, 1, 1);
            EBCDValue.ChangeBitData(IsIncludeVoidCorrect, 1, 2);
            EBCDValue.ChangeBitData(IsPrintVoidReceipt, 2, 1);
            EBCDValue.ChangeBitData(IsSelectVoidReason, 3, 1);

            AddOnValue[ItemPGM, RowIndex].Value = EBCDValue.toString(20);
        }

        #region DesignEvents

        /// <summary>
        /// Sets captions from numbered language strings, overriding the designer text.
        /// </summary>
        private void SetTextLanguage()
        {
           
            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);

            this.addPGMLabel.Text = LangHandler.GetFieldString(792);

            this.IncludeErrorCorrect.Text = LangHandler.GetFieldString(793);
            this.SelectVoidReason.Text = LangHandler.GetFieldString(794);
            this.PrintVoidReceipt.Text = LangHandler.GetFieldString(795);
            this.IncludeVoidCorrect.Text = LangHandler.GetFieldString(796);

        }

        private void IncludeErrorCorrect_CheckedChanged(object sender, EventArgs e)
        {
            IsIncludeErrorCorrect = IncludeErrorCorrect.Checked;
        }

        private void SelectVoidReason_CheckedChanged(object sender, EventArgs e)
        {
            IsSelectVoidReason = SelectVoidReason.Checked;
        }

        private void IncludeVoidCorrect_CheckedChanged(object sender, EventArgs e)
        {
            IsIncludeVoidCorrect = IncludeVoidCorrect.Checked;
        }

        /// <summary>
        /// Stores the box state so that the next save includes it.
        /// </summary>
        private void PrintVoidReceipt_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintVoidReceipt = PrintVoidReceipt.Checked;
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
            this.PrintVoidReceipt = new CheckBox();
            this.IncludeVoidCorrect = new CheckBox();
            this.SelectVoidReason = new CheckBox();
            this.IncludeErrorCorrect = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.PrintVoidReceipt);
            this.addPGMGroupBox.Controls.Add(this.IncludeVoidCorrect);
            this.addPGMGroupBox.Controls.Add(this.SelectVoidReason);
            this.addPGMGroupBox.Controls.Add(this.IncludeErrorCorrect);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Size = new Size(685, 102);
            this.addPGMGroupBox.TabIndex = 4;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PrintVoidReceipt
            // 
            this.PrintVoidReceipt.AutoSize = true;
            this.PrintVoidReceipt.Location = new Point(510, 29);
            this.PrintVoidReceipt.Margin = new Padding(2, 2, 2, 2);
            this.PrintVoidReceipt.Name = "PrintVoidReceipt";
            this.PrintVoidReceipt.Size = new Size(131, 17);
            this.PrintVoidReceipt.TabIndex = 39;
            this.PrintVoidReceipt.Text = "Print No Void Receipt ";
            this.PrintVoidReceipt.UseVisualStyleBackColor = true;
            this.PrintVoidReceipt.CheckedChanged += new EventHandler(this.PrintVoidReceipt_CheckedChanged);
            // 
            // IncludeVoidCorrect
            // 
            this.IncludeVoidCorrect.AutoSize = true;
            this.IncludeVoidCorrect.Location = new Point(352, 29);
            this.IncludeVoidCorrect.Margin = new Padding(2, 2, 2, 2);
            this.IncludeVoidCorrect.Name = "IncludeVoidCorrect";
            this.IncludeVoidCorrect.Size = new Size(47, 17);
            this.IncludeVoidCorrect.TabIndex = 38;
            this.IncludeVoidCorrect.Text = "Void";
            this.IncludeVoidCorrect.UseVisualStyleBackColor = true;
            this.IncludeVoidCorrect.CheckedChanged += new EventHandler(this.IncludeVoidCorrect_CheckedChanged);
            // 
            // SelectVoidReason
            // 
            this.SelectVoidReason.AutoSize = true;
            this.SelectVoidReason.Location = new Point(168, 61);
            this.SelectVoidReason.Margin = new Padding(2, 2, 2, 2);
            this.SelectVoidReason.Name = "SelectVoidReason";
            this.SelectVoidReason.Size = new Size(94, 17);
            this.SelectVoidReason.TabIndex = 37;
            this.SelectVoidReason.Text = "Enter Reason ";
            this.SelectVoidReason.UseVisualStyleBackColor = true;
            this.SelectVoidReason.CheckedChanged += new EventHandler(this.SelectVoidReason_CheckedChanged);
            // 
            // IncludeErrorCorrect
            // 
            this.IncludeErrorCorrect.AutoSize = true;
            this.IncludeErrorCorrect.Location = new Point(168, 29);
            this.IncludeErrorCorrect.Margin = new Padding(2, 2, 2, 2);
            this.IncludeErrorCorrect.Name = "IncludeErrorCorrect";
            this.IncludeErrorCorrect.Size = new Size(99, 17);
            this.IncludeErrorCorrect.TabIndex = 36;
            this.IncludeErrorCorrect.Text = "Error Correction";
            this.IncludeErrorCorrect.UseVisualStyleBackColor = true;
            this.IncludeErrorCorrect.CheckedChanged += new EventHandler(this.IncludeErrorCorrect_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = SystemColors.Control;
            this.addPGMLabel.Location = new Point(4, 30);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(131, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional Void Operations";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new Point(530, 504);
            this.groupBox4.Margin = new Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2, 2, 2, 2);
            this.groupBox4.Size = new Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // VoidKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "VoidKey";
            this.Size = new Size(738, 162);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

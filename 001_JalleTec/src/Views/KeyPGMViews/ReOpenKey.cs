/*
 * Edits a key's extra program flags as three checkboxes, backed by a text value in a grid cell
 * that is reached through static properties. Once the caller has set AddOnValue, RowIndex and
 * KeyNum, each Layout event parses the cell string into an EBCD value, loads three bits into
 * fields and checkboxes, and hides two boxes for key 26. The checkbox handlers keep the fields in
 * step, and hiding the group box writes the fields back to the cell as a new EBCD string.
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
    public class ReOpenKey : UserControl
    {
        
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;
        
        /// <summary>
        /// Static values shared by every instance; they must be set before layout, because the
        /// Layout handler reads them immediately.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// Flag state that moves between the cell and the checkboxes; it is read back when the
        /// group box hides.
        /// </summary>
        private bool IsOnlyFinalize;
        private bool IsIncludeClerkinterrupt;
        private bool IsSortByTime;

        private System.ComponentModel.IContainer components = null;
        public GroupBox addPGMGroupBox;
        private CheckBox SortByTime;
        private CheckBox IncludeClerkinterrupt;
        private CheckBox OnlyFinalize;
        private Label addPGMLabel;
        private GroupBox groupBox4;

        public ReOpenKey()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each layout pass reads the cell again and resets the boxes; a cell value that is null or
        /// not a string makes this handler throw.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {

            SetTextLanguage();

            EBCD EBCDCheck = new EBCD();
            EBCDCheck.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            // The hidden options still have their bits loaded here and saved in GetPGMValue.
            if (KeyNum == 26)
            {
                IncludeClerkinterrupt.Visible = false;
                SortByTime.Visible = false;
            }

            SetPGMValue(EBCDCheck);
            
        }

        /// <summary>
        /// The grid is written only when the group box becomes hidden.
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

            // The argument pairs (1,1), (2,1) and (5,1) must stay matched with GetPGMValue, or a
            // flag would be saved to a different bit than it was read from.
            IsOnlyFinalize = KeyPGM.GetBitData(1,1);
            IsIncludeClerkinterrupt = KeyPGM.GetBitData(2, 1);
            IsSortByTime = KeyPGM.GetBitData(5, 1);

            OnlyFinalize.Checked = IsOnlyFinalize;
            IncludeClerkinterrupt.Checked = IsIncludeClerkinterrupt;
            SortByTime.Checked = IsSortByTime;

        }

        /// <summary>
        /// Only these three bits come from this control, because a new EBCD is built instead of
        /// reusing the one parsed during layout.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD EBCDValue = new EBCD();

            EBCDValue.ChangeBitData(IsOnlyFinalize, 1, 1);
            EBCDValue.ChangeBitData(IsIncludeClerkinterrupt, 2, 1);
            EBCDValue.ChangeBitData(IsSortByTime, 5, 1);

            AddOnValue[ItemPGM, RowIndex].Value = EBCDValue.toString(20);
        }

        #region DesignEvents

        private void SetTextLanguage()
        {
           
            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);

            this.addPGMLabel.Text = LangHandler.GetFieldString(694);

            this.OnlyFinalize.Text = LangHandler.GetFieldString(841);
            this.IncludeClerkinterrupt.Text = LangHandler.GetFieldString(842);
            this.SortByTime.Text = LangHandler.GetFieldString(804);

        }

        /// <summary>
        /// Keeps the field current so that GetPGMValue saves what the user chose.
        /// </summary>
        private void OnlyFinalize_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyFinalize = OnlyFinalize.Checked;
        }

        private void IncludeClerkinterrupt_CheckedChanged(object sender, EventArgs e)
        {
            IsIncludeClerkinterrupt = IncludeClerkinterrupt.Checked;
        }
        private void SortByTime_CheckedChanged(object sender, EventArgs e)
        {
            IsSortByTime = SortByTime.Checked;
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
            this.SortByTime = new CheckBox();
            this.IncludeClerkinterrupt = new CheckBox();
            this.OnlyFinalize = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.SortByTime);
            this.addPGMGroupBox.Controls.Add(this.IncludeClerkinterrupt);
            this.addPGMGroupBox.Controls.Add(this.OnlyFinalize);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 86);
            this.addPGMGroupBox.TabIndex = 4;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // SortByTime
            // 
            this.SortByTime.AutoSize = true;
            this.SortByTime.Location = new Point(168, 50);
            this.SortByTime.Margin = new Padding(2);
            this.SortByTime.Name = "SortByTime";
            this.SortByTime.Size = new Size(115, 17);
            this.SortByTime.TabIndex = 39;
            this.SortByTime.Text = "Sort by Time          ";
            this.SortByTime.UseVisualStyleBackColor = true;
            this.SortByTime.CheckedChanged += new EventHandler(this.SortByTime_CheckedChanged);
            // 
            // IncludeClerkinterrupt
            // 
            this.IncludeClerkinterrupt.AutoSize = true;
            this.IncludeClerkinterrupt.Location = new Point(451, 30);
            this.IncludeClerkinterrupt.Margin = new Padding(2);
            this.IncludeClerkinterrupt.Name = "IncludeClerkinterrupt";
            this.IncludeClerkinterrupt.Size = new Size(126, 17);
            this.IncludeClerkinterrupt.TabIndex = 38;
            this.IncludeClerkinterrupt.Text = "Include Clerkinterrupt";
            this.IncludeClerkinterrupt.UseVisualStyleBackColor = true;
            this.IncludeClerkinterrupt.CheckedChanged += new EventHandler(this.IncludeClerkinterrupt_CheckedChanged);
            // 
            // OnlyFinalize
            // 
            this.OnlyFinalize.AutoSize = true;
            this.OnlyFinalize.Location = new Point(168, 29);
            this.OnlyFinalize.Margin = new Padding(2);
            this.OnlyFinalize.Name = "OnlyFinalize";
            this.OnlyFinalize.Size = new Size(184, 17);
            this.OnlyFinalize.TabIndex = 36;
            this.OnlyFinalize.Text = "Only Change of Payment possible";
            this.OnlyFinalize.UseVisualStyleBackColor = true;
            this.OnlyFinalize.CheckedChanged += new EventHandler(this.OnlyFinalize_CheckedChanged);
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
            this.groupBox4.Margin = new Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(2);
            this.groupBox4.Size = new Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // ReOpenKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "ReOpenKey";
            this.Size = new Size(738, 130);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

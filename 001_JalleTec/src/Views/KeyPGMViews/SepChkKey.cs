using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// Edits the split check key's receipt options, held as bits in the Item PGM cell of one row of
    /// the shared grid.
    /// </summary>
    public class SepChkKey : UserControl
    {
        /* Key block 4 item number */
        const int KeyPrice = 4;

        /* PGM LINK item number */
        const int PGMLink = 17;

        /* Item PGM item number */
        const int ItemPGM = 5;

        /// <summary>
        /// Static, so every instance shares one grid and row. Set AddOnValue and RowIndex before
        /// the group box first lays out, because the Layout handler reads the cell.
        /// </summary>
        public static DataGridView AddOnValue
        {
            get; set;
        }

        public static int RowIndex
        {
            get; set;
        }

        public static int KeyNum
        {
            get; set;
        }

        public SepChkKey()
        {
            InitializeComponent();
        }

        bool DoRctPrinting;
        bool DoAddOnRct;

        /// <summary>
        /// Runs on every layout pass and reloads the checkboxes from the stored cell. A null cell
        /// makes GetBytes throw, and a non-string value fails the cast.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        /// <summary>
        /// Visible also reads false when a parent is hidden, so hiding the panel writes the values
        /// back.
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
            DoRctPrinting = KeyPGM.GetBitData(1, 2);
            DoAddOnRct = KeyPGM.GetBitData(1, 4);

            RctPrinting.Checked = DoRctPrinting;
            AddOnRct.Checked = DoAddOnRct;
        }

        /// <summary>
        /// Starts from a new EBCD, so only these two bits reach the cell and any other stored bits
        /// are dropped. Positions must match SetPGMValue.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD Data = new EBCD();
            Data.ChangeBitData(DoRctPrinting, 1, 2);
            Data.ChangeBitData(DoAddOnRct, 1, 4);
            AddOnValue[ItemPGM, RowIndex].Value = Data.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);	/* Key programming */
            addPGMLabel.Text = LangHandler.GetFieldString(694);		/* Additional PGM */

            RctPrinting.Text = LangHandler.GetFieldString(698);		    /* Automatic Receipt Print */
            AddOnRct.Text = LangHandler.GetFieldString(699);            /* Business Receipt */
        }

        private void RctPrinting_CheckedChanged(object sender, EventArgs e)
        {
            DoRctPrinting = RctPrinting.Checked;
        }

        private void AddOnRct_CheckedChanged(object sender, EventArgs e)
        {
            DoAddOnRct = AddOnRct.Checked;
        }

        private IContainer components = null;

        public GroupBox addPGMGroupBox;
        private CheckBox AddOnRct;
        private CheckBox RctPrinting;
        private Label addPGMLabel;
        private GroupBox groupBox4;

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
            this.AddOnRct = new CheckBox();
            this.RctPrinting = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.AddOnRct);
            this.addPGMGroupBox.Controls.Add(this.RctPrinting);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 66);
            this.addPGMGroupBox.TabIndex = 5;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // AddOnRct
            // 
            this.AddOnRct.AutoSize = true;
            this.AddOnRct.Location = new Point(353, 29);
            this.AddOnRct.Margin = new Padding(2);
            this.AddOnRct.Name = "AddOnRct";
            this.AddOnRct.Size = new Size(108, 17);
            this.AddOnRct.TabIndex = 37;
            this.AddOnRct.Text = "Business Receipt";
            this.AddOnRct.UseVisualStyleBackColor = true;
            this.AddOnRct.CheckedChanged += new EventHandler(this.AddOnRct_CheckedChanged);
            // 
            // RctPrinting
            // 
            this.RctPrinting.AutoSize = true;
            this.RctPrinting.Location = new Point(168, 29);
            this.RctPrinting.Margin = new Padding(2);
            this.RctPrinting.Name = "RctPrinting";
            this.RctPrinting.Size = new Size(137, 17);
            this.RctPrinting.TabIndex = 36;
            this.RctPrinting.Text = "Automatic Receipt Print";
            this.RctPrinting.UseVisualStyleBackColor = true;
            this.RctPrinting.CheckedChanged += new EventHandler(this.RctPrinting_CheckedChanged);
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
            // SepChkKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "SepChkKey";
            this.Size = new Size(738, 103);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// Edits the cancel key's void options, held as bits in the Item PGM cell of the shared grid
    /// row.
    /// </summary>
    public class CancelKey : UserControl
    {
        /* Key block 4 item number */
        const int KeyPrice = 4;

        /* PGM LINK item number */
        const int PGMLink = 17;

        /* Item PGM item number */
        const int ItemPGM = 5;

        /// <summary>
        /// Static and shared by every instance. Must be set before the Layout handler runs.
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

        public CancelKey()
        {
            InitializeComponent();
        }

        bool IsCompleteCancel;
        bool DoSelectVoidReason;
        bool DoPrintSignArea;

        /// <summary>
        /// Reloads from the cell on each layout pass. A null or non-string cell value throws here.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        /// <summary>
        /// Edits reach the grid only when the box becomes hidden, including when a parent is
        /// hidden. Until then they live only in the fields.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// Setting Checked raises the CheckedChanged handlers, which copy the same values back into
        /// the fields.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsCompleteCancel = KeyPGM.GetBitData(6, 1);
            DoSelectVoidReason = KeyPGM.GetBitData(3, 1);
            DoPrintSignArea = KeyPGM.GetBitData(1, 4);

            CompleteCancel.Checked = IsCompleteCancel;
            SelectVoidReason.Checked = DoSelectVoidReason;
            signatureCheckBox.Checked = DoPrintSignArea;
        }

        /// <summary>
        /// Built from a new EBCD, so only the three bits below reach the cell. Each uses the
        /// position SetPGMValue reads, e.g. Complete Cancel at (6, 1).
        /// </summary>
        private void GetPGMValue()
        {
            EBCD Data = new EBCD();
            Data.ChangeBitData(IsCompleteCancel, 6, 1);
            Data.ChangeBitData(DoSelectVoidReason, 3, 1);
            Data.ChangeBitData(DoPrintSignArea, 1, 4);
            AddOnValue[ItemPGM, RowIndex].Value = Data.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);	/* Key programming */
            addPGMLabel.Text = LangHandler.GetFieldString(694);		/* Additional PGM */

            CompleteCancel.Text = LangHandler.GetFieldString(798);      /* Complete Cancel */
            SelectVoidReason.Text = LangHandler.GetFieldString(794);    /* Enter Reason */
            signatureCheckBox.Text = LangHandler.GetFieldString(703);   /* Print Field for Signature */
        }

        private void CompleteCancel_CheckedChanged(object sender, EventArgs e)
        {
            IsCompleteCancel = CompleteCancel.Checked;
        }

        private void SelectVoidReason_CheckedChanged(object sender, EventArgs e)
        {
            DoSelectVoidReason = SelectVoidReason.Checked;
        }

        private void signatureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintSignArea = signatureCheckBox.Checked;
        }

        private IContainer components = null;

        public GroupBox addPGMGroupBox;
        private CheckBox SelectVoidReason;
        private CheckBox CompleteCancel;
        private Label addPGMLabel;
        private GroupBox groupBox4;
        private CheckBox signatureCheckBox;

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
            this.SelectVoidReason = new CheckBox();
            this.CompleteCancel = new CheckBox();
            this.addPGMLabel = new Label();
            this.groupBox4 = new GroupBox();
            this.signatureCheckBox = new CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.signatureCheckBox);
            this.addPGMGroupBox.Controls.Add(this.SelectVoidReason);
            this.addPGMGroupBox.Controls.Add(this.CompleteCancel);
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
            // SelectVoidReason
            // 
            this.SelectVoidReason.AutoSize = true;
            this.SelectVoidReason.Location = new Point(353, 29);
            this.SelectVoidReason.Margin = new Padding(2);
            this.SelectVoidReason.Name = "SelectVoidReason";
            this.SelectVoidReason.Size = new Size(94, 17);
            this.SelectVoidReason.TabIndex = 37;
            this.SelectVoidReason.Text = "Enter Reason ";
            this.SelectVoidReason.UseVisualStyleBackColor = true;
            this.SelectVoidReason.CheckedChanged += new EventHandler(this.SelectVoidReason_CheckedChanged);
            // 
            // CompleteCancel
            // 
            this.CompleteCancel.AutoSize = true;
            this.CompleteCancel.Location = new Point(168, 29);
            this.CompleteCancel.Margin = new Padding(2);
            this.CompleteCancel.Name = "CompleteCancel";
            this.CompleteCancel.Size = new Size(109, 17);
            this.CompleteCancel.TabIndex = 36;
            this.CompleteCancel.Text = "Complete Cancel ";
            this.CompleteCancel.UseVisualStyleBackColor = true;
            this.CompleteCancel.CheckedChanged += new EventHandler(this.CompleteCancel_CheckedChanged);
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
            // signatureCheckBox
            // 
            this.signatureCheckBox.AutoSize = true;
            this.signatureCheckBox.Location = new Point(485, 29);
            this.signatureCheckBox.Margin = new Padding(2);
            this.signatureCheckBox.Name = "signatureCheckBox";
            this.signatureCheckBox.Size = new Size(135, 17);
            this.signatureCheckBox.TabIndex = 38;
            this.signatureCheckBox.Text = "Print Field for Signature";
            this.signatureCheckBox.UseVisualStyleBackColor = true;
            this.signatureCheckBox.CheckedChanged += new EventHandler(this.signatureCheckBox_CheckedChanged);
            // 
            // CancelKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "CancelKey";
            this.Size = new Size(738, 103);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits one grid row's key programming through two check boxes and a two-entry combo box. On each
 * Layout event of the group box, the row's column 5 text is parsed into an EBCD to fill the
 * controls. When the group box is hidden, GetPGMValue writes the fields back to columns 5 and 17.
 * The static AddOnValue and RowIndex are shared by every instance and must point at a valid row
 * before either event fires.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public class CustTransKey : UserControl
    {
        /// <summary>
        /// Base digit offset, so KeyPrice + 6 puts the sort type at digit 10.
        /// </summary>
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;
        /// <summary>
        /// Copies of the check box states, kept current by the CheckedChanged handlers and read by
        /// GetPGMValue.
        /// </summary>
        private bool IsPersonalNo;
        private bool IsCreateDeliveryNote;
        private int GetSortType;

        private System.ComponentModel.IContainer components;
        public GroupBox addPGMGroupBox;
        private Label addPGMLabel;
        private GroupBox groupBox4;
        private Label SortTypeLabel;
        private CheckBox CreateDeliveryNote;
        private CheckBox PersonalNo;
        private ComboBox SortTypeGroupCombo;

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        public CustTransKey()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The combo items are rebuilt first because SetPGMValue selects among them. Every Layout
        /// event reloads all controls from the cell.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();

            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// The digit read into GetSortType does not pick the combo entry. The entry comes from
        /// matching column 17's text with FindString, falling back to the first entry when nothing
        /// matches.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsPersonalNo = KeyPGM.GetBitData(1, 1);
            IsCreateDeliveryNote = KeyPGM.GetBitData(1, 2);
            GetSortType = KeyPGM.GetDigitData(KeyPrice + 6, 1);

            PersonalNo.Checked = IsPersonalNo;
            CreateDeliveryNote.Checked = IsCreateDeliveryNote;

            SortTypeGroupCombo.SelectedIndex = SortTypeGroupCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());

            if (SortTypeGroupCombo.SelectedIndex < 0)
            {
                SortTypeGroupCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Starts from a new EBCD, so only bits 1 and 2 of position 1 and digit 10 come from this
        /// view. With the second combo entry chosen, digit 10 becomes 1.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(IsPersonalNo, 1, 1);
            KeyPGM.ChangeBitData(IsCreateDeliveryNote, 1, 2);
            if (SortTypeGroupCombo.SelectedIndex >= 0)
            {
                GetSortType = SortTypeGroupCombo.SelectedIndex;
            }
            KeyPGM.SetDigitData(KeyPrice + 6, 1, GetSortType);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            AddOnValue[PGMLink, RowIndex].Value = SortTypeGroupCombo.Text;
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            SortTypeLabel.Text = LangHandler.GetFieldString(786);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            PersonalNo.Text = LangHandler.GetFieldString(887);
            CreateDeliveryNote.Text = LangHandler.GetFieldString(888);
            SortTypeLabel.Text = LangHandler.GetFieldString(889);

            SortTypeGroupCombo.Items.Clear();
            SortTypeGroupCombo.Items.Add(LangHandler.GetFieldString(890));
            SortTypeGroupCombo.Items.Add(LangHandler.GetFieldString(891));

        }

        /// <summary>
        /// Wired to the PersonalNo check box in InitializeComponent.
        /// </summary>
        private void PullDownStayDown_CheckedChanged(object sender, EventArgs e)
        {
            IsPersonalNo = PersonalNo.Checked;
        }

        /// <summary>
        /// Wired to the CreateDeliveryNote check box in InitializeComponent.
        /// </summary>
        private void ItemNoOnKey_CheckedChanged(object sender, EventArgs e)
        {
            IsCreateDeliveryNote = CreateDeliveryNote.Checked;
        }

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
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.SortTypeGroupCombo = new System.Windows.Forms.ComboBox();
            this.CreateDeliveryNote = new System.Windows.Forms.CheckBox();
            this.PersonalNo = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SortTypeLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.SortTypeGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.CreateDeliveryNote);
            this.addPGMGroupBox.Controls.Add(this.PersonalNo);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.SortTypeLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 92);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // SortTypeGroupCombo
            // 
            this.SortTypeGroupCombo.FormattingEnabled = true;
            this.SortTypeGroupCombo.Location = new System.Drawing.Point(165, 53);
            this.SortTypeGroupCombo.Margin = new System.Windows.Forms.Padding(2);
            this.SortTypeGroupCombo.Name = "SortTypeGroupCombo";
            this.SortTypeGroupCombo.Size = new System.Drawing.Size(174, 21);
            this.SortTypeGroupCombo.TabIndex = 35;
            // 
            // CreateDeliveryNote
            // 
            this.CreateDeliveryNote.AutoSize = true;
            this.CreateDeliveryNote.Location = new System.Drawing.Point(317, 25);
            this.CreateDeliveryNote.Margin = new System.Windows.Forms.Padding(2);
            this.CreateDeliveryNote.Name = "CreateDeliveryNote";
            this.CreateDeliveryNote.Size = new System.Drawing.Size(150, 17);
            this.CreateDeliveryNote.TabIndex = 34;
            this.CreateDeliveryNote.Text = "Create delivery note          ";
            this.CreateDeliveryNote.UseVisualStyleBackColor = true;
            this.CreateDeliveryNote.CheckedChanged += new System.EventHandler(this.ItemNoOnKey_CheckedChanged);
            // 
            // PersonalNo
            // 
            this.PersonalNo.AutoSize = true;
            this.PersonalNo.Location = new System.Drawing.Point(165, 25);
            this.PersonalNo.Margin = new System.Windows.Forms.Padding(2);
            this.PersonalNo.Name = "PersonalNo";
            this.PersonalNo.Size = new System.Drawing.Size(140, 17);
            this.PersonalNo.TabIndex = 33;
            this.PersonalNo.Text = "Recruitment                   ";
            this.PersonalNo.UseVisualStyleBackColor = true;
            this.PersonalNo.CheckedChanged += new System.EventHandler(this.PullDownStayDown_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(11, 25);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 30;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // SortTypeLabel
            // 
            this.SortTypeLabel.AutoSize = true;
            this.SortTypeLabel.Location = new System.Drawing.Point(11, 56);
            this.SortTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SortTypeLabel.Name = "SortTypeLabel";
            this.SortTypeLabel.Size = new System.Drawing.Size(124, 13);
            this.SortTypeLabel.TabIndex = 26;
            this.SortTypeLabel.Text = "Customer Sort                 ";
            // 
            // CustTransKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CustTransKey";
            this.Size = new System.Drawing.Size(738, 130);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

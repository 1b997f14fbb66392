/*
 * Edits the only-old-checks flag of a key's programming record, which is stored as an EBCD string
 * in the shared AddOnValue grid at column ItemPGM, row RowIndex. Layout of the group box decodes
 * bit (1,1) into the checkbox, and the checkbox keeps IsOnlyOldChecks current. Hiding the group
 * box encodes the flag into a new 20-wide EBCD string for the same cell.
 */
namespace JalleTec.Views.KeyPGMViews {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Tools;
    using Language;

    public class TableKey : UserControl {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        /// <summary>
        /// These are static, so all TableKey instances share one grid and row, which must be
        /// pointed at the row being edited first.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        bool IsOnlyOldChecks;

        private IContainer components;
        public GroupBox addPGMGroupBox;
        private CheckBox OnlyOldChecks;
        private Label addPGMLabel;
        private GroupBox groupBox4;

        /// <summary>
        /// The PerformLayout call at the end of InitializeComponent already runs the Layout
        /// handler, which reads the grid cell.
        /// </summary>
        public TableKey() {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e) {
            SetTextLanguage();

            EBCD tmpEBCD = new EBCD();

            tmpEBCD.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(tmpEBCD);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e) {
            if(addPGMGroupBox.Visible == false) {
                GetPGMValue();
            }
        } // addPGMGroupBox_VisibleChanged

        private void SetPGMValue(EBCD KeyPGM) {
            IsOnlyOldChecks = KeyPGM.GetBitData(1, 1);
            OnlyOldChecks.Checked = IsOnlyOldChecks;
        }

        private void GetPGMValue() {
            EBCD tmpEBCD = new EBCD();
            // The new EBCD starts empty, so the stored string keeps only this bit.
            tmpEBCD.ChangeBitData(IsOnlyOldChecks, 1, 1);
            AddOnValue[ItemPGM, RowIndex].Value = tmpEBCD.toString(20);
        }

        private void SetTextLanguage() {
            // Set text for actual Language
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            OnlyOldChecks.Text = LangHandler.GetFieldString(833);
        }

        private void OnlyOldChecks_CheckedChanged(object sender, EventArgs e) {
            IsOnlyOldChecks = OnlyOldChecks.Checked;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            addPGMGroupBox = new GroupBox();
            OnlyOldChecks = new CheckBox();
            addPGMLabel = new Label();
            groupBox4 = new GroupBox();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();

            addPGMGroupBox.Controls.Add(OnlyOldChecks);
            addPGMGroupBox.Controls.Add(addPGMLabel);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Location = new Point(20, 20);
            addPGMGroupBox.Margin = new Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new Padding(2);
            addPGMGroupBox.Size = new Size(685, 66);
            addPGMGroupBox.TabIndex = 3;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += new EventHandler(addPGMGroupBox_VisibleChanged);
            addPGMGroupBox.Layout += new LayoutEventHandler(addPGMGroupBox_Layout);

            OnlyOldChecks.AutoSize = true;
            OnlyOldChecks.Location = new Point(122, 30);
            OnlyOldChecks.Margin = new Padding(2);
            OnlyOldChecks.Name = "OnlyOldChecks";
            OnlyOldChecks.Size = new Size(135, 17);
            OnlyOldChecks.TabIndex = 36;
            OnlyOldChecks.Text = "Only Old Check/Table ";
            OnlyOldChecks.UseVisualStyleBackColor = true;
            OnlyOldChecks.CheckedChanged += new EventHandler(OnlyOldChecks_CheckedChanged);

            addPGMLabel.AutoSize = true;
            addPGMLabel.BackColor = SystemColors.Control;
            addPGMLabel.Location = new Point(4, 30);
            addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            addPGMLabel.Name = "addPGMLabel";
            addPGMLabel.Size = new Size(80, 13);
            addPGMLabel.TabIndex = 35;
            addPGMLabel.Text = "Additional PGM";

            groupBox4.Location = new Point(530, 504);
            groupBox4.Margin = new Padding(2);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(2);
            groupBox4.Size = new Size(150, 81);
            groupBox4.TabIndex = 28;
            groupBox4.TabStop = false;
            groupBox4.Text = "groupBox4";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Margin = new Padding(2);
            Name = "TableKey";
            Size = new Size(738, 110);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    } // class
} // namespace

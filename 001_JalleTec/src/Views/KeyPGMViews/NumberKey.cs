/*
 * Edits the number-entry settings of a key: the maximum and minimum digit counts, an
 * extended-entry flag and a kitchen printer. On each layout pass of the group box, the combo list
 * is rebuilt from language field 240 plus the descriptors from FileHandler. The EBCD string in
 * column ItemPGM of the shared AddOnValue grid row is then decoded into the fields and boxes, and
 * the text in column ItemPGM + 12 picks the combo item. The two text boxes re-parse and rewrite
 * their text on enter, leave and mouse leave. Hiding the group box encodes the fields into a new
 * 20-wide EBCD string and stores the chosen combo text back.
 */
namespace JalleTec.Views.KeyPGMViews {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Tools;
    using Language;

    public class NumberKey : UserControl {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// These are working copies of the record's values: the handlers update them, and
        /// GetPGMValue writes them out.
        /// </summary>
        bool IsExtendedEntry;
        int GetMaxEntry;
        int GetMinEntry;

        private IContainer components;
        public GroupBox addPGMGroupBox;
        private Label addPGMLabel;
        private GroupBox groupBox4;
        private TextBox MaxLabelTextBox;
        private Label MaxLabel;
        private TextBox MinLabelTextBox;
        private Label MinLabel;
        private CheckBox ExtendedEntry;
        private ComboBox keyGroupCombo;
        private Label OrderPrinter;

        public NumberKey() {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e) {
            // This must run before SetPGMValue, because it refills the combo items that
            // FindStringExact searches.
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
            IsExtendedEntry =KeyPGM.GetBitData(6, 1);
            // The maximum is read as two digits from position 1 and the minimum as two digits from
            // position 3 of the record.
            GetMaxEntry = KeyPGM.GetDigitData(1, 2);
            GetMinEntry = KeyPGM.GetDigitData(3, 2);
            MaxLabelTextBox.Text = GetMaxEntry.ToString();
            MinLabelTextBox.Text = GetMinEntry.ToString();
            ExtendedEntry.Checked =IsExtendedEntry;
            // Column ItemPGM + 12 holds the printer as plain text, outside the EBCD string.
            string itemKitchenPrinter = (string)AddOnValue[ItemPGM + 12, RowIndex].Value;
            keyGroupCombo.SelectedIndex = keyGroupCombo.FindStringExact(itemKitchenPrinter);
            // FindStringExact gives -1 when no item has the whole text, so fall back to the first
            // item, the entry for field 240.
            if(keyGroupCombo.SelectedIndex < 0) {
                keyGroupCombo.SelectedIndex = 0;
            }
        }

        private void GetPGMValue() {
            EBCD tmpEBCD = new EBCD();
            // This starts from an empty EBCD, so only the extended bit and the two digit fields
            // reach the stored string.
            tmpEBCD.ChangeBitData(IsExtendedEntry, 6, 1);
            tmpEBCD.SetDigitData(1, 2, GetMaxEntry);
            tmpEBCD.SetDigitData(3, 2, GetMinEntry);
            AddOnValue[ItemPGM, RowIndex].Value = tmpEBCD.toString(20);
            // This stores the printer's display text, which SetPGMValue later matches by exact
            // string.
            AddOnValue[ItemPGM + 12, RowIndex].Value = keyGroupCombo.SelectedItem.ToString();
        }

        private void SetTextLanguage() {
            // Set text for actual Language
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            OrderPrinter.Text = LangHandler.GetFieldString(559);
            MaxLabel.Text  = LangHandler.GetFieldString(800);
            MinLabel.Text = LangHandler.GetFieldString(801);
            ExtendedEntry.Text = LangHandler.GetFieldString(701);
            // Clearing first keeps repeated layout passes from adding the list again.
            List<String> tmpKitchenPrinter = FileHandler.GetDescriptor(24, 1);
            keyGroupCombo.Items.Clear();
            keyGroupCombo.Items.Add(LangHandler.GetFieldString(240));
            keyGroupCombo.Items.AddRange(tmpKitchenPrinter.ToArray());
        }

        private void MaxLabelTextBox_Enter(object sender, EventArgs e) {
            // Entering the box runs the same parse as leaving it, so the text shown is already
            // normalised.
            MaxLabelTextBox_MouseLeave(sender,  e);
        }

        private void MaxLabelTextBox_MouseLeave(object sender, EventArgs e){
            // The text is parsed as an EBCD and only its first two digits are kept, so the box
            // then shows just that number.
            byte[] tmp = Encoding.ASCII.GetBytes(MaxLabelTextBox.Text);
            EBCD wData = new EBCD();
            wData.fromFormatedString(tmp);
            GetMaxEntry = wData.GetDigitData(1, 2);
            MaxLabelTextBox.Text = GetMaxEntry.ToString();
        }

        private void MinLabelTextBox_Enter(object sender, EventArgs e) {
            MinLabelTextBox_MouseLeave(sender, e);
        }

        private void MinLabelTextBox_MouseLeave(object sender, EventArgs e) {
            // The box's text is parsed on its own, so its digits start at position 1, even though
            // the minimum sits at position 3 in the stored record.
            byte[] tmp = Encoding.ASCII.GetBytes(MinLabelTextBox.Text);
            EBCD wData = new EBCD();
            wData.fromFormatedString(tmp);
            // Two digits are read here, as for the max box.
            GetMinEntry = wData.GetDigitData(1, 2);
            MinLabelTextBox.Text = GetMinEntry.ToString();
        }

        private void ExtendedEntry_CheckedChanged(object sender, EventArgs e) {
            IsExtendedEntry = ExtendedEntry.Checked;
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            addPGMGroupBox = new GroupBox();
            ExtendedEntry = new CheckBox();
            MinLabelTextBox = new TextBox();
            MinLabel = new Label();
            MaxLabelTextBox = new TextBox();
            MaxLabel = new Label();
            addPGMLabel = new Label();
            groupBox4 = new GroupBox();
            keyGroupCombo = new ComboBox();
            OrderPrinter = new Label();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();

            addPGMGroupBox.Controls.Add(keyGroupCombo);
            addPGMGroupBox.Controls.Add(OrderPrinter);
            addPGMGroupBox.Controls.Add(ExtendedEntry);
            addPGMGroupBox.Controls.Add(MinLabelTextBox);
            addPGMGroupBox.Controls.Add(MinLabel);
            addPGMGroupBox.Controls.Add(MaxLabelTextBox);
            addPGMGroupBox.Controls.Add(MaxLabel);
            addPGMGroupBox.Controls.Add(addPGMLabel);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Location = new Point(20, 20);
            addPGMGroupBox.Margin = new Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new Padding(2);
            addPGMGroupBox.Size = new Size(685, 157);
            addPGMGroupBox.TabIndex = 7;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += new EventHandler(addPGMGroupBox_VisibleChanged);
            addPGMGroupBox.Layout += new LayoutEventHandler(addPGMGroupBox_Layout);

            ExtendedEntry.AutoSize = true;
            ExtendedEntry.Location = new Point(156, 127);
            ExtendedEntry.Margin = new Padding(2);
            ExtendedEntry.Name = "ExtendedEntry";
            ExtendedEntry.Size = new Size(156, 17);
            ExtendedEntry.TabIndex = 42;
            ExtendedEntry.Text = "Extended Number Entry      ";
            ExtendedEntry.UseVisualStyleBackColor = true;
            ExtendedEntry.CheckedChanged += new EventHandler(ExtendedEntry_CheckedChanged);

            MinLabelTextBox.Location = new Point(309, 89);
            MinLabelTextBox.Margin = new Padding(2);
            MinLabelTextBox.Name = "MinLabelTextBox";
            MinLabelTextBox.Size = new Size(76, 20);
            MinLabelTextBox.TabIndex = 41;
            MinLabelTextBox.Enter += new EventHandler(MinLabelTextBox_Enter);
            MinLabelTextBox.MouseLeave += new EventHandler(MinLabelTextBox_MouseLeave);
            MinLabelTextBox.Leave += new EventHandler(MinLabelTextBox_MouseLeave);

            MinLabel.AutoSize = true;
            MinLabel.Location = new Point(153, 92);
            MinLabel.Margin = new Padding(2, 0, 2, 0);
            MinLabel.Name = "MinLabel";
            MinLabel.Size = new Size(108, 13);
            MinLabel.TabIndex = 40;
            MinLabel.Text = "Min. Number of Digits";

            MaxLabelTextBox.Location = new Point(309, 58);
            MaxLabelTextBox.Margin = new Padding(2);
            MaxLabelTextBox.Name = "MaxLabelTextBox";
            MaxLabelTextBox.Size = new Size(76, 20);
            MaxLabelTextBox.TabIndex = 38;
            MaxLabelTextBox.Enter += new EventHandler(MaxLabelTextBox_Enter);
            MaxLabelTextBox.MouseLeave += new EventHandler(MaxLabelTextBox_MouseLeave);
            MaxLabelTextBox.Leave += new EventHandler(MaxLabelTextBox_MouseLeave);

            MaxLabel.AutoSize = true;
            MaxLabel.Location = new Point(153, 60);
            MaxLabel.Margin = new Padding(2, 0, 2, 0);
            MaxLabel.Name = "MaxLabel";
            MaxLabel.Size = new Size(111, 13);
            MaxLabel.TabIndex = 36;
            MaxLabel.Text = "Max. Number of Digits";

            addPGMLabel.AutoSize = true;
            addPGMLabel.BackColor = SystemColors.Control;
            addPGMLabel.Location = new Point(4, 60);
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

            keyGroupCombo.FormattingEnabled = true;
            keyGroupCombo.Location = new Point(156, 26);
            keyGroupCombo.Margin = new Padding(2);
            keyGroupCombo.Name = "keyGroupCombo";
            keyGroupCombo.Size = new Size(174, 21);
            keyGroupCombo.TabIndex = 44;

            OrderPrinter.AutoSize = true;
            OrderPrinter.Location = new Point(4, 29);
            OrderPrinter.Margin = new Padding(2, 0, 2, 0);
            OrderPrinter.Name = "OrderPrinter";
            OrderPrinter.Size = new Size(72, 13);
            OrderPrinter.TabIndex = 43;
            OrderPrinter.Text = "Kitchenprinter";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Margin = new Padding(2);
            Name = "NumberKey";
            Size = new Size(738, 198);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    } // class
} // namespace

/*
 * Dialog that edits one entry made of a name and an encoded settings string. The caller sets
 * NonPluName and NonPluPGM before the form loads. On Load, SetPGMValue parses the string into
 * DataPGM and spreads its digit fields over the controls. The checkbox handlers and the flag-code
 * handler copy edits into private properties as they happen. OK runs GetPGMValue, which writes
 * those properties back into the same DataPGM, serializes it into NonPluPGM and closes with
 * DialogResult.OK, so callers read both properties back only after that result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;
using System.Text;

namespace JalleTec.Views
{
    public class NonePLUSetting : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label keyDescriptorLabel;
        private System.Windows.Forms.Label pluTypeLabel;
        private System.Windows.Forms.ComboBox pluTypeSetting;
        private System.Windows.Forms.Label flagCodelabel;
        private System.Windows.Forms.TextBox FlagCodetextBox;
        private System.Windows.Forms.Label priceDigitLabel;
        private System.Windows.Forms.ComboBox priceDigitsCombo;
        private System.Windows.Forms.Label digisLabel;
        private System.Windows.Forms.ComboBox pluNumDigitsCombo;
        private System.Windows.Forms.GroupBox optionesBox;
        private System.Windows.Forms.CheckBox numWithFlagCodeBox;
        private System.Windows.Forms.CheckBox price10timesBox;
        private System.Windows.Forms.CheckBox addOnCompBox;
        private System.Windows.Forms.CheckBox inclPriceProofBox;
        private System.Windows.Forms.CheckBox leadingZeroBox;

        public string NonPluName { get; set; }
        public string NonPluPGM { get; set; }
        private int EANTyp { get; set; }
        private int FlagCode { get; set; }
        private int CodeDigits { get; set; }
        private int PriceDigits { get; set; }
        private bool InclPriceDigit { get; set; }
        private bool ExtendPrice { get; set; }
        private bool AddOnComp { get; set; }
        private bool PLU_W_FLAG { get; set; }
        private bool PLU_W_ZERO { get; set; }

        /// <summary>
        /// One instance is kept from load to OK, so any digits GetPGMValue does not overwrite keep
        /// the values parsed from NonPluPGM.
        /// </summary>
        private EBCD DataPGM = new EBCD();

        public NonePLUSetting()
        {
            // Must run before SetTextLanguage, which writes into the controls created here.
            InitializeComponent();
            SetTextLanguage();
        }

        private void NonePLUSetting_Load(object sender, EventArgs e)
        {
            // Parsing waits for Load rather than the constructor, so values the caller assigns
            // after construction are the ones shown. Encoding.ASCII.GetBytes throws
            // ArgumentNullException if NonPluPGM is still null here.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // Must come before closing so NonPluName and NonPluPGM hold the edited values when
            // ShowDialog returns.
            GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetPGMValue()
        {
            DataPGM.fromFormatedString(Encoding.ASCII.GetBytes(NonPluPGM));
            nameTextBox.Text = NonPluName;
            EANTyp = DataPGM.GetDigitData(12, 1);
            FlagCode = DataPGM.GetDigitData(9, 3);
            CodeDigits = DataPGM.GetDigitData(8, 1);
            PriceDigits = DataPGM.GetDigitData(7, 1);
            InclPriceDigit = DataPGM.IsDigitData(6, 1);
            ExtendPrice = DataPGM.IsDigitData(5, 1);
            AddOnComp = DataPGM.IsDigitData(4, 1);
            PLU_W_FLAG = DataPGM.IsDigitData(3, 1);
            PLU_W_ZERO = DataPGM.IsDigitData(2, 1);
            // Name, EANType, FlagCode, CodeDigits, PriceDigits, InclPriceDigit, ExtendPrice, AddOnCompulsory, IncludeFlagCode
            pluTypeSetting.SelectedIndex = EANTyp;
            FlagCodetextBox.Text = FlagCode.ToString();
            // Maps a stored digit count to an item index. 4 becomes index 1 and 5 becomes index 2.
            // Any other value falls to index 0, which GetPGMValue saves as 0; for example, a
            // stored 7 is shown and saved as 0.
            switch (CodeDigits)
            {
                case 0:
                default: pluNumDigitsCombo.SelectedIndex = 0; break;
                case 4: pluNumDigitsCombo.SelectedIndex = 1; break;
                case 5: pluNumDigitsCombo.SelectedIndex = 2; break;
            }
            // A stored 5 selects index 1, and anything else selects index 0. GetPGMValue saves
            // index 0 as 4, so a stored 0 comes back as 4 after OK.
            switch (PriceDigits)
            {
                case 4:
                default: priceDigitsCombo.SelectedIndex = 0;break;
                case 5: priceDigitsCombo.SelectedIndex = 1; break;
            }
            inclPriceProofBox.Checked = InclPriceDigit;
            addOnCompBox.Checked = AddOnComp;
            price10timesBox.Checked = ExtendPrice;
            numWithFlagCodeBox.Checked = PLU_W_FLAG;
            leadingZeroBox.Checked = PLU_W_ZERO;
        }

        private void GetPGMValue()
        {
            EANTyp = pluTypeSetting.SelectedIndex;
            // If no item is selected, no case matches and CodeDigits keeps the value loaded in
            // SetPGMValue; the same holds for PriceDigits below.
            switch (pluNumDigitsCombo.SelectedIndex)
            {
                case 0: CodeDigits = 0; break;
                case 1: CodeDigits = 4; break;
                case 2: CodeDigits = 5; break;
            }
            switch (priceDigitsCombo.SelectedIndex)
            {
                case 0: PriceDigits = 4; break;
                case 1: PriceDigits = 5; break;
            }
            // Normalizes the typed flag code into FlagCode before it is written.
            FlagCodetextBox_MouseLeave(FlagCodetextBox, EventArgs.Empty);
            DataPGM.SetDigitData(12, 1, EANTyp);
            DataPGM.SetDigitData(9, 3, FlagCode);
            DataPGM.SetDigitData(8, 1, CodeDigits);
            DataPGM.SetDigitData(7, 1, PriceDigits);
            DataPGM.ChangeDigitData(InclPriceDigit, 6);
            DataPGM.ChangeDigitData(ExtendPrice, 5);
            DataPGM.ChangeDigitData(AddOnComp, 4);
            DataPGM.ChangeDigitData(PLU_W_FLAG, 3);
            DataPGM.ChangeDigitData(PLU_W_ZERO, 2);

            NonPluName = nameTextBox.Text;
            // NonPluPGM is rebuilt from the whole DataPGM, including digits this form never
            // touched.
            NonPluPGM = DataPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            // String ids are consumed in order from 1271, ending at 1281 for numWithFlagCodeBox.
            // Inserting or moving a line shifts every later id.
            int i = 1271;
            this.Text = LangHandler.GetFieldString(i++);
            descriptionLabel.Text =    LangHandler.GetFieldString(i++);
            pluTypeLabel.Text = LangHandler.GetFieldString(i++); ;
            flagCodelabel.Text =  LangHandler.GetFieldString(i++);
            digisLabel.Text =  LangHandler.GetFieldString(i++);
            priceDigitLabel.Text =  LangHandler.GetFieldString(i++);
            optionesBox.Text =  LangHandler.GetFieldString(i++);
            inclPriceProofBox.Text =  LangHandler.GetFieldString(i++);
            addOnCompBox.Text =  LangHandler.GetFieldString(i++);
            price10timesBox.Text =  LangHandler.GetFieldString(i++);
            numWithFlagCodeBox.Text = LangHandler.GetFieldString(i++);
            // Uses a fixed id without advancing i, so the type items continue at 1282 through
            // 1288.
            leadingZeroBox.Text = LangHandler.GetFieldString(1343);
            pluTypeSetting.Items.Clear();
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluTypeSetting.Items.Add(LangHandler.GetFieldString(i++));
            pluNumDigitsCombo.Items.Clear();
            // Item order must match the index-to-value switches in SetPGMValue and GetPGMValue.
            pluNumDigitsCombo.Items.Add("0");
            pluNumDigitsCombo.Items.Add("4");
            pluNumDigitsCombo.Items.Add("5");
            priceDigitsCombo.Items.Clear();
            priceDigitsCombo.Items.Add("4");
            priceDigitsCombo.Items.Add("5");
        }

        private void inclPriceProofBox_CheckedChanged(object sender, EventArgs e)
        {
            // GetPGMValue reads these properties rather than the checkboxes, so each checkbox
            // handler must keep its property in step.
            InclPriceDigit = inclPriceProofBox.Checked;
        }

        private void addOnCompBox_CheckedChanged(object sender, EventArgs e)
        {
            AddOnComp = addOnCompBox.Checked;
        }

        private void price10timesBox_CheckedChanged(object sender, EventArgs e)
        {
            ExtendPrice = price10timesBox.Checked;
        }

        private void numWithFlagCodeBox_CheckedChanged(object sender, EventArgs e)
        {
            PLU_W_FLAG = numWithFlagCodeBox.Checked;
        }

        private void FlagCodetextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits the flag code the same way as moving the mouse away.
            if (e.KeyCode == Keys.Return)
            {
                FlagCodetextBox_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// FlagCode changes only here. GetPGMValue also runs this before saving, so typed text
        /// reaches the saved code even without mouse leave or Return.
        /// </summary>
        private void FlagCodetextBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] Data = Encoding.ASCII.GetBytes(FlagCodetextBox.Text);
            EBCD ed = new EBCD();
            ed.fromFormatedString(Data);
            // When GetIntDigit reports more than 3, the value is reset to 0 before the three-digit
            // field is read.
            if (ed.GetIntDigit() > 3)
                ed.SetInt(0);
            // Rewrites the box right-aligned to width 3 (5 becomes "  5"). FlagCode is set from
            // the same read, so the text and the property agree.
            FlagCodetextBox.Text = string.Format("{0,3}", ed.GetDigitData(1, 3));
            FlagCode = ed.GetDigitData(1, 3);
        }

        private void leadingZeroBox_CheckedChanged(object sender, EventArgs e)
        {
            PLU_W_ZERO = leadingZeroBox.Checked;
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container when called from Dispose(); the base class
            // handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and attaches the Load, Click, KeyDown, MouseLeave and
        /// CheckedChanged handlers. Texts set here are replaced by SetTextLanguage, which the
        /// constructor runs afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NonePLUSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.keyDescriptorLabel = new System.Windows.Forms.Label();
            this.pluTypeLabel = new System.Windows.Forms.Label();
            this.pluTypeSetting = new System.Windows.Forms.ComboBox();
            this.flagCodelabel = new System.Windows.Forms.Label();
            this.FlagCodetextBox = new System.Windows.Forms.TextBox();
            this.priceDigitLabel = new System.Windows.Forms.Label();
            this.priceDigitsCombo = new System.Windows.Forms.ComboBox();
            this.digisLabel = new System.Windows.Forms.Label();
            this.pluNumDigitsCombo = new System.Windows.Forms.ComboBox();
            this.optionesBox = new System.Windows.Forms.GroupBox();
            this.numWithFlagCodeBox = new System.Windows.Forms.CheckBox();
            this.price10timesBox = new System.Windows.Forms.CheckBox();
            this.addOnCompBox = new System.Windows.Forms.CheckBox();
            this.inclPriceProofBox = new System.Windows.Forms.CheckBox();
            this.leadingZeroBox = new System.Windows.Forms.CheckBox();
            this.optionesBox.SuspendLayout();
            this.SuspendLayout();
            //
            // OKButton
            //
            this.OKButton.Location = new System.Drawing.Point(22, 318);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(336, 48);
            this.OKButton.TabIndex = 22;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            //
            // descriptionLabel
            //
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(21, 20);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.TabIndex = 24;
            this.descriptionLabel.Text = "Description";
            //
            // nameTextBox
            //
            this.nameTextBox.Location = new System.Drawing.Point(182, 20);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(176, 20);
            this.nameTextBox.TabIndex = 23;
            //
            // keyDescriptorLabel
            //
            this.keyDescriptorLabel.AutoSize = true;
            this.keyDescriptorLabel.Location = new System.Drawing.Point(21, 60);
            this.keyDescriptorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.keyDescriptorLabel.Name = "keyDescriptorLabel";
            this.keyDescriptorLabel.Size = new System.Drawing.Size(0, 13);
            this.keyDescriptorLabel.TabIndex = 25;
            //
            // pluTypeLabel
            //
            this.pluTypeLabel.AutoSize = true;
            this.pluTypeLabel.Location = new System.Drawing.Point(21, 60);
            this.pluTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pluTypeLabel.Name = "pluTypeLabel";
            this.pluTypeLabel.Size = new System.Drawing.Size(55, 13);
            this.pluTypeLabel.TabIndex = 27;
            this.pluTypeLabel.Text = "PLU Type";
            //
            // pluTypeSetting
            //
            this.pluTypeSetting.FormattingEnabled = true;
            this.pluTypeSetting.Location = new System.Drawing.Point(184, 57);
            this.pluTypeSetting.Margin = new System.Windows.Forms.Padding(2);
            this.pluTypeSetting.Name = "pluTypeSetting";
            this.pluTypeSetting.Size = new System.Drawing.Size(174, 21);
            this.pluTypeSetting.TabIndex = 26;
            //
            // flagCodelabel
            //
            this.flagCodelabel.AutoSize = true;
            this.flagCodelabel.Location = new System.Drawing.Point(19, 98);
            this.flagCodelabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.flagCodelabel.Name = "flagCodelabel";
            this.flagCodelabel.Size = new System.Drawing.Size(55, 13);
            this.flagCodelabel.TabIndex = 29;
            this.flagCodelabel.Text = "Flag Code";
            //
            // FlagCodetextBox
            //
            this.FlagCodetextBox.Location = new System.Drawing.Point(182, 95);
            this.FlagCodetextBox.Margin = new System.Windows.Forms.Padding(2);
            this.FlagCodetextBox.Name = "FlagCodetextBox";
            this.FlagCodetextBox.Size = new System.Drawing.Size(176, 20);
            this.FlagCodetextBox.TabIndex = 28;
            this.FlagCodetextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FlagCodetextBox_KeyDown);
            this.FlagCodetextBox.MouseLeave += new System.EventHandler(this.FlagCodetextBox_MouseLeave);
            //
            // priceDigitLabel
            //
            this.priceDigitLabel.AutoSize = true;
            this.priceDigitLabel.Location = new System.Drawing.Point(21, 177);
            this.priceDigitLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.priceDigitLabel.Name = "priceDigitLabel";
            this.priceDigitLabel.Size = new System.Drawing.Size(114, 13);
            this.priceDigitLabel.TabIndex = 33;
            this.priceDigitLabel.Text = "Digits of Price/Weigtht";
            //
            // priceDigitsCombo
            //
            this.priceDigitsCombo.FormattingEnabled = true;
            this.priceDigitsCombo.Location = new System.Drawing.Point(254, 174);
            this.priceDigitsCombo.Margin = new System.Windows.Forms.Padding(2);
            this.priceDigitsCombo.Name = "priceDigitsCombo";
            this.priceDigitsCombo.Size = new System.Drawing.Size(104, 21);
            this.priceDigitsCombo.TabIndex = 32;
            //
            // digisLabel
            //
            this.digisLabel.AutoSize = true;
            this.digisLabel.Location = new System.Drawing.Point(21, 136);
            this.digisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.digisLabel.Name = "digisLabel";
            this.digisLabel.Size = new System.Drawing.Size(103, 13);
            this.digisLabel.TabIndex = 31;
            this.digisLabel.Text = "Digits of Plu Number";
            //
            // pluNumDigitsCombo
            //
            this.pluNumDigitsCombo.FormattingEnabled = true;
            this.pluNumDigitsCombo.Location = new System.Drawing.Point(254, 133);
            this.pluNumDigitsCombo.Margin = new System.Windows.Forms.Padding(2);
            this.pluNumDigitsCombo.Name = "pluNumDigitsCombo";
            this.pluNumDigitsCombo.Size = new System.Drawing.Size(104, 21);
            this.pluNumDigitsCombo.TabIndex = 30;
            //
            // optionesBox
            //
            this.optionesBox.Controls.Add(this.leadingZeroBox);
            this.optionesBox.Controls.Add(this.numWithFlagCodeBox);
            this.optionesBox.Controls.Add(this.price10timesBox);
            this.optionesBox.Controls.Add(this.addOnCompBox);
            this.optionesBox.Controls.Add(this.inclPriceProofBox);
            this.optionesBox.Location = new System.Drawing.Point(22, 212);
            this.optionesBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.optionesBox.Name = "optionesBox";
            this.optionesBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.optionesBox.Size = new System.Drawing.Size(336, 86);
            this.optionesBox.TabIndex = 34;
            this.optionesBox.TabStop = false;
            this.optionesBox.Text = "Options";
            //
            // numWithFlagCodeBox
            //
            this.numWithFlagCodeBox.AutoSize = true;
            this.numWithFlagCodeBox.Location = new System.Drawing.Point(144, 43);
            this.numWithFlagCodeBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.numWithFlagCodeBox.Name = "numWithFlagCodeBox";
            this.numWithFlagCodeBox.Size = new System.Drawing.Size(157, 17);
            this.numWithFlagCodeBox.TabIndex = 3;
            this.numWithFlagCodeBox.Text = "PLU number with Flagcode ";
            this.numWithFlagCodeBox.UseVisualStyleBackColor = true;
            this.numWithFlagCodeBox.CheckedChanged += new System.EventHandler(this.numWithFlagCodeBox_CheckedChanged);
            //
            // price10timesBox
            //
            this.price10timesBox.AutoSize = true;
            this.price10timesBox.Location = new System.Drawing.Point(4, 43);
            this.price10timesBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.price10timesBox.Name = "price10timesBox";
            this.price10timesBox.Size = new System.Drawing.Size(73, 17);
            this.price10timesBox.TabIndex = 2;
            this.price10timesBox.Text = "Price x 10";
            this.price10timesBox.UseVisualStyleBackColor = true;
            this.price10timesBox.CheckedChanged += new System.EventHandler(this.price10timesBox_CheckedChanged);
            //
            // addOnCompBox
            //
            this.addOnCompBox.AutoSize = true;
            this.addOnCompBox.Location = new System.Drawing.Point(144, 20);
            this.addOnCompBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.addOnCompBox.Name = "addOnCompBox";
            this.addOnCompBox.Size = new System.Drawing.Size(119, 17);
            this.addOnCompBox.TabIndex = 1;
            this.addOnCompBox.Text = "Add On Compulsory";
            this.addOnCompBox.UseVisualStyleBackColor = true;
            this.addOnCompBox.CheckedChanged += new System.EventHandler(this.addOnCompBox_CheckedChanged);
            //
            // inclPriceProofBox
            //
            this.inclPriceProofBox.AutoSize = true;
            this.inclPriceProofBox.Location = new System.Drawing.Point(4, 20);
            this.inclPriceProofBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.inclPriceProofBox.Name = "inclPriceProofBox";
            this.inclPriceProofBox.Size = new System.Drawing.Size(122, 17);
            this.inclPriceProofBox.TabIndex = 0;
            this.inclPriceProofBox.Text = "Incl. Price proof digit";
            this.inclPriceProofBox.UseVisualStyleBackColor = true;
            this.inclPriceProofBox.CheckedChanged += new System.EventHandler(this.inclPriceProofBox_CheckedChanged);
            //
            // leadingZeroBox
            //
            this.leadingZeroBox.AutoSize = true;
            this.leadingZeroBox.Location = new System.Drawing.Point(4, 66);
            this.leadingZeroBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.leadingZeroBox.Name = "leadingZeroBox";
            this.leadingZeroBox.Size = new System.Drawing.Size(152, 17);
            this.leadingZeroBox.TabIndex = 4;
            this.leadingZeroBox.Text = "Flagcode with leading zero";
            this.leadingZeroBox.UseVisualStyleBackColor = true;
            this.leadingZeroBox.CheckedChanged += new System.EventHandler(this.leadingZeroBox_CheckedChanged);
            //
            // NonePLUSetting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 382);
            this.Controls.Add(this.optionesBox);
            this.Controls.Add(this.priceDigitLabel);
            this.Controls.Add(this.priceDigitsCombo);
            this.Controls.Add(this.digisLabel);
            this.Controls.Add(this.pluNumDigitsCombo);
            this.Controls.Add(this.flagCodelabel);
            this.Controls.Add(this.FlagCodetextBox);
            this.Controls.Add(this.pluTypeLabel);
            this.Controls.Add(this.pluTypeSetting);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.keyDescriptorLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NonePLUSetting";
            this.Text = "Non PLU Table ";
            this.Load += new System.EventHandler(this.NonePLUSetting_Load);
            this.optionesBox.ResumeLayout(false);
            this.optionesBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

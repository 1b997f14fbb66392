using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// Edits the currency key. Item PGM holds three option bits and a drawer digit, and PGM LINK
    /// holds the linked currency text.
    /// </summary>
    public class CurrencyKey : UserControl
    {
        /* Key block 4 item number */
        const int KeyPrice = 4;

        /* PGM LINK item number */
        const int PGMLink = 17;

        /* Item PGM item number */
        const int ItemPGM = 5;

        /// <summary>
        /// Static and shared by every instance. Set before the Layout handler runs.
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

        public CurrencyKey()
        {
            InitializeComponent();
        }

        bool IsForeignChange;
        bool IsNoCurruncyExchange;
        bool IsOnlyCurruncyConversion;
        int DrawerNo;
        bool IsLoaded;

        /// <summary>
        /// Runs on every layout pass, but loads the fields and builds the combo list only once
        /// until the group box is hidden again.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (IsLoaded)
            {
                return;
            }
            IsLoaded = true;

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
                IsLoaded = false;
            }
        }

        /// <summary>
        /// Flags sit in digits 1 and 3, and the drawer number is digit 2.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsForeignChange = KeyPGM.GetBitData(1, 1);
            DrawerNo = KeyPGM.GetDigitData(2, 1);
            IsNoCurruncyExchange = KeyPGM.GetBitData(3, 1);
            IsOnlyCurruncyConversion = KeyPGM.GetBitData(3, 2);

            ForeignChange.Checked = IsForeignChange;
            NoCurruncyExchange.Checked = IsNoCurruncyExchange;
            onlyCurruncyConversion.Checked = IsOnlyCurruncyConversion;

            // A drawer value other than 0, 1 or 2 checks no button. DrawerNo keeps it, and
            // GetPGMValue writes it back unchanged unless a button is clicked.
            switch (DrawerNo)
            {
                case 0x00:
                    NoneButton.Checked = true;
                    break;

                case 0x01:
                    DrawerButton1.Checked = true;
                    break;

                case 0x02:
                    DrawerButton2.Checked = true;
                    break;
            }

            // Index 0 holds field string 240, ahead of the descriptors. FindString is a
            // case-insensitive prefix search that takes the first hit, and -1 clears the
            // selection. A null link cell throws on ToString.
            CurrencyCombo.Items.Clear();
            CurrencyCombo.Items.Add(LangHandler.GetFieldString(240));
            CurrencyCombo.Items.AddRange(FileHandler.GetDescriptor(61, 1).ToArray());
            CurrencyCombo.SelectedIndex = CurrencyCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());
        }

        /// <summary>
        /// Built from a new EBCD, so only these four values reach Item PGM and other stored bits
        /// are dropped.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD Data = new EBCD();
            Data.ChangeBitData(IsForeignChange, 1, 1);
            Data.SetDigitData(2, 1, DrawerNo);
            Data.ChangeBitData(IsNoCurruncyExchange, 3, 1);
            Data.ChangeBitData(IsOnlyCurruncyConversion, 3, 2);
            AddOnValue[ItemPGM, RowIndex].Value = Data.toString(20);

            // With no selection the stored link stays as it was. Choosing the first entry stores
            // its text like any other item.
            if (CurrencyCombo.SelectedItem != null)
            {
                AddOnValue[PGMLink, RowIndex].Value = CurrencyCombo.SelectedItem.ToString();
            }
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);	/* Key programming */
            addPGMLabel.Text = LangHandler.GetFieldString(694);		/* Additional PGM */

            CurrencyLabel.Text = LangHandler.GetFieldString(380);       /* Currency */

            ForeignChange.Text = LangHandler.GetFieldString(825);        /* Foreign Currency Change */
            DrawerAssignLabel.Text = LangHandler.GetFieldString(191);     /* Open the Drawer */

            NoneButton.Text = LangHandler.GetFieldString(192);		/* None */
            DrawerButton1.Text = LangHandler.GetFieldString(193);		/* Drawer 1 */
            DrawerButton2.Text = LangHandler.GetFieldString(194);		/* Drawer 2 */

            NoCurruncyExchange.Text = LangHandler.GetFieldString(1261);		/* No currency exchange possible */

            onlyCurruncyConversion.Text = LangHandler.GetFieldString(1385);	/* Currency Conversion Only */
        }

        private void ForeignChange_CheckedChanged(object sender, EventArgs e)
        {
            IsForeignChange = ForeignChange.Checked;
        }

        /// <summary>
        /// Only the button that becomes checked sets DrawerNo. The uncheck events it causes in the
        /// other two change nothing.
        /// </summary>
        private void NoneButton_CheckedChanged(object sender, EventArgs e)
        {
            if (NoneButton.Checked)
            {
                DrawerNo = 0;
                DrawerButton1.Checked = false;
                DrawerButton2.Checked = false;
            }
        }

        private void DrawerButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (DrawerButton1.Checked)
            {
                DrawerNo = 1;
                NoneButton.Checked = false;
                DrawerButton2.Checked = false;
            }
        }

        private void DrawerButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (DrawerButton2.Checked)
            {
                DrawerNo = 2;
                DrawerButton1.Checked = false;
                NoneButton.Checked = false;
            }
        }

        private void NoCurruncyExchange_CheckedChanged(object sender, EventArgs e)
        {
            IsNoCurruncyExchange = NoCurruncyExchange.Checked;
        }

        private void isOnlyCurruncyConversion_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyCurruncyConversion = onlyCurruncyConversion.Checked;
        }

        private IContainer components = null;

        public GroupBox addPGMGroupBox;
        private GroupBox groupBox4;
        private Label CurrencyLabel;
        private CheckBox ForeignChange;
        private ComboBox CurrencyCombo;
        private Label DrawerAssignLabel;
        private RadioButton DrawerButton2;
        private RadioButton DrawerButton1;
        private RadioButton NoneButton;
        private Label addPGMLabel;
        private CheckBox NoCurruncyExchange;
        private CheckBox onlyCurruncyConversion;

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
            this.NoCurruncyExchange = new CheckBox();
            this.addPGMLabel = new Label();
            this.DrawerAssignLabel = new Label();
            this.DrawerButton2 = new RadioButton();
            this.DrawerButton1 = new RadioButton();
            this.NoneButton = new RadioButton();
            this.CurrencyCombo = new ComboBox();
            this.ForeignChange = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.CurrencyLabel = new Label();
            this.onlyCurruncyConversion = new CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.onlyCurruncyConversion);
            this.addPGMGroupBox.Controls.Add(this.NoCurruncyExchange);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.DrawerAssignLabel);
            this.addPGMGroupBox.Controls.Add(this.DrawerButton2);
            this.addPGMGroupBox.Controls.Add(this.DrawerButton1);
            this.addPGMGroupBox.Controls.Add(this.NoneButton);
            this.addPGMGroupBox.Controls.Add(this.CurrencyCombo);
            this.addPGMGroupBox.Controls.Add(this.ForeignChange);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.CurrencyLabel);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(685, 147);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // NoCurruncyExchange
            // 
            this.NoCurruncyExchange.AutoSize = true;
            this.NoCurruncyExchange.Location = new Point(376, 59);
            this.NoCurruncyExchange.Margin = new Padding(2);
            this.NoCurruncyExchange.Name = "NoCurruncyExchange";
            this.NoCurruncyExchange.Size = new Size(175, 17);
            this.NoCurruncyExchange.TabIndex = 41;
            this.NoCurruncyExchange.Text = "No currency exchange possible";
            this.NoCurruncyExchange.UseVisualStyleBackColor = true;
            this.NoCurruncyExchange.CheckedChanged += new EventHandler(this.NoCurruncyExchange_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = SystemColors.Control;
            this.addPGMLabel.Location = new Point(13, 63);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(80, 13);
            this.addPGMLabel.TabIndex = 40;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // DrawerAssignLabel
            // 
            this.DrawerAssignLabel.AutoSize = true;
            this.DrawerAssignLabel.Location = new Point(13, 110);
            this.DrawerAssignLabel.Margin = new Padding(2, 0, 2, 0);
            this.DrawerAssignLabel.Name = "DrawerAssignLabel";
            this.DrawerAssignLabel.Size = new Size(88, 13);
            this.DrawerAssignLabel.TabIndex = 39;
            this.DrawerAssignLabel.Text = "Open the Drawer";
            // 
            // DrawerButton2
            // 
            this.DrawerButton2.AutoSize = true;
            this.DrawerButton2.Location = new Point(376, 108);
            this.DrawerButton2.Name = "DrawerButton2";
            this.DrawerButton2.Size = new Size(68, 17);
            this.DrawerButton2.TabIndex = 20;
            this.DrawerButton2.TabStop = true;
            this.DrawerButton2.Text = "Drawer 2";
            this.DrawerButton2.UseVisualStyleBackColor = true;
            this.DrawerButton2.CheckedChanged += new EventHandler(this.DrawerButton2_CheckedChanged);
            // 
            // DrawerButton1
            // 
            this.DrawerButton1.AutoSize = true;
            this.DrawerButton1.Location = new Point(260, 108);
            this.DrawerButton1.Name = "DrawerButton1";
            this.DrawerButton1.Size = new Size(68, 17);
            this.DrawerButton1.TabIndex = 38;
            this.DrawerButton1.TabStop = true;
            this.DrawerButton1.Text = "Drawer 1";
            this.DrawerButton1.UseVisualStyleBackColor = true;
            this.DrawerButton1.CheckedChanged += new EventHandler(this.DrawerButton1_CheckedChanged);
            // 
            // NoneButton
            // 
            this.NoneButton.AutoSize = true;
            this.NoneButton.Location = new Point(167, 108);
            this.NoneButton.Name = "NoneButton";
            this.NoneButton.Size = new Size(51, 17);
            this.NoneButton.TabIndex = 37;
            this.NoneButton.TabStop = true;
            this.NoneButton.Text = "None";
            this.NoneButton.UseVisualStyleBackColor = true;
            this.NoneButton.CheckedChanged += new EventHandler(this.NoneButton_CheckedChanged);
            // 
            // CurrencyCombo
            // 
            this.CurrencyCombo.FormattingEnabled = true;
            this.CurrencyCombo.Location = new Point(167, 25);
            this.CurrencyCombo.Margin = new Padding(2);
            this.CurrencyCombo.Name = "CurrencyCombo";
            this.CurrencyCombo.Size = new Size(174, 21);
            this.CurrencyCombo.TabIndex = 35;
            // 
            // ForeignChange
            // 
            this.ForeignChange.AutoSize = true;
            this.ForeignChange.Location = new Point(167, 62);
            this.ForeignChange.Margin = new Padding(2);
            this.ForeignChange.Name = "ForeignChange";
            this.ForeignChange.Size = new Size(93, 17);
            this.ForeignChange.TabIndex = 33;
            this.ForeignChange.Text = "Change is CE ";
            this.ForeignChange.UseVisualStyleBackColor = true;
            this.ForeignChange.CheckedChanged += new EventHandler(this.ForeignChange_CheckedChanged);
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
            // CurrencyLabel
            // 
            this.CurrencyLabel.AutoSize = true;
            this.CurrencyLabel.Location = new Point(13, 28);
            this.CurrencyLabel.Margin = new Padding(2, 0, 2, 0);
            this.CurrencyLabel.Name = "CurrencyLabel";
            this.CurrencyLabel.Size = new Size(49, 13);
            this.CurrencyLabel.TabIndex = 26;
            this.CurrencyLabel.Text = "Currency";
            // 
            // onlyCurruncyConversion
            // 
            this.onlyCurruncyConversion.AutoSize = true;
            this.onlyCurruncyConversion.Location = new Point(167, 86);
            this.onlyCurruncyConversion.Margin = new Padding(2);
            this.onlyCurruncyConversion.Name = "onlyCurruncyConversion";
            this.onlyCurruncyConversion.Size = new Size(148, 17);
            this.onlyCurruncyConversion.TabIndex = 42;
            this.onlyCurruncyConversion.Text = "Currency Conversion Only";
            this.onlyCurruncyConversion.UseVisualStyleBackColor = true;
            this.onlyCurruncyConversion.CheckedChanged += new EventHandler(this.isOnlyCurruncyConversion_CheckedChanged);
            // 
            // CurrencyKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new Padding(2);
            this.Name = "CurrencyKey";
            this.Size = new Size(738, 189);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits one row of a shared DataGridView through a group box of check boxes, a group combo and
 * sixteen color buttons. Each time the group box lays out, it fills the labels and combo, paints
 * the buttons, decodes the row's PGM cell into four flags and a color number, and shows them. The
 * check boxes and color buttons only update private fields while the box is shown. Hiding the
 * group box re-encodes those fields into the PGM cell and writes the chosen combo text into the
 * link column. AddOnValue and RowIndex must be set before the first layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public class TextEntryKey : UserControl
    {

        private const int KeyPrice = 4;
        /// <summary>
        /// Column index into AddOnValue of the cell that holds the selected combo entry as plain
        /// text.
        /// </summary>
        private const int PGMLink = 17;
        /// <summary>
        /// Column index into AddOnValue of the cell that holds the encoded PGM string read and
        /// written through EBCD.
        /// </summary>
        private const int ItemPGM = 5;
        /// <summary>
        /// Static, so every instance of this control reads and writes the same grid and row;
        /// callers set it before the group box is laid out.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// 0 means no color; 1 to 16 map to the buttons in the order of the switch in SetPGMValue
        /// and the click handlers, black first and white last.
        /// </summary>
        private int ColorValue { get; set; }
        /// <summary>
        /// These four flags mirror the check boxes; the CheckedChanged handlers keep them current
        /// and GetPGMValue encodes them.
        /// </summary>
        private bool IsDoCenterPrint;
        private bool IsDoDoublePrint;
        private bool IsPrintOnRct;
        private bool IsDontFollowItem;

        private System.ComponentModel.IContainer components;
        private CheckBox DoCenterPrint;
        private Label addPGMLabel;
        private GroupBox KeyColorBox;
        private Button WhiteButton;
        private Button SilverButton;
        private Button AquaButton;
        private Button FuchsiaButton;
        private Button BlueButton;
        private Button YellowButton;
        private Button LimeButton;
        private Button RedButton;
        private Button TealButton;
        private Button GrayButton;
        private Button PurpleButton;
        private Button NavyButton;
        private Button OliveButton;
        private Button GreenButton;
        private Button MaroonButton;
        private Button BlackButton;
        public GroupBox addPGMGroupBox;
        private CheckBox DontFollowItem;
        private CheckBox PrintNameOnRct;
        private CheckBox DoDoublePrint;
        private ComboBox keyGroupCombo;
        private Label OrderPrinter;

        public TextEntryKey()
            => InitializeComponent();

        /// <summary>
        /// Each run clears and refills the combo and reloads every control from the grid row, so at
        /// that moment the stored cells, not the fields, decide what is shown.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Must come before SetPGMValue, because the combo has to be filled before
            // FindStringExact can match the stored group name.
            SetTextLanguage();
            // Paints backgrounds and text colors before SetPGMValue places the X mark, so the mark
            // appears on an already colored button.
            SetDefaultValues();
            EBCD KeyPGM = new EBCD();
            // The cell is cast to string and its ASCII bytes are handed to the parser; a null cell
            // makes GetBytes throw, and a non-string value fails the cast.
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        /// <summary>
        /// Hiding the group box is the only point at which edits are committed back to the grid;
        /// becoming visible does nothing here.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// Reads each flag by the same argument pair that GetPGMValue writes, so the pairs in both
        /// methods must stay identical. Setting Checked raises CheckedChanged, which writes the
        /// same values back into the fields.
        /// </summary>
        void SetPGMValue(EBCD KeyPGM)
        {
            IsDoCenterPrint = KeyPGM.GetBitData(1, 2);
            IsDoDoublePrint = KeyPGM.GetBitData(2, 2);
            IsPrintOnRct = KeyPGM.GetBitData(3, 1);
            IsDontFollowItem = KeyPGM.GetBitData(3, 2);
            ColorValue = KeyPGM.GetDigitData(4, 2);
            DoCenterPrint.Checked = IsDoCenterPrint;
            DoDoublePrint.Checked = IsDoDoublePrint;
            PrintNameOnRct.Checked = IsPrintOnRct;
            DontFollowItem.Checked = IsDontFollowItem;
            // FindStringExact matches a whole entry, ignoring case, and returns -1 when nothing
            // matches. That case falls back to index 0, the entry added first in SetTextLanguage.
            keyGroupCombo.SelectedIndex = keyGroupCombo.FindStringExact(AddOnValue[PGMLink, RowIndex].Value.ToString());
            if (keyGroupCombo.SelectedIndex < 0)
                keyGroupCombo.SelectedIndex = 0;
            // A ColorValue outside 0 to 16 matches no case, so no button is marked. The number is
            // still written back unchanged unless a button is clicked; for example, a stored 20
            // stays 20, but clicking Red makes it 10.
            ClearColorButton();
            switch (ColorValue)
            {
                // No color: every button stays blank.
                case 0:
                    ClearColorButton();
                    break;
                case 1:
                    BlackButton.Text = "X";
                    break;
                case 2:
                    MaroonButton.Text = "X";
                    break;
                case 3:
                    GreenButton.Text = "X";
                    break;
                case 4:
                    OliveButton.Text = "X";
                    break;
                case 5:
                    NavyButton.Text = "X";
                    break;
                case 6:
                    PurpleButton.Text = "X";
                    break;
                case 7:
                    TealButton.Text = "X";
                    break;
                case 8:
                    SilverButton.Text = "X";
                    break;
                case 9:
                    GrayButton.Text = "X";
                    break;
                case 10:
                    RedButton.Text = "X";
                    break;
                case 11:
                    LimeButton.Text = "X";
                    break;
                case 12:
                    YellowButton.Text = "X";
                    break;
                case 13:
                    BlueButton.Text = "X";
                    break;
                case 14:
                    FuchsiaButton.Text = "X";
                    break;
                case 15:
                    AquaButton.Text = "X";
                    break;
                case 16:
                    WhiteButton.Text = "X";
                    break;
            }
        }

        /// <summary>
        /// Builds a new EBCD rather than reusing the one parsed at layout. The cell therefore holds
        /// only what these five calls set, on top of whatever a new EBCD contains.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD PGM = new EBCD();
            PGM.ChangeBitData(IsDoCenterPrint, 1, 2);
            PGM.ChangeBitData(IsDoDoublePrint, 2, 2);
            PGM.ChangeBitData(IsPrintOnRct, 3, 1);
            PGM.ChangeBitData(IsDontFollowItem, 3, 2);
            PGM.SetDigitData(4, 2, ColorValue);
            // The argument 20 is passed through to the encoder unchanged.
            AddOnValue[ItemPGM, RowIndex].Value = PGM.toString(20);
            // After layout the combo always holds its first entry and SetPGMValue leaves an index
            // of 0 or more, so SelectedItem is set when this runs.
            AddOnValue[PGMLink, RowIndex].Value = keyGroupCombo.SelectedItem.ToString();
        }

        /// <summary>
        /// Replaces the designer texts with strings from the language table by field number.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);  // Key Programming
            addPGMLabel.Text = LangHandler.GetFieldString(694);  // Additional PGM
            OrderPrinter.Text = LangHandler.GetFieldString(559);  // Kitchenprinter
            PrintNameOnRct.Text = LangHandler.GetFieldString(486);
            KeyColorBox.Text = LangHandler.GetFieldString(302);  // Item color
            DoCenterPrint.Text = LangHandler.GetFieldString(875);
            DoDoublePrint.Text = LangHandler.GetFieldString(876);
            DontFollowItem.Text = LangHandler.GetFieldString(877);  // Follow no PLU

            List<string> Groups = FileHandler.GetDescriptor(24, 1);
            // Clearing first keeps repeated layouts from adding the entries again.
            keyGroupCombo.Items.Clear();
            // This fixed entry is always index 0, the fallback SetPGMValue selects when the stored
            // name matches nothing; the descriptor list follows it.
            keyGroupCombo.Items.Add(LangHandler.GetFieldString(240));
            keyGroupCombo.Items.AddRange(Groups.ToArray());
        }

        /// <summary>
        /// Alpha 255 gives opaque backgrounds. The ForeColor keeps the X mark readable: white on
        /// the dark colors and black on the light ones, including Gray (128,128,128) and Fuchsia.
        /// </summary>
        private void SetDefaultValues()
        {
            BlackButton.BackColor = Color.FromArgb(255, 000, 000, 000);
            MaroonButton.BackColor = Color.FromArgb(255, 128, 000, 000);
            GreenButton.BackColor = Color.FromArgb(255, 000, 128, 000);
            OliveButton.BackColor = Color.FromArgb(255, 128, 128, 000);
            NavyButton.BackColor = Color.FromArgb(255, 000, 000, 128);
            PurpleButton.BackColor = Color.FromArgb(255, 128, 000, 128);
            TealButton.BackColor = Color.FromArgb(255, 000, 128, 128);
            SilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);
            GrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);
            RedButton.BackColor = Color.FromArgb(255, 255, 000, 000);
            LimeButton.BackColor = Color.FromArgb(255, 000, 255, 000);
            YellowButton.BackColor = Color.FromArgb(255, 255, 255, 000);
            BlueButton.BackColor = Color.FromArgb(255, 000, 000, 255);
            FuchsiaButton.BackColor = Color.FromArgb(255, 255, 000, 255);
            AquaButton.BackColor = Color.FromArgb(255, 000, 255, 255);
            WhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);
            BlackButton.ForeColor = Color.White;
            MaroonButton.ForeColor = Color.White;
            GreenButton.ForeColor = Color.White;
            OliveButton.ForeColor = Color.White;
            NavyButton.ForeColor = Color.White;
            PurpleButton.ForeColor = Color.White;
            TealButton.ForeColor = Color.White;
            SilverButton.ForeColor = Color.Black;
            GrayButton.ForeColor = Color.Black;
            RedButton.ForeColor = Color.White;
            LimeButton.ForeColor = Color.Black;
            YellowButton.ForeColor = Color.Black;
            BlueButton.ForeColor = Color.White;
            FuchsiaButton.ForeColor = Color.Black;
            AquaButton.ForeColor = Color.Black;
            WhiteButton.ForeColor = Color.Black;
        }

        /// <summary>
        /// Toggle pattern shared by all sixteen color handlers, each with its own number. Clicking
        /// the marked color clears the marks and sets 0. Clicking another color moves the mark:
        /// with ColorValue 2, Black marks itself and sets 1; with ColorValue 1, Black clears and
        /// sets 0.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 1)
            {
                BlackButton.Text = "X";
                ColorValue = 1;
            }
            else ColorValue = 0;
        }

        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 2)
            {
                MaroonButton.Text = "X";
                ColorValue = 2;
            }
            else ColorValue = 0;
        }

        private void GreenButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 3)
            {
                GreenButton.Text = "X";
                ColorValue = 3;
            }
            else ColorValue = 0;
        }

        private void OliveButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 4)
            {
                OliveButton.Text = "X";
                ColorValue = 4;
            }
            else ColorValue = 0;
        }

        private void NavyButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 5)
            {
                NavyButton.Text = "X";
                ColorValue = 5;
            }
            else ColorValue = 0;
        }

        private void PurpleButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 6)
            {
                PurpleButton.Text = "X";
                ColorValue = 6;
            }
            else ColorValue = 0;
        }

        private void TealButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 7)
            {
                TealButton.Text = "X";
                ColorValue = 7;
            }
            else ColorValue = 0;
        }

        private void SilverButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 8)
            {
                SilverButton.Text = "X";
                ColorValue = 8;
            }
            else ColorValue = 0;
        }

        private void GrayButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 9)
            {
                GrayButton.Text = "X";
                ColorValue = 9;
            }
            else ColorValue = 0;
        }

        private void RedButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 10)
            {
                RedButton.Text = "X";
                ColorValue = 10;
            }
            else ColorValue = 0;
        }

        private void LimeButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 11)
            {
                LimeButton.Text = "X";
                ColorValue = 11;
            }
            else ColorValue = 0;
        }

        private void YellowButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 12)
            {
                YellowButton.Text = "X";
                ColorValue = 12;
            }
            else ColorValue = 0;
        }

        private void BlueButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 13)
            {
                BlueButton.Text = "X";
                ColorValue = 13;
            }
            else ColorValue = 0;
        }

        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 14)
            {
                FuchsiaButton.Text = "X";
                ColorValue = 14;
            }
            else ColorValue = 0;
        }

        private void AquaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 15)
            {
                AquaButton.Text = "X";
                ColorValue = 15;
            }
            else ColorValue = 0;
        }

        private void WhiteButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 16)
            {
                WhiteButton.Text = "X";
                ColorValue = 16;
            }
            else ColorValue = 0;
        }

        /// <summary>
        /// The X in a button's Text is the only visible sign of the selected color, so blanking all
        /// sixteen removes any selection mark.
        /// </summary>
        private void ClearColorButton()
        {
            BlackButton.Text = String.Empty;
            MaroonButton.Text = String.Empty;
            GreenButton.Text = String.Empty;
            OliveButton.Text = String.Empty;
            NavyButton.Text = String.Empty;
            PurpleButton.Text = String.Empty;
            TealButton.Text = String.Empty;
            SilverButton.Text = String.Empty;
            GrayButton.Text = String.Empty;
            RedButton.Text = String.Empty;
            LimeButton.Text = String.Empty;
            YellowButton.Text = String.Empty;
            BlueButton.Text = String.Empty;
            FuchsiaButton.Text = String.Empty;
            AquaButton.Text = String.Empty;
            WhiteButton.Text = String.Empty;
        }

        /// <summary>
        /// Keeps the field in step with the box, both for user clicks and when SetPGMValue sets
        /// Checked.
        /// </summary>
        private void PrintNameOnRct_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintOnRct = PrintNameOnRct.Checked;
        }

        private void DoCenterPrint_CheckedChanged(object sender, EventArgs e)
        {
            IsDoCenterPrint = DoCenterPrint.Checked;
        }

        private void DoDoublePrint_CheckedChanged(object sender, EventArgs e)
        {
            IsDoDoublePrint = DoDoublePrint.Checked;
        }

        private void DontFollowItem_CheckedChanged(object sender, EventArgs e)
        {
            IsDontFollowItem = DontFollowItem.Checked;
        }

        /// <summary>
        /// Disposes the component container when one exists; base.Dispose then disposes the child
        /// controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, wires the Layout, VisibleChanged, CheckedChanged and Click
        /// handlers, and sets positions, sizes and default texts. Layout is suspended during setup
        /// and resumed at the end. The Layout handler wired here is what later loads data from the
        /// grid row.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new GroupBox();
            this.keyGroupCombo = new ComboBox();
            this.OrderPrinter = new Label();
            this.DontFollowItem = new CheckBox();
            this.PrintNameOnRct = new CheckBox();
            this.DoDoublePrint = new CheckBox();
            this.KeyColorBox = new GroupBox();
            this.WhiteButton = new Button();
            this.SilverButton = new Button();
            this.AquaButton = new Button();
            this.FuchsiaButton = new Button();
            this.BlueButton = new Button();
            this.YellowButton = new Button();
            this.LimeButton = new Button();
            this.RedButton = new Button();
            this.TealButton = new Button();
            this.GrayButton = new Button();
            this.PurpleButton = new Button();
            this.NavyButton = new Button();
            this.OliveButton = new Button();
            this.GreenButton = new Button();
            this.MaroonButton = new Button();
            this.BlackButton = new Button();
            this.DoCenterPrint = new CheckBox();
            this.addPGMLabel = new Label();
            this.addPGMGroupBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.keyGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.OrderPrinter);
            this.addPGMGroupBox.Controls.Add(this.DontFollowItem);
            this.addPGMGroupBox.Controls.Add(this.PrintNameOnRct);
            this.addPGMGroupBox.Controls.Add(this.DoDoublePrint);
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.DoCenterPrint);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Location = new Point(27, 28);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Size = new Size(685, 198);
            this.addPGMGroupBox.TabIndex = 2;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // keyGroupCombo
            // 
            this.keyGroupCombo.FormattingEnabled = true;
            this.keyGroupCombo.Location = new Point(110, 73);
            this.keyGroupCombo.Margin = new Padding(2);
            this.keyGroupCombo.Name = "keyGroupCombo";
            this.keyGroupCombo.Size = new Size(174, 21);
            this.keyGroupCombo.TabIndex = 47;
            // 
            // OrderPrinter
            // 
            this.OrderPrinter.AutoSize = true;
            this.OrderPrinter.Location = new Point(21, 76);
            this.OrderPrinter.Margin = new Padding(2, 0, 2, 0);
            this.OrderPrinter.Name = "OrderPrinter";
            this.OrderPrinter.Size = new Size(72, 13);
            this.OrderPrinter.TabIndex = 46;
            this.OrderPrinter.Text = "Kitchenprinter";
            // 
            // DontFollowItem
            // 
            this.DontFollowItem.AutoSize = true;
            this.DontFollowItem.Location = new Point(111, 49);
            this.DontFollowItem.Margin = new Padding(2);
            this.DontFollowItem.Name = "DontFollowItem";
            this.DontFollowItem.Size = new Size(95, 17);
            this.DontFollowItem.TabIndex = 45;
            this.DontFollowItem.Text = "Follow no PLU";
            this.DontFollowItem.UseVisualStyleBackColor = true;
            this.DontFollowItem.CheckedChanged += new EventHandler(this.DontFollowItem_CheckedChanged);
            // 
            // PrintNameOnRct
            // 
            this.PrintNameOnRct.AutoSize = true;
            this.PrintNameOnRct.Location = new Point(460, 28);
            this.PrintNameOnRct.Margin = new Padding(2);
            this.PrintNameOnRct.Name = "PrintNameOnRct";
            this.PrintNameOnRct.Size = new Size(127, 17);
            this.PrintNameOnRct.TabIndex = 44;
            this.PrintNameOnRct.Text = "Print Text on Invoice ";
            this.PrintNameOnRct.UseVisualStyleBackColor = true;
            this.PrintNameOnRct.CheckedChanged += new EventHandler(this.PrintNameOnRct_CheckedChanged);
            // 
            // DoDoublePrint
            // 
            this.DoDoublePrint.AutoSize = true;
            this.DoDoublePrint.Location = new Point(267, 28);
            this.DoDoublePrint.Margin = new Padding(2);
            this.DoDoublePrint.Name = "DoDoublePrint";
            this.DoDoublePrint.Size = new Size(47, 17);
            this.DoDoublePrint.TabIndex = 43;
            this.DoDoublePrint.Text = "Bold";
            this.DoDoublePrint.UseVisualStyleBackColor = true;
            this.DoDoublePrint.CheckedChanged += new EventHandler(this.DoDoublePrint_CheckedChanged);
            // 
            // KeyColorBox
            // 
            this.KeyColorBox.Controls.Add(this.WhiteButton);
            this.KeyColorBox.Controls.Add(this.SilverButton);
            this.KeyColorBox.Controls.Add(this.AquaButton);
            this.KeyColorBox.Controls.Add(this.FuchsiaButton);
            this.KeyColorBox.Controls.Add(this.BlueButton);
            this.KeyColorBox.Controls.Add(this.YellowButton);
            this.KeyColorBox.Controls.Add(this.LimeButton);
            this.KeyColorBox.Controls.Add(this.RedButton);
            this.KeyColorBox.Controls.Add(this.TealButton);
            this.KeyColorBox.Controls.Add(this.GrayButton);
            this.KeyColorBox.Controls.Add(this.PurpleButton);
            this.KeyColorBox.Controls.Add(this.NavyButton);
            this.KeyColorBox.Controls.Add(this.OliveButton);
            this.KeyColorBox.Controls.Add(this.GreenButton);
            this.KeyColorBox.Controls.Add(this.MaroonButton);
            this.KeyColorBox.Controls.Add(this.BlackButton);
            this.KeyColorBox.Location = new Point(24, 101);
            this.KeyColorBox.Margin = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new Size(222, 83);
            this.KeyColorBox.TabIndex = 24;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Item Color";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new Point(190, 47);
            this.WhiteButton.Margin = new Padding(2, 3, 2, 3);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new Size(22, 21);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new Point(190, 20);
            this.SilverButton.Margin = new Padding(2, 3, 2, 3);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new Size(22, 21);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new Point(164, 47);
            this.AquaButton.Margin = new Padding(2, 3, 2, 3);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new Size(22, 21);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new Point(137, 47);
            this.FuchsiaButton.Margin = new Padding(2, 3, 2, 3);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new Size(22, 21);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new Point(110, 47);
            this.BlueButton.Margin = new Padding(2, 3, 2, 3);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new Size(22, 21);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new Point(84, 47);
            this.YellowButton.Margin = new Padding(2, 3, 2, 3);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new Size(22, 21);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new Point(59, 47);
            this.LimeButton.Margin = new Padding(2, 3, 2, 3);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new Size(22, 21);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new Point(32, 47);
            this.RedButton.Margin = new Padding(2, 3, 2, 3);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new Size(22, 21);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new Point(164, 20);
            this.TealButton.Margin = new Padding(2, 3, 2, 3);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new Size(22, 21);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new Point(6, 47);
            this.GrayButton.Margin = new Padding(2, 3, 2, 3);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new Size(22, 21);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new Point(137, 20);
            this.PurpleButton.Margin = new Padding(2, 3, 2, 3);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new Size(22, 21);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new Point(110, 20);
            this.NavyButton.Margin = new Padding(2, 3, 2, 3);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new Size(22, 21);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new Point(84, 20);
            this.OliveButton.Margin = new Padding(2, 3, 2, 3);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new Size(22, 21);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new Point(58, 20);
            this.GreenButton.Margin = new Padding(2, 3, 2, 3);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new Size(22, 21);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new Point(32, 20);
            this.MaroonButton.Margin = new Padding(2, 3, 2, 3);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new Size(22, 21);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new Point(6, 20);
            this.BlackButton.Margin = new Padding(2, 3, 2, 3);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new Size(22, 21);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new EventHandler(this.BlackButton_Click);
            // 
            // DoCenterPrint
            // 
            this.DoCenterPrint.AutoSize = true;
            this.DoCenterPrint.Location = new Point(111, 28);
            this.DoCenterPrint.Margin = new Padding(2);
            this.DoCenterPrint.Name = "DoCenterPrint";
            this.DoCenterPrint.Size = new Size(72, 17);
            this.DoCenterPrint.TabIndex = 22;
            this.DoCenterPrint.Text = "Centered ";
            this.DoCenterPrint.UseVisualStyleBackColor = true;
            this.DoCenterPrint.CheckedChanged += new EventHandler(this.DoCenterPrint_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new Point(22, 28);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(83, 13);
            this.addPGMLabel.TabIndex = 21;
            this.addPGMLabel.Text = "Additional PGM ";
            // 
            // TextEntryKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "TextRecallKey";
            this.Size = new Size(738, 241);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

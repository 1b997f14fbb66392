/*
 * Edits the programming of one discount key that is stored in a row of a shared DataGridView, in a
 * price cell and a packed program cell. On the group box's first layout after it is shown, the
 * program string is parsed into an EBCD object. Its bits and digits are spread over the
 * checkboxes, the color selection and the price box. When the box is hidden, the control state is
 * packed into a new EBCD and written back to the same row. The pgmLoaded flag links the two ends,
 * so each showing loads once and saves once. The color buttons share ColorValue and act as a
 * toggle group, and the price text is reformatted whenever it gains focus or the pointer leaves
 * it.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public class DiscountKey : UserControl
    {
        #region Constants

        /// <summary>
        /// Column indexes into AddOnValue: KeyPrice is the column of the price text and ItemPGM the
        /// column of the packed program string, both read and written at RowIndex.
        /// </summary>
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        #endregion Constants

        #region Properties
        /// <summary>
        /// These are static, so every DiscountKey instance shares them. The owner sets the grid,
        /// row and key number before the box is shown. Save reads them again at hide time, so
        /// changing RowIndex while the box is visible makes the save go to the new row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        /// <summary>
        /// Chooses the discount label text in SetTextLanguage; a value that matches none of the
        /// listed cases gets the default text.
        /// </summary>
        public static int KeyNum { get; set; }
        /// <summary>
        /// Selected color code: read by GetDigitData at load, changed by the color buttons and
        /// written by SetDigitData on save. It keeps its value between those calls even when it
        /// matches no button.
        /// </summary>
        private int ColorValue { get; set; }

        #endregion Properties

        /// <summary>
        /// Copies of the three option checkboxes, kept current by their CheckedChanged handlers and
        /// read by GetPGMValue. The nine selective-item checkboxes have no such copies and are read
        /// directly.
        /// </summary>
        private bool IsAfterSubtotalProhibit;
        private bool IsAfterItemProhibit;
        private bool IsSubTotalDiscount;
        /// <summary>
        /// True from the first layout pass after the box is shown until it is hidden. Layout fires
        /// many times, and this flag stops later passes from reloading the row over the user's
        /// edits.
        /// </summary>
        private bool pgmLoaded;

        #region Controls

        private IContainer components;
        private CheckBox AfterItemProhibit;
        private CheckBox AfterSubtotalProhibit;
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
        private CheckBox SubTotalDiscount;
        private GroupBox SelectiveItemBox;
        private CheckBox SelectivePLU_9;
        private CheckBox SelectivePLU_8;
        private CheckBox SelectivePLU_7;
        private CheckBox SelectivePLU_6;
        private CheckBox SelectivePLU_5;
        private CheckBox SelectivePLU_4;
        private CheckBox SelectivePLU_3;
        private CheckBox SelectivePLU_2;
        private CheckBox SelectivePLU_1;
        private TextBox priceTextBox;
        private Label DiscountLabel;

        #endregion Controls

        #region Constructor

        public DiscountKey()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Form Events

        /// <summary>
        /// Loads everything from the grid row on the first layout pass after the box is shown.
        /// AddOnValue, RowIndex and KeyNum must be set before the box first lays out.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (pgmLoaded)
            {
                return;
            }
            // Set before the loading steps, so any Layout event raised while they run returns at
            // the guard instead of loading again.
            pgmLoaded = true;
            SetTextLanguage();
            SetDefaultValues();


            EBCD KeyPGM = new EBCD();

            // The cell must hold a string: a non-string value fails the cast, and a null cell
            // makes Encoding.ASCII.GetBytes throw ArgumentNullException.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            // SetPGMValue also reads the price cell, so this one call loads the whole row into the
            // controls.
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition saves; showing the box again is handled by the Layout
            // handler.
            if (!addPGMGroupBox.Visible)
            {
                // The save runs before the flag is cleared. With the flag false, the next layout
                // after showing reads the row again and gets back the values saved here.
                GetPGMValue();
                pgmLoaded = false;
            }
        }

        private void priceTextBox_MouseLeave(object sender, EventArgs e)
        {
            // Reuses the focus handler, so the price is normalized when the field is entered and
            // also whenever the pointer leaves it, even without focus.
            priceTextBox_Enter(sender, e);
        }

        private void priceTextBox_Enter(object sender, EventArgs e)
        {

            // The typed text is turned into ASCII bytes, parsed by EBCD and then rendered with two
            // decimal places.
            byte[] Value = Encoding.ASCII.GetBytes(priceTextBox.Text);
            EBCD _Value = new EBCD();
            _Value.fromFormatedString(Value);
            // {0,10} right-aligns the result in ten characters by padding on the left: if the
            // formatter returns 1.50, the box shows six spaces followed by 1.50. Longer results
            // are not cut. GetPGMValue stores this padded text in the price cell.
            priceTextBox.Text = string.Format("{0,10}", _Value.toFormatedDpString(2, false));
        }

        #endregion Form Events

        #region Form Methods

        /// <summary>
        /// Each GetBitData pair read here is written back by ChangeBitData with the same pair in
        /// GetPGMValue, and the digit field (4, 2) is written back by SetDigitData. A field added
        /// here therefore needs a matching write there.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            // The fields are set before the checkboxes. If setting Checked raises CheckedChanged,
            // the handler copies the same value back, so fields and boxes end up in agreement.
            IsAfterSubtotalProhibit = KeyPGM.GetBitData(1, 1);
            IsAfterItemProhibit = KeyPGM.GetBitData(1, 2);
            IsSubTotalDiscount = KeyPGM.GetBitData(3, 1);
            ColorValue = KeyPGM.GetDigitData(4, 2);

            AfterSubtotalProhibit.Checked = IsAfterSubtotalProhibit;
            AfterItemProhibit.Checked = IsAfterItemProhibit;
            SubTotalDiscount.Checked = IsSubTotalDiscount;

            // These literals must agree with the ColorCoding values that the click handlers store,
            // because this switch reads those values back. The marks are cleared before any case.
            ClearColorButton();
            // Any value outside 0x01 to 0x10, including 0x00, leaves every button unmarked.
            // ColorValue still keeps that value, and GetPGMValue writes it back unchanged.
            switch (ColorValue)
            {
                case 0x00: break;
                case 0x01: BlackButton.Text = "X"; break;
                case 0x02: MaroonButton.Text = "X"; break;
                case 0x03: GreenButton.Text = "X"; break;
                case 0x04: OliveButton.Text = "X"; break;
                case 0x05: NavyButton.Text = "X"; break;
                case 0x06: PurpleButton.Text = "X"; break;
                case 0x07: TealButton.Text = "X"; break;
                case 0x08: SilverButton.Text = "X"; break;
                case 0x09: GrayButton.Text = "X"; break;
                case 0x0a: RedButton.Text = "X"; break;
                case 0x0b: LimeButton.Text = "X"; break;
                case 0x0c: YellowButton.Text = "X"; break;
                case 0x0d: BlueButton.Text = "X"; break;
                case 0x0e: FuchsiaButton.Text = "X"; break;
                case 0x0f: AquaButton.Text = "X"; break;
                case 0x10: WhiteButton.Text = "X"; break;
            }

            // The price comes from its own grid column, not from the program string. It is shown
            // as stored until the field is entered or the pointer leaves it.
            priceTextBox.Text = (string)AddOnValue[KeyPrice, RowIndex].Value;

            // Three flags share each first argument 18, 19 and 20, under second arguments 1, 2 and
            // 4; for example, PLU 5 is (19, 2).
            SelectivePLU_1.Checked = KeyPGM.GetBitData(18, 1);
            SelectivePLU_2.Checked = KeyPGM.GetBitData(18, 2);
            SelectivePLU_3.Checked = KeyPGM.GetBitData(18, 4);
            SelectivePLU_4.Checked = KeyPGM.GetBitData(19, 1);
            SelectivePLU_5.Checked = KeyPGM.GetBitData(19, 2);
            SelectivePLU_6.Checked = KeyPGM.GetBitData(19, 4);
            SelectivePLU_7.Checked = KeyPGM.GetBitData(20, 1);
            SelectivePLU_8.Checked = KeyPGM.GetBitData(20, 2);
            SelectivePLU_9.Checked = KeyPGM.GetBitData(20, 4);
        }

        /// <summary>
        /// Packs the control state into a new EBCD rather than the one parsed at load, so the
        /// stored string holds what these calls set on that new object. It then writes the program
        /// and the price into the row chosen by the static RowIndex.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(IsAfterSubtotalProhibit, 1, 1);
            KeyPGM.ChangeBitData(IsAfterItemProhibit, 1, 2);
            KeyPGM.ChangeBitData(IsSubTotalDiscount, 3, 1);
            // ColorValue is written even when no button shows a mark, so an unknown code read at
            // load survives the round trip.
            KeyPGM.SetDigitData(4, 2, ColorValue);
            // The selective items are read straight from their checkboxes, since they have no copy
            // fields.
            KeyPGM.ChangeBitData(SelectivePLU_1.Checked, 18, 1);
            KeyPGM.ChangeBitData(SelectivePLU_2.Checked, 18, 2);
            KeyPGM.ChangeBitData(SelectivePLU_3.Checked, 18, 4);
            KeyPGM.ChangeBitData(SelectivePLU_4.Checked, 19, 1);
            KeyPGM.ChangeBitData(SelectivePLU_5.Checked, 19, 2);
            KeyPGM.ChangeBitData(SelectivePLU_6.Checked, 19, 4);
            KeyPGM.ChangeBitData(SelectivePLU_7.Checked, 20, 1);
            KeyPGM.ChangeBitData(SelectivePLU_8.Checked, 20, 2);
            KeyPGM.ChangeBitData(SelectivePLU_9.Checked, 20, 4);     

            // The next load parses this cell with fromFormatedString, so the text produced by
            // toString(20) must be one that call accepts.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

            // Stored as displayed, including any padding added by the price formatting.
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox.Text;
        }

        /// <summary>
        /// Replaces the designer's fixed English texts with strings from LangHandler each time the
        /// box loads.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString((int)LTag.KEYPGM);

            switch (KeyNum)
            {
                // Vd007MinusKeyPos shares the default branch, so any KeyNum that does not match
                // the other three cases gets the Vd007 text.
                case Constants.Vd007MinusKeyPos:
                default:
                    {
                        DiscountLabel.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___VD0073_SINGLE_REBATE);
                        break;
                    }
                case Constants.Vd008MinusKeyPos:
                    {
                        DiscountLabel.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___VD0084_SINGLE_REBATE);
                        break;
                    }
                case Constants.Vd009MinusKeyPos:
                    {
                        DiscountLabel.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___VD0095_SINGLE_REBATE);
                        break;
                    }
                case Constants.Vd010MinusKeyPos:
                    {
                        DiscountLabel.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___VD01010_SINGLE_REBATE);
                        break;
                    }
            }

            addPGMLabel.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___ADDPGM);
            AfterSubtotalProhibit.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___ADDPGM___AFTERSUBTOTALPROHIBIT);
            AfterItemProhibit.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___ADDPGM___AFTERITEMPROHIBIT);
            SubTotalDiscount.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___ADDPGM___SUBTOTALDISCOUNT);

            KeyColorBox.Text = LangHandler.GetFieldString((int)LTag.KEYPGM___KEYCOLORS);

            // The selective-item texts are ten consecutive entries starting at
            // KEYPGM___OFFSET_FUNCTION. The group box takes that index, and the post-increment
            // gives PLU 1 the next one and so on, up to PLU 9 at the start plus nine. Reordering
            // these lines shifts every caption.
            int LangIndex = (int)LTag.KEYPGM___OFFSET_FUNCTION;

            SelectiveItemBox.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_1.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_2.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_3.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_4.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_5.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_6.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_7.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_8.Text = LangHandler.GetFieldString(LangIndex++);
            SelectivePLU_9.Text = LangHandler.GetFieldString(LangIndex++);
        }

        /// <summary>
        /// Gives each button its fixed swatch color. ForeColor is the color of the "X" mark drawn
        /// on it. This runs with the rest of the load each time the box is shown.
        /// </summary>
        private void SetDefaultValues()
        {
            // Alpha 0xff makes every swatch fully opaque.
            BlackButton.BackColor = Color.FromArgb(0xff, 0x00, 0x00, 0x00);
            MaroonButton.BackColor = Color.FromArgb(0xff, 0x80, 0x00, 0x00);
            GreenButton.BackColor = Color.FromArgb(0xff, 0x00, 0x80, 0x00);
            OliveButton.BackColor = Color.FromArgb(0xff, 0x80, 0x80, 0x00);
            NavyButton.BackColor = Color.FromArgb(0xff, 0x00, 0x00, 0x80);
            PurpleButton.BackColor = Color.FromArgb(0xff, 0x80, 0x00, 0x80);
            TealButton.BackColor = Color.FromArgb(0xff, 0x00, 0x80, 0x80);
            SilverButton.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0, 0xc0);
            GrayButton.BackColor = Color.FromArgb(0xff, 0x80, 0x80, 0x80);
            RedButton.BackColor = Color.FromArgb(0xff, 0xff, 0x00, 0x00);
            LimeButton.BackColor = Color.FromArgb(0xff, 0x00, 0xff, 0x00);
            YellowButton.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0x00);
            BlueButton.BackColor = Color.FromArgb(0xff, 0x00, 0x00, 0xff);
            FuchsiaButton.BackColor = Color.FromArgb(0xff, 0xff, 0x00, 0xff);
            AquaButton.BackColor = Color.FromArgb(0xff, 0x00, 0xff, 0xff);
            WhiteButton.BackColor = Color.FromArgb(0xff, 0xff, 0xff, 0xff);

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

        #endregion Form Methods

        #region Color Buttons

        /// <summary>
        /// Every color handler works the same way. All marks are cleared first; then, if this color
        /// was not already selected, it is marked and stored, otherwise the selection drops to
        /// ColorCoding.None with no mark. For example, with Red selected, clicking Red clears the
        /// marks and sets None, while clicking Blue removes the Red mark and marks Blue.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            // Clearing first keeps at most one button marked, because each handler marks only its
            // own button.
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Black)
            {
                BlackButton.Text = "X";
                ColorValue = (int)ColorCoding.Black;
            }
            else
            {
                // A second click on the selected color deselects it; no button then shows a mark.
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Maroon)
            {
                MaroonButton.Text = "X";
                ColorValue = (int)ColorCoding.Maroon;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void GreenButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Green)
            {
                GreenButton.Text = "X";
                ColorValue = (int)ColorCoding.Green;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void OliveButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Olive)
            {
                OliveButton.Text = "X";
                ColorValue = (int)ColorCoding.Olive;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void NavyButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Navy)
            {
                NavyButton.Text = "X";
                ColorValue = (int)ColorCoding.Navy;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void PurpleButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Purple)
            {
                PurpleButton.Text = "X";
                ColorValue = (int)ColorCoding.Purple;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void TealButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Teal)
            {
                TealButton.Text = "X";
                ColorValue = (int)ColorCoding.Teal;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void SilverButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Silver)
            {
                SilverButton.Text = "X";
                ColorValue = (int)ColorCoding.Silver;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void GrayButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Gray)
            {
                GrayButton.Text = "X";
                ColorValue = (int)ColorCoding.Gray;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        /// <summary>
        /// Same toggle as the other color handlers, comparing against and storing the Red code.
        /// </summary>
        private void RedButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Red)
            {
                RedButton.Text = "X";
                ColorValue = (int)ColorCoding.Red;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void LimeButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Lime)
            {
                LimeButton.Text = "X";
                ColorValue = (int)ColorCoding.Lime;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void YellowButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Yellow)
            {
                YellowButton.Text = "X";
                ColorValue = (int)ColorCoding.Yellow;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void BlueButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Blue)
            {
                BlueButton.Text = "X";
                ColorValue = (int)ColorCoding.Blue;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Fuchsia)
            {
                FuchsiaButton.Text = "X";
                ColorValue = (int)ColorCoding.Fuchsia;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        private void AquaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.Aqua)
            {
                AquaButton.Text = "X";
                ColorValue = (int)ColorCoding.Aqua;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        /// <summary>
        /// White is the last code in the switch in SetPGMValue, 0x10, so the stored
        /// ColorCoding.White must equal it for the mark to come back on the next load.
        /// </summary>
        private void WhiteButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != (int)ColorCoding.White)
            {
                WhiteButton.Text = "X";
                ColorValue = (int)ColorCoding.White;
            }
            else
            {
                ColorValue = (int)ColorCoding.None;
            }
        }

        /// <summary>
        /// Blanks the mark on all sixteen buttons. It is called before any mark is set, by the
        /// click handlers and by SetPGMValue.
        /// </summary>
        private void ClearColorButton()
        {
            BlackButton.Text = string.Empty;
            MaroonButton.Text = string.Empty;
            GreenButton.Text = string.Empty;
            OliveButton.Text = string.Empty;
            NavyButton.Text = string.Empty;
            PurpleButton.Text = string.Empty;
            TealButton.Text = string.Empty;
            SilverButton.Text = string.Empty;
            GrayButton.Text = string.Empty;
            RedButton.Text = string.Empty;
            LimeButton.Text = string.Empty;
            YellowButton.Text = string.Empty;
            BlueButton.Text = string.Empty;
            FuchsiaButton.Text = string.Empty;
            AquaButton.Text = string.Empty;
            WhiteButton.Text = string.Empty;
        }

        #endregion Color Buttons

        #region CheckBox Events

        /// <summary>
        /// Keeps the copy field in step with the box; GetPGMValue reads the field, not the
        /// checkbox.
        /// </summary>
        private void AfterSubtotalProhibit_CheckedChanged(object sender, EventArgs e)
        {
            IsAfterSubtotalProhibit = AfterSubtotalProhibit.Checked;
        }

        /// <summary>
        /// Same as above for the item option, which is written back through ChangeBitData with the
        /// pair (1, 2).
        /// </summary>
        private void AfterItemProhibit_CheckedChanged(object sender, EventArgs e)
        {
            IsAfterItemProhibit = AfterItemProhibit.Checked;
        }

        /// <summary>
        /// Same as above for the subtotal option, which is written back with the pair (3, 1).
        /// </summary>
        private void SubTotalDiscount_CheckedChanged(object sender, EventArgs e)
        {
            IsSubTotalDiscount = SubTotalDiscount.Checked;
        }

        #endregion CheckBox Events

        #region Designer

        /// <summary>
        /// When called with disposing true, disposes the components container if it exists, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the events. Layout and VisibleChanged on the group box
        /// drive load and save, Enter and MouseLeave format the price, each color button has its
        /// Click handler, and the three option checkboxes report CheckedChanged. SetTextLanguage
        /// replaces the texts set here when the box loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new GroupBox();
            this.priceTextBox = new TextBox();
            this.DiscountLabel = new Label();
            this.SubTotalDiscount = new CheckBox();
            this.SelectiveItemBox = new GroupBox();
            this.SelectivePLU_9 = new CheckBox();
            this.SelectivePLU_8 = new CheckBox();
            this.SelectivePLU_7 = new CheckBox();
            this.SelectivePLU_6 = new CheckBox();
            this.SelectivePLU_5 = new CheckBox();
            this.SelectivePLU_4 = new CheckBox();
            this.SelectivePLU_3 = new CheckBox();
            this.SelectivePLU_2 = new CheckBox();
            this.SelectivePLU_1 = new CheckBox();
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
            this.AfterItemProhibit = new CheckBox();
            this.AfterSubtotalProhibit = new CheckBox();
            this.addPGMLabel = new Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SelectiveItemBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.priceTextBox);
            this.addPGMGroupBox.Controls.Add(this.DiscountLabel);
            this.addPGMGroupBox.Controls.Add(this.SubTotalDiscount);
            this.addPGMGroupBox.Controls.Add(this.SelectiveItemBox);
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.AfterItemProhibit);
            this.addPGMGroupBox.Controls.Add(this.AfterSubtotalProhibit);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Location = new Point(27, 28);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Size = new Size(685, 199);
            this.addPGMGroupBox.TabIndex = 2;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new Point(110, 29);
            this.priceTextBox.Margin = new Padding(2);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new Size(76, 20);
            this.priceTextBox.TabIndex = 27;
            this.priceTextBox.Text = "0.00";
            this.priceTextBox.TextAlign = HorizontalAlignment.Right;
            this.priceTextBox.Enter += new EventHandler(this.priceTextBox_Enter);
            this.priceTextBox.MouseLeave += new EventHandler(this.priceTextBox_MouseLeave);
            // 
            // DiscountLabel
            // 
            this.DiscountLabel.AutoSize = true;
            this.DiscountLabel.Location = new Point(21, 29);
            this.DiscountLabel.Margin = new Padding(2, 0, 2, 0);
            this.DiscountLabel.Name = "DiscountLabel";
            this.DiscountLabel.Size = new Size(31, 13);
            this.DiscountLabel.TabIndex = 28;
            this.DiscountLabel.Text = "Price";
            // 
            // SubTotalDiscount
            // 
            this.SubTotalDiscount.AutoSize = true;
            this.SubTotalDiscount.Location = new Point(483, 58);
            this.SubTotalDiscount.Margin = new Padding(2);
            this.SubTotalDiscount.Name = "SubTotalDiscount";
            this.SubTotalDiscount.Size = new Size(115, 17);
            this.SubTotalDiscount.TabIndex = 26;
            this.SubTotalDiscount.Text = "Automatic Subtotal";
            this.SubTotalDiscount.UseVisualStyleBackColor = true;
            this.SubTotalDiscount.CheckedChanged += new EventHandler(this.SubTotalDiscount_CheckedChanged);
            // 
            // SelectiveItemBox
            // 
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_9);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_8);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_7);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_6);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_5);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_4);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_3);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_2);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_1);
            this.SelectiveItemBox.Location = new Point(24, 89);
            this.SelectiveItemBox.Margin = new Padding(2, 3, 2, 3);
            this.SelectiveItemBox.Name = "SelectiveItemBox";
            this.SelectiveItemBox.Padding = new Padding(2, 3, 2, 3);
            this.SelectiveItemBox.Size = new Size(328, 94);
            this.SelectiveItemBox.TabIndex = 25;
            this.SelectiveItemBox.TabStop = false;
            this.SelectiveItemBox.Text = "Selective Items";
            // 
            // SelectivePLU_9
            // 
            this.SelectivePLU_9.AutoSize = true;
            this.SelectivePLU_9.Location = new Point(221, 62);
            this.SelectivePLU_9.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_9.Name = "SelectivePLU_9";
            this.SelectivePLU_9.Size = new Size(103, 17);
            this.SelectivePLU_9.TabIndex = 8;
            this.SelectivePLU_9.Text = "Selective PLU 9";
            this.SelectivePLU_9.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_8
            // 
            this.SelectivePLU_8.AutoSize = true;
            this.SelectivePLU_8.Location = new Point(112, 62);
            this.SelectivePLU_8.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_8.Name = "SelectivePLU_8";
            this.SelectivePLU_8.Size = new Size(103, 17);
            this.SelectivePLU_8.TabIndex = 7;
            this.SelectivePLU_8.Text = "Selective PLU 8";
            this.SelectivePLU_8.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_7
            // 
            this.SelectivePLU_7.AutoSize = true;
            this.SelectivePLU_7.Location = new Point(5, 62);
            this.SelectivePLU_7.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_7.Name = "SelectivePLU_7";
            this.SelectivePLU_7.Size = new Size(103, 17);
            this.SelectivePLU_7.TabIndex = 6;
            this.SelectivePLU_7.Text = "Selective PLU 7";
            this.SelectivePLU_7.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_6
            // 
            this.SelectivePLU_6.AutoSize = true;
            this.SelectivePLU_6.Location = new Point(221, 41);
            this.SelectivePLU_6.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_6.Name = "SelectivePLU_6";
            this.SelectivePLU_6.Size = new Size(103, 17);
            this.SelectivePLU_6.TabIndex = 5;
            this.SelectivePLU_6.Text = "Selective PLU 6";
            this.SelectivePLU_6.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_5
            // 
            this.SelectivePLU_5.AutoSize = true;
            this.SelectivePLU_5.Location = new Point(112, 41);
            this.SelectivePLU_5.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_5.Name = "SelectivePLU_5";
            this.SelectivePLU_5.Size = new Size(103, 17);
            this.SelectivePLU_5.TabIndex = 4;
            this.SelectivePLU_5.Text = "Selective PLU 5";
            this.SelectivePLU_5.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_4
            // 
            this.SelectivePLU_4.AutoSize = true;
            this.SelectivePLU_4.Location = new Point(5, 41);
            this.SelectivePLU_4.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_4.Name = "SelectivePLU_4";
            this.SelectivePLU_4.Size = new Size(103, 17);
            this.SelectivePLU_4.TabIndex = 3;
            this.SelectivePLU_4.Text = "Selective PLU 4";
            this.SelectivePLU_4.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_3
            // 
            this.SelectivePLU_3.AutoSize = true;
            this.SelectivePLU_3.Location = new Point(221, 18);
            this.SelectivePLU_3.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_3.Name = "SelectivePLU_3";
            this.SelectivePLU_3.Size = new Size(103, 17);
            this.SelectivePLU_3.TabIndex = 2;
            this.SelectivePLU_3.Text = "Selective PLU 3";
            this.SelectivePLU_3.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_2
            // 
            this.SelectivePLU_2.AutoSize = true;
            this.SelectivePLU_2.Location = new Point(112, 19);
            this.SelectivePLU_2.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_2.Name = "SelectivePLU_2";
            this.SelectivePLU_2.Size = new Size(103, 17);
            this.SelectivePLU_2.TabIndex = 1;
            this.SelectivePLU_2.Text = "Selective PLU 2";
            this.SelectivePLU_2.UseVisualStyleBackColor = true;
            // 
            // SelectivePLU_1
            // 
            this.SelectivePLU_1.AutoSize = true;
            this.SelectivePLU_1.Location = new Point(5, 19);
            this.SelectivePLU_1.Margin = new Padding(2, 3, 2, 3);
            this.SelectivePLU_1.Name = "SelectivePLU_1";
            this.SelectivePLU_1.Size = new Size(103, 17);
            this.SelectivePLU_1.TabIndex = 0;
            this.SelectivePLU_1.Text = "Selective PLU 1";
            this.SelectivePLU_1.UseVisualStyleBackColor = true;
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
            this.KeyColorBox.Location = new Point(389, 89);
            this.KeyColorBox.Margin = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new Size(222, 83);
            this.KeyColorBox.TabIndex = 24;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Registration Color";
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
            // AfterItemProhibit
            // 
            this.AfterItemProhibit.AutoSize = true;
            this.AfterItemProhibit.Location = new Point(303, 58);
            this.AfterItemProhibit.Margin = new Padding(2);
            this.AfterItemProhibit.Name = "AfterItemProhibit";
            this.AfterItemProhibit.Size = new Size(118, 17);
            this.AfterItemProhibit.TabIndex = 23;
            this.AfterItemProhibit.Text = "Print Pricereduction";
            this.AfterItemProhibit.UseVisualStyleBackColor = true;
            this.AfterItemProhibit.CheckedChanged += new EventHandler(this.AfterItemProhibit_CheckedChanged);
            // 
            // AfterSubtotalProhibit
            // 
            this.AfterSubtotalProhibit.AutoSize = true;
            this.AfterSubtotalProhibit.Location = new Point(110, 58);
            this.AfterSubtotalProhibit.Margin = new Padding(2);
            this.AfterSubtotalProhibit.Name = "AfterSubtotalProhibit";
            this.AfterSubtotalProhibit.Size = new Size(126, 17);
            this.AfterSubtotalProhibit.TabIndex = 22;
            this.AfterSubtotalProhibit.Text = "After Subtoal allowed";
            this.AfterSubtotalProhibit.UseVisualStyleBackColor = true;
            this.AfterSubtotalProhibit.CheckedChanged += new EventHandler(this.AfterSubtotalProhibit_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new Point(21, 58);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(83, 13);
            this.addPGMLabel.TabIndex = 21;
            this.addPGMLabel.Text = "Additional PGM ";
            // 
            // DiscountKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "DiscountKey";
            this.Size = new Size(738, 244);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.SelectiveItemBox.ResumeLayout(false);
            this.SelectiveItemBox.PerformLayout();
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}

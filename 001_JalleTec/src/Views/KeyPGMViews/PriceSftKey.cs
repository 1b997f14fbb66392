/*
 * Edits one key's program, which is stored as a formatted string in the grid cell
 * AddOnValue[ItemPGM, RowIndex]. The editor shows the program as checkboxes, three mutually
 * exclusive radios, a level text box and a sixteen-swatch colour picker. Each Layout pass of the
 * group box sets the texts and swatch colours, parses the cell into an EBCD, and pushes its bits
 * and digits first into private fields and then into the controls. Control handlers keep those
 * fields current as the user edits. When the group box is hidden, GetPGMValue packs the fields
 * into a new EBCD and writes its string back to the same cell, so the static grid and row index
 * must be set before the panel is laid out or hidden.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class PriceSftKey : UserControl
    {
        private const int KeyPrice = 4;
        /// <summary>
        /// Used only to size the string written back in GetPGMValue.
        /// </summary>
        private const int PGMLink = 17;
        /// <summary>
        /// Column index of the program string in AddOnValue; load and save both use it.
        /// </summary>
        private const int ItemPGM = 5;


        /// <summary>
        /// These flags mirror the controls' states. SetPGMValue fills them from the cell, the
        /// CheckedChanged handlers keep them current, and GetPGMValue reads them when the panel is
        /// hidden.
        /// </summary>
        private bool IsOnlyPriceSftItems;
        private bool DoPrintNameOnOrder;
        private bool DoPrintNameOnRct;
        private bool IsSubsqenceCalculation;
        private bool IsPriceSftOneTime;
        private bool IsPriceSftStatus;
        private bool IsPriceSftFinalize;

        /// <summary>
        /// Static, so every instance shares one grid and row. The cell at [ItemPGM, RowIndex] must
        /// hold a string, because the layout handler casts its value to String before
        /// ASCII-encoding it.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; } = 0;
        public static int KeyNum { get; set; } = 0;

        /// <summary>
        /// Shift level, either loaded from digit (1, 2) or taken from the text box when saving.
        /// </summary>
        private int GetSftLevel { get; set; }
        /// <summary>
        /// Selected swatch code, 1 to 16, or 0 for none. The swatch clicks change it, and it is
        /// saved as digit (6, 2).
        /// </summary>
        private int ColorValue { get; set; }

        public PriceSftKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every Layout event of the group box, not just once. Each pass resets the texts
        /// and swatch colours and reloads all controls from the cell, replacing what is on screen
        /// with the cell's current contents.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            SetDefaultValues();
            EBCD pgm = new EBCD();
            // A non-string cell value throws at the cast, and a null one throws at GetBytes.
            pgm.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((String)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(pgm);
        }

        /// <summary>
        /// Saving happens only on hide. Becoming visible does nothing here, since loading is left
        /// to the layout handler.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// Moving the mouse off the box applies the same rewrite as entering it.
        /// </summary>
        private void SftLvlTextBox_MouseLeave(object sender, EventArgs e)
        {
            SftLvlTextBox_Enter(sender, e);
        }

        /// <summary>
        /// Parses the typed text as an EBCD and replaces it with the value of GetDigitData(1, 1),
        /// so the box shows the number the EBCD reads back rather than the raw keystrokes.
        /// </summary>
        private void SftLvlTextBox_Enter(object sender, EventArgs e)
        {
            byte[] keyData = System.Text.Encoding.ASCII.GetBytes(SftLvlTextBox.Text);
            EBCD pgm = new EBCD();
            pgm.fromFormatedString(keyData);
            SftLvlTextBox.Text = pgm.GetDigitData(1, 1).ToString();
        }

        /// <summary>
        /// Reads every field from the parsed program before touching any control. Setting a
        /// control's Checked fires its handler, and that handler writes back into those fields.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {

            IsOnlyPriceSftItems = KeyPGM.GetBitData(3, 1);
            DoPrintNameOnOrder = KeyPGM.GetBitData(4, 1);
            DoPrintNameOnRct = KeyPGM.GetBitData(4, 2);
            IsSubsqenceCalculation = KeyPGM.GetBitData(9, 1);
            IsPriceSftOneTime = KeyPGM.GetBitData(1, 2);
            IsPriceSftStatus = KeyPGM.GetBitData(8, 1);
            IsPriceSftFinalize = KeyPGM.GetBitData(8, 2);
            GetSftLevel = KeyPGM.GetDigitData(1, 2);
            ColorValue = KeyPGM.GetDigitData(6, 2);

            OnlyPriceSftItems.Checked = IsOnlyPriceSftItems;
            // The stored one-time bit (1, 2) is overridden here. One-time is checked exactly when
            // neither the status bit (8, 1) nor the finalize bit (8, 2) is set, so a program with
            // both clear still shows a selected radio.
            if (!(IsPriceSftStatus || IsPriceSftFinalize))
            {
                IsPriceSftOneTime = true;
            }
            else
            {
                IsPriceSftOneTime = false;
            }
            // A radio whose state changes here fires its handler, which can clear the other two
            // flags before the next line reads them. For example, with both status and finalize
            // set and the status radio previously unchecked, the status handler clears
            // IsPriceSftFinalize, so the finalize radio is then set unchecked and status is left
            // selected.
            PriceSftOneTime.Checked = IsPriceSftOneTime;
            PriceSftStatus.Checked = IsPriceSftStatus;
            PriceSftFinalize.Checked = IsPriceSftFinalize;
            PrintNameOnOrder.Checked = DoPrintNameOnOrder;
            PrintNameOnRct.Checked = DoPrintNameOnRct;
            SubsqenceCalculation.Checked = IsSubsqenceCalculation;
            // Shows the loaded level as a plain integer; GetPGMValue parses it back on save.
            SftLvlTextBox.Text = GetSftLevel.ToString();
            // Values 1 to 16 map to the buttons in the order SetDefaultValues colours them, from
            // Black = 1 to White = 16. Every mark is cleared first; any other value marks
            // nothing and is written back unchanged.
            ClearColorButton();
            switch (ColorValue)
            {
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

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh EBCD rather than editing the loaded one, so only the seven bits and two
        /// digits below come from this panel.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD itemData = new EBCD();
            itemData.ChangeBitData(IsOnlyPriceSftItems, 3, 1);
            itemData.ChangeBitData(DoPrintNameOnOrder, 4, 1);
            itemData.ChangeBitData(DoPrintNameOnRct, 4, 2);
            itemData.ChangeBitData(IsSubsqenceCalculation, 9, 1);
            // The one-time bit is written here even though SetPGMValue recomputes it from the
            // status and finalize bits on load.
            itemData.ChangeBitData(IsPriceSftOneTime, 1, 2);
            itemData.ChangeBitData(IsPriceSftStatus, 8, 1);
            itemData.ChangeBitData(IsPriceSftFinalize, 8, 2);
            // Empty, non-numeric or out-of-range text keeps the level last loaded or saved, so
            // the other edits still reach the row.
            int sftLevel;
            if (int.TryParse(SftLvlTextBox.Text, out sftLevel))
            {
                GetSftLevel = sftLevel;
            }
            // Digit (1, 2) holds the shift level and digit (6, 2) the colour code, the same
            // positions SetPGMValue reads.
            itemData.SetDigitData(1, 2, GetSftLevel);
            itemData.SetDigitData(6, 2, ColorValue);

            // The layout handler reads the same column, so the panel reloads what was written
            // here. The length argument is PGMLink + 3 = 20.
            AddOnValue[ItemPGM, RowIndex].Value = itemData.toString(PGMLink + 3);
        }


        /// <summary>
        /// Replaces the designer texts with strings looked up by numeric field id, on every layout
        /// pass.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(0x2b5);
            addPGMLabel.Text = LangHandler.GetFieldString(0x2b6);
            PriceSftLvlLabel.Text = LangHandler.GetFieldString(0xc4);
            OnlyPriceSftItems.Text = LangHandler.GetFieldString(0x365);
            PriceSftOneTime.Text = LangHandler.GetFieldString(0x368);
            PriceSftStatus.Text = LangHandler.GetFieldString(0x366);
            PriceSftFinalize.Text = LangHandler.GetFieldString(0x367);
            PrintNameOnOrder.Text = LangHandler.GetFieldString(0x369);
            PrintNameOnRct.Text = LangHandler.GetFieldString(0x1e6);
            SubsqenceCalculation.Text = LangHandler.GetFieldString(0x36a);
            KeyColorBox.Text = LangHandler.GetFieldString(0x12e);
        }

        /// <summary>
        /// Fills the sixteen swatches with fully opaque colours in code-value order. Dark fills get
        /// white text and light fills get black, so the X mark stays readable.
        /// </summary>
        private void SetDefaultValues()
        {
            BlackButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0x00, 0x00);
            MaroonButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x80, 0x00, 0x00);
            GreenButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0x80, 0x00);
            OliveButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x80, 0x80, 0x00);
            NavyButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0x00, 0x80);
            PurpleButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x80, 0x00, 0x80);
            TealButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0x80, 0x80);
            SilverButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xc0, 0xc0, 0xc0);
            GrayButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x80, 0x80, 0x80);
            RedButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x00, 0x00);
            LimeButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0xff, 0x00);
            YellowButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff, 0x00);
            BlueButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0x00, 0xff);
            FuchsiaButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0x00, 0xff);
            AquaButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0x00, 0xff, 0xff);
            WhiteButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff, 0xff);
            this.BlackButton.ForeColor = System.Drawing.Color.White;
            this.MaroonButton.ForeColor = System.Drawing.Color.White;
            this.GreenButton.ForeColor = System.Drawing.Color.White;
            this.OliveButton.ForeColor = System.Drawing.Color.White;
            this.NavyButton.ForeColor = System.Drawing.Color.White;
            this.PurpleButton.ForeColor = System.Drawing.Color.White;
            this.TealButton.ForeColor = System.Drawing.Color.White;
            this.SilverButton.ForeColor = System.Drawing.Color.Black;
            this.GrayButton.ForeColor = System.Drawing.Color.Black;
            this.RedButton.ForeColor = System.Drawing.Color.White;
            this.LimeButton.ForeColor = System.Drawing.Color.Black;
            this.YellowButton.ForeColor = System.Drawing.Color.Black;
            this.BlueButton.ForeColor = System.Drawing.Color.White;
            this.FuchsiaButton.ForeColor = System.Drawing.Color.Black;
            this.AquaButton.ForeColor = System.Drawing.Color.Black;
            this.WhiteButton.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Acts as a toggle: clicking the marked swatch clears the colour to 0, and any other click
        /// marks this one. For example, with ColorValue 3 and Green marked, clicking Black clears
        /// all marks, sets 1 and marks Black; clicking Black again clears every mark and leaves 0.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 1)
            {
                BlackButton.Text = "X";
                ColorValue = 1;
            }
            else
            {
                ColorValue = 0;
            }
        }

        /// <summary>
        /// Same toggle as BlackButton_Click, for value 2. Each swatch handler below differs only in
        /// its button and value, matching the switch in SetPGMValue.
        /// </summary>
        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 2)
            {
                MaroonButton.Text = "X";
                ColorValue = 2;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void GreenButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 3)
            {
                GreenButton.Text = "X";
                ColorValue = 3;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void OliveButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 4)
            {
                OliveButton.Text = "X";
                ColorValue = 4;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void NavyButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 5)
            {
                NavyButton.Text = "X";
                ColorValue = 5;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void PurpleButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 6)
            {
                PurpleButton.Text = "X";
                ColorValue = 6;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void TealButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 7)
            {
                TealButton.Text = "X";
                ColorValue = 7;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void SilverButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 8)
            {
                SilverButton.Text = "X";
                ColorValue = 8;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void GrayButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 9)
            {
                GrayButton.Text = "X";
                ColorValue = 9;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void RedButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 10)
            {
                RedButton.Text = "X";
                ColorValue = 10;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void LimeButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 11)
            {
                LimeButton.Text = "X";
                ColorValue = 11;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void YellowButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 12)
            {
                YellowButton.Text = "X";
                ColorValue = 12;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void BlueButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 13)
            {
                BlueButton.Text = "X";
                ColorValue = 13;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 14)
            {
                FuchsiaButton.Text = "X";
                ColorValue = 14;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void AquaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 15)
            {
                AquaButton.Text = "X";
                ColorValue = 15;
            }
            else
            {
                ColorValue = 0;
            }
        }

        private void WhiteButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 16)
            {
                WhiteButton.Text = "X";
                ColorValue = 16;
            }
            else
            {
                ColorValue = 0;
            }
        }

        /// <summary>
        /// The mark is the button's Text. This removes all sixteen marks but leaves ColorValue
        /// alone, so callers must set it themselves.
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

        /// <summary>
        /// The checkbox handlers only copy Checked into the matching field. They also fire when
        /// SetPGMValue sets the controls, copying the same values back.
        /// </summary>
        private void OnlyPriceSftItems_CheckedChanged(object sender, EventArgs e)
        {
            IsOnlyPriceSftItems = OnlyPriceSftItems.Checked;
        }

        /// <summary>
        /// Acts only when this radio becomes checked: it sets its own flag and clears the other two
        /// radios and flags. Unchecking events, including those fired by the assignments here,
        /// change nothing, so exactly one flag stays true after a user choice.
        /// </summary>
        private void PriceSftOneTime_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceSftOneTime.Checked)
            {
                this.IsPriceSftOneTime = true;
                this.IsPriceSftStatus = PriceSftStatus.Checked = false;
                this.IsPriceSftFinalize = PriceSftFinalize.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as PriceSftOneTime_CheckedChanged, applied to the status radio.
        /// </summary>
        private void PriceSftStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceSftStatus.Checked)
            {
                this.IsPriceSftStatus = true;
                this.IsPriceSftOneTime = PriceSftOneTime.Checked = false;
                this.IsPriceSftFinalize = PriceSftFinalize.Checked = false;
            }
        }

        /// <summary>
        /// Same rule again, with finalize as the radio that wins.
        /// </summary>
        private void PriceSftFinalize_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceSftFinalize.Checked)
            {
                this.IsPriceSftFinalize = true;
                this.IsPriceSftStatus = PriceSftStatus.Checked = false;
                this.IsPriceSftOneTime = PriceSftOneTime.Checked = false;
            }
        }

        private void PrintNameOnOrder_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintNameOnOrder = PrintNameOnOrder.Checked;
        }

        private void PrintNameOnRct_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintNameOnRct = PrintNameOnRct.Checked;
        }

        private void SubsqenceCalculation_CheckedChanged(object sender, EventArgs e)
        {
            IsSubsqenceCalculation = SubsqenceCalculation.Checked;
        }

    }
}

namespace JalleTec.Views.KeyPGMViews
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using JalleTec.Language;
    using JalleTec.Tools;

    /// <summary>
    /// Control includes BackColor of Key settings in Text Key.
    /// </summary>
    public partial class RedPriceKey
    {
        /// <summary>
        /// Gets or sets AddOnValue of the KeyPGM.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }

        /// <summary>
        /// Gets or sets RowIndex of the selected TextKey of the KeyPGM.
        /// </summary>
        public static int RowIndex { get; set; }

        /// <summary>
        /// Gets or sets KeyNum of the selected TextKey of the KeyPGM.
        /// </summary>
        public static int KeyNum { get; set; }

        /// <summary>
        /// Gets or sets keyred color value.
        /// </summary>
        private int ColorValue { get; set; }

        /// <summary>
        /// KeyPrice is the digit position of the colour code, and ItemPGM is the grid column
        /// holding the encoded cell. PGMLink is also used by the designer as the height of both
        /// check boxes, so changing it resizes them.
        /// </summary>
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        /// <summary>
        /// These mirror the two check boxes. The CheckedChanged handlers keep them current, and
        /// GetPGMValue reads them when saving.
        /// </summary>
        private bool IsInAdvanced;
        private bool IsPrintPriceChange;

        /// <summary>
        /// Initializes a new instance of the <see cref="RedPriceKey"/> class.
        /// </summary>
        public RedPriceKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets text for control.
        /// Loads saved data to the TextKey PGM.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // This runs on every layout pass of the group box, so labels and the view are rebuilt
            // from the stored cell each time. Edits live only in the fields until the box is
            // hidden and they are saved.
            SetTextLanguage();
            SetDefaultValues();
            EBCD key = new EBCD();
            // AddOnValue and RowIndex are static, so they must point at the right key row before
            // the first layout. The indexer takes column then row, so this reads column ItemPGM of
            // that row. The cell must hold a string: any other type makes the cast throw, and null
            // makes GetBytes throw.
            key.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(key);
        }

        /// <summary>
        /// If visibility of the addPGM group box is changed it saves data of TextKey PGM.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the box is shown, and saving then would overwrite the
            // cell with the field values. Only hiding writes back.
            if (!this.addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// This loads the stored flags and colour into the fields and marks the matching colour
        /// button. The bit and digit positions must match GetPGMValue.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            //Data
            IsInAdvanced = KeyPGM.GetBitData(1, 1);
            IsPrintPriceChange = KeyPGM.GetBitData(1, 2);
            // The range used is 0 to 16, where 0 means no colour is chosen. A value outside that
            // range matches no case below, so no button gets a mark.
            ColorValue = KeyPGM.GetDigitData(KeyPrice, 2);

            //View
            inAdvanced.Checked = IsInAdvanced;
            printPriceChange.Checked = IsPrintPriceChange;
            // Each case number must match the number assigned in that button's click handler. All
            // marks are cleared first, so at most one button shows the mark.
            ClearColorButton();
            switch (ColorValue)
            {
                case 0: ClearColorButton(); break;
                case 1:  BlackButton.Text = "X"; break;
                case 2:  MaroonButton.Text = "X"; break;
                case 3:  GreenButton.Text = "X"; break;
                case 4:  OliveButton.Text = "X"; break;
                case 5:  NavyButton.Text = "X"; break;
                case 6:  PurpleButton.Text = "X"; break;
                case 7:  TealButton.Text = "X"; break;
                case 8:  SilverButton.Text = "X"; break;
                case 9:  GrayButton.Text = "X"; break;
                case 10: RedButton.Text = "X"; break;
                case 11: LimeButton.Text = "X"; break;
                case 12: YellowButton.Text = "X"; break;
                case 13: BlueButton.Text = "X"; break;
                case 14: FuchsiaButton.Text = "X"; break;
                case 15: AquaButton.Text = "X"; break;
                case 16: WhiteButton.Text = "X"; break;
            }
        }

        /// <summary>
        /// Saves PGM data of the TextKey PGM to the data.
        /// </summary>
        private void GetPGMValue()
        {
            // Only the two flags and the colour are set on this new EBCD. Anything else the loaded
            // cell held is not copied into the value written back.
            EBCD PriceOption = new EBCD();
            PriceOption.ChangeBitData(IsInAdvanced, 1, 1);
            PriceOption.ChangeBitData(IsPrintPriceChange, 1, 2);
            // The position and width here must stay the same as in SetPGMValue, or a saved colour
            // will not read back as the same number.
            PriceOption.SetDigitData(KeyPrice, 2, ColorValue);
            // This writes into the same cell that addPGMGroupBox_Layout reads, so the next layout
            // shows what was saved here.
            AddOnValue[ItemPGM, RowIndex].Value = PriceOption.toString(20);
        }
        
        /// <summary>
        /// Sets text for control.
        /// </summary>
        private void SetTextLanguage()
        {
            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            this.addPGMLabel.Text = LangHandler.GetFieldString(694);
            this.inAdvanced.Text = LangHandler.GetFieldString(739);
            this.printPriceChange.Text = LangHandler.GetFieldString(740);
            this.KeyColorBox.Text = LangHandler.GetFieldString(741);
        }

        private void inAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            IsInAdvanced = inAdvanced.Checked;
        }

        private void printPriceChange_CheckedChanged(object sender, EventArgs e)
        {
            IsPrintPriceChange = printPriceChange.Checked;
        }

        /// <summary>
        /// The buttons are listed in the order of their codes, 1 to 16. Each gets its actual colour
        /// as background and a black or white text colour, so the "X" mark stays readable.
        /// </summary>
        private void SetDefaultValues()
        {
            //Set actual color 
            BlackButton.BackColor = Color.FromArgb(255,0,0,0);
            MaroonButton.BackColor = Color.FromArgb(255,128,0,0);
            GreenButton.BackColor = Color.FromArgb(255,0,128,0);
            OliveButton.BackColor = Color.FromArgb(255,128,128,0);
            NavyButton.BackColor = Color.FromArgb(255,0,0,128);
            PurpleButton.BackColor = Color.FromArgb(255,128,0,128);
            TealButton.BackColor = Color.FromArgb(255,0,128,128);
            SilverButton.BackColor = Color.FromArgb(255,192,192,192);
            GrayButton.BackColor = Color.FromArgb(255,128,128,128);
            RedButton.BackColor = Color.FromArgb(255,255,0,0);
            LimeButton.BackColor = Color.FromArgb(255,0,255,0);
            YellowButton.BackColor = Color.FromArgb(255,255,255,0);
            BlueButton.BackColor = Color.FromArgb(255,0,0,255);
            FuchsiaButton.BackColor = Color.FromArgb(255,255,0,255);
            AquaButton.BackColor = Color.FromArgb(255,0,255,255);
            WhiteButton.BackColor = Color.FromArgb(255,255,255,255);

            //Set actual text color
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
        /// Sets the value of the color for the red price key to black.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            // Clearing first ensures at most one button shows the mark. Clicking the current
            // colour again deselects it. For example, with ColorValue 3 (green), clicking green
            // sets 0 with no mark, while clicking red sets 10 and marks red.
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
        /// Sets the color value to maroon.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets color value to green.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets olive color value to the key.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets navy color for the red price key.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets value of color to purple.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets teal color value to the keypress.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets silver color value for keypress of color.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets value for key color to gray.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets value of the red color to the key.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets colorvalue of color lime for the keypress.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets color value of the key to yellow.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets color value of the red price key to blue.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets color of the key to fuchsia.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets value of color to aqua for this key.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        /// <summary>
        /// Sets colorvalue to white.
        /// </summary>
        /// <param name="sender">default.</param>
        /// <param name="e">default.</param>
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

        // clears all settings on color
        private void ClearColorButton()
        {
            // This removes only the marks; callers must set ColorValue themselves.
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
    }
}

/*
 * Lets the user edit three settings stored in one grid cell: a flag shown as a check box, and two
 * color numbers, each picked from its own palette of sixteen buttons. On a layout pass the cell at
 * column ItemPGM and row RowIndex of the static AddOnValue grid is parsed into an EBCD. That value
 * is split into the flag and the two numbers, and the check box and palettes then show them and
 * let the user change them. Clicks only change fields in memory. The cell is written back when the
 * group box is hidden, and the next layout pass after that reads it again. Because the grid and
 * the row index are static, every instance shares them, and both must be set before the first
 * layout pass.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using JalleTec.Tools;
using JalleTec.Language;


namespace JalleTec.Views.KeyPGMViews
{
    public partial class HousebonKey : UserControl
    {


        #region Global Variables

        /// <summary>
        /// Grid that holds the value edited here. It is static, so all instances share it. It must
        /// be assigned before the group box's first layout pass, or reading the cell on load fails.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        /// <summary>
        /// Row of AddOnValue that is read on load and written on hide. It is read again at each of
        /// those moments, so if it is changed while the group box is shown, the write goes to the
        /// new row.
        /// </summary>
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// Number of the chosen registration color. 0 means none, and 1 to 16 are the palette
        /// buttons from Black to White, in the order used by SetPGMValue and the click handlers. It
        /// is stored as the two digits at position 4.
        /// </summary>
        private int ColorValue { get; set; }
        /// <summary>
        /// Same numbering as ColorValue, but for the Item Color palette. It is stored as the two
        /// digits at position 6.
        /// </summary>
        private int BackColorValue { get; set; }
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        /// <summary>
        /// Column index of the cell in AddOnValue that holds the edited value. The DataGridView
        /// indexer takes the column first, then the row.
        /// </summary>
        private const int ItemPGM = 5;
        /// <summary>
        /// Copy of the check box state, kept current by RefoundFinalize_CheckedChanged and written
        /// as the bit data at (8, 2) when the group box is hidden.
        /// </summary>
        private bool IsHouseBonFinalize = false;
        /// <summary>
        /// True once the cell has been read since the group box was last hidden. It stops later
        /// layout passes from overwriting clicks that have not been saved yet with the stored
        /// value.
        /// </summary>
        private bool IsPGMLoaded = false;
        #endregion


        public HousebonKey()
        {
            // Creates the controls and wires the group box's Layout and VisibleChanged handlers,
            // which drive loading and saving.
            InitializeComponent();
        }
    

        /// <summary>
        /// Runs on every layout pass of the group box, not only once. Each pass repaints the
        /// palettes and relabels the controls. The three settings are reloaded from the grid cell
        /// only on the first pass after the group box was last hidden, so choices not yet written
        /// back are kept.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {

            // SET Language menu 
            SetTextLanguage();

            // ITEM Status Default
            SetDefaultValues();

            // The two calls above run on every pass. SetDefaultValues assigns only BackColor and
            // ForeColor, never Text, so the X marks placed by clicks survive the repeated passes.
            if (IsPGMLoaded)
            {
                return;
            }

           // The cell must hold a string. Any other type makes the cast throw, and a null value
           // makes Encoding.ASCII.GetBytes throw ArgumentNullException before anything is loaded.
           EBCD Tmp = new EBCD();
           Tmp.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

            // Fills the three fields, the check box and both palettes' marks from the parsed
            // value.
            SetPGMValue(Tmp);
            // Set only after loading succeeds, so the cell is parsed once per showing of the group
            // box rather than once per layout pass.
            IsPGMLoaded = true;

        }

        /// <summary>
        /// Hiding the group box is the only point where the choices go back into the grid.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only the transition to hidden acts. Clearing IsPGMLoaded after the write makes the
            // next layout pass reload the value that was just stored, so the controls match the
            // cell when the group box is shown again.
            if (!this.addPGMGroupBox.Visible)
            {
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        /// <summary>
        /// Copies the three stored fields into this control's state and marks the matching buttons
        /// with an X. A color number of 0 clears that palette's marks, and 1 to 16 sets the X on
        /// one button. Any other number matches no case and changes no marks, but the number is
        /// still kept in the field and written back on hide.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            // Reads the same bit and digit positions that GetPGMValue writes, so a save followed
            // by a load returns the same three values.
            IsHouseBonFinalize = KeyPGM.GetBitData(8, 2);
            ColorValue = KeyPGM.GetDigitData(4, 2);
            BackColorValue = KeyPGM.GetDigitData(6, 2);

            // Assigning Checked raises RefoundFinalize_CheckedChanged when the state actually
            // changes. That handler copies the same value back into IsHouseBonFinalize, so the two
            // stay equal.
            RefoundFinalize.Checked = IsHouseBonFinalize;

            // Example: a stored ColorValue of 10 puts the X on RedButton. The same number picks
            // the same color in both switches, because the palettes share one numbering.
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
            }


            // Same mapping for the Item Color palette, driven by the two digits at position 6.
            switch (BackColorValue)
            {
                case 0:
                    BackClearColorButton();
                    break;
                case 1:
                    BackBlackButton.Text = "X";
                    break;
                case 2:
                    BackMaroonButton.Text = "X";
                    break;
                case 3:
                    BackGreenButton.Text = "X";
                    break;
                case 4:
                    BackOliveButton.Text = "X";
                    break;
                case 5:
                    BackNavyButton.Text = "X";
                    break;
                case 6:
                    BackPurpleButton.Text = "X";
                    break;
                case 7:
                    BackTealButton.Text = "X";
                    break;
                case 8:
                    BackSilverButton.Text = "X";
                    break;
                case 9:
                    BackGrayButton.Text = "X";
                    break;
                case 10:
                    BackRedButton.Text = "X";
                    break;
                case 11:
                    BackLimeButton.Text = "X";
                    break;
                case 12:
                    BackYellowButton.Text = "X";
                    break;
                case 13:
                    BackBlueButton.Text = "X";
                    break;
                case 14:
                    BackFuchsiaButton.Text = "X";
                    break;
                case 15:
                    BackAquaButton.Text = "X";
                    break;
                case 16:
                    BackWhiteButton.Text = "X";
                    break;
            }

        }

        /// <summary>
        /// Builds a new EBCD with only the flag and the two color numbers set, then writes it as
        /// text into the cell it was read from. No other part of the value parsed on load is copied
        /// into it, so those three fields are all this control writes.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD Tmp = new EBCD();

            // Uses the same positions as the reads in SetPGMValue: bit data at (8, 2), and digits
            // at positions 4 and 6, two digits each.
            Tmp.ChangeBitData(IsHouseBonFinalize, 8, 2);
            Tmp.SetDigitData(4, 2, ColorValue);
            Tmp.SetDigitData(6, 2, BackColorValue);
           // Replaces the cell's earlier value. The row used is RowIndex as it stands at hide
           // time, not as it was when the value was loaded.
           AddOnValue[ItemPGM, RowIndex].Value = Tmp.toString(20);
        }

        // ================= [ Language Settings ] =============================== //
        private void SetTextLanguage()
        {
            // Called on every layout pass, so these five captions always come from LangHandler and
            // replace the designer's default texts. The numbers are keys into LangHandler's field
            // strings.
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            ItemColorBox.Text = LangHandler.GetFieldString(130);
            KeyColorBox.Text = LangHandler.GetFieldString(741);
            RefoundFinalize.Text = LangHandler.GetFieldString(797);
        }

        // ================================= [ CheckBox Event ] ================================= //

        private void RefoundFinalize_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the field in step with the box, so GetPGMValue can write the current state
            // without reading the control itself.
            IsHouseBonFinalize = this.RefoundFinalize.Checked;
        }



        #region [ KeyColorButton ]

        // ================== [ Set Default Values ] ========================= //
        private void SetDefaultValues()
        {
            // normal key
            this.BlackButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(0));
            // Sets the swatch colors, all fully opaque. Because it only reassigns colors, calling
            // it on every layout pass changes nothing visible and never clears the X marks that
            // show the selection.
            this.MaroonButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(0), (System.Byte)(0));
            this.GreenButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(128), (System.Byte)(0));
            this.OliveButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(128), (System.Byte)(0));
            this.NavyButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(128));
            this.PurpleButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(0), (System.Byte)(128));
            this.TealButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(128), (System.Byte)(128));
            this.SilverButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(192), (System.Byte)(192), (System.Byte)(192));
            this.GrayButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(128), (System.Byte)(128));
            this.RedButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(0), (System.Byte)(0));
            this.LimeButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(255), (System.Byte)(0));
            this.YellowButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(255), (System.Byte)(0));
            this.BlueButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(255));
            this.FuchsiaButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(0), (System.Byte)(255));
            this.AquaButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(255), (System.Byte)(255));
            this.WhiteButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(255), (System.Byte)(255));

            // ForeColor is the color the X mark is drawn in: white on the dark swatches and black
            // on the light ones, so the selected button's mark stays readable.
            this.BlackButton.ForeColor = Color.White;
            this.MaroonButton.ForeColor = Color.White;
            this.GreenButton.ForeColor = Color.White;
            this.OliveButton.ForeColor = Color.White;
            this.NavyButton.ForeColor = Color.White;
            this.PurpleButton.ForeColor = Color.White;
            this.TealButton.ForeColor = Color.White;
            this.SilverButton.ForeColor = Color.Black;
            this.GrayButton.ForeColor = Color.Black;
            this.RedButton.ForeColor = Color.White;
            this.LimeButton.ForeColor = Color.Black;
            this.YellowButton.ForeColor = Color.Black;
            this.BlueButton.ForeColor = Color.White;
            this.FuchsiaButton.ForeColor = Color.Black;
            this.AquaButton.ForeColor = Color.Black;
            this.WhiteButton.ForeColor = Color.Black;

            // The Item Color palette repeats the same sixteen colors in the same grid positions,
            // so a number means the same color in either palette.
            this.BackBlackButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(0));
            this.BackMaroonButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(0), (System.Byte)(0));
            this.BackGreenButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(128), (System.Byte)(0));
            this.BackOliveButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(128), (System.Byte)(0));
            this.BackNavyButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(128));
            this.BackPurpleButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(0), (System.Byte)(128));
            this.BackTealButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(128), (System.Byte)(128));
            this.BackSilverButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(192), (System.Byte)(192), (System.Byte)(192));
            this.BackGrayButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(128), (System.Byte)(128), (System.Byte)(128));
            this.BackRedButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(0), (System.Byte)(0));
            this.BackLimeButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(255), (System.Byte)(0));
            this.BackYellowButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(255), (System.Byte)(0));
            this.BackBlueButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(0), (System.Byte)(255));
            this.BackFuchsiaButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(0), (System.Byte)(255));
            this.BackAquaButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(0), (System.Byte)(255), (System.Byte)(255));
            this.BackWhiteButton.BackColor = System.Drawing.Color.FromArgb((System.Byte)(255), (System.Byte)(255), (System.Byte)(255), (System.Byte)(255));

            // Same text color rule as the registration palette, applied to the Item Color buttons.
            this.BackBlackButton.ForeColor = Color.White;
            this.BackMaroonButton.ForeColor = Color.White;
            this.BackGreenButton.ForeColor = Color.White;
            this.BackOliveButton.ForeColor = Color.White;
            this.BackNavyButton.ForeColor = Color.White;
            this.BackPurpleButton.ForeColor = Color.White;
            this.BackTealButton.ForeColor = Color.White;
            this.BackSilverButton.ForeColor = Color.Black;
            this.BackGrayButton.ForeColor = Color.Black;
            this.BackRedButton.ForeColor = Color.White;
            this.BackLimeButton.ForeColor = Color.Black;
            this.BackYellowButton.ForeColor = Color.Black;
            this.BackBlueButton.ForeColor = Color.White;
            this.BackFuchsiaButton.ForeColor = Color.Black;
            this.BackAquaButton.ForeColor = Color.Black;
            this.BackWhiteButton.ForeColor = Color.Black;
        }

         // ================================= [ LIST of Key Color Button Event ] ================================= //
        private void BlackButton_Click(object sender, EventArgs e)
        {

            // Each handler first clears every mark in its palette, then either selects its own
            // color or, if it was already selected, deselects it. Example: with ColorValue 3,
            // clicking Green leaves all buttons blank and sets 0, while clicking Red instead marks
            // Red and sets 10.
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

        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            // A second click on the selected color returns to 0, the no-color value that
            // SetPGMValue shows as an empty palette.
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

            // Only the field changes here; nothing reaches the grid until the group box is hidden.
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
            // The numbers here must match the cases in SetPGMValue. Changing one without the other
            // makes a saved color reload on a different button.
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
            // 16 is the highest number either palette uses, and SetPGMValue maps it back to this
            // button.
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

        // ==================== [ Clear Color Button Func ] ==================== //
        private void ClearColorButton()
        {
            // Empties the Text of all sixteen registration buttons. It changes no value, so
            // callers set ColorValue afterward. SetPGMValue calls it for the value 0.
            this.BlackButton.Text = String.Empty;
            this.MaroonButton.Text = String.Empty;
            this.GreenButton.Text = String.Empty;
            this.OliveButton.Text = String.Empty;
            this.NavyButton.Text = String.Empty;
            this.PurpleButton.Text = String.Empty;
            this.TealButton.Text = String.Empty;

            this.SilverButton.Text = String.Empty;
            this.GrayButton.Text = String.Empty;
            this.RedButton.Text = String.Empty;
            this.LimeButton.Text = String.Empty;
            this.YellowButton.Text = String.Empty;
            this.BlueButton.Text = String.Empty;
            this.FuchsiaButton.Text = String.Empty;
            this.AquaButton.Text = String.Empty;
            this.WhiteButton.Text = String.Empty;
        }
        #endregion


        #region [ Back Key Color Button ]
        // ================================= [ LIST of Back Key Color Button Event ] ================================= //
        private void BackBlackButton_Click(object sender, EventArgs e)
        {
            // These handlers follow the registration handlers exactly, but they update only
            // BackColorValue and the Item Color marks. Clicks in one palette therefore never
            // change the other palette's number or marks.
            BackClearColorButton();
            if (BackColorValue != 1)
            {
                BackBlackButton.Text = "X";
                BackColorValue = 1;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackMaroonButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();

            // Clicking the already selected item color resets BackColorValue to 0, which is saved
            // as the digits at position 6 on hide.
            if (BackColorValue != 2)
            {
                BackMaroonButton.Text = "X";
                BackColorValue = 2;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackGreenButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 3)
            {
                BackGreenButton.Text = "X";
                BackColorValue = 3;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackOliveButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 4)
            {
                BackOliveButton.Text = "X";
                BackColorValue = 4;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackNavyButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();

            if (BackColorValue != 5)
            {
                BackNavyButton.Text = "X";
                BackColorValue = 5;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackPurpleButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 6)
            {
                BackPurpleButton.Text = "X";
                BackColorValue = 6;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackTealButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 7)
            {
                BackTealButton.Text = "X";
                BackColorValue = 7;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackSilverButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 8)
            {
                BackSilverButton.Text = "X";
                BackColorValue = 8;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackGrayButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 9)
            {
                BackGrayButton.Text = "X";
                BackColorValue = 9;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackRedButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            // Example: with BackColorValue 9 (Gray), clicking Red clears the Gray mark, marks Red
            // and sets 10.
            if (BackColorValue != 10)
            {
                BackRedButton.Text = "X";
                BackColorValue = 10;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackLimeButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 11)
            {
                BackLimeButton.Text = "X";
                BackColorValue = 11;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackYellowButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 12)
            {
                BackYellowButton.Text = "X";
                BackColorValue = 12;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackBlueButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 13)
            {
                BackBlueButton.Text = "X";
                BackColorValue = 13;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackFuchsiaButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 14)
            {
                BackFuchsiaButton.Text = "X";
                BackColorValue = 14;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackAquaButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 15)
            {
                BackAquaButton.Text = "X";
                BackColorValue = 15;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        private void BackWhiteButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            // 16 is the last Item Color number, matching case 16 of the second switch in
            // SetPGMValue.
            if (BackColorValue != 16)
            {
                BackWhiteButton.Text = "X";
                BackColorValue = 16;
            }
            else
            {
                BackColorValue = 0;
            }
        }

        // ==================== [ Clear Color Button Func ] ==================== //
        private void BackClearColorButton()
        {
            // Empties the Text of all sixteen Item Color buttons without touching BackColorValue.
            // It is called before each selection and by SetPGMValue when the stored number is 0.
            this.BackBlackButton.Text = String.Empty;
            this.BackMaroonButton.Text = String.Empty;
            this.BackGreenButton.Text = String.Empty;
            this.BackOliveButton.Text = String.Empty;
            this.BackNavyButton.Text = String.Empty;
            this.BackPurpleButton.Text = String.Empty;
            this.BackTealButton.Text = String.Empty;

            this.BackSilverButton.Text = String.Empty;
            this.BackGrayButton.Text = String.Empty;
            this.BackRedButton.Text = String.Empty;
            this.BackLimeButton.Text = String.Empty;
            this.BackYellowButton.Text = String.Empty;
            this.BackBlueButton.Text = String.Empty;
            this.BackFuchsiaButton.Text = String.Empty;
            this.BackAquaButton.Text = String.Empty;
            this.BackWhiteButton.Text = String.Empty;
        }
        #endregion
    }
}

/*
 * Edits two settings stored in one cell of a shared grid: a stay-until-finalize flag and a
 * registration colour numbered 0 to 16. On the group box's first layout pass after it was last
 * hidden, the cell text is parsed into an EBCD object. The flag then goes to the check box, and
 * the colour goes to the sixteen colour buttons, where the chosen one shows an "X". Clicks and
 * check changes update only private fields. When the group box stops being visible, the fields are
 * encoded into a new EBCD, written back to the same cell, and the load flag is cleared so the next
 * layout reads the cell again.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{

    public partial class OrderChangeKey : UserControl
    {
        /// <summary>
        /// Static, so it is shared by every instance of this control. The load reads column ItemPGM
        /// of row RowIndex from this grid and the save writes that same cell back, so it must be
        /// set before the first layout.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        /// <summary>
        /// Read on both load and save, so it must still name the loaded row when the group box is
        /// hidden, or the values are written into another row.
        /// </summary>
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// 0 means no colour; 1 to 16 follow the order of the SetPGMValue switch, for example 10 is
        /// Red and 16 is White.
        /// </summary>
        private int ColorValue { get; set; }
        /// <summary>
        /// False until the first layout pass after the group box was last hidden; it stops later
        /// layout passes from reloading the cell over the user's edits.
        /// </summary>
        private bool IsPGMLoaded;

        /// <summary>
        /// Used only as a factor here: the save passes KeyPrice * 5 = 20 to EBCD.toString.
        /// </summary>
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        /// <summary>
        /// Grid column index of the cell that holds the encoded settings.
        /// </summary>
        private const int ItemPGM = 5;
        /// <summary>
        /// Mirrors the check box, so the save can read the value after the control is hidden.
        /// </summary>
        private bool IsRefoundFinalize;

        public OrderChangeKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every layout pass, not only the first. The flag and colour are loaded from the
        /// grid cell only on the first pass after the panel was last hidden.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Both calls run before the guard, so texts and button colours are reapplied on every
            // layout pass.
            SetTextLanguage();
            SetDefaultValues();

            if (IsPGMLoaded)
            {
                return;
            }

            EBCD KeyPGM = new EBCD();
            // The cell must hold a string: the cast fails on other types, and ASCII.GetBytes
            // throws on null. Characters outside ASCII become '?' in the bytes.
            KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
            // Set only after parsing succeeds, so if this block throws, the next layout pass tries
            // the load again.
            IsPGMLoaded = true;
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Visible also reads false when a parent control is hidden, so hiding the hosting form
            // triggers the save too.
            if (!addPGMGroupBox.Visible)
            {
                // Saves before clearing the flag, so the next layout reloads the value just
                // written.
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // These positions must match the ones GetPGMValue writes (8, 2 for the flag and 6, 2
            // for the colour), or a save followed by a reload will not return the same values.
            IsRefoundFinalize = KeyPGM.GetBitData(8, 2);
            ColorValue = KeyPGM.GetDigitData(6, 2);

            // Setting Checked raises CheckedChanged when the value changes, and that handler
            // writes the same value back; assigning the field first keeps both in step.
            RefoundFinalize.Checked = IsRefoundFinalize;

            // Values above 16 match no case, so no button is marked, but ColorValue keeps that
            // number until a click replaces it.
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
        }

        private void GetPGMValue()
        {
            // A new EBCD is built instead of reusing the one parsed on load, so only these two
            // fields come from this control's state.
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(IsRefoundFinalize, 8, 2);
            KeyPGM.SetDigitData(6, 2, ColorValue);

            // toString receives 4 * 5 = 20, and the result replaces the whole cell value.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(KeyPrice * 5);
        }

        private void SetTextLanguage()
        {
            // Runs on every layout pass, so a changed language shows up at the next layout.
            addPGMGroupBox.Text = LangHandler.GetFieldString((int)DLP.FieldNames.OrderChangeKey);
            addPGMLabel.Text = LangHandler.GetFieldString((int)DLP.FieldNames.AdditionalPGM);
            KeyColorBox.Text = LangHandler.GetFieldString((int)DLP.FieldNames.RegistrationColor);
            RefoundFinalize.Text = LangHandler.GetFieldString((int)DLP.FieldNames.StayUntilFinalize);
        }

        private void RefoundFinalize_CheckedChanged(object sender, EventArgs e)
        {
            // Only the field changes here; the grid cell is written when the group box is hidden.
            IsRefoundFinalize = RefoundFinalize.Checked;
        }

        private void SetDefaultValues()
        {
            // Alpha 255 makes each fill opaque; each RGB triple matches the button's name.
            BlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);
            MaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);
            GreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);
            OliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);
            NavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);
            PurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);
            TealButton.BackColor = Color.FromArgb(255, 0, 128, 128);
            SilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);
            GrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);
            RedButton.BackColor = Color.FromArgb(255, 255, 0, 0);
            LimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);
            YellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);
            BlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);
            FuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);
            AquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);
            WhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);

            // Dark fills get white text and light fills get black, so the "X" mark stays readable.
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
        /// Each colour handler is a toggle. It clears every mark, then either marks this button and
        /// stores its number, or stores 0 and leaves all buttons blank if this colour was already
        /// chosen. For example, with ColorValue 3, a click on Black shows X on Black and stores 1;
        /// a second click stores 0.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();

            if (ColorValue != 1)
            {
                BlackButton.Text = "X";
                // 0x01 equals 1, the number tested in the condition above.
                ColorValue = 0x01;
            }
            else
            {
                ColorValue = 0;
            }
        }

        /// <summary>
        /// Same toggle as Black, using number 2.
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

        /// <summary>
        /// Same toggle, using number 10, which SetPGMValue maps back to this button.
        /// </summary>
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
                // 0x10 equals 16, the number tested above and in the SetPGMValue switch.
                ColorValue = 0x10;
            }
            else
            {
                ColorValue = 0;
            }
        }

        /// <summary>
        /// Blanks the text of all sixteen buttons; callers set the chosen mark afterwards.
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
    }
}

/*
 * Edits one text-recall setting held as a formatted string in PGMValue, through a dialog of four
 * check boxes and sixteen color buttons. On Load, SetPGMValue parses PGMValue with EBCD into the
 * fields D1, D2, D3 and ColorValue and shows them in the controls. The check box and color button
 * handlers then update those fields as the user works. OKButton_Click calls GetPGMValue, which
 * writes the fields back over a fresh parse of PGMValue and stores the result there. The caller
 * must therefore set PGMValue before showing the form and read it back after DialogResult.OK.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class TextRecallPGM : Form
    {
        /// <summary>
        /// Serves as both input and output and is overwritten only when OK is clicked, so closing
        /// the form any other way leaves the caller's value untouched. It must be non-null when
        /// Load runs, because Encoding.ASCII.GetBytes throws ArgumentNullException on null.
        /// </summary>
        public string PGMValue { get; set; }
        /// <summary>
        /// D1, D2 and D3 are read from digits 1, 2 and 3 of the setting and written back to the
        /// same digits. ColorValue is the two-digit value read at digit 4, where 0 means no color
        /// is selected and 1 to 16 each pick one color button.
        /// </summary>
        private int D1, D2, D3, ColorValue;

        /// <summary>
        /// Masks passed to GetBitData to test a single flag within a digit; BIT0 and BIT1 match the
        /// 0x01 and 0x02 that the check box handlers set in D1, D2 and D3.
        /// </summary>
        public readonly int BIT0 = 0x01; //Hex 1
        public readonly int BIT1 = 0x02; //Hex 2
        public readonly int BIT2 = 0x04; //Hex 4
        public readonly int BIT3 = 0x08; //Hex 8

        public TextRecallPGM()
        {
            // Must run before SetTextLanguage, which writes into the controls created here.
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Each ForeColor is black or white, chosen to contrast with its button's background so the
        /// "X" selection mark stays readable. The buttons are listed in the same 1 to 16 order that
        /// ColorValue and SetPGMValue use.
        /// </summary>
        private void TextRecallPGM_Load(object sender, EventArgs e)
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

            // Runs last, after the buttons are colored, so the loaded selection mark and check
            // states are applied to fully prepared controls.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // This is the only path that writes PGMValue back, so cancelling or closing the window
            // keeps the original string.
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            // Each call parses PGMValue anew rather than keeping an EBCD instance between
            // SetPGMValue and GetPGMValue.
            EBCD p_data = new EBCD();
            p_data.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue));
            // The fields are loaded before the check boxes are set because setting Checked to true
            // fires the CheckedChanged handlers, which rewrite D1, D2 and D3. A box that is
            // already false and stays false fires no event, so its loaded digit is left as read.
            D1 = p_data.GetDigitData(1, 1);
            D2 = p_data.GetDigitData(2, 1);
            D3 = p_data.GetDigitData(3, 1);
            ColorValue = p_data.GetDigitData(4, 2);

            //Text settings
            CenteredBox.Checked = p_data.GetBitData(1, BIT1); //xxx2
            BoldBox.Checked = p_data.GetBitData(2, BIT1); //xxx2
            PrintTextBox.Checked = p_data.GetBitData(3, BIT0); //xxx1
            // Print Text and Follow share digit 3 as bits 0 and 1, so D3 = 3 checks both boxes,
            // while D3 = 2 checks only Follow.
            FollowBox.Checked = p_data.GetBitData(3, BIT1); //xxx2

            // Marks only the button matching the loaded number. A value of 0, or anything outside
            // 1 to 16, falls to default and leaves every button blank, which the click handlers
            // then treat as no color selected.
            switch (ColorValue)
            {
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

        private void GetPGMValue()
        {
            // Reparses the incoming PGMValue instead of building a new value, so any digits other
            // than these four keep whatever the original string held. Only digits 1 to 3 and the
            // two-digit color field at 4 are overwritten.
            EBCD p_data = new EBCD();
            p_data.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue));
            //Entered values
            p_data.SetDigitData(1, 1, D1);
            p_data.SetDigitData(2, 1, D2);
            p_data.SetDigitData(3, 1, D3);
            p_data.SetDigitData(4, 2, ColorValue);

            //Convert to string
            PGMValue = p_data.toString(20);
        }

        private void SetTextLanguage()
        {
            // Strings come from consecutive language positions starting at TextRecallPGMPos. The
            // order of these assignments must match the table: title, Centered, Bold, Print Text,
            // Follow, then the color group caption.
            int pos = LangHandler.TextRecallPGMPos;
            Text = LangHandler.GetFieldString(pos++);
            CenteredBox.Text = LangHandler.GetFieldString(pos++);
            BoldBox.Text = LangHandler.GetFieldString(pos++);
            PrintTextBox.Text = LangHandler.GetFieldString(pos++);
            FollowBox.Text = LangHandler.GetFieldString(pos++);
            TextColorBox.Text = LangHandler.GetFieldString(pos++);
        }

        #region Buttonlogic

        /// <summary>
        /// Every color handler follows the same toggle. It clears all marks, then marks the clicked
        /// button and stores its number if that color was not already selected; clicking the
        /// selected color again leaves all buttons blank and sets ColorValue to 0. Example: with
        /// ColorValue 1, clicking Black gives 0, and clicking Maroon afterwards gives 2 with only
        /// Maroon marked.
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
        /// Clears all sixteen marks so that, after any color handler, at most one button shows "X".
        /// </summary>
        private void ClearColorButton()
        {
            BlackButton.Text = string.Empty;
            MaroonButton.Text  = string.Empty;
            GreenButton.Text  = string.Empty;
            OliveButton.Text  = string.Empty;
            NavyButton.Text  = string.Empty;
            PurpleButton.Text = string.Empty;
            TealButton.Text = string.Empty;
            SilverButton.Text = string.Empty;
            GrayButton.Text = string.Empty;
            RedButton.Text = string.Empty;
            LimeButton.Text = string.Empty;
            YellowButton.Text  = string.Empty;
            BlueButton.Text  = string.Empty;
            FuchsiaButton.Text  = string.Empty;
            AquaButton.Text = string.Empty;
            WhiteButton.Text = string.Empty;
        }

        /// <summary>
        /// Assigns the whole value, so D1 becomes exactly 0x02 or 0x00 each time the box changes.
        /// </summary>
        private void CenteredBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CenteredBox.Checked)
            {
                D1 = 0x02;
            }
            else
            {
                D1 = 0x00;
            }
        }

        /// <summary>
        /// Like Centered, this replaces all of D2 with 0x02 or 0x00.
        /// </summary>
        private void BoldBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BoldBox.Checked)
            {
                D2 = 0x02;
            }
            else
            {
                D2 = 0x00;
            }
        }

        /// <summary>
        /// Print Text and Follow share D3, so each handler changes only its own bit. OR sets bit 0,
        /// and AND with 0x0E clears bit 0 while keeping bits 1 to 3. Example: with both boxes
        /// checked, D3 = 3, and unchecking Print gives 3 &amp; 0x0E = 2.
        /// </summary>
        private void PrintTextBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PrintTextBox.Checked)
            {
                D3 |= 0x01;
            }
            else
            {
                D3 &= 0x0E;
            }
        }

        private void FollowBox_CheckedChanged(object sender, EventArgs e)
        {
            if (FollowBox.Checked)
            {
                D3 |= 0x02;
            }
            else
            {
                // The mask 0x0D clears bit 1 while keeping bits 0, 2 and 3; for example, D3 = 3
                // becomes 1.
                D3 &= 0x0D;
            }
        }
        #endregion
    }
}

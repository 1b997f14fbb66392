/*
 * A palette dialog of sixteen colour swatches that reads and writes one colour as an eight-digit
 * hex string in ColorValue. The caller sets ColorValue before showing the form. On Load the
 * swatches are painted and the one whose colour matches ColorValue gets an "X". Each swatch click
 * moves the "X" and stores that swatch's string. OK closes with DialogResult.OK, and a close that
 * leaves the result at Cancel rewrites ColorValue to "00000000" and the result to OK.
 */
using System;

using JalleTec.Language;

namespace JalleTec.Views {
    public partial class ColorsBox : System.Windows.Forms.Form {
        /// <summary>
        /// Holds the selected colour as alpha, red, green and blue in two upper-case hex digits
        /// each, for example "FF800000" = alpha 255, red 128, green 0, blue 0, the Maroon swatch.
        /// It must be non-null before the form loads, because ColorsBox_Load calls CompareTo on it.
        /// </summary>
        public string ColorValue { get; set; }

        public ColorsBox() {
            InitializeComponent();
            // Runs after InitializeComponent, because that method sets Text to "Colors" and would
            // otherwise overwrite the localized title.
            this.Text = LangHandler.GetFieldString(LangHandler.ColorsBoxPos);
        }

        /// <summary>
        /// Setting OK before Close keeps ColorsBox_FormClosing from replacing the chosen ColorValue
        /// with "00000000".
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Paints each swatch, then marks the one matching the incoming ColorValue. Each FromArgb
        /// call here must stay in step with the hex string its click handler stores; for example,
        /// Silver's 192 is C0 in "FFC0C0C0".
        /// </summary>
        private void ColorsBox_Load(object sender, EventArgs e) {
            BlackButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            MaroonButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 0, 0);
            GreenButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 128, 0);
            OliveButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 128, 0);
            NavyButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 0, 128);
            PurpleButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 0, 128);
            TealButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 128, 128);
            SilverButton.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
            GrayButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            RedButton.BackColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
            LimeButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 255, 0);
            YellowButton.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
            BlueButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            FuchsiaButton.BackColor = System.Drawing.Color.FromArgb(255, 255, 0, 255);
            AquaButton.BackColor = System.Drawing.Color.FromArgb(255, 0, 255, 255);
            WhiteButton.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);

            // Sets the text colour of each swatch so the "X" mark stays readable: white on the
            // dark swatches and black on the light ones, including Gray.
            BlackButton.ForeColor = System.Drawing.Color.White;
            MaroonButton.ForeColor = System.Drawing.Color.White;
            GreenButton.ForeColor = System.Drawing.Color.White;
            OliveButton.ForeColor = System.Drawing.Color.White;
            NavyButton.ForeColor = System.Drawing.Color.White;
            PurpleButton.ForeColor = System.Drawing.Color.White;
            TealButton.ForeColor = System.Drawing.Color.White;
            SilverButton.ForeColor = System.Drawing.Color.Black;
            GrayButton.ForeColor = System.Drawing.Color.Black;
            RedButton.ForeColor = System.Drawing.Color.White;
            LimeButton.ForeColor = System.Drawing.Color.Black;
            YellowButton.ForeColor = System.Drawing.Color.Black;
            BlueButton.ForeColor = System.Drawing.Color.White;
            FuchsiaButton.ForeColor = System.Drawing.Color.Black;
            AquaButton.ForeColor = System.Drawing.Color.Black;
            WhiteButton.ForeColor = System.Drawing.Color.Black;

            // "00000000" is the no-colour value that FormClosing writes, so no swatch is marked.
            if (ColorValue.CompareTo("00000000") == 0) {
                ClearColorButton();
                return;
            }

            // Checks run in order and stop at the first match, which gets the only "X". A value
            // matching none of the sixteen strings leaves every swatch blank, and ColorValue keeps
            // that value unless a swatch is clicked. The compare is case-sensitive in content, so
            // lower-case hex would not match.
            if (ColorValue.CompareTo("FF000000") == 0) {
                BlackButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF800000") == 0) {
                MaroonButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF008000") == 0) {
                GreenButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF808000") == 0) {
                OliveButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF000080") == 0) {
                NavyButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF800080") == 0) {
                PurpleButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF008080") == 0) {
                TealButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FFC0C0C0") == 0) {
                SilverButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF808080") == 0) {
                GrayButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FFFF0000") == 0) {
                RedButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF00FF00") == 0) {
                LimeButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FFFFFF00") == 0) {
                YellowButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF0000FF") == 0) {
                BlueButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FFFF00FF") == 0) {
                FuchsiaButton.Text = "X";
                return;
            }

            if (ColorValue.CompareTo("FF00FFFF") == 0) {
                AquaButton.Text = "X";
                return;
            }
            if (ColorValue.CompareTo("FFFFFFFF") == 0) {
                WhiteButton.Text = "X";
                return;
            }
        }

        /// <summary>
        /// Blanks the text of all sixteen swatches so that, at most, one "X" is visible at a time.
        /// </summary>
        private void ClearColorButton() {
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
            BlueButton.Text = String.Empty;
            YellowButton.Text = String.Empty;
            FuchsiaButton.Text = String.Empty;
            AquaButton.Text = String.Empty;
            WhiteButton.Text = String.Empty;
        }

        /// <summary>
        /// Every swatch handler follows the same order: clear all marks, store the swatch's string,
        /// then mark the swatch. Marking before clearing would erase the new mark.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF000000";
            BlackButton.Text = "X";
        }

        private void MaroonButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF800000";
            MaroonButton.Text = "X";
        }

        private void GreenButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF008000";
            GreenButton.Text = "X";
        }

        private void OliveButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF808000";
            OliveButton.Text = "X";
        }

        private void NavyButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF000080";
            NavyButton.Text = "X";
        }

        private void PurpleButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF800080";
            PurpleButton.Text = "X";
        }

        private void TealButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF008080";
            TealButton.Text = "X";
        }

        private void SilverButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FFC0C0C0";
            SilverButton.Text = "X";
        }

        private void GrayButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF808080";
            GrayButton.Text = "X";
        }

        private void RedButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FFFF0000";
            RedButton.Text = "X";
        }

        private void LimeButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF00FF00";
            LimeButton.Text = "X";
        }

        /// <summary>
        /// Yellow's string "FFFFFF00" means red 255, green 255 and blue 0, matching FromArgb(255,
        /// 255, 255, 0) in ColorsBox_Load.
        /// </summary>
        private void YellowButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FFFFFF00";
            YellowButton.Text = "X";
        }

        private void BlueButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF0000FF";
            BlueButton.Text = "X";
        }

        private void FuchsiaButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FFFF00FF";
            FuchsiaButton.Text = "X";
        }

        private void AquaButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FF00FFFF";
            AquaButton.Text = "X";
        }

        /// <summary>
        /// White is the only swatch whose string has all eight digits F. Its black text keeps the
        /// "X" visible on the white background.
        /// </summary>
        private void WhiteButton_Click(object sender, EventArgs e) {
            ClearColorButton();
            ColorValue = "FFFFFFFF";
            WhiteButton.Text = "X";
        }

        /// <summary>
        /// Decides the value the caller reads after the dialog closes, for every close except an OK
        /// already set by OKButton_Click.
        /// </summary>
        private void ColorsBox_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // During a Windows shutdown, ColorValue and DialogResult are left exactly as they are.
            if (e.CloseReason == System.Windows.Forms.CloseReason.WindowsShutDown)
                return;

            // A close that leaves the result at Cancel clears the selection to "00000000" and
            // reports OK. The caller therefore gets OK and must treat "00000000" as no colour
            // rather than relying on Cancel.
            if (DialogResult == System.Windows.Forms.DialogResult.Cancel) {
                ColorValue = "00000000";
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
    }
}

/*
 * Edits one key's stored program in a panel of check boxes, two 16-colour palettes and two tax
 * combo boxes, and keeps the program as text in one cell of a shared grid. The caller sets the
 * static grid and row and then shows the group box. On its first layout pass the control parses
 * the cell with EBCD and copies the bits and digits into private properties and then into the
 * controls. Clicks and check-box changes update those properties at once, but the combo selections
 * are read only when saving. Hiding the group box packs the properties and combos into a new EBCD,
 * writes its string back to the same cell, and clears the loaded flag so the next showing reloads.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// The grid, row and key number are static, so every instance reads and writes whichever cell
    /// the last assignment points to.
    /// </summary>
    public class EatInKey : UserControl
    {
        private const int KeyPrice = 4;

        private const int PGMLink = 3 * 4 + 5;

        /// <summary>
        /// Column of the program cell in AddOnValue. The load in the layout handler and the write
        /// in GetPGMValue both pair it with RowIndex, so they always touch the same cell.
        /// </summary>
        private const int ItemPGM = 5;

        /// <summary>
        /// Grid that holds the program string. It must be set, together with RowIndex, before the
        /// group box first lays out, because the load casts the cell value to string and parses it
        /// straight away.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }

        /// <summary>
        /// Row of the key being edited. It is read both on load and on save, so changing it while
        /// the group box is visible makes the save go to the new row.
        /// </summary>
        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        /// <summary>
        /// Mirrors the PrintEatIn check box. It is loaded from group 3 at argument 1 and written
        /// back to the same place on save.
        /// </summary>
        private bool IsPrintEatIn { get; set; }

        /// <summary>
        /// Mirrors SubTotalEatIn. It uses group 3 at argument 2 for both the read and the write.
        /// </summary>
        private bool IsSubTotalEatIn { get; set; }

        /// <summary>
        /// Mirrors ReCalcTax. It uses group 3 at argument 4 for both the read and the write.
        /// </summary>
        private bool IsReCalcTax { get; set; }

        /// <summary>
        /// Mirrors OnlyOneTime. It is the only flag kept in group 8, at argument 1.
        /// </summary>
        private bool IsOnlyOneTime { get; set; }

        /// <summary>
        /// Stored tax digit for the "from" combo. The value 7 stands for the combo's last entry
        /// whatever the list length; any other value is used directly as the item index.
        /// </summary>
        private int OldTaxRate { get; set; }

        /// <summary>
        /// Stored tax digit for the "to" combo, with the same 7-means-last rule as OldTaxRate.
        /// </summary>
        private int NewTaxRate { get; set; }

        /// <summary>
        /// Key colour code. 0 means no colour; 1 to 16 follow the order Black, Maroon, Green,
        /// Olive, Navy, Purple, Teal, Silver, Gray, Red, Lime, Yellow, Blue, Fuchsia, Aqua, White,
        /// used by both the switch in SetPGMValue and the click handlers.
        /// </summary>
        private int ColorValue { get; set; }
        /// <summary>
        /// Item colour code. It uses the same 0 to 16 numbering and is set by the Back... buttons.
        /// </summary>
        private int BackColorValue { get; set; }

        /// <summary>
        /// True once the cell has been loaded into the controls. It stays true while the panel is
        /// shown, so later layout passes do not overwrite edits in progress. Hiding clears it, so
        /// the next layout after showing reloads.
        /// </summary>
        private bool IsPGMLoaded { get; set; }

        public EatInKey()
        {
            // Only builds and wires the controls. No cell is read here; loading waits for the
            // group box's first layout pass.
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on every layout pass of the group box, but loads only on the first pass after the
        /// group box was hidden or created. That pass resets the caption texts and button colours
        /// and re-reads the grid cell, so the check boxes, colour marks and tax combos are rebuilt
        /// from the stored program. Changes made in the panel reach the cell only when the group
        /// box is hidden.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Without this guard, every resize or child change would re-read the cell and throw
            // away unsaved clicks.
            if (this.IsPGMLoaded)
            {
                return;
            }

            // Set before the work below, so any layout pass raised by the caption and colour
            // changes returns at once instead of loading again.
            this.IsPGMLoaded = true;
            this.SetTextLanguage();
            // Button colours are reapplied on every load. The X marks are placed afterwards by
            // SetPGMValue.
            this.SetDefaultValues();

            EBCD KeyPGM = new EBCD();
            // The cell value must be a string, or the cast fails; a null cell makes
            // Encoding.GetBytes throw. The ASCII bytes are parsed into the EBCD fields that
            // SetPGMValue then reads.
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition saves. Showing does nothing here and leaves the reload to
            // the next layout pass.
            if (!this.addPGMGroupBox.Visible)
            {
                // Saving before clearing the flag means the cell already holds the edits before
                // any reload can read it.
                this.GetPGMValue();
                this.IsPGMLoaded = false;
            }
        }

        /// <summary>
        /// Spreads a parsed program into the properties and then into the controls. It runs only
        /// from the layout handler, after SetDefaultValues has coloured the buttons.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            // ############################# management (03) ################################
            this.IsPrintEatIn = KeyPGM.GetBitData(3, 1);      // bit1 Print Eat IN     1
            // The three group 3 flags are read at arguments 1, 2 and 4, and GetPGMValue writes the
            // same three positions, so a change to one side must be made on the other too.
            this.IsSubTotalEatIn = KeyPGM.GetBitData(3, 2);   // bit2 Subtotal Eat IN  1
            this.IsReCalcTax = KeyPGM.GetBitData(3, 4);            // bit3 ReCalc Tax       1

            // ################################ auxiliary (08) ##############################
            this.IsOnlyOneTime = KeyPGM.GetBitData(8, 1);          // bit1 only one time    1

            // ################################ key control 01 and 02 #######################

            this.ColorValue = KeyPGM.GetDigitData(4, 2);     // key color 7 - 0

            // Both colour fields are two digits wide, which lets the codes reach 16.
            this.BackColorValue = KeyPGM.GetDigitData(6, 2); //  Item color  7 - 0

            // The tax fields are one digit each; the largest value the combos use is 7.
            this.OldTaxRate = KeyPGM.GetDigitData(1, 1);          // tax 1 7 - 0
            this.NewTaxRate = KeyPGM.GetDigitData(2, 1);          // tax 2 7 - 0

            // Setting Checked can raise CheckedChanged, which copies the same value back into the
            // property, so the properties end equal to the boxes either way.
            this.PrintEatIn.Checked = this.IsPrintEatIn;
            this.SubTotalEatIn.Checked = this.IsSubTotalEatIn;
            this.ReCalcTax.Checked = this.IsReCalcTax;
            this.OnlyOneTime.Checked = this.IsOnlyOneTime;

            //the color
            switch (this.ColorValue)
            {
                // Code 0 clears every mark, codes 1 to 16 put an X on the matching button, and any
                // other code marks nothing. For example, a stored 10 marks RedButton.
                case 0:
                    this.ClearColorButton();
                    break;
                case 1:
                    this.BlackButton.Text = "X";
                    break;
                case 2:
                    this.MaroonButton.Text = "X";
                    break;
                case 3:
                    this.GreenButton.Text = "X";
                    break;
                case 4:
                    this.OliveButton.Text = "X";
                    break;
                case 5:
                    this.NavyButton.Text = "X";
                    break;
                case 6:
                    this.PurpleButton.Text = "X";
                    break;
                case 7:
                    this.TealButton.Text = "X";
                    break;
                case 8:
                    this.SilverButton.Text = "X";
                    break;
                case 9:
                    this.GrayButton.Text = "X";
                    break;
                case 10:
                    this.RedButton.Text = "X";
                    break;
                case 11:
                    this.LimeButton.Text = "X";
                    break;
                case 12:
                    this.YellowButton.Text = "X";
                    break;
                case 13:
                    this.BlueButton.Text = "X";
                    break;
                case 14:
                    this.FuchsiaButton.Text = "X";
                    break;
                case 15:
                    this.AquaButton.Text = "X";
                    break;
                case 16:
                    this.WhiteButton.Text = "X";
                    break;

            }

            //the back color
            switch (this.BackColorValue)
            {
                // The item palette uses the same numbering: a stored 13 marks BackBlueButton, and
                // 0 clears all sixteen.
                case 0:
                    this.BackClearColorButton();
                    break;
                case 1:
                    this.BackBlackButton.Text = "X";
                    break;
                case 2:
                    this.BackMaroonButton.Text = "X";
                    break;
                case 3:
                    this.BackGreenButton.Text = "X";
                    break;
                case 4:
                    this.BackOliveButton.Text = "X";
                    break;
                case 5:
                    this.BackNavyButton.Text = "X";
                    break;
                case 6:
                    this.BackPurpleButton.Text = "X";
                    break;
                case 7:
                    this.BackTealButton.Text = "X";
                    break;
                case 8:
                    this.BackSilverButton.Text = "X";
                    break;
                case 9:
                    this.BackGrayButton.Text = "X";
                    break;
                case 10:
                    this.BackRedButton.Text = "X";
                    break;
                case 11:
                    this.BackLimeButton.Text = "X";
                    break;
                case 12:
                    this.BackYellowButton.Text = "X";
                    break;
                case 13:
                    this.BackBlueButton.Text = "X";
                    break;
                case 14:
                    this.BackFuchsiaButton.Text = "X";
                    break;
                case 15:
                    this.BackAquaButton.Text = "X";
                    break;
                case 16:
                    this.BackWhiteButton.Text = "X";
                    break;

            }

            // The list is rebuilt on every load so it follows the current descriptor file. Entry 0
            // is field text 817, then come the descriptors from GetDescriptor(40, 2), and field
            // text 818 is always last.
            this.OldTaxRateCombo.Items.Clear();
            this.OldTaxRateCombo.Items.Add(LangHandler.GetFieldString(817));
            this.OldTaxRateCombo.Items.AddRange(FileHandler.GetDescriptor(40, 2).ToArray());
            this.OldTaxRateCombo.Items.Add(LangHandler.GetFieldString(818));
            // Example with four descriptors: the list has six entries, a stored 2 selects the
            // second descriptor, and a stored 7 selects index 5, the 818 entry. Any digit other
            // than 7 must be below the item count, because SelectedIndex throws
            // ArgumentOutOfRangeException otherwise.
            if (this.OldTaxRate != 7)
            {
                this.OldTaxRateCombo.SelectedIndex = this.OldTaxRate;
            }
            else
            {
                this.OldTaxRateCombo.SelectedIndex = this.OldTaxRateCombo.Items.Count - 1;
            }

            // Same list and the same digit-to-index mapping as the from combo, so both combos
            // always offer identical choices.
            this.NewTaxRateCombo.Items.Clear();
            this.NewTaxRateCombo.Items.Add(LangHandler.GetFieldString(817));
            this.NewTaxRateCombo.Items.AddRange(FileHandler.GetDescriptor(40, 2).ToArray());
            this.NewTaxRateCombo.Items.Add(LangHandler.GetFieldString(818));
            if (this.NewTaxRate != 7)
            {
                this.NewTaxRateCombo.SelectedIndex = this.NewTaxRate;
            }
            else
            {
                this.NewTaxRateCombo.SelectedIndex = this.NewTaxRateCombo.Items.Count - 1;
            }
        }

        /// <summary>
        /// Packs the current state into a fresh EBCD rather than the one parsed on load. Positions
        /// not set here therefore take the fresh object's defaults, not the cell's earlier content.
        /// </summary>
        private void GetPGMValue()
        {
            // save data
            //############## Addon 1 ##############
            EBCD KeyPGM = new EBCD();

            //######### management (03) ##########
            KeyPGM.ChangeBitData(this.IsPrintEatIn, 3, 1);
            // Written to the same group and arguments that SetPGMValue reads, so a saved flag
            // loads back into the same box.
            KeyPGM.ChangeBitData(this.IsSubTotalEatIn, 3, 2);
            KeyPGM.ChangeBitData(this.IsReCalcTax, 3, 4);

            //############## Addon 8 ##############
            KeyPGM.ChangeBitData(this.IsOnlyOneTime, 8, 1);

            //############## Addon 2 ##############
            this.NewTaxRate = this.NewTaxRateCombo.SelectedIndex;
            // Reverses the load mapping: the last entry becomes 7 and other indices are stored as
            // they are. With six entries, index 5 gives 7 and index 3 gives 3. Nothing selected
            // gives -1, which is passed to SetDigitData unchanged.
            if (this.NewTaxRate == this.NewTaxRateCombo.Items.Count - 1)
            {
                this.NewTaxRate = 7;
            }

            // Same reverse mapping for the from combo. It reads the combo, not the property,
            // because combo changes are never copied into OldTaxRate while the panel is open.
            this.OldTaxRate = this.OldTaxRateCombo.SelectedIndex;
            if (this.OldTaxRate == this.OldTaxRateCombo.Items.Count - 1)
            {
                this.OldTaxRate = 7;
            }

            // Both digits are written after both combos are read, into the same one-digit
            // positions that were read on load.
            KeyPGM.SetDigitData(1, 1, this.OldTaxRate);
            KeyPGM.SetDigitData(2, 1, this.NewTaxRate);

            // The colour codes come straight from the click handlers and are written into the
            // two-digit positions read on load.
            KeyPGM.SetDigitData(4, 2, this.ColorValue);
            KeyPGM.SetDigitData(6, 2, this.BackColorValue);

            // Replaces the cell text with the formatted program, which the next load parses again
            // from this same cell.
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        /// <summary>
        /// Captions come from the language table by field number and overwrite the designer texts
        /// on each load, so edits to the designer texts do not show at run time.
        /// </summary>
        private void SetTextLanguage()
        {
            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            this.addPGMLabel.Text = LangHandler.GetFieldString(694);
            this.KeyColorBox.Text = LangHandler.GetFieldString(741);
            this.ItemColorBox.Text = LangHandler.GetFieldString(130);

            this.PrintEatIn.Text = LangHandler.GetFieldString(811);
            this.SubTotalEatIn.Text = LangHandler.GetFieldString(812);
            this.ReCalcTax.Text = LangHandler.GetFieldString(813);
            this.OnlyOneTime.Text = LangHandler.GetFieldString(814);
            this.FromTaxLabel.Text = LangHandler.GetFieldString(815);
            this.ToTaxLabel.Text = LangHandler.GetFieldString(816);
        }

        /// <summary>
        /// Gives each palette button its fixed colour and a ForeColor chosen so the X mark stays
        /// readable: white on the dark colours, black on the light ones.
        /// </summary>
        private void SetDefaultValues()
        {
            //set Color button
            this.BlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);

            this.MaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);

            this.GreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);

            this.OliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);

            this.NavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);

            this.PurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);

            this.TealButton.BackColor = Color.FromArgb(255, 0, 128, 128);

            // Silver and Gray are the two mid-tones. Both get black text below, while the darker
            // Maroon to Teal get white.
            this.SilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);

            this.GrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);

            this.RedButton.BackColor = Color.FromArgb(255, 255, 0, 0);

            this.LimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);

            this.YellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);

            this.BlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);

            this.FuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);

            this.AquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);

            this.WhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);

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

            //back color
            //set Color button
            this.BackBlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);

            // The item palette repeats the key palette button for button, so both codes map to the
            // same sixteen colours.
            this.BackMaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);

            this.BackGreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);

            this.BackOliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);

            this.BackNavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);

            this.BackPurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);

            this.BackTealButton.BackColor = Color.FromArgb(255, 0, 128, 128);

            this.BackSilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);

            this.BackGrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);

            this.BackRedButton.BackColor = Color.FromArgb(255, 255, 0, 0);

            this.BackLimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);

            this.BackYellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);

            this.BackBlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);

            this.BackFuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);

            this.BackAquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);

            this.BackWhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);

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

        /// <summary>
        /// Each palette button toggles a single choice. All marks are cleared first; a click on a
        /// colour that is not current selects it, and a click on the current colour sets the code
        /// to 0. Example: with ColorValue 3, clicking Green gives 0 with no mark, and clicking Red
        /// then gives 10 with Red marked.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 1)
            {
                this.BlackButton.Text = "X";
                this.ColorValue = 1;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Selects or clears code 2. The number here must match the switch case in SetPGMValue, or
        /// a saved colour reloads onto a different button.
        /// </summary>
        private void MaroonButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 2)
            {
                this.MaroonButton.Text = "X";
                this.ColorValue = 2;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 3, with the same toggle as BlackButton_Click.
        /// </summary>
        private void GreenButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 3)
            {
                this.GreenButton.Text = "X";
                this.ColorValue = 3;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 4.
        /// </summary>
        private void OliveButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 4)
            {
                this.OliveButton.Text = "X";
                this.ColorValue = 4;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 5.
        /// </summary>
        private void NavyButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 5)
            {
                this.NavyButton.Text = "X";
                this.ColorValue = 5;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 6.
        /// </summary>
        private void PurpleButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 6)
            {
                this.PurpleButton.Text = "X";
                this.ColorValue = 6;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 7.
        /// </summary>
        private void TealButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 7)
            {
                this.TealButton.Text = "X";
                this.ColorValue = 7;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 8, although Silver sits at the right end of the top row. Codes follow the switch
        /// order, not the button layout.
        /// </summary>
        private void SilverButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 8)
            {
                this.SilverButton.Text = "X";
                this.ColorValue = 8;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 9, although Gray sits at the left end of the bottom row.
        /// </summary>
        private void GrayButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 9)
            {
                this.GrayButton.Text = "X";
                this.ColorValue = 9;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 10.
        /// </summary>
        private void RedButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 10)
            {
                this.RedButton.Text = "X";
                this.ColorValue = 10;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 11.
        /// </summary>
        private void LimeButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 11)
            {
                this.LimeButton.Text = "X";
                this.ColorValue = 11;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 12.
        /// </summary>
        private void YellowButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 12)
            {
                this.YellowButton.Text = "X";
                this.ColorValue = 12;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 13.
        /// </summary>
        private void BlueButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 13)
            {
                this.BlueButton.Text = "X";
                this.ColorValue = 13;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 14.
        /// </summary>
        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 14)
            {
                this.FuchsiaButton.Text = "X";
                this.ColorValue = 14;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 15.
        /// </summary>
        private void AquaButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 15)
            {
                this.AquaButton.Text = "X";
                this.ColorValue = 15;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Code 16, the highest code the switch handles.
        /// </summary>
        private void WhiteButton_Click(object sender, EventArgs e)
        {
            this.ClearColorButton();

            if (this.ColorValue != 16)
            {
                this.WhiteButton.Text = "X";
                this.ColorValue = 16;
            }
            else
            {
                this.ColorValue = 0;
            }
        }

        /// <summary>
        /// Removes the X from all sixteen key-colour buttons. It leaves ColorValue unchanged, so
        /// every caller sets the code itself.
        /// </summary>
        private void ClearColorButton()
        {
            this.BlackButton.Text = string.Empty;
            this.MaroonButton.Text = string.Empty;
            this.GreenButton.Text = string.Empty;
            this.OliveButton.Text = string.Empty;
            this.NavyButton.Text = string.Empty;
            this.PurpleButton.Text = string.Empty;
            this.TealButton.Text = string.Empty;
            this.SilverButton.Text = string.Empty;
            this.GrayButton.Text = string.Empty;
            this.RedButton.Text = string.Empty;
            this.LimeButton.Text = string.Empty;
            this.YellowButton.Text = string.Empty;
            this.BlueButton.Text = string.Empty;
            this.FuchsiaButton.Text = string.Empty;
            this.AquaButton.Text = string.Empty;
            this.WhiteButton.Text = string.Empty;
        }

        //for back color
        private void BackBlackButton_Click(object sender, EventArgs e)
        {
            // The item palette uses the same clear-then-toggle pattern on BackColorValue, so its
            // two choices never interfere with the key colour.
            this.BackClearColorButton();

            if (this.BackColorValue != 1)
            {
                this.BackBlackButton.Text = "X";
                this.BackColorValue = 1;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        /// <summary>
        /// Item code 2; each Back handler's number matches the back-colour switch case.
        /// </summary>
        private void BackMaroonButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 2)
            {
                this.BackMaroonButton.Text = "X";
                this.BackColorValue = 2;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackGreenButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 3)
            {
                this.BackGreenButton.Text = "X";
                this.BackColorValue = 3;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackOliveButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 4)
            {
                this.BackOliveButton.Text = "X";
                this.BackColorValue = 4;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackNavyButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 5)
            {
                this.BackNavyButton.Text = "X";
                this.BackColorValue = 5;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackPurpleButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 6)
            {
                this.BackPurpleButton.Text = "X";
                this.BackColorValue = 6;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackTealButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 7)
            {
                this.BackTealButton.Text = "X";
                this.BackColorValue = 7;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        /// <summary>
        /// Item code 8, placed at the right end of the top row like SilverButton.
        /// </summary>
        private void BackSilverButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 8)
            {
                this.BackSilverButton.Text = "X";
                this.BackColorValue = 8;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        /// <summary>
        /// Item code 9, at the left end of the bottom row.
        /// </summary>
        private void BackGrayButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 9)
            {
                this.BackGrayButton.Text = "X";
                this.BackColorValue = 9;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackRedButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 10)
            {
                this.BackRedButton.Text = "X";
                this.BackColorValue = 10;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackLimeButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 11)
            {
                this.BackLimeButton.Text = "X";
                this.BackColorValue = 11;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackYellowButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 12)
            {
                this.BackYellowButton.Text = "X";
                this.BackColorValue = 12;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackBlueButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 13)
            {
                this.BackBlueButton.Text = "X";
                this.BackColorValue = 13;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        private void BackFuchsiaButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 14)
            {
                this.BackFuchsiaButton.Text = "X";
                this.BackColorValue = 14;
            }
            else
            {
                this.BackColorValue = 0;
            }

        }

        private void BackAquaButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 15)
            {
                this.BackAquaButton.Text = "X";
                this.BackColorValue = 15;
            }
            else
            {
                this.BackColorValue = 0;
            }

        }

        /// <summary>
        /// Item code 16.
        /// </summary>
        private void BackWhiteButton_Click(object sender, EventArgs e)
        {
            this.BackClearColorButton();

            if (this.BackColorValue != 16)
            {
                this.BackWhiteButton.Text = "X";
                this.BackColorValue = 16;
            }
            else
            {
                this.BackColorValue = 0;
            }
        }

        /// <summary>
        /// Removes the X from all sixteen item-colour buttons and leaves BackColorValue unchanged.
        /// </summary>
        private void BackClearColorButton()
        {
            this.BackBlackButton.Text = string.Empty;
            this.BackMaroonButton.Text = string.Empty;
            this.BackGreenButton.Text = string.Empty;
            this.BackOliveButton.Text = string.Empty;
            this.BackNavyButton.Text = string.Empty;
            this.BackPurpleButton.Text = string.Empty;
            this.BackTealButton.Text = string.Empty;
            this.BackSilverButton.Text = string.Empty;
            this.BackGrayButton.Text = string.Empty;
            this.BackRedButton.Text = string.Empty;
            this.BackLimeButton.Text = string.Empty;
            this.BackYellowButton.Text = string.Empty;
            this.BackBlueButton.Text = string.Empty;
            this.BackFuchsiaButton.Text = string.Empty;
            this.BackAquaButton.Text = string.Empty;
            this.BackWhiteButton.Text = string.Empty;
        }

        //############################### management ##################################
        private void PrintEatIn_CheckedChanged(object sender, EventArgs e)
        {
            // The check boxes push into the properties at once, and GetPGMValue reads the
            // properties rather than the controls.
            this.IsPrintEatIn = this.PrintEatIn.Checked;
        }

        private void SubTotalEatIn_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps IsSubTotalEatIn equal to the box, so the save sees the latest tick.
            this.IsSubTotalEatIn = this.SubTotalEatIn.Checked;
        }

        private void ReCalcTax_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps IsReCalcTax equal to the box.
            this.IsReCalcTax = this.ReCalcTax.Checked;
        }

        private void OnlyOneTime_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps IsOnlyOneTime equal to the box.
            this.IsOnlyOneTime = this.OnlyOneTime.Checked;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; on finalization only the base
            // class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box, its four check boxes, two combos with labels, and the two palettes
        /// of sixteen buttons. It wires VisibleChanged and Layout on the group box, CheckedChanged
        /// on the check boxes and Click on every palette button. The combos get no handler, so
        /// their selection counts only when GetPGMValue reads it.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.OnlyOneTime = new System.Windows.Forms.CheckBox();
            this.ReCalcTax = new System.Windows.Forms.CheckBox();
            this.SubTotalEatIn = new System.Windows.Forms.CheckBox();
            this.ToTaxLabel = new System.Windows.Forms.Label();
            this.NewTaxRateCombo = new System.Windows.Forms.ComboBox();
            this.FromTaxLabel = new System.Windows.Forms.Label();
            this.OldTaxRateCombo = new System.Windows.Forms.ComboBox();
            this.ItemColorBox = new System.Windows.Forms.GroupBox();
            this.BackWhiteButton = new System.Windows.Forms.Button();
            this.BackSilverButton = new System.Windows.Forms.Button();
            this.BackAquaButton = new System.Windows.Forms.Button();
            this.BackFuchsiaButton = new System.Windows.Forms.Button();
            this.BackBlueButton = new System.Windows.Forms.Button();
            this.BackYellowButton = new System.Windows.Forms.Button();
            this.BackLimeButton = new System.Windows.Forms.Button();
            this.BackRedButton = new System.Windows.Forms.Button();
            this.BackTealButton = new System.Windows.Forms.Button();
            this.BackGrayButton = new System.Windows.Forms.Button();
            this.BackPurpleButton = new System.Windows.Forms.Button();
            this.BackNavyButton = new System.Windows.Forms.Button();
            this.BackOliveButton = new System.Windows.Forms.Button();
            this.BackGreenButton = new System.Windows.Forms.Button();
            this.BackMaroonButton = new System.Windows.Forms.Button();
            this.BackBlackButton = new System.Windows.Forms.Button();
            this.KeyColorBox = new System.Windows.Forms.GroupBox();
            this.WhiteButton = new System.Windows.Forms.Button();
            this.SilverButton = new System.Windows.Forms.Button();
            this.AquaButton = new System.Windows.Forms.Button();
            this.FuchsiaButton = new System.Windows.Forms.Button();
            this.BlueButton = new System.Windows.Forms.Button();
            this.YellowButton = new System.Windows.Forms.Button();
            this.LimeButton = new System.Windows.Forms.Button();
            this.RedButton = new System.Windows.Forms.Button();
            this.TealButton = new System.Windows.Forms.Button();
            this.GrayButton = new System.Windows.Forms.Button();
            this.PurpleButton = new System.Windows.Forms.Button();
            this.NavyButton = new System.Windows.Forms.Button();
            this.OliveButton = new System.Windows.Forms.Button();
            this.GreenButton = new System.Windows.Forms.Button();
            this.MaroonButton = new System.Windows.Forms.Button();
            this.BlackButton = new System.Windows.Forms.Button();
            this.PrintEatIn = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.ItemColorBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.OnlyOneTime);
            this.addPGMGroupBox.Controls.Add(this.ReCalcTax);
            this.addPGMGroupBox.Controls.Add(this.SubTotalEatIn);
            this.addPGMGroupBox.Controls.Add(this.ToTaxLabel);
            this.addPGMGroupBox.Controls.Add(this.NewTaxRateCombo);
            this.addPGMGroupBox.Controls.Add(this.FromTaxLabel);
            this.addPGMGroupBox.Controls.Add(this.OldTaxRateCombo);
            this.addPGMGroupBox.Controls.Add(this.ItemColorBox);
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.PrintEatIn);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 238);
            this.addPGMGroupBox.TabIndex = 7;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // OnlyOneTime
            // 
            this.OnlyOneTime.AutoSize = true;
            this.OnlyOneTime.Location = new System.Drawing.Point(168, 61);
            this.OnlyOneTime.Margin = new System.Windows.Forms.Padding(2);
            this.OnlyOneTime.Name = "OnlyOneTime";
            this.OnlyOneTime.Size = new System.Drawing.Size(121, 17);
            this.OnlyOneTime.TabIndex = 43;
            this.OnlyOneTime.Text = "Status only one time";
            this.OnlyOneTime.UseVisualStyleBackColor = true;
            this.OnlyOneTime.CheckedChanged += new System.EventHandler(this.OnlyOneTime_CheckedChanged);
            // 
            // ReCalcTax
            // 
            this.ReCalcTax.AutoSize = true;
            this.ReCalcTax.Location = new System.Drawing.Point(476, 30);
            this.ReCalcTax.Margin = new System.Windows.Forms.Padding(2);
            this.ReCalcTax.Name = "ReCalcTax";
            this.ReCalcTax.Size = new System.Drawing.Size(106, 17);
            this.ReCalcTax.TabIndex = 42;
            this.ReCalcTax.Text = "VAT Taxcleanup";
            this.ReCalcTax.UseVisualStyleBackColor = true;
            this.ReCalcTax.CheckedChanged += new System.EventHandler(this.ReCalcTax_CheckedChanged);
            // 
            // SubTotalEatIn
            // 
            this.SubTotalEatIn.AutoSize = true;
            this.SubTotalEatIn.Location = new System.Drawing.Point(309, 29);
            this.SubTotalEatIn.Margin = new System.Windows.Forms.Padding(2);
            this.SubTotalEatIn.Name = "SubTotalEatIn";
            this.SubTotalEatIn.Size = new System.Drawing.Size(115, 17);
            this.SubTotalEatIn.TabIndex = 41;
            this.SubTotalEatIn.Text = "Automatic Subtotal";
            this.SubTotalEatIn.UseVisualStyleBackColor = true;
            this.SubTotalEatIn.CheckedChanged += new System.EventHandler(this.SubTotalEatIn_CheckedChanged);
            // 
            // ToTaxLabel
            // 
            this.ToTaxLabel.AutoSize = true;
            this.ToTaxLabel.Location = new System.Drawing.Point(306, 94);
            this.ToTaxLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ToTaxLabel.Name = "ToTaxLabel";
            this.ToTaxLabel.Size = new System.Drawing.Size(44, 13);
            this.ToTaxLabel.TabIndex = 40;
            this.ToTaxLabel.Text = "To Tax ";
            // 
            // NewTaxRateCombo
            // 
            this.NewTaxRateCombo.FormattingEnabled = true;
            this.NewTaxRateCombo.Location = new System.Drawing.Point(476, 88);
            this.NewTaxRateCombo.Margin = new System.Windows.Forms.Padding(2);
            this.NewTaxRateCombo.Name = "NewTaxRateCombo";
            this.NewTaxRateCombo.Size = new System.Drawing.Size(104, 21);
            this.NewTaxRateCombo.TabIndex = 39;
            // 
            // FromTaxLabel
            // 
            this.FromTaxLabel.AutoSize = true;
            this.FromTaxLabel.Location = new System.Drawing.Point(10, 91);
            this.FromTaxLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FromTaxLabel.Name = "FromTaxLabel";
            this.FromTaxLabel.Size = new System.Drawing.Size(51, 13);
            this.FromTaxLabel.TabIndex = 38;
            this.FromTaxLabel.Text = "From Tax";
            // 
            // OldTaxRateCombo
            // 
            this.OldTaxRateCombo.FormattingEnabled = true;
            this.OldTaxRateCombo.Location = new System.Drawing.Point(168, 91);
            this.OldTaxRateCombo.Margin = new System.Windows.Forms.Padding(2);
            this.OldTaxRateCombo.Name = "OldTaxRateCombo";
            this.OldTaxRateCombo.Size = new System.Drawing.Size(104, 21);
            this.OldTaxRateCombo.TabIndex = 37;
            // 
            // ItemColorBox
            // 
            this.ItemColorBox.Controls.Add(this.BackWhiteButton);
            this.ItemColorBox.Controls.Add(this.BackSilverButton);
            this.ItemColorBox.Controls.Add(this.BackAquaButton);
            this.ItemColorBox.Controls.Add(this.BackFuchsiaButton);
            this.ItemColorBox.Controls.Add(this.BackBlueButton);
            this.ItemColorBox.Controls.Add(this.BackYellowButton);
            this.ItemColorBox.Controls.Add(this.BackLimeButton);
            this.ItemColorBox.Controls.Add(this.BackRedButton);
            this.ItemColorBox.Controls.Add(this.BackTealButton);
            this.ItemColorBox.Controls.Add(this.BackGrayButton);
            this.ItemColorBox.Controls.Add(this.BackPurpleButton);
            this.ItemColorBox.Controls.Add(this.BackNavyButton);
            this.ItemColorBox.Controls.Add(this.BackOliveButton);
            this.ItemColorBox.Controls.Add(this.BackGreenButton);
            this.ItemColorBox.Controls.Add(this.BackMaroonButton);
            this.ItemColorBox.Controls.Add(this.BackBlackButton);
            this.ItemColorBox.Location = new System.Drawing.Point(309, 135);
            this.ItemColorBox.Margin = new System.Windows.Forms.Padding(2);
            this.ItemColorBox.Name = "ItemColorBox";
            this.ItemColorBox.Padding = new System.Windows.Forms.Padding(2);
            this.ItemColorBox.Size = new System.Drawing.Size(222, 83);
            this.ItemColorBox.TabIndex = 19;
            this.ItemColorBox.TabStop = false;
            this.ItemColorBox.Text = "Item Color";
            // 
            // BackWhiteButton
            // 
            this.BackWhiteButton.Location = new System.Drawing.Point(190, 47);
            this.BackWhiteButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackWhiteButton.Name = "BackWhiteButton";
            this.BackWhiteButton.Size = new System.Drawing.Size(22, 22);
            this.BackWhiteButton.TabIndex = 14;
            this.BackWhiteButton.UseVisualStyleBackColor = true;
            this.BackWhiteButton.Click += new System.EventHandler(this.BackWhiteButton_Click);
            // 
            // BackSilverButton
            // 
            this.BackSilverButton.Location = new System.Drawing.Point(190, 20);
            this.BackSilverButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackSilverButton.Name = "BackSilverButton";
            this.BackSilverButton.Size = new System.Drawing.Size(22, 22);
            this.BackSilverButton.TabIndex = 13;
            this.BackSilverButton.UseVisualStyleBackColor = true;
            this.BackSilverButton.Click += new System.EventHandler(this.BackSilverButton_Click);
            // 
            // BackAquaButton
            // 
            this.BackAquaButton.Location = new System.Drawing.Point(164, 47);
            this.BackAquaButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackAquaButton.Name = "BackAquaButton";
            this.BackAquaButton.Size = new System.Drawing.Size(22, 22);
            this.BackAquaButton.TabIndex = 12;
            this.BackAquaButton.UseVisualStyleBackColor = true;
            this.BackAquaButton.Click += new System.EventHandler(this.BackAquaButton_Click);
            // 
            // BackFuchsiaButton
            // 
            this.BackFuchsiaButton.Location = new System.Drawing.Point(137, 47);
            this.BackFuchsiaButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackFuchsiaButton.Name = "BackFuchsiaButton";
            this.BackFuchsiaButton.Size = new System.Drawing.Size(22, 22);
            this.BackFuchsiaButton.TabIndex = 11;
            this.BackFuchsiaButton.UseVisualStyleBackColor = true;
            this.BackFuchsiaButton.Click += new System.EventHandler(this.BackFuchsiaButton_Click);
            // 
            // BackBlueButton
            // 
            this.BackBlueButton.Location = new System.Drawing.Point(110, 47);
            this.BackBlueButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackBlueButton.Name = "BackBlueButton";
            this.BackBlueButton.Size = new System.Drawing.Size(22, 22);
            this.BackBlueButton.TabIndex = 10;
            this.BackBlueButton.UseVisualStyleBackColor = true;
            this.BackBlueButton.Click += new System.EventHandler(this.BackBlueButton_Click);
            // 
            // BackYellowButton
            // 
            this.BackYellowButton.Location = new System.Drawing.Point(84, 47);
            this.BackYellowButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackYellowButton.Name = "BackYellowButton";
            this.BackYellowButton.Size = new System.Drawing.Size(22, 22);
            this.BackYellowButton.TabIndex = 9;
            this.BackYellowButton.UseVisualStyleBackColor = true;
            this.BackYellowButton.Click += new System.EventHandler(this.BackYellowButton_Click);
            // 
            // BackLimeButton
            // 
            this.BackLimeButton.Location = new System.Drawing.Point(58, 47);
            this.BackLimeButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackLimeButton.Name = "BackLimeButton";
            this.BackLimeButton.Size = new System.Drawing.Size(22, 22);
            this.BackLimeButton.TabIndex = 8;
            this.BackLimeButton.UseVisualStyleBackColor = true;
            this.BackLimeButton.Click += new System.EventHandler(this.BackLimeButton_Click);
            // 
            // BackRedButton
            // 
            this.BackRedButton.Location = new System.Drawing.Point(32, 47);
            this.BackRedButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackRedButton.Name = "BackRedButton";
            this.BackRedButton.Size = new System.Drawing.Size(22, 22);
            this.BackRedButton.TabIndex = 7;
            this.BackRedButton.UseVisualStyleBackColor = true;
            this.BackRedButton.Click += new System.EventHandler(this.BackRedButton_Click);
            // 
            // BackTealButton
            // 
            this.BackTealButton.Location = new System.Drawing.Point(164, 20);
            this.BackTealButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackTealButton.Name = "BackTealButton";
            this.BackTealButton.Size = new System.Drawing.Size(22, 22);
            this.BackTealButton.TabIndex = 6;
            this.BackTealButton.UseVisualStyleBackColor = true;
            this.BackTealButton.Click += new System.EventHandler(this.BackTealButton_Click);
            // 
            // BackGrayButton
            // 
            this.BackGrayButton.Location = new System.Drawing.Point(6, 47);
            this.BackGrayButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackGrayButton.Name = "BackGrayButton";
            this.BackGrayButton.Size = new System.Drawing.Size(22, 22);
            this.BackGrayButton.TabIndex = 6;
            this.BackGrayButton.UseVisualStyleBackColor = true;
            this.BackGrayButton.Click += new System.EventHandler(this.BackGrayButton_Click);
            // 
            // BackPurpleButton
            // 
            this.BackPurpleButton.Location = new System.Drawing.Point(137, 20);
            this.BackPurpleButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackPurpleButton.Name = "BackPurpleButton";
            this.BackPurpleButton.Size = new System.Drawing.Size(22, 22);
            this.BackPurpleButton.TabIndex = 5;
            this.BackPurpleButton.UseVisualStyleBackColor = true;
            this.BackPurpleButton.Click += new System.EventHandler(this.BackPurpleButton_Click);
            // 
            // BackNavyButton
            // 
            this.BackNavyButton.Location = new System.Drawing.Point(110, 20);
            this.BackNavyButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackNavyButton.Name = "BackNavyButton";
            this.BackNavyButton.Size = new System.Drawing.Size(22, 22);
            this.BackNavyButton.TabIndex = 4;
            this.BackNavyButton.UseVisualStyleBackColor = true;
            this.BackNavyButton.Click += new System.EventHandler(this.BackNavyButton_Click);
            // 
            // BackOliveButton
            // 
            this.BackOliveButton.Location = new System.Drawing.Point(84, 20);
            this.BackOliveButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackOliveButton.Name = "BackOliveButton";
            this.BackOliveButton.Size = new System.Drawing.Size(22, 22);
            this.BackOliveButton.TabIndex = 3;
            this.BackOliveButton.UseVisualStyleBackColor = true;
            this.BackOliveButton.Click += new System.EventHandler(this.BackOliveButton_Click);
            // 
            // BackGreenButton
            // 
            this.BackGreenButton.Location = new System.Drawing.Point(58, 20);
            this.BackGreenButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackGreenButton.Name = "BackGreenButton";
            this.BackGreenButton.Size = new System.Drawing.Size(22, 22);
            this.BackGreenButton.TabIndex = 2;
            this.BackGreenButton.UseVisualStyleBackColor = true;
            this.BackGreenButton.Click += new System.EventHandler(this.BackGreenButton_Click);
            // 
            // BackMaroonButton
            // 
            this.BackMaroonButton.Location = new System.Drawing.Point(32, 20);
            this.BackMaroonButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackMaroonButton.Name = "BackMaroonButton";
            this.BackMaroonButton.Size = new System.Drawing.Size(22, 22);
            this.BackMaroonButton.TabIndex = 1;
            this.BackMaroonButton.UseVisualStyleBackColor = true;
            this.BackMaroonButton.Click += new System.EventHandler(this.BackMaroonButton_Click);
            // 
            // BackBlackButton
            // 
            this.BackBlackButton.Location = new System.Drawing.Point(6, 20);
            this.BackBlackButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackBlackButton.Name = "BackBlackButton";
            this.BackBlackButton.Size = new System.Drawing.Size(22, 22);
            this.BackBlackButton.TabIndex = 0;
            this.BackBlackButton.UseVisualStyleBackColor = true;
            this.BackBlackButton.Click += new System.EventHandler(this.BackBlackButton_Click);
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
            this.KeyColorBox.Location = new System.Drawing.Point(7, 135);
            this.KeyColorBox.Margin = new System.Windows.Forms.Padding(2);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new System.Windows.Forms.Padding(2);
            this.KeyColorBox.Size = new System.Drawing.Size(222, 83);
            this.KeyColorBox.TabIndex = 18;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Registration Color";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new System.Drawing.Point(190, 47);
            this.WhiteButton.Margin = new System.Windows.Forms.Padding(2);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new System.Drawing.Size(22, 22);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new System.EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new System.Drawing.Point(190, 20);
            this.SilverButton.Margin = new System.Windows.Forms.Padding(2);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new System.Drawing.Size(22, 22);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new System.EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new System.Drawing.Point(164, 47);
            this.AquaButton.Margin = new System.Windows.Forms.Padding(2);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new System.Drawing.Size(22, 22);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new System.EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new System.Drawing.Point(137, 47);
            this.FuchsiaButton.Margin = new System.Windows.Forms.Padding(2);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new System.Drawing.Size(22, 22);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new System.EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new System.Drawing.Point(110, 47);
            this.BlueButton.Margin = new System.Windows.Forms.Padding(2);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(22, 22);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new System.EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new System.Drawing.Point(84, 47);
            this.YellowButton.Margin = new System.Windows.Forms.Padding(2);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(22, 22);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new System.EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new System.Drawing.Point(58, 47);
            this.LimeButton.Margin = new System.Windows.Forms.Padding(2);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new System.Drawing.Size(22, 22);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new System.EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new System.Drawing.Point(32, 47);
            this.RedButton.Margin = new System.Windows.Forms.Padding(2);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(22, 22);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new System.EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new System.Drawing.Point(164, 20);
            this.TealButton.Margin = new System.Windows.Forms.Padding(2);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new System.Drawing.Size(22, 22);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new System.EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new System.Drawing.Point(6, 47);
            this.GrayButton.Margin = new System.Windows.Forms.Padding(2);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new System.Drawing.Size(22, 22);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new System.EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new System.Drawing.Point(137, 20);
            this.PurpleButton.Margin = new System.Windows.Forms.Padding(2);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(22, 22);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new System.EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new System.Drawing.Point(110, 20);
            this.NavyButton.Margin = new System.Windows.Forms.Padding(2);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new System.Drawing.Size(22, 22);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new System.EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new System.Drawing.Point(84, 20);
            this.OliveButton.Margin = new System.Windows.Forms.Padding(2);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new System.Drawing.Size(22, 22);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new System.EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new System.Drawing.Point(58, 20);
            this.GreenButton.Margin = new System.Windows.Forms.Padding(2);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(22, 22);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new System.EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new System.Drawing.Point(32, 20);
            this.MaroonButton.Margin = new System.Windows.Forms.Padding(2);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new System.Drawing.Size(22, 22);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new System.EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new System.Drawing.Point(6, 20);
            this.BlackButton.Margin = new System.Windows.Forms.Padding(2);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new System.Drawing.Size(22, 22);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new System.EventHandler(this.BlackButton_Click);
            // 
            // PrintEatIn
            // 
            this.PrintEatIn.AutoSize = true;
            this.PrintEatIn.Location = new System.Drawing.Point(168, 29);
            this.PrintEatIn.Margin = new System.Windows.Forms.Padding(2);
            this.PrintEatIn.Name = "PrintEatIn";
            this.PrintEatIn.Size = new System.Drawing.Size(119, 17);
            this.PrintEatIn.TabIndex = 36;
            this.PrintEatIn.Text = "Print Key Descriptor";
            this.PrintEatIn.UseVisualStyleBackColor = true;
            this.PrintEatIn.CheckedChanged += new System.EventHandler(this.PrintEatIn_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(4, 30);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // EatInKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EatInKey";
            this.Size = new System.Drawing.Size(738, 279);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ItemColorBox.ResumeLayout(false);
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public so the hosting view can show and hide it. Those visibility changes drive the load
        /// and the save.
        /// </summary>
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        /// <summary>
        /// Holds the sixteen buttons that set ColorValue; its caption is replaced by field text 741
        /// on load.
        /// </summary>
        private System.Windows.Forms.GroupBox KeyColorBox;
        private System.Windows.Forms.Button WhiteButton;
        private System.Windows.Forms.Button SilverButton;
        private System.Windows.Forms.Button AquaButton;
        private System.Windows.Forms.Button FuchsiaButton;
        private System.Windows.Forms.Button BlueButton;
        private System.Windows.Forms.Button YellowButton;
        private System.Windows.Forms.Button LimeButton;
        private System.Windows.Forms.Button RedButton;
        private System.Windows.Forms.Button TealButton;
        private System.Windows.Forms.Button GrayButton;
        private System.Windows.Forms.Button PurpleButton;
        private System.Windows.Forms.Button NavyButton;
        private System.Windows.Forms.Button OliveButton;
        private System.Windows.Forms.Button GreenButton;
        private System.Windows.Forms.Button MaroonButton;
        private System.Windows.Forms.Button BlackButton;
        /// <summary>
        /// Reflects and sets IsPrintEatIn.
        /// </summary>
        private System.Windows.Forms.CheckBox PrintEatIn;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Holds the sixteen Back... buttons that set BackColorValue; its caption is replaced by
        /// field text 130 on load.
        /// </summary>
        private System.Windows.Forms.GroupBox ItemColorBox;
        private System.Windows.Forms.Button BackWhiteButton;
        private System.Windows.Forms.Button BackSilverButton;
        private System.Windows.Forms.Button BackAquaButton;
        private System.Windows.Forms.Button BackFuchsiaButton;
        private System.Windows.Forms.Button BackBlueButton;
        private System.Windows.Forms.Button BackYellowButton;
        private System.Windows.Forms.Button BackLimeButton;
        private System.Windows.Forms.Button BackRedButton;
        private System.Windows.Forms.Button BackTealButton;
        private System.Windows.Forms.Button BackGrayButton;
        private System.Windows.Forms.Button BackPurpleButton;
        private System.Windows.Forms.Button BackNavyButton;
        private System.Windows.Forms.Button BackOliveButton;
        private System.Windows.Forms.Button BackGreenButton;
        private System.Windows.Forms.Button BackMaroonButton;
        private System.Windows.Forms.Button BackBlackButton;
        private System.Windows.Forms.CheckBox OnlyOneTime;
        private System.Windows.Forms.CheckBox ReCalcTax;
        private System.Windows.Forms.CheckBox SubTotalEatIn;
        private System.Windows.Forms.Label ToTaxLabel;
        /// <summary>
        /// Target tax choice. Its items and selection are rebuilt on every load.
        /// </summary>
        private System.Windows.Forms.ComboBox NewTaxRateCombo;
        private System.Windows.Forms.Label FromTaxLabel;
        /// <summary>
        /// Source tax choice, filled the same way as NewTaxRateCombo.
        /// </summary>
        private System.Windows.Forms.ComboBox OldTaxRateCombo;
    }
}

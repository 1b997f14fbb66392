/*
 * Edits one key's option set, which is stored as a formatted string in a shared grid cell: column
 * ItemPGM of row RowIndex in AddOnValue. When the group box lays out after being shown, the cell
 * text is parsed into an EBCD. SetPGMValue then copies its bits and colour digit into private
 * fields and onto the on-screen controls. The checkbox and colour-button handlers keep those
 * fields current while the user edits. When the group box is hidden, GetPGMValue packs the fields
 * into a new EBCD and writes its text back to the same cell. AddOnValue and RowIndex are static,
 * so every instance shares them, and the caller must set both before the control is first shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class RefoundKey : UserControl
    {
        /// <summary>
        /// Grid owned by the caller; this control reads and writes only the cell at column ItemPGM
        /// and row RowIndex.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        /// <summary>
        /// Row of AddOnValue being edited. It must be a valid row index before the first layout
        /// pass, or the grid indexer throws.
        /// </summary>
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
       
        /// <summary>
        /// The flag fields mirror the checkboxes. The CheckedChanged handlers keep them current,
        /// and GetPGMValue saves these fields rather than reading the controls.
        /// </summary>
        private bool DoPrintSignArea = false;
        /// <summary>
        /// Colour code from 0 to 16. 0 means no colour; 1 to 16 follow the button order Black,
        /// Maroon, Green, Olive, Navy, Purple, Teal, Silver, Gray, Red, Lime, Yellow, Blue,
        /// Fuchsia, Aqua, White, as used in SetPGMValue and the click handlers.
        /// </summary>
        private int ColorValue { get; set; } = 0;

        private bool DoSelectVoidReason = false;

        private const int KeyPrice = 4;

        bool IsRefoundFinalize = false;
        const int PGMLink = 17;
        /// <summary>
        /// Column index of the option string within AddOnValue.
        /// </summary>
        const int ItemPGM = 5;

        bool IsDoNotPrintOrder = false;
        bool IsDontUseAutoCheck = false;

        /// <summary>
        /// Gate between loading and saving. It is set after the cell is parsed and cleared once the
        /// values are written back on hide.
        /// </summary>
        bool IsPGMLoaded = false;

        /// <summary>
        /// Only builds the controls. Nothing is read from AddOnValue until the first layout pass.
        /// </summary>
        public RefoundKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs on every layout pass, not once. Only the first pass after the group box was
        /// last hidden re-reads the stored row and resets the checkboxes and colour mark from it,
        /// so later passes keep choices not yet written back by GetPGMValue.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Captions and button colours are reapplied on every pass. Neither call touches the
            // checkboxes, the X marks or the stored fields, so repeating them does not undo the
            // user's edits.
            SetTextLanguage();
            SetDefaultValues();
            if (IsPGMLoaded)
            {
                return;
            }
            EBCD TempPGM = new EBCD();
            // The cell must hold a string. A null value reaches Encoding.ASCII.GetBytes, which
            // throws ArgumentNullException.
            TempPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(TempPGM);
            IsPGMLoaded = true;
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                // Saving happens before the gate is cleared. The next layout pass after the box is
                // shown again therefore reparses the cell that now holds these saved values.
                GetPGMValue();
                IsPGMLoaded = false;
            }
        }

        /// <summary>
        /// Unpacks the option bits and the two-digit colour field into the fields first, then onto
        /// the controls. Setting Checked raises CheckedChanged, whose handlers write the same
        /// values back into the fields.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            DoPrintSignArea = KeyPGM.GetBitData(1, 4);
            DoSelectVoidReason = KeyPGM.GetBitData(3, 1);
            IsRefoundFinalize = KeyPGM.GetBitData(3, 2);
            ColorValue = KeyPGM.GetDigitData(4, 2);
            IsDoNotPrintOrder = KeyPGM.GetBitData(6, 1);
            IsDontUseAutoCheck = KeyPGM.GetBitData(6, 2);

            PrintSignArea.Checked = DoPrintSignArea;
            SelectVoidReason.Checked = DoSelectVoidReason;
            RefoundFinalize.Checked = IsRefoundFinalize;
            DoNotPrintOrder.Checked = IsDoNotPrintOrder;
            DontUseAutoCheck.Checked = IsDontUseAutoCheck;

            // Values 1 to 16 put the X on the matching button, and 0 removes all marks. Any other
            // value matches no case and leaves the marks as they are, while ColorValue still keeps
            // that value.
            switch (ColorValue)
            {
                case 1:
                    {
                        BlackButton.Text = "X";
                        break;
                    }
                case 2:
                    {
                        MaroonButton.Text = "X";
                        break;
                    }
                case 3:
                    {
                        GreenButton.Text = "X";
                        break;
                    }
                case 4:
                    {
                        OliveButton.Text = "X";
                        break;
                    }
                case 5:
                    {
                        NavyButton.Text = "X";
                        break;
                    }
                case 6:
                    {
                        PurpleButton.Text = "X";
                        break;
                    }
                case 7:
                    {
                        TealButton.Text = "X";
                        break;
                    }
                case 8:
                    {
                        SilverButton.Text = "X";
                        break;
                    }
                case 9:
                    {
                        GrayButton.Text = "X";
                        break;
                    }
                case 10:
                    {
                        RedButton.Text = "X";
                        break;
                    }
                case 11:
                    {
                        LimeButton.Text = "X";
                        break;
                    }
                case 12:
                    {
                        YellowButton.Text = "X";
                        break;
                    }
                case 13:
                    {
                        BlueButton.Text = "X";
                        break;
                    }
                case 14:
                    {
                        FuchsiaButton.Text = "X";
                        break;
                    }
                case 15:
                    {
                        AquaButton.Text = "X";
                        break;
                    }
                case 16:
                    {
                        WhiteButton.Text = "X";
                        break;
                    }
                case 0:
                    {
                        ClearColorButton();
                        break;
                    }
            }
        }

        /// <summary>
        /// Packs the fields at the same positions SetPGMValue reads them from: bit (1,4) for the
        /// signature field, bits (3,1) and (3,2), digits (4,2) for the colour, and bits (6,1) and
        /// (6,2). It starts from a new EBCD, not the one parsed on load, and its text replaces the
        /// whole cell value.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            KeyPGM.ChangeBitData(DoPrintSignArea, 1, 4);
            KeyPGM.ChangeBitData(DoSelectVoidReason, 3, 1);
            KeyPGM.ChangeBitData(IsRefoundFinalize, 3, 2);
            KeyPGM.SetDigitData(4, 2, ColorValue);
            KeyPGM.ChangeBitData(IsDoNotPrintOrder, 6, 1);
            KeyPGM.ChangeBitData(IsDontUseAutoCheck, 6, 2);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            
        }

        private void SetTextLanguage()
        {
            // Captions come from LangHandler by field number and replace the designer texts on
            // each layout pass.
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            KeyColorBox.Text = LangHandler.GetFieldString(741);
            RefoundFinalize.Text = LangHandler.GetFieldString(797);
            SelectVoidReason.Text = LangHandler.GetFieldString(794);
            PrintSignArea.Text = LangHandler.GetFieldString(703);
            DoNotPrintOrder.Text = LangHandler.GetFieldString(1262);
            DontUseAutoCheck.Text = LangHandler.GetFieldString(1263);
        }

        /// <summary>
        /// Each CheckedChanged handler copies its box into the matching field. Only those fields
        /// reach the cell through GetPGMValue.
        /// </summary>
        private void RefoundFinalize_CheckedChanged(object sender, EventArgs e)
        {
            IsRefoundFinalize = RefoundFinalize.Checked;
        }

        private void SelectVoidReason_CheckedChanged(object sender, EventArgs e)
        {
            DoSelectVoidReason = SelectVoidReason.Checked;
        }

        private void PrintSignArea_CheckedChanged(object sender, EventArgs e)
        {
            DoPrintSignArea = PrintSignArea.Checked;
        }

        /// <summary>
        /// The background colours follow the colour-code order, from Black as 1 to White as 16.
        /// Light backgrounds get black text and dark ones white text, so the X mark stays readable
        /// on every button.
        /// </summary>
        private void SetDefaultValues()
        {
            //Button Color Value
            BlackButton.BackColor   = Color.FromArgb(255,   0,  0,  0);
            MaroonButton.BackColor  = Color.FromArgb(255, 128,  0,  0);
            GreenButton.BackColor   = Color.FromArgb(255,   0,128,  0);
            OliveButton.BackColor   = Color.FromArgb(255, 128,128,  0);
            NavyButton.BackColor    = Color.FromArgb(255,   0,  0,128);
            PurpleButton.BackColor  = Color.FromArgb(255, 128,  0,128);
            TealButton.BackColor    = Color.FromArgb(255,   0,128,128);
            SilverButton.BackColor  = Color.FromArgb(255, 192,192,192);
            GrayButton.BackColor    = Color.FromArgb(255, 128,128,128);
            RedButton.BackColor     = Color.FromArgb(255, 255,  0,  0);
            LimeButton.BackColor    = Color.FromArgb(255,   0,255,  0);
            YellowButton.BackColor  = Color.FromArgb(255, 255,255,  0);
            BlueButton.BackColor    = Color.FromArgb(255,   0,  0,255);
            FuchsiaButton.BackColor = Color.FromArgb(255, 255,  0,255);
            AquaButton.BackColor    = Color.FromArgb(255,   0,255,255);
            WhiteButton.BackColor   = Color.FromArgb(255, 255,255,255);

            BlackButton.ForeColor   = Color.White;
            MaroonButton.ForeColor  = Color.White;
            GreenButton.ForeColor   = Color.White;
            OliveButton.ForeColor   = Color.White;
            NavyButton.ForeColor    = Color.White;
            PurpleButton.ForeColor  = Color.White;
            TealButton.ForeColor    = Color.White;
            SilverButton.ForeColor  = Color.Black;
            GrayButton.ForeColor    = Color.Black;
            RedButton.ForeColor     = Color.White;
            LimeButton.ForeColor    = Color.Black;
            YellowButton.ForeColor  = Color.Black;
            BlueButton.ForeColor    = Color.White;
            FuchsiaButton.ForeColor = Color.Black;
            AquaButton.ForeColor    = Color.Black;
            WhiteButton.ForeColor   = Color.Black;
        }

        /// <summary>
        /// The colour buttons act as a toggle group. Each handler clears every mark, then either
        /// unsets the colour if its own code is already chosen, or marks itself and stores its
        /// code. Example: with ColorValue 3, clicking Green gives 0 and no mark; clicking Red
        /// instead gives 10 with the X on Red.
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 1)
            {
                ColorValue = 0;
            }
            else
            {
                BlackButton.Text = "X";
                ColorValue = 1;
            }
        }

        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 2)
            {
                ColorValue = 0;
            }
            else
            {
                MaroonButton.Text = "X";
                ColorValue = 2;
            }
        }

        /// <summary>
        /// Code 3; same toggle rule as BlackButton_Click.
        /// </summary>
        private void GreenButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 3)
            {
                ColorValue = 0;
            }
            else
            {
                GreenButton.Text = "X";
                ColorValue = 3;
            }
        }

        private void OliveButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 4)
            {
                ColorValue = 0;
            }
            else
            {
                OliveButton.Text = "X";
                ColorValue = 4;
            }
        }

        private void NavyButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 5)
            {
                ColorValue = 0;
            }
            else
            {
                NavyButton.Text = "X";
                ColorValue = 5;
            }
        }

        private void PurpleButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 6)
            {
                ColorValue = 0;
            }
            else
            {
                PurpleButton.Text = "X";
                ColorValue = 6;
            }
        }

        private void TealButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 7)
            {
                ColorValue = 0;
            }
            else
            {
                TealButton.Text = "X";
                ColorValue = 7;
            }
        }

        private void SilverButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 8)
            {
                ColorValue = 0;
            }
            else
            {
                SilverButton.Text = "X";
                ColorValue = 8;
            }
        }

        private void GrayButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 9)
            {
                ColorValue = 0;
            }
            else
            {
                GrayButton.Text = "X";
                ColorValue = 9;
            }
        }

        /// <summary>
        /// Code 10; clicking it while 10 is stored resets the colour to 0.
        /// </summary>
        private void RedButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 10)
            {
                ColorValue = 0;
            }
            else
            {
                RedButton.Text = "X";
                ColorValue = 10;
            }
        }

        private void LimeButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 11)
            {
                ColorValue = 0;
            }
            else
            {
                LimeButton.Text = "X";
                ColorValue = 11;
            }
        }

        private void YellowButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 12)
            {
                ColorValue = 0;
            }
            else
            {
                YellowButton.Text = "X";
                ColorValue = 12;
            }
        }

        private void BlueButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 13)
            {
                ColorValue = 0;
            }
            else
            {
                BlueButton.Text = "X";
                ColorValue = 13;
            }
        }

        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 14)
            {
                ColorValue = 0;
            }
            else
            {
                FuchsiaButton.Text = "X";
                ColorValue = 14;
            }
        }

        private void AquaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 15)
            {
                ColorValue = 0;
            }
            else
            {
                AquaButton.Text = "X";
                ColorValue = 15;
            }
        }

        /// <summary>
        /// Code 16, the highest value SetPGMValue marks on a button.
        /// </summary>
        private void WhiteButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue == 16)
            {
                ColorValue = 0;
            }
            else
            {
                WhiteButton.Text = "X";
                ColorValue = 16;
            }
        }
        
        /// <summary>
        /// Clears the X marks only; ColorValue is left for the calling handler to set.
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
        /// Mirrors the box into IsDoNotPrintOrder, which GetPGMValue writes to bit (6,1).
        /// </summary>
        private void DoNotPrintOrder_CheckedChanged(object sender, EventArgs e)
        {
            IsDoNotPrintOrder = DoNotPrintOrder.Checked;
        }

        /// <summary>
        /// Mirrors the box into IsDontUseAutoCheck, which GetPGMValue writes to bit (6,2).
        /// </summary>
        private void DontUseAutoCheck_CheckedChanged(object sender, EventArgs e)
        {
            IsDontUseAutoCheck = DontUseAutoCheck.Checked;
        }
    }
}

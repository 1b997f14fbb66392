using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Edits a clerk's programming value (grid column 7) and personal number (column 6). The caller
    /// sets both before showing the dialog and reads them back after OK.
    /// </summary>
    public partial class ClerkPGM : Form
    {
        /// <summary>
        /// 20-digit EBCD string. It must be set before Load, because GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }
        /// <summary>
        /// Up to 8 digits, handed back right-aligned to 8 characters as the grid formats column 6.
        /// </summary>
        public string PersonalNo { get; set; }

        /// <summary>
        /// Texts from ClerkPGMPos: the title, one option per text up to DrawerPos, the drawer label
        /// and its three choices, and the shift level label.
        /// </summary>
        private const int DrawerPos = 191;     // "Open the Drawer", "None", "Drawer 1", "Drawer 2"
        private const int ShiftLevelPos = 196; // "Shift Level", also read by the price shift key
        /// <summary>
        /// The options hold the low three bits of digits 1 to 8, so every digit stays a decimal
        /// digit; the drawer number (0 none, 1 or 2) is digit 9 and the shift level digit 10.
        /// </summary>
        private const int DrawerDigit = 9;
        private const int ShiftLevelDigit = 10;
        private int DrawerNo;

        public ClerkPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void ClerkPGM_Load(object sender, EventArgs e)
        {
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            OptionList.Show(OptionListBox, data);
            // A drawer number other than 0 to 2 checks no button and is written back unchanged.
            DrawerNo = data.GetDigitData(DrawerDigit, 1);
            NoneButton.Checked = DrawerNo == 0;
            DrawerButton1.Checked = DrawerNo == 1;
            DrawerButton2.Checked = DrawerNo == 2;
            ShiftLevelBox.Value = data.GetDigitData(ShiftLevelDigit, 1);
            PersonalNoBox.Text = PersonalNo;
        }

        /// <summary>
        /// Starts from the value passed in, so digits the dialog does not show keep their values.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            OptionList.Take(OptionListBox, data);
            if (NoneButton.Checked) DrawerNo = 0;
            if (DrawerButton1.Checked) DrawerNo = 1;
            if (DrawerButton2.Checked) DrawerNo = 2;
            data.SetDigitData(DrawerDigit, 1, DrawerNo);
            data.SetDigitData(ShiftLevelDigit, 1, (int)ShiftLevelBox.Value);
            PGMValue = data.toString(20);

            EBCD number = new EBCD();
            number.fromFormatedString(Encoding.ASCII.GetBytes(PersonalNoBox.Text));
            PersonalNo = String.Format("{0,8}", number.ToString(8));
        }

        private void SetTextLanguage()
        {
            int pos = LangHandler.ClerkPGMPos;
            Text = LangHandler.GetFieldString(pos++);
            pos = OptionList.AddTexts(OptionListBox, pos, DrawerPos);
            DrawerBox.Text = LangHandler.GetFieldString(pos++);
            NoneButton.Text = LangHandler.GetFieldString(pos++);
            DrawerButton1.Text = LangHandler.GetFieldString(pos++);
            DrawerButton2.Text = LangHandler.GetFieldString(pos++);
            ShiftLevelLabel.Text = LangHandler.GetFieldString(ShiftLevelPos);
            PersonalNoLabel.Text = LangHandler.GetFieldString(LangHandler.PGM_PERSONALNUMBER);
        }
    }
}

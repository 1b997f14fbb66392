using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Edits a floor plan key's program (column 6) and key type (column 3). The caller sets all
    /// three values before showing the dialog; KeyCode (column 4) is only shown.
    /// </summary>
    public partial class FloorPlanPGM : Form
    {
        /// <summary>
        /// 20-digit EBCD string; it must be set before Load, because GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }
        /// <summary>
        /// One digit, 0 to 9, as the grid checks column 3.
        /// </summary>
        public int KeyType { get; set; }
        public int KeyCode { get; set; }

        /// <summary>
        /// Digits 1 to 6 hold the number the key stands for; the location view shows this column
        /// as "Check No" for its check keys (code 61).
        /// </summary>
        private const int NumberWidth = 6;

        public FloorPlanPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void FloorPlanPGM_Load(object sender, EventArgs e)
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
            NumberBox.Value = data.GetDigitData(1, NumberWidth);
            KeyTypeBox.Value = Math.Max(0, Math.Min(9, KeyType));
            KeyCodeLabel.Text = String.Format("{0,3}  {1}", KeyCode, GetKeyName(KeyCode));
        }

        /// <summary>
        /// Starts from the value passed in, so the digits above the number keep their values.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            data.SetDigitData(1, NumberWidth, (int)NumberBox.Value);
            PGMValue = data.toString(20);
            KeyType = (int)KeyTypeBox.Value;
        }

        /// <summary>
        /// The name from the floor plan key list, else from the function key list, else none.
        /// </summary>
        private static string GetKeyName(int code)
        {
            Funccodes codes = new Funccodes();
            int i = Array.IndexOf(Funccodes.PossibleFloorPlanKeys, code);
            if (i >= 0)
                return codes.GetFloorPlanKeys()[i];
            i = Array.IndexOf(Funccodes.AllFuncKeys, code);
            try
            {
                // GetFunktionKeys throws when the language file holds fewer lines than it reads.
                if (i >= 0)
                    return codes.GetFunktionKeys()[i];
            }
            catch (Exception) { }
            return "";
        }

        private void SetTextLanguage()
        {
            int pos = LangHandler.FloorplanPGMStart;
            Text = LangHandler.GetFieldString(pos++);
            KeyTypeLabel.Text = LangHandler.GetFieldString(pos++);
            NumberLabel.Text = LangHandler.GetFieldString(pos++);
        }
    }
}

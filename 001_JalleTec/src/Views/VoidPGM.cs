using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Edits a void reason's program (column 2). The caller sets PGMValue and the title before
    /// showing the dialog and reads PGMValue back after OK.
    /// </summary>
    public partial class VoidPGM : Form
    {
        /// <summary>
        /// 20-digit EBCD string; it must be set before Load, because GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }

        public VoidPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void VoidPGM_Load(object sender, EventArgs e)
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
        }

        /// <summary>
        /// Starts from the value passed in, so digits the dialog does not show keep their values.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            OptionList.Take(OptionListBox, data);
            PGMValue = data.toString(20);
        }

        /// <summary>
        /// The title, then one option per text up to TaxPGMStart. The caller replaces the title
        /// with the reason text.
        /// </summary>
        private void SetTextLanguage()
        {
            int pos = LangHandler.VoidReasonStart;
            Text = LangHandler.GetFieldString(pos++);
            OptionList.AddTexts(OptionListBox, pos, LangHandler.TaxPGMStart);
        }
    }
}

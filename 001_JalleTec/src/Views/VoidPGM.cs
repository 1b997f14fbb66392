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

        /// <summary>
        /// List item k is digit k/3 + 1, bit 1 &lt;&lt; (k % 3), as in ClerkFuncAllowed.
        /// </summary>
        private void SetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            for (int k = 0; k < OptionListBox.Items.Count; k++)
            {
                OptionListBox.SetItemChecked(k, data.GetBitData(k / 3 + 1, 1 << (k % 3)));
            }
        }

        /// <summary>
        /// Starts from the value passed in, so digits the dialog does not show keep their values.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            for (int k = 0; k < OptionListBox.Items.Count; k++)
            {
                data.ChangeBitData(OptionListBox.GetItemChecked(k), k / 3 + 1, 1 << (k % 3));
            }
            PGMValue = data.toString(20);
        }

        /// <summary>
        /// Mono's CheckedListBox keeps one check mark per equal item, so equal texts (such as
        /// empty lines of the language file) would share a mark; each text gets its own object.
        /// </summary>
        private class OptionText
        {
            public string Text;
            public override string ToString() => Text;
        }

        /// <summary>
        /// The title, then one option per text up to TaxPGMStart. The caller replaces the title
        /// with the reason text.
        /// </summary>
        private void SetTextLanguage()
        {
            int pos = LangHandler.VoidReasonStart;
            Text = LangHandler.GetFieldString(pos++);
            while (pos < LangHandler.TaxPGMStart)
            {
                OptionListBox.Items.Add(new OptionText { Text = LangHandler.GetFieldString(pos++) });
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Asks for the text that Ctrl+F searches the grid for. The language file holds no text for
    /// this dialog, so it keeps its designer texts.
    /// </summary>
    public partial class SearchWin : Form
    {
        /// <summary>
        /// The entered text, set on OK. The caller keeps it for Alt+F.
        /// </summary>
        public string SearchEntry { get; set; }

        public SearchWin()
        {
            InitializeComponent();
            // Typing starts in the field.
            ActiveControl = EntryField;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            SearchEntry = EntryField.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

using JalleTec.Language;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Shown on its own thread while an import runs. The importer finds it again through
    /// Application.OpenForms["WaitForm"] and closes it, so it keeps the Name "WaitForm" and offers
    /// no way to close it by hand.
    /// </summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            InitializeComponent();
            Text = WaitLabel.Text = LangHandler.GetFieldString(LangHandler.WaitStringPos);
        }
    }
}

using System;
using System.Windows.Forms;
using TalraTia;

namespace JalleTec.Views
{
    /// <summary>
    /// Help ▸ Info window: the program's name and version. The main window shows it with Show(),
    /// so it stays open beside the editor.
    /// </summary>
    public partial class Information : Form
    {
        public Information()
        {
            InitializeComponent();
            ProgramNameLabel.Text = typeof(MainWin).Assembly.GetName().Name;
            VersionLabel.Text = "Version " + MainWin.VersionNumber;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Edits a time and attendance reason's program (column 2). The caller sets PGMValue and the
    /// title before showing the dialog and reads PGMValue back after OK.
    /// </summary>
    public partial class TimeAttendPGM : Form
    {
        /// <summary>
        /// 20-digit EBCD string; it must be set before Load, because GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }

        public TimeAttendPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void TimeAttendPGM_Load(object sender, EventArgs e)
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
        /// Bit (1, 1) stops the automatic receipt print, where the time attendance key keeps it.
        /// </summary>
        private void SetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            NoAutoPrint.Checked = data.GetBitData(1, 1);
        }

        /// <summary>
        /// Starts from the value passed in, so digits the dialog does not show keep their values.
        /// </summary>
        private void GetPGMValue()
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            data.ChangeBitData(NoAutoPrint.Checked, 1, 1);
            PGMValue = data.toString(20);
        }

        private void SetTextLanguage()
        {
            Text = LangHandler.GetFieldString(1307);
            NoAutoPrint.Text = LangHandler.GetFieldString(901);
        }
    }
}

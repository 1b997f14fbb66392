/*
 * Edits receipt-message print options held in static properties, so values carry over from one
 * opening of the dialog to the next within the process. On Load the controls are labelled and
 * filled from the language table, then set from the stored values. Each check box writes its 0 or
 * 1 flag at once, while the logo and feed selections are stored only when OK is clicked, so
 * closing the window another way keeps check box changes but drops combo changes.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class RctMsg : Form
    {
        /// <summary>
        /// Flags are 0 or 1 as written by the check box handlers; any value above 0 checks the box
        /// on load.
        /// </summary>
        public static int center { get; set; }
        public static int heigth { get; set; }
        public static int width { get; set; }
        public static int underline { get; set; }
        public static int invers { get; set; }
        /// <summary>
        /// Combo indices: logo 0 to 4 and feed 0 to 9, or -1 for no selection; the default 0 picks
        /// the first item.
        /// </summary>
        public static int logo { get; set; }
        public static int feed { get; set; }

        public RctMsg()
        {
            InitializeComponent();
        }

        private void RctMsg_Load(object sender, EventArgs e)
        {
            // Order matters: SetPGMValue sets SelectedIndex, which throws unless SetTextLanguage
            // has already added the items.
            SetTextLanguage();
            SetPGMValue();
        }

        private void CenteredBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CenteredBox.Checked) center = 1;
            else center = 0;
        }

        private void HeigthBox_CheckedChanged(object sender, EventArgs e)
        {
            if (HeigthBox.Checked) heigth = 1;
            else heigth = 0;
        }

        private void WidthBox_CheckedChanged(object sender, EventArgs e)
        {
            if (WidthBox.Checked) width = 1;
            else width = 0;
        }

        private void UnderlineBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UnderlineBox.Checked) underline = 1;
            else underline = 0;
        }

        private void InversBox_CheckedChanged(object sender, EventArgs e)
        {
            if (InversBox.Checked) invers = 1;
            else invers = 0;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            // Setting Checked can raise the CheckedChanged handlers, which then store the same 0
            // or 1 back.
            CenteredBox.Checked = (center > 0);
            HeigthBox.Checked = (heigth > 0);
            WidthBox.Checked = (width > 0);
            UnderlineBox.Checked = (underline > 0);
            InversBox.Checked = (invers > 0);
            // A stored logo above 4 or feed above 9 throws ArgumentOutOfRangeException here.
            LogoTypeCombo.SelectedIndex = logo;
            FeedCombo.SelectedIndex = feed;
        }

        private void GetPGMValue()
        {
            logo = LogoTypeCombo.SelectedIndex;
            feed = FeedCombo.SelectedIndex;
        }

        private void SetTextLanguage()
        {
            // Thirteen consecutive strings from RctMsgPos: the title, seven control labels, then
            // the five logo type names in combo order.
            int Pos = LangHandler.RctMsgPos;

            Text = LangHandler.GetFieldString(Pos++);
            LogoTypeLabel.Text = LangHandler.GetFieldString(Pos++);
            CenteredBox.Text = LangHandler.GetFieldString(Pos++);
            HeigthBox.Text = LangHandler.GetFieldString(Pos++);
            WidthBox.Text = LangHandler.GetFieldString(Pos++);
            UnderlineBox.Text = LangHandler.GetFieldString(Pos++);
            InversBox.Text = LangHandler.GetFieldString(Pos++);
            FormFeedLabel.Text = LangHandler.GetFieldString(Pos++);

            LogoTypeCombo.Items.Insert(0, LangHandler.GetFieldString(Pos++));
            LogoTypeCombo.Items.Insert(1, LangHandler.GetFieldString(Pos++));
            LogoTypeCombo.Items.Insert(2, LangHandler.GetFieldString(Pos++));
            LogoTypeCombo.Items.Insert(3, LangHandler.GetFieldString(Pos++));
            LogoTypeCombo.Items.Insert(4, LangHandler.GetFieldString(Pos++));

            // Feed counts 0 to 9 are plain digits, so each item's index equals the number shown.
            FeedCombo.Items.Insert(0, "0");
            FeedCombo.Items.Insert(1, "1");
            FeedCombo.Items.Insert(2, "2");
            FeedCombo.Items.Insert(3, "3");
            FeedCombo.Items.Insert(4, "4");
            FeedCombo.Items.Insert(5, "5");
            FeedCombo.Items.Insert(6, "6");
            FeedCombo.Items.Insert(7, "7");
            FeedCombo.Items.Insert(8, "8");
            FeedCombo.Items.Insert(9, "9");
        }
    }
}

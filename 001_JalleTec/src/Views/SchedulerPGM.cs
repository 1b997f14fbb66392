using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Edits one scheduler job: its program (column 5), start time (2), interval (4), the report
    /// it runs (7) and three mail addresses (10 to 12). The caller sets every value before
    /// showing the dialog and writes them all back after OK.
    /// </summary>
    public partial class SchedulerPGM : Form
    {
        /// <summary>
        /// 20-digit EBCD string; it must be set before Load, because GetBytes throws on null.
        /// </summary>
        public string PGMValue { get; set; }
        /// <summary>
        /// Times read "HHMM" (a ':' in between is skipped), and are handed back as "HHMM", the
        /// form the grid gives columns 2 to 4 on editing.
        /// </summary>
        public string PGMStart { get; set; }
        public string PGMInterval { get; set; }
        /// <summary>
        /// Name of the batch report key the job runs, 24 characters as the grid pads column 7.
        /// </summary>
        public string PGMEntry { get; set; }
        /// <summary>
        /// Padded to 50 characters on OK, as the grid pads columns 10 to 12.
        /// </summary>
        public string PGMMail1 { get; set; }
        public string PGMMail2 { get; set; }
        public string PGMMail3 { get; set; }

        /// <summary>
        /// Texts from SchedulerPGMStart: title, start, interval, the option texts up to
        /// ReportPos, the report label and the three mail labels.
        /// </summary>
        private const int ReportPos = 591;     // "Reports", also read by the money declaration key

        public SchedulerPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void SchedulerPGM_Load(object sender, EventArgs e)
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
            SetTime(PGMStart, StartHourBox, StartMinuteBox);
            SetTime(PGMInterval, IntervalHourBox, IntervalMinuteBox);

            // A name that no report key carries any more is kept as typed text.
            ReportCombo.Text = PGMEntry.Trim();
            MailBox1.Text = PGMMail1;
            MailBox2.Text = PGMMail2;
            MailBox3.Text = PGMMail3;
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
            PGMStart = String.Format("{0:D2}{1:D2}", (int)StartHourBox.Value, (int)StartMinuteBox.Value);
            PGMInterval = String.Format("{0:D2}{1:D2}", (int)IntervalHourBox.Value, (int)IntervalMinuteBox.Value);

            // The first entry is the "no report" choice and stores a blank name.
            string entry = ReportCombo.SelectedIndex == 0 ? "" : ReportCombo.Text.Trim();
            PGMEntry = String.Format("{0,-24}", MyLib.MaxLength(entry, 24));
            PGMMail1 = String.Format("{0,-50}", MyLib.MaxLength(MailBox1.Text.Trim(), 50));
            PGMMail2 = String.Format("{0,-50}", MyLib.MaxLength(MailBox2.Text.Trim(), 50));
            PGMMail3 = String.Format("{0,-50}", MyLib.MaxLength(MailBox3.Text.Trim(), 50));
        }

        /// <summary>
        /// Hours are digits 3 and 4, minutes digits 1 and 2, read as the grid reads them. Values
        /// past a box's range are shown at its limit.
        /// </summary>
        private static void SetTime(string time, NumericUpDown hour, NumericUpDown minute)
        {
            EBCD data = new EBCD();
            data.fromFormatedString(Encoding.ASCII.GetBytes(time));
            hour.Value = Math.Min(hour.Maximum, data.GetDigitData(3, 2));
            minute.Value = Math.Min(minute.Maximum, data.GetDigitData(1, 2));
        }

        private void SetTextLanguage()
        {
            int pos = LangHandler.SchedulerPGMStart;
            Text = LangHandler.GetFieldString(pos++);
            StartLabel.Text = LangHandler.GetFieldString(pos++);
            IntervalLabel.Text = LangHandler.GetFieldString(pos++);
            pos = OptionList.AddTexts(OptionListBox, pos, ReportPos);
            ReportLabel.Text = LangHandler.GetFieldString(pos++);
            MailLabel1.Text = LangHandler.GetFieldString(pos++);
            MailLabel2.Text = LangHandler.GetFieldString(pos++);
            MailLabel3.Text = LangHandler.GetFieldString(pos++);

            // The batch report keys of the keyboard, after the "none" entry the key views use.
            ReportCombo.Items.Add(LangHandler.GetFieldString(240));
            foreach (KeyValuePair<int, string> key in FileHandler.GetSpecialKeyFromKeyboard(411))
            {
                ReportCombo.Items.Add(key.Value.Trim());
            }
        }
    }
}

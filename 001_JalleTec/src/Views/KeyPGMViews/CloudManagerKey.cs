/*
 * Shows the resend-lost-data flag of a key's additional programming as a checkbox, kept in column
 * ItemPGM of a row in a grid shared through static properties. Callers set AddOnValue and RowIndex
 * before the group box lays out. Every layout pass reloads the labels and the checkbox from that
 * cell, each click updates the cached flag, and hiding the group box writes the flag back in the
 * form produced by toString(20).
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class CloudManagerKey : UserControl
    {
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        private const int KeyPrice = 4;
        private const int PGMLink = 17;

        private const int ItemPGM = 5;

        private bool IsDoResendReport;

        public CloudManagerKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            EBCD KeyPGMFormated = new EBCD();
            // The cell must hold a string, because a null value would reach Encoding.GetBytes and
            // throw ArgumentNullException.
            KeyPGMFormated.fromFormatedString(Encoding.ASCII.GetBytes((string)CloudManagerKey.AddOnValue[ItemPGM, CloudManagerKey.RowIndex].Value));
            SetPGMValue(KeyPGMFormated);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Only the hide transition saves. Becoming visible does nothing here, and the next
            // layout pass reloads from the cell.
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            // resendLostDatas
            IsDoResendReport = KeyPGM.GetBitData(1, 2);
            resendLostDatas.Checked = IsDoResendReport;
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            // resendLostDatas
            KeyPGM.ChangeBitData(IsDoResendReport, 1, 2);

            CloudManagerKey.AddOnValue[ItemPGM, CloudManagerKey.RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);

            resendLostDatas.Text = LangHandler.GetFieldString(1368);
        }

        private void resendLostDatas_CheckedChanged(object sender, EventArgs e)
        {
            IsDoResendReport = resendLostDatas.Checked;
        }
    }
}

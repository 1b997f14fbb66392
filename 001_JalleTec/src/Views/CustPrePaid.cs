/*
 * Edits two flag bits held in one position of a PGM string. The caller sets PGMValue; Load decodes
 * the value at index 15 into D15 and ticks the two check boxes from its bits. The check box
 * handlers keep D15 in step, and OK writes D15 back, stores a 20-length string in PGMValue and
 * closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Text;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class CustPrePaid : Form
    {
        public string PGMValue { get; set; }

        public readonly int
        BIT0 = 0x01,
        BIT1 = 0x02,
        BIT2 = 0x04,
        BIT3 = 0x08;

        /// <summary>
        /// Working copy of the index-15 value; bit 0 and bit 1 track the two check boxes, so 3
        /// means both are ticked.
        /// </summary>
        private int D15;
        public CustPrePaid()
        {
            InitializeComponent();

            SetTextLanguage();
        }

        private void CustPrePaid_Load(object sender, EventArgs e)
        {
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            DialogResult=DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            EBCD handler = new EBCD();
            // PGMValue must be set before the form loads; a null string makes
            // Encoding.ASCII.GetBytes throw.
            handler.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));

            D15 = handler.GetDigitData(15, 1);

            // Setting Checked raises CheckedChanged, whose handlers edit D15, so D15 is loaded
            // first and the handlers only re-apply bits it already holds.
            OldAmountCheckBox.Checked = handler.GetBitData(15, BIT0);
            TotalAmtCheckBox.Checked=handler.GetBitData(15, BIT1);
        }

        private void GetPGMValue()
        {
            EBCD handler = new EBCD();
            // Only index 15 is rewritten; the other positions come from re-parsing the incoming
            // PGMValue.
            handler.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));

            handler.SetDigitData(15, 1, D15);

            PGMValue = handler.toString(20);            
        }

        private void SetTextLanguage()
        {
            int fieldIndex = LangHandler.CustPrePaidStart;

            AddPgmGroupBox.Text = LangHandler.GetFieldString(LangHandler.AdditionalPGM);
            OldAmountCheckBox.Text = LangHandler.GetFieldString(fieldIndex++);
            TotalAmtCheckBox.Text = LangHandler.GetFieldString(fieldIndex++);
        }

        private void OldAmountCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (OldAmountCheckBox.Checked)
            {
                D15 |= BIT0;
            }
            else
            {
                // Clears only bit 0: D15 = 3 becomes 2, and the Print Total bit is left as it was.
                D15 &= ~BIT0;
            }
        }

        private void TotalAmtCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TotalAmtCheckBox.Checked)
            {
                D15 |= BIT1;
            }
            else
            {
                D15 &= ~BIT1;
            }
        }
    }
}

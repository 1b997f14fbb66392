/*
 * Dialog for choosing a rounding mode and a tax kind, each shown as a pair of check boxes that act
 * as an either-or choice. The caller sets PGMRounding and PGMTaxType before showing it. Load
 * copies them into the boxes, and OK writes the boxes back and closes with DialogResult.OK. Codes
 * are rounding 1 commercial, 2 cut, and tax type 1 add-in, 2 add-on.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class TaxPGM : Form
    {
        #region PGM parameter
        public int PGMRounding { get; set; } 
        public int PGMTaxType { get; set; }
        #endregion

        public TaxPGM()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void TaxPGM_Load(object sender, EventArgs e)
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
            // Any value other than 1 or 2 leaves both boxes of the pair unchecked.
            if (PGMRounding == 2)
            {
                CutBox.Checked = true;
            }
            else if (PGMRounding == 1)
            {
                CommercialBox.Checked = true;
            }

            if (PGMTaxType == 1)
            {
                AddInBox.Checked = true;
            }
            else if (PGMTaxType == 2)
            {
                AddOnBox.Checked = true;
            }
        }

        private void GetPGMValue()
        {
            // Resetting first makes an unchecked pair yield 0 rather than keep the old value.
            PGMRounding = 0;
            PGMTaxType = 0;

            if (CommercialBox.Checked) PGMRounding = 1;
            if (CutBox.Checked) PGMRounding = 2;

            if (AddInBox.Checked) PGMTaxType = 1;
            if (AddOnBox.Checked) PGMTaxType = 2;
        }

        /// <summary>
        /// get text from resource for language
        /// </summary>
        private void SetTextLanguage()
        {
            // Reads seven consecutive strings starting at TaxPGMStart, so the order of these
            // assignments must match the order of those strings.
            int index = LangHandler.TaxPGMStart;
            Text = LangHandler.GetFieldString(index++);
            RoundBox.Text = LangHandler.GetFieldString(index++);
            CutBox.Text = LangHandler.GetFieldString(index++);
            CommercialBox.Text = LangHandler.GetFieldString(index++);
            TaxKindBox.Text = LangHandler.GetFieldString(index++);
            AddInBox.Text = LangHandler.GetFieldString(index++);
            AddOnBox.Text = LangHandler.GetFieldString(index++);
        }

        /// <summary>
        /// Checking one box clears its partner. The partner's handler then sees an unchecked box
        /// and does nothing, so a pair can end with none checked but not both.
        /// </summary>
        private void CommercialBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CommercialBox.Checked)
            {
                CutBox.Checked = false;
            }
        }

        private void CutBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CutBox.Checked)
            {
                CommercialBox.Checked = false;
            }
        }

        private void AddInBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AddInBox.Checked)
            {
                AddOnBox.Checked = false;
            }
        }

        private void AddOnBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AddOnBox.Checked)
            {
                AddInBox.Checked = false;
            }
        }
    }
}

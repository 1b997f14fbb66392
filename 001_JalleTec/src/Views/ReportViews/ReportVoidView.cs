/*
 * Modal dialog for a cancellation list entry, made of a free description and a choice among
 * descriptor entries loaded by FileHandler. The constructor fills the combo, so the caller sets
 * VoidName and VoidNo before showing the form. Load preselects the entry, and OK copies the choice
 * and the text back to those properties.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalleTec.Views.ReportViews
{
    public partial class ReportVoidView : Form
    {
        public string VoidName { get; set; }
        public string VoidNo { get; set; }

        public ReportVoidView()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void ReportVoidView_Load(object sender, EventArgs e)
        {
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetPGMValue()
        {
            nameTextBox.Text = VoidName;
            // FindString returns the first item whose text starts with the trimmed number,
            // ignoring case, and -1 when none does. VoidNo must not be null.
            FinPrintSelection.SelectedIndex = FinPrintSelection.FindString(VoidNo.Trim());

            if (FinPrintSelection.SelectedIndex < 0)
            {
                // Index 0 is the dashed placeholder added in SetTextLanguage.
                FinPrintSelection.SelectedIndex = 0;
            }
        }

        private void GetPGMValue()
        {
            // Stores the whole item text, not only the prefix that matched on load.
            VoidNo = FinPrintSelection.Items[FinPrintSelection.SelectedIndex].ToString();
            VoidName = nameTextBox.Text;
        }

        private void SetTextLanguage()
        {
            Text = LangHandler.GetFieldString(1303);
            descriptionLabel.Text = LangHandler.GetFieldString(1294);
            finRecordLabel.Text = LangHandler.GetFieldString(1303);
            FinPrintSelection.Items.Clear();
            FinPrintSelection.Items.Add("------------");
            FinPrintSelection.Items.AddRange(FileHandler.GetDescriptor(822, 1).ToArray());
        }

        private void FinPrintSelection_SelectedIndexChanged(object sender, EventArgs e)
        {

            nameTextBox.Text = FinPrintSelection.Items[FinPrintSelection.SelectedIndex].ToString();
        }

 

    }
}

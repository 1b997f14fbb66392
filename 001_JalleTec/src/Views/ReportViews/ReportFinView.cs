using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views.ReportViews
{
    public partial class ReportFinView : Form
    {
        /// <summary>
        /// Getter and Setter of FinRecordName value
        /// </summary>
        public String FinRecordName { get; set; }
        /// <summary>
        /// Getter and Setter of FinRecordNo value
        /// </summary>
        public Int32 FinRecordNo { get; set; }
        /// <summary>
        /// Getter and Setter of KindOfReport value
        /// </summary>
        int KindOfReport { get; set; }
        /// <summary>
        /// Save selected name
        /// </summary>
        public String SelectName { get; set; }

        /// <summary>
        /// Starts true and is cleared only on the 41 path once the saved entry is selected. Binding
        /// the list and selecting an item both fire SelectedIndexChanged.
        /// </summary>
        bool isDuringSetting = true;
        Dictionary<int, string> FinPrintlist = new Dictionary<int, string>();

        /// <summary>
        /// Constructor of ReportFinView
        /// </summary>
        /// <param name="kindOfReport"></param>
        public ReportFinView(Int32 kindOfReport)
        {
            // Must be set before SetTextLanguage, which chooses the list and captions from it.
            this.KindOfReport = kindOfReport;
            InitializeComponent();
            SetTextLanguage();
        }

        /// <summary>
        /// Handler of Loading app
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportFinView_Load(object sender, EventArgs e)
        {
            SetPGMValue();
        }

        /// <summary>
        /// Handler of click OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(System.Object sender, System.EventArgs e)
        {
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Set each value of PGM
        /// </summary>
        private void SetPGMValue()
        {
            //Set default value of nameTextbox
            nameTextBox.Text = this.FinRecordName;

            //Value check
            if (this.FinRecordNo <= 0)
            {
                // Keeps the index on the other path at 0 or above: record 1 is index 0.
                FinRecordNo = 1;
            }

            // Kind 41 finds the entry by its saved display text, and other kinds find it by record
            // number.
            if (KindOfReport == 41)
            {
                //Find select item
                int resIndex = FinPrintSelection.FindString(SelectName);
                // No item starts with SelectName, so the first entry is used.
                if (resIndex == -1)
                {
                    FinPrintSelection.SelectedIndex = 0;
                }
                else
                {
                    FinPrintSelection.SelectedIndex = resIndex;
                }
                nameTextBox.Text = this.FinRecordName;
                isDuringSetting = false;
            }
            else
            {
                // Assumes entries are in record order starting at 1, e.g. record 3 is index 2.
                FinPrintSelection.SelectedIndex = this.FinRecordNo - 1;
            }
        }

        /// <summary>
        /// Set Language of App
        /// </summary>
        private void SetTextLanguage()
        {
            if (KindOfReport == 41)
            {
                this.Text = LangHandler.GetFieldString(1315); // "Fixed Totalizer"
                descriptionLabel.Text = LangHandler.GetFieldString(1294);  // "Description:"
                finRecordLabel.Text = LangHandler.GetFieldString(1315); // "Fixed Totalizer:"
                FinPrintSelection.Items.Clear();
                FinPrintlist = FileHandler.GetAllDesciptorFromFile(KindOfReport, 1);
                // Items are then KeyValuePair<int, string>, which is why Key and Value are read by
                // reflection.
                FinPrintSelection.DataSource = new BindingSource(FinPrintlist, null);
                FinPrintSelection.DisplayMember = "Value";
                FinPrintSelection.ValueMember = "Key";
            }
            else
            {
                this.Text = LangHandler.GetFieldString(1296);
                descriptionLabel.Text = LangHandler.GetFieldString(1294); // "Description:"
                finRecordLabel.Text = LangHandler.GetFieldString(1293); //"Record Number:"
                FinPrintSelection.Items.Clear();

                FinPrintlist = LangHandler.ReadECRFinFile(true);
                FinPrintSelection.DataSource = new BindingSource(FinPrintlist, null);
                FinPrintSelection.DisplayMember = "Value";
                FinPrintSelection.ValueMember = "Key";
            }
        }

        /// <summary>
        /// Handler of change selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FinPrintSelection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (KindOfReport == 41)
            {
                if (isDuringSetting != true)
                {
                    nameTextBox.Text = (FinPrintSelection.SelectedItem).GetType().GetProperty("Value").GetValue(FinPrintSelection.SelectedItem, null).ToString();
                }
            }
            else
            {
                // On this path the handler is not held back, so any selection, including the one
                // in SetPGMValue, replaces the description. The new description is the entry text
                // minus its first five characters, and text shorter than five characters throws.
                nameTextBox.Text = (FinPrintSelection.SelectedItem).GetType().GetProperty("Value").GetValue(FinPrintSelection.SelectedItem, null).ToString().Substring(5);
            }
        }

        /// <summary>
        /// Get selected value of PGM
        /// </summary>
        private void GetPGMValue()
        {
            FinRecordNo = (int)(FinPrintSelection.SelectedItem).GetType().GetProperty("Key").GetValue(FinPrintSelection.SelectedItem, null);
            FinRecordName = nameTextBox.Text;
            // The full display text is kept so the kind 41 path can find this entry again next
            // time.
            SelectName = (FinPrintSelection.SelectedItem).GetType().GetProperty("Value").GetValue(FinPrintSelection.SelectedItem, null).ToString();
        }
    }
}

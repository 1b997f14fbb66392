using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views.ReportViews
{
    public partial class ReportCurrencyView : Form
    {
        /// <summary>
        /// Getter and Setter of Currency Name
        /// </summary>
        public String CurrencyName { get; set; }
        /// <summary>
        /// Getter and Setter of Currency Number
        /// </summary>
        public String CurrencyNo { get; set; }
        /// <summary>
        /// Holds the KeySelection position as text. Text that does not parse selects entry 0.
        /// </summary>
        public String FuncKeyNo { get; set; }

        /// <summary>
        /// Stays false until Load finishes, so the selection made in SetPGMValue keeps the stored
        /// description.
        /// </summary>
        Boolean isAfterInit;

        /// <summary>
        /// ReportCurrencyView Constructor 
        /// </summary>
        public ReportCurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler of Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportCurrencyView_Load(object sender, EventArgs e)
        {
            // The lists must be filled before SetPGMValue selects into them, and the flag is set
            // only after that.
            SetTextLanguage();
            SetPGMValue();
            isAfterInit = true;
        }

        /// <summary>
        /// Handler of click OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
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
            // A null or non-numeric value leaves num at 0, the "-------" entry. Only 0 to 4 are
            // valid indexes here.
            int.TryParse(FuncKeyNo, out int num);
            nameTextBox.Text = this.CurrencyName;
            // FindString returns -1 when no item starts with CurrencyNo, which leaves no currency
            // selected.
            CurrencySelection.SelectedIndex = CurrencySelection.FindString(this.CurrencyNo);
            KeySelection.SelectedIndex = num;
        }

        /// <summary>
        /// Get selected value of PGM
        /// </summary>
        private void GetPGMValue()
        {
            this.CurrencyName = nameTextBox.Text;
            // Stores the item text, which SetPGMValue matches again with FindString.
            if (CurrencySelection.SelectedIndex >= 0)
                this.CurrencyNo = CurrencySelection.Items[CurrencySelection.SelectedIndex].ToString();
            this.FuncKeyNo = KeySelection.SelectedIndex.ToString();
        }

        /// <summary>
        /// Set app language
        /// </summary>
        private void SetTextLanguage()
        {
            this.Text = LangHandler.GetFieldString(1302); // "Currency Exchange"
            descriptionLabel.Text = LangHandler.GetFieldString(1294);  // "Description:"
            CurrencySelectLabel.Text = LangHandler.GetFieldString(1302); // "Currency Exchange"
            KeySelectLabel.Text = LangHandler.GetFieldString(1290);

            CurrencySelection.Items.Clear();
            CurrencySelection.Items.AddRange(FileHandler.GetDescriptor(FileHandler.ReportFilePaths.ZCURR, 1).ToArray());
            var gcItem = FileHandler.GetDescriptor(FileHandler.RootFilePaths.GCITEM, 2);
            KeySelection.Items.Clear();
            // The key is saved by position, so this order must stay fixed: 0 is the empty entry,
            // and 1 to 4 are gcItem entries 3, 7, 9 and 5.
            KeySelection.Items.Add("-------");
            KeySelection.Items.Add(gcItem[3]);
            KeySelection.Items.Add(gcItem[7]);
            KeySelection.Items.Add(gcItem[9]);
            KeySelection.Items.Add(gcItem[5]);
        }

        /// <summary>
        /// Handler of change selected index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurrencySelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isAfterInit == true)
            {
                nameTextBox.Text = CurrencySelection.Items[CurrencySelection.SelectedIndex].ToString();
            }
        }
    }
}

/*
 * Modal picker for one entry of a list loaded by FileHandler. The user can choose a description in
 * the combo box or type its number and press Enter. The caller sets ReportNo, ItemNoName and
 * ItemNoNumber, shows the form, and after OK reads the two item properties back. Load fills and
 * binds the list, then preselects the passed number. Only after that does it set isAfterInit, so
 * the selection handler ignores changes made while binding.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalleTec.Views.ReportViews
{
    public partial class ReportItemView : Form
    {
        public int ReportNo { get; set; }

        public string ItemNoName { get; set; }
        public string ItemNoNumber { get; set; }

        /// <summary>
        /// Stays false while Load binds and preselects, so ItemSelection_SelectedIndexChanged does
        /// not overwrite the passed name and number.
        /// </summary>
        private bool isAfterInit = false;

        /// <summary>
        /// Maps each number to its description. Its enumeration order is taken as the combo's item
        /// order when indexes are matched.
        /// </summary>
        private Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();

        public ReportItemView()
        {
            InitializeComponent();
        }

        private void ReportItemView_Load(object sender, EventArgs e)
        {
            SetTextLanguage();
            SetPGMValue();
            isAfterInit = true;
        }

        private void SetPGMValue()
        {
            nameTextBox.Text = ItemNoName;
            ItemNoTextBox.Text = ItemNoNumber;
            // ContainsKey throws on a null key, so ItemNoNumber must be set before the form loads.
            // When the number is absent, the text boxes still show the passed values and the combo
            // is left as binding set it.
            if (keyValuePairs.ContainsKey(ItemNoNumber))
            {
                for (int i = 0; i < keyValuePairs.Count; i++)
                {
                    if (keyValuePairs.ElementAt(i).Key == ItemNoNumber)
                    {
                        ItemSelection.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void GetPGMValue()
        {
            ItemNoName = nameTextBox.Text;
            // Items are KeyValuePair<string, string>, so Key is read by reflection. With no entry
            // selected the number is left as it was.
            if (ItemSelection.SelectedItem != null)
                ItemNoNumber = ItemSelection.SelectedItem.GetType().GetProperty("Key").GetValue(ItemSelection.SelectedItem, null).ToString();
        }

        private void SetTextLanguage()
        {
            keyValuePairs.Clear();

            // The default label sits between cases, but C# still matches 5 and 6. Every other
            // value, such as 4 or 7, loads file 4.
            switch (ReportNo)
            {
                //Plugins
                case 3:
                    Text = LangHandler.GetFieldString(1298);
                    keyValuePairs = FileHandler.GetAllItemsFromFile(3, 1, 2);
                    break;

                //PLUs
                default:
                    Text = LangHandler.GetFieldString(1299);
                    keyValuePairs = FileHandler.GetAllItemsFromFile(4, 1, 2);
                    break;

                // Groups
                case 5:
                    Text = LangHandler.GetFieldString(1300);
                    keyValuePairs = FileHandler.GetAllItemsFromFile(5, 1, 2);
                    break;

                // Discounts
                case 6:
                    Text = LangHandler.GetFieldString(1301);
                    keyValuePairs = FileHandler.GetAllItemsFromFile(6, 1, 2);
                    break;
            }

            descriptionLabel.Text = LangHandler.GetFieldString(1294);

            ItemSelectLabel.Text = Text;
            ItemNumberLabel.Text = LangHandler.GetFieldString(1295);

            // WinForms refuses changes to Items once DataSource is set, so this method runs only
            // once per form, from Load.
            ItemSelection.Items.Clear();
            ItemSelection.DataSource = new BindingSource(keyValuePairs, null);
            ItemSelection.DisplayMember = "Value";
            ItemSelection.ValueMember = "Key";
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ItemNoTextBox_MouseLeave(object sender, EventArgs e)
        {
        }

        private void ItemNoTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Unknown numbers are ignored and ItemNoNumber keeps its value. For a known number,
            // setting SelectedIndex raises ItemSelection_SelectedIndexChanged, which writes the
            // same number and description again.
            if (e.KeyCode == Keys.Enter)
            {
                if (keyValuePairs.ContainsKey(ItemNoTextBox.Text))
                {
                    ItemNoNumber = ItemNoTextBox.Text;

                    for (int i = 0; i < keyValuePairs.Count; i++)
                    {
                        if (keyValuePairs.ElementAt(i).Key == ItemNoNumber)
                        {
                            ItemSelection.SelectedIndex = i;
                            nameTextBox.Text = keyValuePairs.ElementAt(i).Value;
                            break;
                        }
                    }
                }
            }
        }

        private void ItemSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isAfterInit)
            {
                var value = ItemSelection.SelectedItem.GetType().GetProperty("Key").GetValue(ItemSelection.SelectedItem, null).ToString();
                if (keyValuePairs.ContainsKey(value))
                {
                    ItemNoTextBox.Text = ItemNoNumber = value;

                    for (int i = 0; i < keyValuePairs.Count; i++)
                    {
                        if (keyValuePairs.ElementAt(i).Key == ItemNoNumber)
                        {
                            ItemSelection.SelectedIndex = i;
                            // Replaces any typed description with the stored one for the chosen
                            // entry.
                            nameTextBox.Text = keyValuePairs.ElementAt(i).Value;
                            break;
                        }
                    }
                }
            }
        }
    }
}

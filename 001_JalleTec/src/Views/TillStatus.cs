/*
 * Shows a list of ShopStatus entries as four side-by-side read-only columns: shop, till, date and
 * status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static JalleTec.Cloud.Shops;
using JalleTec.Language;

namespace JalleTec.Views
{
    public partial class TillStatus : Form
    {
        /// <summary>
        /// Must be set before Load runs; each entry becomes one line in every column, in list
        /// order.
        /// </summary>
        public List<ShopStatus> Status { get; set; }

        public TillStatus()
        {
            InitializeComponent();

            // Entering any column hands focus to its parent panel, so the read-only boxes never
            // keep focus or a caret.
            companyTextBox.Enter += (s, e) => companyTextBox.Parent.Focus();
            tillTextBox.Enter += (s, e) => tillTextBox.Parent.Focus();
            dateTextBox.Enter += (s, e) => dateTextBox.Parent.Focus();
            resultTextBox.Enter += (s, e) => resultTextBox.Parent.Focus();
        }

        private void TillStatus_Load(object sender, EventArgs e)
        {
            Text = LangHandler.GetFieldString(1200);

            List<string> shopNames = new List<string>();
            List<string> tillNames = new List<string>();
            List<string> date = new List<string>();
            List<string> results = new List<string>();
            // The four lists are filled in step, so line i of each column comes from the same
            // entry and the rows line up across the boxes.
            foreach (ShopStatus statusObj in Status)
            {
                shopNames.Add(statusObj.ShopName);
                tillNames.Add(statusObj.TillName);
                date.Add(statusObj.Date);
                results.Add(statusObj.Status);
                
            }
            companyTextBox.Lines = shopNames.ToArray();
            tillTextBox.Lines = tillNames.ToArray();
            dateTextBox.Lines = date.ToArray();
            resultTextBox.Lines = results.ToArray();
        }
    }
}

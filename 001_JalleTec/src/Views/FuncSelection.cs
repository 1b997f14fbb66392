using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalleTec.Language;

namespace JalleTec.Views
{
    /// <summary>
    /// Picks one function from a list of codes and their texts. ContentString and ContentValues
    /// pair by index and are set by the caller before ShowDialog; SelectValue and Value hold the
    /// chosen code and text after OK.
    /// </summary>
    public partial class FuncSelection : Form
    {
        public static List<string> ContentString { get; set; } = new List<string>();
        public static int[] ContentValues { get; set; } = new int[0];

        public static int SelectValue { get; set; }
        public static string Value { get; set; } = "";

        public FuncSelection()
        {
            InitializeComponent();
            this.Text = LangHandler.GetFieldString(882);
        }

        /// <summary>
        /// Entries read like the function list of the key views, e.g. "#  1 - Cash". Only pairs
        /// present in both lists are shown.
        /// </summary>
        private void FuncSelection_Load(object sender, EventArgs e)
        {
            int count = Math.Min(ContentString.Count, ContentValues.Length);
            for (int i = 0; i < count; i++)
                FuncList.Items.Add("#" + string.Format("{0,3}", ContentValues[i]) + " - " + ContentString[i]);
        }

        /// <summary>
        /// The callers write the result without checking it, so OK is offered only once a
        /// function is chosen.
        /// </summary>
        private void FuncList_SelectedIndexChanged(object sender, EventArgs e)
        {
            OKButton.Enabled = FuncList.SelectedIndex >= 0;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            int index = FuncList.SelectedIndex;
            if (index < 0)
                return;
            SelectValue = ContentValues[index];
            Value = ContentString[index];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FuncList_DoubleClick(object sender, EventArgs e)
        {
            OKButton_Click(sender, e);
        }
    }
}

/*
 * Shows one bit of a key's additional programming as a checkbox and writes it back into a grid
 * cell. The grid and the row come from static properties shared by every instance, so they must be
 * set before the group box lays out. Layout parses the cell into an EBCD and sets the checkbox,
 * the checkbox updates a field, and hiding the group box stores that field.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class CashBackKey : UserControl
    {
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }

        /// <summary>
        /// Column index into AddOnValue; the DataGridView indexer takes the column first, then the
        /// row.
        /// </summary>
        private const int ItemPGM = 5;

        private bool IsNoCashCheck;

        public CashBackKey()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            SetTextLanguage();
            EBCD KeyPGMFormated = new EBCD();
            KeyPGMFormated.fromFormatedString(Encoding.ASCII.GetBytes((string)CashBackKey.AddOnValue[ItemPGM, CashBackKey.RowIndex].Value));
            SetPGMValue(KeyPGMFormated);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {
            IsNoCashCheck = KeyPGM.GetBitData(4, 2);

            noCashCheckBox.Checked = IsNoCashCheck;
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();

            // Starts from a new EBCD rather than the one read on layout, so the written string
            // holds only what is set here.
            KeyPGM.ChangeBitData(IsNoCashCheck, 4, 2);

            CashBackKey.AddOnValue[ItemPGM, CashBackKey.RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);

            noCashCheckBox.Text = LangHandler.GetFieldString(823);
        }

        private void noCashCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            IsNoCashCheck = noCashCheckBox.Checked;
        }
    }
}

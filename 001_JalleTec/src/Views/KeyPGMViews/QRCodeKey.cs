/*
 * Shows and edits a QR-code print option stored in the add-on grid cell at column ItemPGM, row
 * RowIndex. The cell holds an ASCII-formatted EBCD value, and its digit (1,1) is the selected
 * index of a two-entry combo box. Each group-box Layout reloads the selection from the cell, and
 * hiding the group box writes it back. AddOnValue and RowIndex are static and shared by every
 * instance, so they must be set before layout.
 */
using System;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using System.Text;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class QRCodeKey : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;
        private int getTypeOfQRCodePrint;
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // This runs first because refilling Items clears the selection, which SetPGMValue then
            // restores.
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM);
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
            getTypeOfQRCodePrint = KeyPGM.GetDigitData(1, 1);

            printOptionComboBox.SelectedIndex = getTypeOfQRCodePrint;
        }

        private void GetPGMValue()
        {
            // A new EBCD is filled rather than the one parsed on load, so the cell is rewritten
            // with only digit (1,1) set.
            EBCD KeyPGM = new EBCD();

            getTypeOfQRCodePrint = printOptionComboBox.SelectedIndex;

            KeyPGM.SetDigitData(1, 1, getTypeOfQRCodePrint);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            printOptionLabel.Text = LangHandler.GetFieldString(1358);

            printOptionComboBox.Items.Clear();
            printOptionComboBox.Items.Add(LangHandler.GetFieldString(1356));
            printOptionComboBox.Items.Add(LangHandler.GetFieldString(1355));
        }

        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        
        public static int KeyNum { get; set; }

        public QRCodeKey()
        {
            InitializeComponent();
        }
    }
}

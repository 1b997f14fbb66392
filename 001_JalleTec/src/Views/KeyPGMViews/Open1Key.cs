/*
 * Edits five yes/no options of one key, stored as bits in the ItemPGM cell of a shared grid row.
 * On each layout pass the cell string is parsed into an EBCD, and SetPGMValue copies its bits into
 * five flags and the checkboxes; each checkbox handler then keeps its flag in step with its box.
 * When the group box is hidden, GetPGMValue packs the flags into a new EBCD and writes its string
 * back to the same cell. AddOnValue and RowIndex must be set before the control is laid out.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class Open1Key : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        /// <summary>
        /// Static, so every Open1Key shares one grid and row. The cell at column ItemPGM, row
        /// RowIndex must hold a string, or the cast or the ASCII encoding in the layout handler
        /// throws.
        /// </summary>
        public static System.Windows.Forms.DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// Working copies of the bits. GetPGMValue saves these flags, not the checkbox states.
        /// </summary>
        private Boolean IsOpenCheckCompulsory;
        private Boolean IsOpenEatInCompulsory;
        private Boolean IsOpenCustomerCompulsory;
        private Boolean IsOpenValidationCompulsory;
        private Boolean IsOpenNumberCompulsory;


        public Open1Key()
        {
            InitializeComponent();
        }

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Runs on every layout pass. Each pass re-reads the cell and overwrites the flags and
            // checkboxes with the value it holds.
            SetTextLanguage();
            EBCD KeyPGM = new EBCD();
            KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));
            SetPGMValue(KeyPGM); 
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the group box is the only point where the flags are written back to the grid.
            if (addPGMGroupBox.Visible == false)
            {
                GetPGMValue();               
            }
        }

        // Sets the saved value of the key.
        private void SetPGMValue(EBCD KeyPGM)
        {
            // The argument pairs (1,1), (1,2), (1,4), (2,1) and (2,2) must match those in
            // GetPGMValue, so that each option round-trips to the same bit.
            IsOpenCheckCompulsory = KeyPGM.GetBitData(1,1);
            IsOpenEatInCompulsory = KeyPGM.GetBitData(1,2);
            IsOpenCustomerCompulsory = KeyPGM.GetBitData(1,4);
            IsOpenValidationCompulsory = KeyPGM.GetBitData(2,1);
            IsOpenNumberCompulsory = KeyPGM.GetBitData(2,2);
            OpenCheckCompulsory.Checked = IsOpenCheckCompulsory;
            OpenEatInCompulsor.Checked = IsOpenEatInCompulsory;
            OpenCustomerCompulsory.Checked = IsOpenCustomerCompulsory;
            OpenValidationCompulsory.Checked = IsOpenValidationCompulsory;
            OpenNumberCompulsory.Checked = IsOpenNumberCompulsory;

        }

        private void GetPGMValue()
        {
            // Starts from a new EBCD, so the string written back holds only the five bits set here
            // from the flags.
            EBCD KeyPGM = new EBCD();
            KeyPGM.ChangeBitData(IsOpenCheckCompulsory, 1, 1);
            KeyPGM.ChangeBitData(IsOpenEatInCompulsory, 1, 2);
            KeyPGM.ChangeBitData(IsOpenCustomerCompulsory, 1, 4);
            KeyPGM.ChangeBitData(IsOpenValidationCompulsory, 2, 1);
            KeyPGM.ChangeBitData(IsOpenNumberCompulsory, 2, 2);

            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693); // Key Programming
            addPGMLabel.Text = LangHandler.GetFieldString(694); // Additional PGM 

            OpenCheckCompulsory.Text = LangHandler.GetFieldString(836); // "No Compulsion of Table"
            OpenEatInCompulsor.Text = LangHandler.GetFieldString(837);  // "No Compulsion of Take-Out/Eat-In"
            OpenCustomerCompulsory.Text = LangHandler.GetFieldString(838); // "No Compulsion of Referenceno."
            OpenValidationCompulsory.Text = LangHandler.GetFieldString(839); // "No Compulsion of Receiptprint"
            OpenNumberCompulsory.Text = LangHandler.GetFieldString(840); // "No Compulsion No. of Customers"

        }

        private void OpenCheckCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenCheckCompulsory = OpenCheckCompulsory.Checked;
        }

        private void OpenEatInCompulsor_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenEatInCompulsory = OpenEatInCompulsor.Checked;
        }
        private void OpenCustomerCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenCustomerCompulsory = OpenCustomerCompulsory.Checked;
        }
        private void OpenValidationCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenValidationCompulsory = OpenValidationCompulsory.Checked;
        }

        private void OpenNumberCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            IsOpenNumberCompulsory = OpenNumberCompulsory.Checked;
        }

       
        
    }
}

/*
 * Edits two numbers for one key in a shared grid row. A credit key ID is kept as digits in the
 * ItemPGM cell, and a fixed room number is kept as text in the PGMLink cell. Each layout pass
 * loads both cells into the text boxes, and the Enter and MouseLeave handlers reparse typed text
 * into numbers. Hiding the group box writes both cells back. The static AddOnValue and RowIndex
 * must be set before layout.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class RoomKey : UserControl
    {
        const int KeyPrice = 4;
        const int PGMLink = 17;
        const int ItemPGM = 5;

        public static System.Windows.Forms.DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
        /// <summary>
        /// The credit key ID as last parsed. GetPGMValue saves this value, not the raw CreditCardID
        /// text.
        /// </summary>
        private int GetKreditKeyID;

        public RoomKey()
        {
            InitializeComponent();
        }    

        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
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

        // Sets the saved value of the key.
        private void SetPGMValue(EBCD KeyPGM)
        {
            GetKreditKeyID = KeyPGM.GetDigitData(1,3);
            CreditCardID.Text = GetKreditKeyID.ToString();

            // The PGMLink cell must hold a string. Blank or whitespace-only text shows as "0"; any
            // other text, such as " 12", is shown as stored, without trimming.
            string str = ((string)(AddOnValue[PGMLink, RowIndex].Value));
            if (str.Trim().Length > 0)
            {
                FixedRoomNo.Text = str;
            }
            else
            {
                FixedRoomNo.Text = "0";
            }
        }

        private void GetPGMValue()
        {
            EBCD KeyPGM = new EBCD();
            // Uses a fresh EBCD, so only the credit key ID digits are set before its string
            // replaces the ItemPGM cell.
            KeyPGM.SetDigitData(1, 3, GetKreditKeyID);
            AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
            // The room number goes back exactly as the box shows it. It is normalized only when
            // the box is entered or the mouse leaves it.
            AddOnValue[PGMLink, RowIndex].Value = FixedRoomNo.Text;
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693); // Key Programming
            addPGMLabel.Text = LangHandler.GetFieldString(694); // Additional PGM 

            CreditCardIDLabel.Text = LangHandler.GetFieldString(864); // "ID of the credit key"
            FixedRoomNoLabel.Text = LangHandler.GetFieldString(865); // "Fixed Room number"

        }

        private void CreditCardID_Enter(object sender, EventArgs e)
        {
            // Entering the box reparses its current text at once.
            CreditCardID_MouseLeave(sender, e);
        }

        private void CreditCardID_MouseLeave(object sender, EventArgs e)
        {
            // GetKreditKeyID only takes typed text here, through Enter, MouseLeave or Leave. The text is
            // rewritten as the parsed number.
            byte[] textBytes = Encoding.ASCII.GetBytes(CreditCardID.Text);
            EBCD number = new EBCD();
            number. fromFormatedString(textBytes);
            GetKreditKeyID = number.GetDigitData(1, 3);
            CreditCardID.Text = GetKreditKeyID.ToString(); 
        }
        private void FixedRoomNo_Enter(object sender, EventArgs e)
        {
            FixedRoomNo_MouseLeave(sender, e);
        }

        private void FixedRoomNo_MouseLeave(object sender, EventArgs e)
        {
            byte[] textBytes = Encoding.ASCII.GetBytes(FixedRoomNo.Text);
            EBCD number = new EBCD();
            number.fromFormatedString(textBytes);
            // Reparses the text and writes back the number read by GetLongDigitData(1, 12), so the
            // box shows that number in decimal form.
            FixedRoomNo.Text = number.GetLongDigitData(1, 12).ToString();
        }
    }
}

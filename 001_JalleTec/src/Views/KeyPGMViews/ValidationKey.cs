/*
 * Edits a line-feed count and a one-digit count in the program string of one row in a shared grid.
 * Laying out the group box parses the string in column ItemPGM of row RowIndex as EBCD and fills
 * the fields and text boxes. The text box handlers run on Enter, Leave and MouseLeave and bring
 * typed text back to the stored number. Hiding the group box encodes the two fields into a new
 * EBCD and writes its string back to the cell.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class ValidationKey : UserControl
    {
        #region Konstanten

        private const int KeyPrice  = 4;
        private const int PGMLink   = 17;
        /// <summary>
        /// Column index in AddOnValue of the cell that holds the program string.
        /// </summary>
        private const int ItemPGM   = 5;

        #endregion

        #region Variab
        public int LFCounter;
        public int VLDCounter;
        #endregion

        #region Properties

        /// <summary>
        /// Static and shared by every instance; must be set together with RowIndex before the first
        /// layout, because the Layout handler indexes the grid without a check.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }

        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        #endregion

        #region ctor/init
        public ValidationKey ()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventmethoden

        /// <summary>
        /// Reloads the fields and boxes from the cell on every layout pass, so earlier values in
        /// the boxes are replaced.
        /// </summary>
        private void addPGMGroupBox_Layout ( object sender, LayoutEventArgs e )
        {
            SetTextLanguage();

            EBCD PGMValue = new EBCD();
            PGMValue.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue [ItemPGM, RowIndex].Value));

            SetPGMValue(PGMValue);
        }

        /// <summary>
        /// The write-back happens only when the group box becomes hidden.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged ( object sender, EventArgs e )
        {
            if(addPGMGroupBox.Visible == false)
            {
                GetPGMValue();
            }
        }
        #endregion Eventmethoden

        #region private Methoden
        /// <summary>
        /// The count read with GetDigitData(3, 1) comes right after the two-digit line-feed value;
        /// GetPGMValue writes the same positions back.
        /// </summary>
        private void SetPGMValue ( EBCD KeyPGM )
        {
            LFCounter = KeyPGM.GetDigitData(1, 2);
            VLDCounter = KeyPGM.GetDigitData(3, 1);

            LFCounterTextBox.Text = LFCounter.ToString();
            VLDCtTextBox.Text = VLDCounter.ToString();
        }

        /// <summary>
        /// Encodes the fields as they stand; the handlers keep them current, because the designer
        /// also wires Leave to them. A new EBCD is used, so no other content of the old string is
        /// kept.
        /// </summary>
        private void GetPGMValue ()
        {
            EBCD _PGMValue = new EBCD();

            _PGMValue.SetDigitData(1, 2, LFCounter);
            _PGMValue.SetDigitData(3, 1, VLDCounter);

            AddOnValue[ItemPGM, RowIndex].Value = _PGMValue.toString(20);
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text     = LangHandler.GetFieldString(693);
            addPGMLabel.Text        = LangHandler.GetFieldString(694);
            LFCounterLabel.Text     = LangHandler.GetFieldString(800);
            VLDCtLabel.Text         = LangHandler.GetFieldString(801);
        }
        #endregion private Methoden
        
        private void LFCounterTextBox_Enter ( object sender, EventArgs e )
        {
            LFCounterTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Parses the text as EBCD, keeps the value from GetDigitData(1, 2) and shows it again, so
        /// the box and the field always agree.
        /// </summary>
        private void LFCounterTextBox_MouseLeave ( object sender, EventArgs e )
        {
            byte[] _LFCounter = Encoding.ASCII.GetBytes(LFCounterTextBox.Text);
            EBCD _Value = new EBCD();
            _Value.fromFormatedString(_LFCounter);
            LFCounter = _Value.GetDigitData(1, 2);
            LFCounterTextBox.Text = LFCounter.ToString();
        }

        private void VLDCtTextBox_Enter ( object sender, EventArgs e )
        {
            VLDCtTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Same steps as the line-feed handler, but only one digit is read.
        /// </summary>
        private void VLDCtTextBox_MouseLeave ( object sender, EventArgs e )
        {
            byte[] _VLDCtText = Encoding.ASCII.GetBytes(VLDCtTextBox.Text);
            EBCD _Value = new EBCD();
            _Value.fromFormatedString(_VLDCtText);
            VLDCounter = _Value.GetDigitData(1, 1);
            VLDCtTextBox.Text = VLDCounter.ToString();
        }
    }
}

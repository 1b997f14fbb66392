/*
 * Edits the program string of one row in a shared grid through a line-feed count, a maximum line
 * count, a one-digit count and two check boxes. When the group box lays out, the string in column
 * ItemPGM of row RowIndex is parsed as an EBCD value, and SetPGMValue copies its digit and bit
 * fields into the public fields and the controls. The text box handlers re-parse typed text so
 * that each box shows only the number that will be stored. When the group box is hidden,
 * GetPGMValue encodes the fields into a fresh EBCD and writes its string back to the same cell.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class SlipPrintKey : UserControl
    {
        #region Konstanten

        private const int KeyPrice  = 4;
        private const int PGMLink   = 17;
        /// <summary>
        /// Column index in AddOnValue of the cell that holds the program string read and written
        /// here.
        /// </summary>
        private const int ItemPGM   = 5;

        #endregion

        #region Variab
        /// <summary>
        /// These fields carry the decoded values between the controls and the encoded cell; the
        /// text box handlers and SetPGMValue set them, and GetPGMValue encodes them.
        /// </summary>
        public int LFCounter;
        public int MaxPageLine;
        public int VLDCounter;

        bool DoPrintSignArea;
        bool IsCustomerEntry;

        #endregion

        #region Properties

        /// <summary>
        /// Static, so every instance of this control shares the same grid and row; both must be set
        /// before the group box first lays out, because the Layout handler indexes the grid without
        /// a check.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }

        public static int RowIndex { get; set; }

        public static int KeyNum { get; set; }

        #endregion

        #region ctor/init
        public SlipPrintKey ()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventmethoden

        /// <summary>
        /// Runs every time the group box lays out, so it reloads all controls from the cell each
        /// time and replaces whatever they showed before.
        /// </summary>
        private void addPGMGroupBox_Layout ( object sender, LayoutEventArgs e )
        {
            SetTextLanguage();

            EBCD PGMValue = new EBCD();
            // The cell value is cast to string, so a cell holding any other type throws here.
            PGMValue.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue [ItemPGM, RowIndex].Value));

            SetPGMValue(PGMValue);
        }

        /// <summary>
        /// Hiding the group box is the point where edits are saved back to the grid.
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
        private void SetPGMValue ( EBCD KeyPGM )
        {
            // Both flags are read at position 6 and are told apart only by the second argument, 2
            // or 4; GetPGMValue writes them with the same pairs, and the two methods must stay in
            // step.
            IsCustomerEntry = KeyPGM.GetBitData(6, 2);
            DoPrintSignArea = KeyPGM.GetBitData(6, 4);
            LFCounter = KeyPGM.GetDigitData(1, 2);
            MaxPageLine = KeyPGM.GetDigitData(3, 2);
            VLDCounter = KeyPGM.GetDigitData(5, 1);

            LFCounterTextBox.Text   = LFCounter.ToString();
            VLDCtTextBox.Text       = VLDCounter.ToString();
            MaxPageLineCt.Text      = MaxPageLine.ToString();
            
            CustDataEntry.Checked   = IsCustomerEntry;
            PrintSignArea.Checked   = DoPrintSignArea;
        }

        /// <summary>
        /// A new EBCD is filled, so only the three digit fields and two flags set below reach the
        /// cell; nothing else from the old string is kept.
        /// </summary>
        private void GetPGMValue ()
        {
            EBCD _PGMValue = new EBCD();

            IsCustomerEntry = CustDataEntry.Checked;
            DoPrintSignArea = PrintSignArea.Checked;

            _PGMValue.ChangeBitData(IsCustomerEntry, 6, 2);             // Eingabe Kundendaten
            _PGMValue.ChangeBitData(DoPrintSignArea, 6, 4);   // Unterschriftsfeld

            // Running the handlers parses any text still in the boxes into the fields before they
            // are encoded.
            LFCounterTextBox_MouseLeave(this, EventArgs.Empty);
            MaxPageLineCt_MouseLeave(this, EventArgs.Empty);
            VLDCtTextBox_MouseLeave(this, EventArgs.Empty);

            _PGMValue.SetDigitData(1, 2, LFCounter);
            _PGMValue.SetDigitData(3, 2, MaxPageLine);
            _PGMValue.SetDigitData(5, 1, VLDCounter);

            AddOnValue[ItemPGM, RowIndex].Value = _PGMValue.toString(20);
        }

        /// <summary>
        /// Replaces the designer texts with strings from the language handler, looked up by numeric
        /// field ID.
        /// </summary>
        private void SetTextLanguage()
        {
            addPGMGroupBox.Text     = LangHandler.GetFieldString(693);
            addPGMLabel.Text        = LangHandler.GetFieldString(694);
            LFCounterLabel.Text     = LangHandler.GetFieldString(800);
            MaxRctLabel.Text        = LangHandler.GetFieldString(801);
            VLDCtLabel.Text         = LangHandler.GetFieldString(802);
            CustDataEntry.Text      = LangHandler.GetFieldString(701);
            PrintSignArea.Text      = LangHandler.GetFieldString(703);
        }
        #endregion private Methoden
        
        /// <summary>
        /// Normalizes the box contents on focus, using the same code as MouseLeave.
        /// </summary>
        private void LFCounterTextBox_Enter ( object sender, EventArgs e )
        {
            LFCounterTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// The typed text goes through the same EBCD parsing as the cell string, and the value from
        /// GetDigitData(1, 2) is written back, so the box shows the number that will be stored.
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

        private void VLDCtTextBox_MouseLeave ( object sender, EventArgs e )
        {
            byte[] _VLDCtText = Encoding.ASCII.GetBytes(VLDCtTextBox.Text);
            EBCD _Value = new EBCD();
            _Value.fromFormatedString(_VLDCtText);
            // Typed text is read at position 1 with length argument 1, while the same value sits
            // at position 5 in the cell.
            VLDCounter = _Value.GetDigitData(1, 1);
            VLDCtTextBox.Text = VLDCounter.ToString();
        }

        private void MaxPageLineCt_MouseLeave ( object sender, EventArgs e )
        {
            byte[] _MaxPageText = Encoding.ASCII.GetBytes(MaxPageLineCt.Text);
            EBCD _Value = new EBCD();
            _Value.fromFormatedString(_MaxPageText);
            MaxPageLine = _Value.GetDigitData(1, 2); ;
            MaxPageLineCt.Text = MaxPageLine.ToString();
        }

        private void MaxPageLineCt_Enter ( object sender, EventArgs e )
        {
            MaxPageLineCt_MouseLeave(sender, e);
        }
    }
}

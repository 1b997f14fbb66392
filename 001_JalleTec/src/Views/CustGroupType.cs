/*
 * Lets the user edit a customer group setting, stored as a PGMType number plus a digit-encoded
 * PGMValue string. The caller sets both properties before showing the dialog. On load, SetPGMValue
 * parses PGMValue with EBCD, reads the CardReader and D3 digits, and checks the matching box in
 * each of the three groups. The CheckedChanged handlers make each group behave like a radio group
 * and write the chosen index back into PGMType, CardReader or D3. On OK, GetPGMValue packs
 * CardReader and D3 into PGMValue and the dialog closes with DialogResult.OK.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CustGroupType : Form
    {
        public readonly int BIT0 = 0x0001;
        public readonly int BIT1 = 0x0002;
        public readonly int BIT2 = 0x0004;
        public readonly int BIT3 = 0x0008;

        /// <summary>
        /// The handlers change this as soon as a box is checked, so it can differ from the caller's
        /// value even when the dialog is closed without OK. It is never packed into PGMValue.
        /// </summary>
        public int PGMType { get; set; }
        /// <summary>
        /// Must be non-null before Load, because Encoding.ASCII.GetBytes throws
        /// ArgumentNullException on null. It is rewritten only when OK is clicked.
        /// </summary>
        public string PGMValue { get; set; }

        /// <summary>
        /// Holds the digit read at position 1 with length 2 of PGMValue, and is updated by the
        /// reader-group handlers.
        /// </summary>
        private int CardReader;
        private int D3;

        public CustGroupType()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it assigns text to controls that
            // InitializeComponent creates.
            SetTextLanguage();
        }

        private void CustGroupType_Load(object sender, EventArgs e)
        {
            // This runs on Load rather than in the constructor, so the caller can set PGMType and
            // PGMValue after constructing the form.
            SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The value is repacked before DialogResult is set, so a caller that sees OK from
            // ShowDialog reads the updated PGMValue.
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetPGMValue()
        {
            EBCD tempdata = new EBCD();
            // Checking a box below fires its CheckedChanged handler. That handler writes the same
            // index back and unchecks the group's other boxes. A value outside 0 to 3 (0 to 5 for
            // PGMType) checks nothing, and the field keeps the out-of-range value it was given.
            tempdata.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            CardReader = tempdata.GetDigitData(1, 2);
            D3 = tempdata.GetDigitData(3, 1);
            switch (PGMType)
            {
                case 0:
                    CustAccBox.Checked = true;
                    break;
                case 1:
                    DiscountBox.Checked = true;
                    break;
                case 2:
                    PointsBox.Checked = true;
                    break;
                case 3:
                    PriceLvlBox.Checked = true;
                    break;
                case 4:
                    PrePaidBox.Checked = true;
                    break;
                case 5:
                    BonusCardBox.Checked = true;
                    break;
            }
            switch (CardReader)
            {
                case 0:
                    NoneReaderBox.Checked = true;
                    break;
                case 1:
                    TWN3ReaderBox.Checked = true;
                    break;
                case 2:
                    LegicReaderBox.Checked = true;
                    break;
                case 3:
                    InternalReaderBox.Checked = true;
                    break;
            }
            switch (D3)
            {
                case 0:
                    NoneDBBox.Checked = true;
                    break;
                case 1:
                    ReaderDBBox.Checked = true;
                    break;
                case 2:
                    InternalDBBox.Checked = true;
                    break;
                case 3:
                    ExternalDBBox.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void GetPGMValue()
        {
            EBCD tempdata = new EBCD();
            // The original string is parsed again so that digits other than the two overwritten
            // here keep their existing values.
            tempdata.fromFormatedString(Encoding.ASCII.GetBytes(PGMValue));
            // These write the same positions and lengths that SetPGMValue read, so an unchanged
            // dialog gives back the same two digit fields.
            tempdata.SetDigitData(1, 2, CardReader);
            tempdata.SetDigitData(3, 1, D3);
            // The result comes from toString(20) on the EBCD value, not from the string that was
            // passed in.
            PGMValue = tempdata.toString(20);
        }

        private void SetTextLanguage()
        {
            // The strings are read in a fixed order from consecutive indices. Seventeen entries
            // are used, CustGroupStart through CustGroupStart + 16. Reordering these lines or the
            // language table shifts every later label.
            int langIndex = LangHandler.CustGroupStart;//Cust Group Dialog
            this.Text = LangHandler.GetFieldString(langIndex++);
            CustTypeBox.Text = LangHandler.GetFieldString(langIndex++);
            CustAccBox.Text = LangHandler.GetFieldString(langIndex++);
            DiscountBox.Text = LangHandler.GetFieldString(langIndex++);
            PointsBox.Text = LangHandler.GetFieldString(langIndex++);
            PriceLvlBox.Text = LangHandler.GetFieldString(langIndex++);
            PrePaidBox.Text = LangHandler.GetFieldString(langIndex++);
            BonusCardBox.Text = LangHandler.GetFieldString(langIndex++);
            CardreaderBox.Text = LangHandler.GetFieldString(langIndex++);
            NoneReaderBox.Text = LangHandler.GetFieldString(langIndex++);
            TWN3ReaderBox.Text = LangHandler.GetFieldString(langIndex++);
            LegicReaderBox.Text = LangHandler.GetFieldString(langIndex++);
            InternalReaderBox.Text = LangHandler.GetFieldString(langIndex++);
            DatabaseBox.Text = LangHandler.GetFieldString(langIndex++);
            ReaderDBBox.Text = LangHandler.GetFieldString(langIndex++);
            InternalDBBox.Text = LangHandler.GetFieldString(langIndex++);
            ExternalDBBox.Text = LangHandler.GetFieldString(langIndex++);
            // This reuses the reader group's "None" text, so the database group's None box has no
            // entry of its own in the language table.
            NoneDBBox.Text = NoneReaderBox.Text;
        }

        /// <summary>
        /// Each type handler acts only when its box becomes checked. Unchecking the other boxes
        /// re-enters their handlers, which do nothing because those boxes are now unchecked.
        /// Unchecking the active box by hand leaves no box checked, but PGMType keeps its last
        /// value.
        /// </summary>
        private void CustAccBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CustAccBox.Checked == true)
            {
                // The six type boxes map to PGMType values 0 to 5, in the same order as the switch
                // in SetPGMValue.
                PGMType = 0;
                DiscountBox.Checked = false;
                PointsBox.Checked = false;
                PriceLvlBox.Checked = false;
                PrePaidBox.Checked = false;
                BonusCardBox.Checked = false;
            }
        }

        private void DiscountBox_CheckedChanged(object sender, EventArgs e)
        {
            if (DiscountBox.Checked == true)
            {
                PGMType = 1;
                CustAccBox.Checked = false;
                PointsBox.Checked = false;
                PriceLvlBox.Checked = false;
                PrePaidBox.Checked = false;
                BonusCardBox.Checked = false;
            }
        }

        private void PointsBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PointsBox.Checked == true)
            {
                PGMType = 2;
                DiscountBox.Checked = false;
                CustAccBox.Checked = false;
                PriceLvlBox.Checked = false;
                PrePaidBox.Checked = false;
                BonusCardBox.Checked = false;
            }
        }

        private void PriceLvlBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PriceLvlBox.Checked == true)
            {
                PGMType = 3;
                DiscountBox.Checked = false;
                PointsBox.Checked = false;
                CustAccBox.Checked = false;
                PrePaidBox.Checked = false;
                BonusCardBox.Checked = false;
            }
        }

        private void PrePaidBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PrePaidBox.Checked == true)
            {
                PGMType = 4;
                DiscountBox.Checked = false;
                PointsBox.Checked = false;
                PriceLvlBox.Checked = false;
                CustAccBox.Checked = false;
                BonusCardBox.Checked = false;
            }
        }

        private void BonusCardBox_CheckedChanged(object sender, EventArgs e)
        {
            if (BonusCardBox.Checked == true)
            {
                PGMType = 5;
                DiscountBox.Checked = false;
                PointsBox.Checked = false;
                PriceLvlBox.Checked = false;
                PrePaidBox.Checked = false;
                CustAccBox.Checked = false;
            }
        }

        /// <summary>
        /// The reader boxes map to CardReader values as follows: None is 0, TWN3 is 1, Legic is 2
        /// and Integrated is 3. They use the same mutual-exclusion pattern as the type boxes.
        /// </summary>
        private void NoneReaderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NoneReaderBox.Checked == true)
            {
                CardReader = 0;
                TWN3ReaderBox.Checked = false;
                LegicReaderBox.Checked = false;
                InternalReaderBox.Checked = false;
            }
        }

        private void TWN3ReaderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TWN3ReaderBox.Checked == true)
            {
                CardReader = 1;
                NoneReaderBox.Checked = false;
                LegicReaderBox.Checked = false;
                InternalReaderBox.Checked = false;
            }
        }

        private void LegicReaderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LegicReaderBox.Checked == true)
            {
                CardReader = 2;
                TWN3ReaderBox.Checked = false;
                NoneReaderBox.Checked = false;
                InternalReaderBox.Checked = false;
            }
        }

        private void InternalReaderBox_CheckedChanged(object sender, EventArgs e)
        {
            if (InternalReaderBox.Checked == true)
            {
                CardReader = 3;
                TWN3ReaderBox.Checked = false;
                LegicReaderBox.Checked = false;
                NoneReaderBox.Checked = false;
            }
        }

        /// <summary>
        /// The database boxes map to D3 values as follows: None is 0, Cardreader is 1, Internal is
        /// 2 and External is 3. These match the cases in SetPGMValue's third switch.
        /// </summary>
        private void NoneDBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (NoneDBBox.Checked == true)
            {
                D3 = 0;
                ReaderDBBox.Checked = false;
                InternalDBBox.Checked = false;
                ExternalDBBox.Checked = false;
            }
        }

        private void ReaderDBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ReaderDBBox.Checked == true)
            {
                D3 = 1;
                NoneDBBox.Checked = false;
                InternalDBBox.Checked = false;
                ExternalDBBox.Checked = false;

            }
        }

        private void InternalDBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (InternalDBBox.Checked == true)
            {
                D3 = 2;
                ReaderDBBox.Checked = false;
                ExternalDBBox.Checked = false;
                NoneDBBox.Checked = false;
            }
        }

        /// <summary>
        /// Clicking External, for example, sets D3 to 3. GetPGMValue then writes 3 into digit 3 of
        /// PGMValue.
        /// </summary>
        private void ExternalDBBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ExternalDBBox.Checked == true)
            {
                D3 = 3;
                InternalDBBox.Checked = false;
                ReaderDBBox.Checked = false;
                NoneDBBox.Checked = false;
            }
        }
    }
}

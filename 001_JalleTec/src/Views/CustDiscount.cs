/*
 * A dialog for editing a discount percentage for all PLUs plus one for each of nine discount
 * groups, passed in and out as strings through public properties. The caller sets the properties
 * before showing the form. The Load handler copies them into the text boxes, and the OK button
 * copies the boxes back before closing with DialogResult.OK. Whenever the mouse pointer leaves a
 * text box, its text is re-parsed and reformatted through EBCD. The label captions come from
 * LangHandler at construction, as ten consecutive field strings.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CustDiscount : Form
    {
        #region Public properties

        /// <summary>
        /// Each property is paired with one text box: AllDiscount with DiscAllEntryBox, and
        /// Discount_n with DiscEntryGroupn. Values pass through unchanged apart from the
        /// reformatting the MouseLeave handlers apply to the boxes.
        /// </summary>
        public string AllDiscount { get; set; }

        public string Discount_1 { get; set; }

        public string Discount_2 { get; set; }

        public string Discount_3 { get; set; }

        public string Discount_4 { get; set; }

        public string Discount_5 { get; set; }

        public string Discount_6 { get; set; }

        public string Discount_7 { get; set; }

        public string Discount_8 { get; set; }

        public string Discount_9 { get; set; }

        #endregion Public properties

        public CustDiscount()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the labels it writes to are created there.
            this.SetTextLanguage();
        }

        private void CustDiscount_Load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, so the caller's property values must be
            // assigned before Show or ShowDialog. Assignments made after that never reach the
            // boxes. A null property leaves its box empty.
            this.SetPGMValue();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // This is the only path that copies the boxes back into the properties. If the form is
            // closed any other way, the properties keep the values the caller set, and
            // DialogResult is not OK.
            this.GetPGMValue();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SetPGMValue()
        {
            this.DiscAllEntryBox.Text = this.AllDiscount;
            this.DiscEntryGroup1.Text = this.Discount_1;
            this.DiscEntryGroup2.Text = this.Discount_2;
            this.DiscEntryGroup3.Text = this.Discount_3;
            this.DiscEntryGroup4.Text = this.Discount_4;
            this.DiscEntryGroup5.Text = this.Discount_5;
            this.DiscEntryGroup6.Text = this.Discount_6;
            this.DiscEntryGroup7.Text = this.Discount_7;
            this.DiscEntryGroup8.Text = this.Discount_8;
            this.DiscEntryGroup9.Text = this.Discount_9;
        }

        /// <summary>
        /// This copies whatever text each box holds at that moment. A box the pointer never left
        /// since the last edit is copied as typed, without the MouseLeave reformatting.
        /// </summary>
        private void GetPGMValue()
        {
            this.AllDiscount = this.DiscAllEntryBox.Text;
            this.Discount_1 = this.DiscEntryGroup1.Text;
            this.Discount_2 = this.DiscEntryGroup2.Text;
            this.Discount_3 = this.DiscEntryGroup3.Text;
            this.Discount_4 = this.DiscEntryGroup4.Text;
            this.Discount_5 = this.DiscEntryGroup5.Text;
            this.Discount_6 = this.DiscEntryGroup6.Text;
            this.Discount_7 = this.DiscEntryGroup7.Text;
            this.Discount_8 = this.DiscEntryGroup8.Text;
            this.Discount_9 = this.DiscEntryGroup9.Text;
        }

        private void SetTextLanguage()
        {
            // The labels take indices CustDiscountStart through CustDiscountStart + 9, in the
            // order of the lines below. Reordering those lines or inserting a label between them
            // shifts every caption after it. The window title and the OK button are not set here.
            int iStart = LangHandler.CustDiscountStart;

            this.AllDiscBox.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox1.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox2.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox3.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox4.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox5.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox6.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox7.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox8.Text = LangHandler.GetFieldString(iStart++);
            this.DiscGroupBox9.Text = LangHandler.GetFieldString(iStart++);
        }

        #region Entry format

        private void DiscAllEntryBox_MouseLeave(object sender, EventArgs e)
        {
            // A fresh EBCD is made on each event, so no value carries over between boxes or
            // between events.
            EBCD theEBCD = new EBCD();

            // Encoding.ASCII turns any non-ASCII character in the typed text into '?' before EBCD
            // parses the bytes. The box is then overwritten with the result of
            // toFormatedDpString(2, false), so the formatting is applied every time the pointer
            // leaves the box.
            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscAllEntryBox.Text.ToString()));
            DiscAllEntryBox.Text = theEBCD.toFormatedDpString(2, false);
        }

        /// <summary>
        /// The nine group handlers repeat the steps of DiscAllEntryBox_MouseLeave, each on its own
        /// box.
        /// </summary>
        private void DiscEntryGroup1_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup1.Text.ToString()));
            DiscEntryGroup1.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup2_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup2.Text.ToString()));
            DiscEntryGroup2.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup3_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup3.Text.ToString()));
            DiscEntryGroup3.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup4_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup4.Text.ToString()));
            DiscEntryGroup4.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup5_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup5.Text.ToString()));
            DiscEntryGroup5.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup6_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup6.Text.ToString()));
            DiscEntryGroup6.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup7_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup7.Text.ToString()));
            DiscEntryGroup7.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup8_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup8.Text.ToString()));
            DiscEntryGroup8.Text = theEBCD.toFormatedDpString(2, false);
        }

        private void DiscEntryGroup9_MouseLeave(object sender, EventArgs e)
        {
            EBCD theEBCD = new EBCD();

            theEBCD.fromFormatedString(Encoding.ASCII.GetBytes(DiscEntryGroup9.Text.ToString()));
            DiscEntryGroup9.Text = theEBCD.toFormatedDpString(2, false);
        }

        #endregion Entry format
    }
}

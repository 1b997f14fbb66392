/*
 * A user control edits one row of the static grid AddOnValue, chosen by RowIndex. The first Layout
 * after each showing loads three cells (a packed program value, a price and a name) into the
 * combos and text boxes. Hiding the group box writes them back into the same cells and clears the
 * load flag, so the next showing reloads them. AddOnValue and RowIndex must be set before the
 * group box first lays out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using System.Text;

//2019_09_27 Coupon PGM

namespace JalleTec.Views.KeyPGMViews
{
    public partial class CouponSale : UserControl
    {
        /// <summary>
        /// Holds the voucher combo index, stored as digit 1 of the packed value; only index 1
        /// enables the tax controls.
        /// </summary>
        private int GetKindOfVoucher;
        private int GetTaxStatus;
        /// <summary>
        /// Not written back from the loaded bit; on save it is recomputed from the voucher
        /// selection.
        /// </summary>
        bool DoEANCouponUsing;       //2019_10_18
        /// <summary>
        /// Layout fires many times while the control is shown; this flag stops later layouts from
        /// reloading the grid values over the user's edits.
        /// </summary>
        private bool pgmValuesLoaded;

        /// <summary>
        /// Column indexes into AddOnValue for the price, the packed program value and the voucher
        /// name.
        /// </summary>
        const int KeyPrice = 4;
        const int ItemPGM = 5;
        const int PGMLink = 17;       //2016_07_30

        /// <summary>
        /// Static, so every instance reads and writes the same grid and row.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }        //2016_07_30

        public CouponSale()
        {
            InitializeComponent();
        }


        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (pgmValuesLoaded)
                return;
            pgmValuesLoaded = true;

            SetTextLanguage();

            // The tax combo must already hold its seven items before SetPGMValue sets its
            // SelectedIndex, so SetTextLanguage has to run first. Because it also clears the
            // voucher combo and disables the tax controls, this handler reloads the key's values
            // too, once per showing of the group box.
            EBCD PGMNo7 = new EBCD();
            // The cell must hold a string, since its value is cast to string before its ASCII
            // bytes are parsed.
            PGMNo7.fromFormatedString(Encoding.ASCII.GetBytes(
                (string)AddOnValue[ItemPGM, RowIndex].Value));

            SetPGMValue(PGMNo7);
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {

            if (addPGMGroupBox.Visible == false)
            {          // close하면 저장
                // Saving happens only on hiding; clearing the flag makes the next showing reload
                // from the grid.
                GetPGMValue();
                pgmValuesLoaded = false;
            }
        }

        private void SetPGMValue(EBCD KeyPGM)
        {

            DoEANCouponUsing = KeyPGM.GetBitData(8, 2);
            GetTaxStatus = KeyPGM.GetDigitData(3, 1);
            GetKindOfVoucher = KeyPGM.GetDigitData(1, 1);


            byte[] priceBytes = Encoding.ASCII.GetBytes((string)AddOnValue[KeyPrice, RowIndex].Value);
            EBCD KeyPrice0 = new EBCD();
            KeyPrice0.fromFormatedString(priceBytes);
            // The width 10 pads on the left, so a 4-character result such as "1.50" gets six
            // leading spaces.
            priceTextBox.Text = string.Format("{0,10}", KeyPrice0.toFormatedDpString(2, false));

            // The indexes must fit the combos (voucher 0–2, tax 0–6) or SelectedIndex throws. If
            // the index changes, setting it also raises SelectedIndexChanged, which updates
            // GetKindOfVoucher and the tax controls.
            voucherSelectCombo.SelectedIndex = GetKindOfVoucher;



            taxComboBox.SelectedIndex = GetTaxStatus;

            voucherName.Text = (string)AddOnValue[PGMLink, RowIndex].Value;

            if (GetKindOfVoucher == 1)
            {
                taxLinkLabel.Enabled = true;
                taxComboBox.Enabled = true;
            }
        }

        private void GetPGMValue()
        {
            // A new EBCD is built, so only the digits and bit set below come from this form.
            EBCD PGMNo7 = new EBCD();

            PGMNo7.SetDigitData(1, 1, voucherSelectCombo.SelectedIndex);
            PGMNo7.SetDigitData(3, 1, taxComboBox.SelectedIndex);
            // For example, index 2 sets the bit and index 0 clears it.
            if (voucherSelectCombo.SelectedIndex > 0)
                DoEANCouponUsing = true;
            else
                DoEANCouponUsing = false;
            PGMNo7.ChangeBitData(DoEANCouponUsing, 8, 2);

            AddOnValue[ItemPGM, RowIndex].Value = PGMNo7.toString(20);

            AddOnValue[PGMLink, RowIndex].Value = voucherName.Text;         //2016_07_31

            // The padded display text is stored as is, and SetPGMValue parses it back on the next
            // load.
            AddOnValue[KeyPrice, RowIndex].Value = priceTextBox.Text;
            
        }

        private void SetTextLanguage()
        {
            addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            addPGMLabel.Text = LangHandler.GetFieldString(694);
            taxLinkLabel.Text = LangHandler.GetFieldString(116);
            priceInputLabel.Text = LangHandler.GetFieldString(1212);
            voucherLabel.Text = LangHandler.GetFieldString(1211);
            voucherSelectCombo.Items.Clear();
            voucherSelectCombo.Items.Add(LangHandler.GetFieldString(721));
            voucherSelectCombo.Items.Add(LangHandler.GetFieldString(1209));
            voucherSelectCombo.Items.Add(LangHandler.GetFieldString(1210));

            // Seven consecutive field strings from 117 fill the tax combo, so the tax digit must
            // be 0–6.
            int index = 117;
            taxComboBox.Items.Clear();
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));
            taxComboBox.Items.Add(LangHandler.GetFieldString(index++));

            // The tax controls start disabled; SetPGMValue or the voucher combo enables them for
            // voucher index 1.
            taxLinkLabel.Enabled = false;
            taxComboBox.Enabled = false;
        }

        private void voucherName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Return runs the same handler as leaving the box with the mouse.
                voucherName_MouseLeave(sender, e);
            }
        }

        private void voucherName_MouseLeave(object sender, EventArgs e)
        {

        }

        private void priceTextBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] priceBytes = Encoding.ASCII.GetBytes(priceTextBox.Text);
            EBCD KeyPrice0 = new EBCD();
            KeyPrice0.fromFormatedString(priceBytes);
            // The typed text is reparsed and reformatted, so it is shown the same way as the
            // loaded price.
            priceTextBox.Text = string.Format("{0,10}", KeyPrice0.toFormatedDpString(2, false));
        }

        private void priceTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                priceTextBox_MouseLeave(sender, e);
            }
        }

        private void voucherSelectCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetKindOfVoucher = voucherSelectCombo.SelectedIndex;

            if (GetKindOfVoucher == 1)
            {
                taxLinkLabel.Enabled = true;
                taxComboBox.Enabled = true;
            }
            else
            {
                taxLinkLabel.Enabled = false;
                taxComboBox.Enabled = false;
            }
        }
    }
}

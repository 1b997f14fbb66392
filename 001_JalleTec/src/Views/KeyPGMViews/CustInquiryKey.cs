/*
 * Edits one key's additional program setting, which is stored as a formatted string in a shared
 * grid cell. On first layout the string is decoded into an EBCD, unpacked into private fields and
 * shown in the panel for its mode. When the group box is hidden, the fields are packed into a new
 * EBCD and written back to the same cell. The control handlers only copy control values into the
 * fields, so the fields, not the controls, are what gets saved. AddOnValue and RowIndex must be
 * set before the control is first laid out.
 */
using System;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class CustInquiryKey : UserControl
    {
        public CustInquiryKey()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs once, guarded by isChanged. The prepaid and voucher panels are moved into the main
        /// group box on top of the points panel, so only the panel for the chosen mode shows.
        /// SetTextLanguage must run before SetPGMValue, because setting a ComboBox SelectedIndex
        /// beyond its item count throws. isChanged is set only at the end, so the
        /// SelectedIndexChanged raised during loading returns early instead of rebuilding the
        /// setting.
        /// </summary>
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            if (!isChanged)
            {
                addPGMGroupBox.Controls.Add(prePaidBox);
                addPGMGroupBox.Controls.Add(voucherKeyBox);
                prePaidBox.Location   = pointsBox.Location;
                voucherKeyBox.Location = pointsBox.Location;
                pointsBox.Visible     = false;
                prePaidBox.Visible    = false;
                voucherKeyBox.Visible = false;

                SetTextLanguage();

                // The cell at column ItemPGM in row RowIndex must hold a string; its ASCII bytes
                // are what the EBCD parses.
                EBCD KeyPGM = new EBCD();
                KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex]
                    .Value));

                SetPGMValue(KeyPGM);

                isChanged = true;
            }
        }

        /// <summary>
        /// Hiding the group box is the save point; no other method here writes the grid cell.
        /// </summary>
        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }

        /// <summary>
        /// The GetBitData and GetDigitData calls use the same argument pairs that GetPGMValue
        /// passes to ChangeBitData and SetDigitData, so each setting is read from the same place it
        /// is written.
        /// </summary>
        private void SetPGMValue(EBCD KeyPGM)
        {
            IsKeyAsPrePaid = KeyPGM.GetBitData(1, 1);
            IsKeyAsVoucher = KeyPGM.GetBitData(1, 4);
            IsPayOutPrePaid  = KeyPGM.GetBitData(1, 2);
            IsGetMinPoints = KeyPGM.GetDigitData(2, 4);
            IsPointsAsValue = KeyPGM.GetBitData(6, 1);
            IsIgnoreNewPoints = KeyPGM.GetBitData(7, 1);
            IsUseLastItem = KeyPGM.GetBitData(8, 1);
            IsGetCalcValueAs  = KeyPGM.GetDigitData(9, 1);
            IsCardIsOnePurposeVoucher = KeyPGM.GetBitData(10, 1);
            IsGetOnePurposeVoucherTax = KeyPGM.GetDigitData(11, 1);
            IsGetVoucherKeyID = KeyPGM.GetDigitData(12, 3);

            // Voucher takes precedence: if both the voucher and prepaid flags are set, only the
            // voucher panel shows and index 2 is selected. With neither flag set, the key is in
            // points mode at index 0. The indices follow the order of the items added in
            // SetTextLanguage.
            if (IsKeyAsVoucher)
            {
                voucherKeyBox.Visible = true;
                couponSystemBox.SelectedIndex = 2;
            }
            else
            if (IsKeyAsPrePaid)
            {
                prePaidBox.Visible = true;
                couponSystemBox.SelectedIndex = 1;
            }
            else
            {
                pointsBox.Visible = true;
                couponSystemBox.SelectedIndex = 0;
            }


            // Right-aligned padding turns 25 into "  25". int.TryParse with its default styles
            // accepts the surrounding spaces when the text is read back.
            minPointsTextBox.Text = string.Format("{0,4}", IsGetMinPoints.ToString());
            // These indices must fall within the six and seven items that SetTextLanguage adds to
            // the two lists.
            calcValueAsBox.SelectedIndex = IsGetCalcValueAs;
            taxComboBox.SelectedIndex = IsGetOnePurposeVoucherTax;
            textBox1.Text = string.Format("{0,3}", IsGetVoucherKeyID.ToString());

            PayOutPrePaid.Checked = IsPayOutPrePaid;
            PointsAsValue.Checked = IsPointsAsValue;
            IgnoreNewPoints.Checked = IsIgnoreNewPoints;
            UseLastItem.Checked = IsUseLastItem;
            CardIsOnePurposeVoucher.Checked = IsCardIsOnePurposeVoucher;
        }


        /// <summary>
        /// Starts from a fresh EBCD, so only the positions written here end up in the cell. The two
        /// combo indices are read now because no handler tracks them.
        /// </summary>
        private void GetPGMValue()
        {
            var KeyPGM = new EBCD();

            IsGetCalcValueAs = calcValueAsBox.SelectedIndex;
            IsGetOnePurposeVoucherTax = taxComboBox.SelectedIndex;

            KeyPGM.ChangeBitData(IsKeyAsPrePaid,  1, 1);
            KeyPGM.ChangeBitData(IsPayOutPrePaid,   1, 2);
            KeyPGM.ChangeBitData(IsKeyAsVoucher, 1, 4);
            KeyPGM.SetDigitData(2, 4, IsGetMinPoints);
            KeyPGM.ChangeBitData(IsPointsAsValue, 6, 1);
            KeyPGM.ChangeBitData(IsIgnoreNewPoints, 7, 1);
            KeyPGM.ChangeBitData(IsUseLastItem, 8, 1);
            KeyPGM.SetDigitData(9, 1, IsGetCalcValueAs);
            KeyPGM.ChangeBitData(IsCardIsOnePurposeVoucher, 10, 1);
            KeyPGM.SetDigitData(11, 1, IsGetOnePurposeVoucherTax);
            KeyPGM.SetDigitData(12, 3, IsGetVoucherKeyID);

            AddOnValue[ItemPGM, RowIndex].Value =  KeyPGM.toString(20);
        }

        private void SetTextLanguage()
        {
            couponSystemLabel.Text = LangHandler.GetFieldString(849); //Use Key as:
            couponSystemBox.Items.Clear();
            couponSystemBox.Items.Add(LangHandler.GetFieldString(504)); //Points
            couponSystemBox.Items.Add(LangHandler.GetFieldString(506)); //PrePaid
            couponSystemBox.Items.Add(LangHandler.GetFieldString(724)); //Voucher

            addPGMGroupBox.Text = LangHandler.GetFieldString(693); //Additional Program
            pointsBox.Text      = LangHandler.GetFieldString(504); //Points
            PointsAsValue.Text  = LangHandler.GetFieldString(1213);//PointsAsValue
            IgnoreNewPoints.Text = LangHandler.GetFieldString(1214);//IgnoreNewPoints
            UseLastItem.Text     = LangHandler.GetFieldString(1215);//UseLastItem
            minPointsLabel.Text  = LangHandler.GetFieldString(1216);//MimPoints:

            prePaidBox.Text  = LangHandler.GetFieldString(506); //PrePaid
            CalcValueAsLabel.Text = LangHandler.GetFieldString(824);
            calcValueAsBox.Items.Clear();
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(343));
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(344));
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(345));
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(346));
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(347));
            calcValueAsBox.Items.Add(LangHandler.GetFieldString(368));
            PayOutPrePaid.Text = LangHandler.GetFieldString(1217);//PayOutPrepaid
            CardIsOnePurposeVoucher.Text = LangHandler.GetFieldString(1209);//OnePurposeVoucher

            taxLinkLabel.Text = LangHandler.GetFieldString(116);
            taxComboBox.Items.Clear();
            taxComboBox.Items.Add(LangHandler.GetFieldString(117));
            taxComboBox.Items.Add(LangHandler.GetFieldString(118));
            taxComboBox.Items.Add(LangHandler.GetFieldString(119));
            taxComboBox.Items.Add(LangHandler.GetFieldString(120));
            taxComboBox.Items.Add(LangHandler.GetFieldString(121));
            taxComboBox.Items.Add(LangHandler.GetFieldString(122));
            taxComboBox.Items.Add(LangHandler.GetFieldString(123));

            voucherKeyBox.Text = LangHandler.GetFieldString(724); //Voucher
            voucherKeyID.Text = LangHandler.GetFieldString(1218); //KeyID of VoucherKey
        }

        /// <summary>
        /// Ignored until the first load has finished. Otherwise the display is rebuilt from a fresh
        /// EBCD with only the two mode bits set, so SetPGMValue reloads every other field and
        /// control from that EBCD instead of keeping the earlier values.
        /// </summary>
        private void couponSystemBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isChanged) return;

            var KeyPGM = new EBCD();

            // Both mode flags are cleared first, so only the case taken below can set one.
            IsKeyAsPrePaid = IsKeyAsVoucher = false;
            pointsBox.Visible = false;
            prePaidBox.Visible = false;
            voucherKeyBox.Visible = false;

            switch (couponSystemBox.SelectedIndex)
            {
                case 0: //Points
                    IsKeyAsPrePaid = false;
                    pointsBox.Visible = true;
                    break;
                case 1: //PrePaid
                    IsKeyAsPrePaid = prePaidBox.Visible = true;
                    break;
                case 2: //Voucher
                    IsKeyAsVoucher = voucherKeyBox.Visible = true;
                    break;
            }

            // Setting SelectedIndex in SetPGMValue to the index already chosen does not change the
            // selection.
            KeyPGM.ChangeBitData(IsKeyAsPrePaid, 1, 1);
            KeyPGM.ChangeBitData(IsKeyAsVoucher, 1, 4);
            SetPGMValue(KeyPGM);
        }

        /// <summary>
        /// These checkbox handlers copy each box's state into the fields that GetPGMValue packs.
        /// They also run when SetPGMValue sets Checked, which keeps fields and boxes in agreement.
        /// </summary>
        private void PointsAsValue_CheckedChanged(object sender, EventArgs e)
        {
            IsPointsAsValue = PointsAsValue.Checked;
        }

        private void IgnoreNewPoints_CheckedChanged(object sender, EventArgs e)
        {
            IsIgnoreNewPoints = IgnoreNewPoints.Checked;
        }

        private void UseLastItem_CheckedChanged(object sender, EventArgs e)
        {
            IsUseLastItem = UseLastItem.Checked;
        }

        /// <summary>
        /// Pressing Return applies the entry at once, the same as leaving the box.
        /// </summary>
        private void minPointsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                minPointsTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Also wired to Leave. Text that does not parse becomes 0, so "abc" is shown as a padded
        /// "0". Valid text such as "25" is stored as 25 and redisplayed right-aligned in ten
        /// characters.
        /// </summary>
        private void minPointsTextBox_MouseLeave(object sender, EventArgs e)
        {
            if (!int.TryParse(minPointsTextBox.Text, out IsGetMinPoints))
            {
                IsGetMinPoints = 0;
            }

            minPointsTextBox.Text = string.Format("{0,10}", IsGetMinPoints.ToString());
        }

        /// <summary>
        /// This flag is written to the cell even when the key is not in prepaid mode.
        /// </summary>
        private void PayOutPrePaid_CheckedChanged(object sender, EventArgs e)
        {
            IsPayOutPrePaid = PayOutPrePaid.Checked;
        }

        private void CardIsOnePurposeVoucher_CheckedChanged(object sender, EventArgs e)
        {
            IsCardIsOnePurposeVoucher = CardIsOnePurposeVoucher.Checked;
        }

        /// <summary>
        /// Parses the voucher key id the same way and pads it to three characters. " 7" stays 7,
        /// and anything unparsable becomes 0.
        /// </summary>
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            if (!int.TryParse(textBox1.Text, out IsGetVoucherKeyID))
            {
                IsGetVoucherKeyID = 0;
            }

            textBox1.Text = string.Format("{0,3}", IsGetVoucherKeyID.ToString());
        }
        /// <summary>
        /// Pressing Return commits the voucher key id, the same as leaving the box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox1_MouseLeave(sender, e);
        }
    }
}

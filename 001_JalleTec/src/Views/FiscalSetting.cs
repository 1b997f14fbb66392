/*
 * Loads descriptor (22, 2) into a list of EBCD records, shows some of their bits, digit fields and
 * a tax number in this dialog's controls, and saves three of the records when OK is clicked. On
 * load each line becomes one EBCD, then SetPGMValue copies record fields into the flag and octet
 * fields and from there into the controls. Checkbox and text-box handlers update those fields as
 * the user edits. OK calls GetPGMValue to write the fields back into the records before
 * FileHandler.ChangeFieldPGMRecs stores them. The tax number is the exception: its text box
 * handler writes straight into its record.
 */
using JalleTec.Tools;
using JalleTec.Language;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace JalleTec.Views
{
    public partial class FiscalSetting : Form
    {
        /// <summary>
        /// Positions in GeneralPGM. Record 60 carries the QR flag, the tax-rate flag, the TCP/IP
        /// flag and the fiscal box address; record 62 carries the LAN TSE flag and address.
        /// </summary>
        const int GENERALPGM = 0;
        const int GENERALSTOCKPGM = 4;
        const int GENERALTIMEATTEND = 5;
        const int GENERALKEYPGM = 9;
        const int GENERALTIMERPGM = 31;
        const int GENERALTAXNUMBER = 50;
        const int GENERALLOXBOXIP = 60;
        const int GENERALA4PRINTERIP = 61;
        const int GENERALLANTSE = 62;

        /// <summary>
        /// Hold the edited state between load and OK; the handlers keep them current and
        /// GetPGMValue copies them back into the records.
        /// </summary>
        private bool IsPrintSignatureAsQRCode; 
        private bool IsChangeTaxRates;
        private bool IsUseLanTSE;
        private bool IsUseLoxBoxIP;
        /// <summary>
        /// Octets of each address, stored as three-digit fields starting at digits 2, 5, 8 and 11
        /// of the record.
        /// </summary>
        private int GetLanTSEIPAddress_0;
        private int GetLanTSEIPAddress_1;
        private int GetLanTSEIPAddress_2;
        private int GetLanTSEIPAddress_3;
        private int GetLoxBoxIPAddress_0;
        private int GetLoxBoxIPAddress_1;
        private int GetLoxBoxIPAddress_2;
        private int GetLoxBoxIPAddress_3;


        /// <summary>
        /// List position equals record index, so the constants above only match if the descriptor
        /// lines come back in record order.
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();

        public FiscalSetting()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it sets the text of controls created there.
            this.SetTextLanguage();
        }

        private void SystemSetting_Load(object sender, EventArgs e)
        {
            // Cleared first so that loading again replaces the records instead of appending after
            // them.
            List<string> line = FileHandler.GetDescriptor(22, 2); // Tax und QR
            GeneralPGM.Clear();
            foreach (string str in line)
            {
                EBCD temp = new EBCD();
                temp.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(str));
                this.GeneralPGM.Add(temp);
            }
            // Needs the list to reach index 62, or the indexing in SetPGMValue throws.
            this.SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Ten consecutive language strings from 1118 are assigned in this order, so inserting
            // or moving a line shifts every later caption.
            int idx = 1118;
            this.Text = LangHandler.GetFieldString(idx++);
            VatRegistrationLabel.Text = LangHandler.GetFieldString(idx++);
            TSELabel.Text = LangHandler.GetFieldString(idx++);
            PrintSignatureAsQRCode.Text = LangHandler.GetFieldString(idx++);
            ChangeTaxRates.Text = LangHandler.GetFieldString(idx++);
            UseLanTSE.Text = LangHandler.GetFieldString(idx++);
            TSEIPEntry.Text = LangHandler.GetFieldString(idx++);
            FiscalBox.Text = LangHandler.GetFieldString(idx++);
            UseLoxBoxIP.Text = LangHandler.GetFieldString(idx++);
            FiscalBoxIPLabel.Text = LangHandler.GetFieldString(idx++);
        }

        private void SetPGMValue()
        {

            // The bit positions read here must match those written in GetPGMValue, or saving would
            // move a flag to another bit.
            this.IsPrintSignatureAsQRCode = this.GeneralPGM[GENERALLOXBOXIP].GetBitData(1, 2);
            this.IsChangeTaxRates = this.GeneralPGM[GENERALLOXBOXIP].GetBitData(1, 4);
            this.IsUseLanTSE = this.GeneralPGM[GENERALLANTSE].GetBitData(1, 1);
            this.GetLanTSEIPAddress_0 = this.GeneralPGM[GENERALLANTSE].GetDigitData(2, 3);
            this.GetLanTSEIPAddress_1 = this.GeneralPGM[GENERALLANTSE].GetDigitData(5, 3);
            this.GetLanTSEIPAddress_2 = this.GeneralPGM[GENERALLANTSE].GetDigitData(8, 3);
            this.GetLanTSEIPAddress_3 = this.GeneralPGM[GENERALLANTSE].GetDigitData(11, 3);

            this.IsUseLoxBoxIP = this.GeneralPGM[GENERALLOXBOXIP].GetBitData(1, 1);
            this.GetLoxBoxIPAddress_0 = this.GeneralPGM[GENERALLOXBOXIP].GetDigitData(2, 3);
            this.GetLoxBoxIPAddress_1 = this.GeneralPGM[GENERALLOXBOXIP].GetDigitData(5, 3);
            this.GetLoxBoxIPAddress_2 = this.GeneralPGM[GENERALLOXBOXIP].GetDigitData(8, 3);
            this.GetLoxBoxIPAddress_3 = this.GeneralPGM[GENERALLOXBOXIP].GetDigitData(11, 3);

            // Setting Checked raises the CheckedChanged handlers, which only store the same values
            // back into the flags.
            this.PrintSignatureAsQRCode.Checked = this.IsPrintSignatureAsQRCode;
            this.ChangeTaxRates.Checked = this.IsChangeTaxRates;
            this.UseLanTSE.Checked = this.IsUseLanTSE;
            this.UseLoxBoxIP.Checked = this.IsUseLoxBoxIP;
            // The same toString(14) call runs after each edit, so the box always shows the
            // record's own form of the number.
            this.VatRegistrationBox.Text = this.GeneralPGM[GENERALTAXNUMBER].toString(14);
            this.LanTSEBox.Text = this.GetLanTSEIPAddress_0.ToString() + "." + this.GetLanTSEIPAddress_1.ToString() + "." + this.GetLanTSEIPAddress_2.ToString() + "." + this.GetLanTSEIPAddress_3.ToString();
            this.FiscalBoxIPBox.Text = this.GetLoxBoxIPAddress_0.ToString() + "." + this.GetLoxBoxIPAddress_1.ToString() + "." + this.GetLoxBoxIPAddress_2.ToString() + "." + this.GetLoxBoxIPAddress_3.ToString();

        }


        private void GetPGMValue()
        {

            // Writes the same positions SetPGMValue reads. The tax number is not touched here
            // because its record was already updated while editing.
            this.GeneralPGM[GENERALLOXBOXIP].ChangeBitData(this.IsPrintSignatureAsQRCode, 1, 2);
            this.GeneralPGM[GENERALLOXBOXIP].ChangeBitData(this.IsChangeTaxRates, 1, 4);
            this.GeneralPGM[GENERALLANTSE].ChangeBitData(this.IsUseLanTSE, 1, 1);
            this.GeneralPGM[GENERALLANTSE].SetDigitData(2, 3, this.GetLanTSEIPAddress_0);
            this.GeneralPGM[GENERALLANTSE].SetDigitData(5, 3, this.GetLanTSEIPAddress_1);
            this.GeneralPGM[GENERALLANTSE].SetDigitData(8, 3, this.GetLanTSEIPAddress_2);
            this.GeneralPGM[GENERALLANTSE].SetDigitData(11, 3, this.GetLanTSEIPAddress_3);
            this.GeneralPGM[GENERALLOXBOXIP].ChangeBitData(this.IsUseLoxBoxIP, 1, 1);
            this.GeneralPGM[GENERALLOXBOXIP].SetDigitData(2, 3, this.GetLoxBoxIPAddress_0);
            this.GeneralPGM[GENERALLOXBOXIP].SetDigitData(5, 3, this.GetLoxBoxIPAddress_1);
            this.GeneralPGM[GENERALLOXBOXIP].SetDigitData(8, 3, this.GetLoxBoxIPAddress_2);
            this.GeneralPGM[GENERALLOXBOXIP].SetDigitData(11, 3, this.GetLoxBoxIPAddress_3);

        }


        private void OKButton_Click(object sender, EventArgs e)
        {
            this.GetPGMValue();
            // Only these three records are passed for saving; the rest of the list stays as
            // loaded.
            List<int> Indices = new List<int>();
            Indices.Add(GENERALLOXBOXIP);
            Indices.Add(GENERALLANTSE);
            Indices.Add(GENERALTAXNUMBER);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, Indices);
            // Tells a caller using ShowDialog that the settings were saved.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void VatRegistrationBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                VatRegistrationBox_MouseLeave(sender, e);
            }
        }

        private void VatRegistrationBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] temp = System.Text.Encoding.ASCII.GetBytes(VatRegistrationBox.Text);
            // Text reaches the record only here: on Enter, or when the pointer or the focus leaves
            // the box.
            GeneralPGM[GENERALTAXNUMBER].fromFormatedString(temp);
            // Zeroes the six-digit field at digit 15 after parsing, so whatever the parsed text
            // left there is dropped before the box is refilled from the record.
            GeneralPGM[GENERALTAXNUMBER].SetDigitData(15, 6, 0);
            VatRegistrationBox.Text = GeneralPGM[GENERALTAXNUMBER].toString(14);
        }

        private void LanTSEBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LanTSEBox_MouseLeave(sender, e);
            }
        }
        private void LanTSEBox_MouseLeave(object sender, EventArgs e)
        {
            // Only text with exactly four dot-separated parts is parsed; otherwise the octets keep
            // their old values and the text below reverts to them. TryParse gives 0 for a part
            // that is not a number, so "a.1.2.3" becomes 0.1.2.3.
            string[] Address = this.LanTSEBox.Text.Split('.');
            if (Address.Length == 4)
            {
                int.TryParse(Address[0], out this.GetLanTSEIPAddress_0);
                int.TryParse(Address[1], out this.GetLanTSEIPAddress_1);
                int.TryParse(Address[2], out this.GetLanTSEIPAddress_2);
                int.TryParse(Address[3], out this.GetLanTSEIPAddress_3);
            }
            this.LanTSEBox.Text = this.GetLanTSEIPAddress_0.ToString() + "." + this.GetLanTSEIPAddress_1.ToString() + "." + this.GetLanTSEIPAddress_2.ToString() + "." + this.GetLanTSEIPAddress_3.ToString();
        }

        private void FiscalBoxIPBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FiscalBoxIPBox_MouseLeave(sender, e);
            }
        }
        /// <summary>
        /// Same parsing and rebuild as the LAN TSE box, for the fiscal box octets in record 60.
        /// </summary>
        private void FiscalBoxIPBox_MouseLeave(object sender, EventArgs e)
        {
            string[] Address = this.FiscalBoxIPBox.Text.Split('.');
            if (Address.Length == 4)
            {
                int.TryParse(Address[0], out this.GetLoxBoxIPAddress_0);
                int.TryParse(Address[1], out this.GetLoxBoxIPAddress_1);
                int.TryParse(Address[2], out this.GetLoxBoxIPAddress_2);
                int.TryParse(Address[3], out this.GetLoxBoxIPAddress_3);
            }
            this.FiscalBoxIPBox.Text = this.GetLoxBoxIPAddress_0.ToString() + "." + this.GetLoxBoxIPAddress_1.ToString() + "." + this.GetLoxBoxIPAddress_2.ToString() + "." + this.GetLoxBoxIPAddress_3.ToString();
        }


        /// <summary>
        /// Each checkbox handler only mirrors the box into its flag; nothing reaches the records
        /// until OK.
        /// </summary>
        private void PrintSignatureAsQRCode_CheckedChanged(object sender, EventArgs e)
        {
            this.IsPrintSignatureAsQRCode = this.PrintSignatureAsQRCode.Checked;
        }
        private void ChangeTaxRates_CheckedChanged(object sender, EventArgs e)
        {
            this.IsChangeTaxRates = this.ChangeTaxRates.Checked;
        }

        private void UseLanTSE_CheckedChanged(object sender, EventArgs e)
        {
            this.IsUseLanTSE = this.UseLanTSE.Checked;
        }
        private void UseLoxBoxIP_CheckedChanged(object sender, EventArgs e)
        {
            this.IsUseLoxBoxIP = this.UseLoxBoxIP.Checked;
        }
    }
}

/*
 * Shows one customer-settings record as a dialog and writes it back when OK is pressed. On load,
 * every line of descriptor (22, 2) becomes an EBCD record in GeneralPGM, and record
 * GENERALCUSTOMER is unpacked into fields and controls. The check boxes and the ID box update
 * those fields as the user edits them. OK packs the fields into the same record and saves only
 * that record, so closing any other way leaves the stored data as it was.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CustomerSetting : Form
    {
        public CustomerSetting()
        {
            // Controls must exist before SetTextLanguage gives them localized texts, which replace
            // the designer's texts.
            InitializeComponent();
            SetTextLanguage();
        }

        const int GENERALPGM = 0;
        const int GENERALSTOCKPGM = 4;
        const int GENERALTIMEATTEND = 5;
        const int GENERALKEYPGM = 9;
        const int GENERALTIMERPGM = 31;
        /// <summary>
        /// Index into GeneralPGM of the record this dialog reads and writes, so the loaded
        /// descriptor needs at least 65 entries.
        /// </summary>
        const int GENERALCUSTOMER = 64;
        /// <summary>
        /// One EBCD record per line of descriptor (22, 2), kept in file order so a list index
        /// matches a record number.
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();
        /// <summary>
        /// These fields mirror the controls and are what GetPGMValue packs; the coding choice is
        /// read straight from CodingSpinner instead.
        /// </summary>
        private bool IsAllowedNewCustomer;
        private bool IsAutoNewCustomer;
        private bool IsSelectCustomerGroup;
        private bool IsEntryCustomerAddress;
        private bool IsEntryCustomerTelephone;
        private bool IsWarningUsingWrongFinalize;
        private int GetCustomerCardID;
        private int GetCardCoding;

        private void SystemSetting_Load(object sender, EventArgs e)
        {
            var FileRead = FileHandler.GetDescriptor(22, 2);
            // Clearing keeps the list indices equal to record numbers if Load runs again.
            GeneralPGM.Clear();
            foreach (var s in FileRead)
            {
                var e1 = new EBCD();
                // Each line is turned into its ASCII bytes before EBCD parses it.
                e1.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(s));
                GeneralPGM.Add(e1);
            }
            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Texts come from consecutive offsets, so statement order fixes the mapping: title
            // 1144, card label 1145, coding label 1146, the three coding choices 1147 to 1149, and
            // on up to the finalize warning at 1155.
            var textoffset = 1144;//Customer Control
            this.Text = LangHandler.GetFieldString(textoffset++);
            CustCardLabel.Text = LangHandler.GetFieldString(textoffset++);//Customer Card ID
            CodingLabel.Text = LangHandler.GetFieldString(textoffset++);//Coding
            // The three items give SelectedIndex values 0, 1 and 2, which are stored as the coding
            // digit.
            CodingSpinner.Items.Clear();
            CodingSpinner.Items.Add(LangHandler.GetFieldString(textoffset++));
            CodingSpinner.Items.Add(LangHandler.GetFieldString(textoffset++));
            CodingSpinner.Items.Add(LangHandler.GetFieldString(textoffset++));
            AllowedNewCustomer.Text = LangHandler.GetFieldString(textoffset++);//Can add a new Customer
            AutoNewCustomer.Text = LangHandler.GetFieldString(textoffset++);//Add automatic a new Customer
            SelectCustomerGroup.Text = LangHandler.GetFieldString(textoffset++);//Customer-Group select Mode
            EntryCustomerAddress.Text = LangHandler.GetFieldString(textoffset++);
            EntryCustomerTelephone.Text = LangHandler.GetFieldString(textoffset++);
            WarningUsingWrongFinalize.Text = LangHandler.GetFieldString(textoffset++);//Warning when Payment Type is not Credit
        }

        private void SetPGMValue()
        {
            // Card ID is read as four digits from digit position 1; coding is one digit at
            // position 8.
            GetCustomerCardID = GeneralPGM[GENERALCUSTOMER].GetDigitData(1, 4);
            GetCardCoding = GeneralPGM[GENERALCUSTOMER].GetDigitData(8, 1);
            // Each flag is read with the same pair of arguments that GetPGMValue uses to write it
            // back.
            IsAllowedNewCustomer = GeneralPGM[GENERALCUSTOMER].GetBitData(5, 2);
            IsAutoNewCustomer = GeneralPGM[GENERALCUSTOMER].GetBitData(5, 4);
            IsSelectCustomerGroup = GeneralPGM[GENERALCUSTOMER].GetBitData(6, 1);
            IsEntryCustomerAddress = GeneralPGM[GENERALCUSTOMER].GetBitData(6, 2);
            IsEntryCustomerTelephone = GeneralPGM[GENERALCUSTOMER].GetBitData(6, 4);
            IsWarningUsingWrongFinalize = GeneralPGM[GENERALCUSTOMER].GetBitData(7, 1);
            CustIDEntry.Text = GetCustomerCardID.ToString();
            // The stored coding digit must be 0, 1 or 2, since the list holds only three items.
            CodingSpinner.SelectedIndex = GetCardCoding;
            // Setting Checked raises CheckedChanged, which writes the same value back into the
            // field.
            AllowedNewCustomer.Checked = IsAllowedNewCustomer;
            AutoNewCustomer.Checked = IsAutoNewCustomer;
            SelectCustomerGroup.Checked = IsSelectCustomerGroup;
            EntryCustomerAddress.Checked = IsEntryCustomerAddress;
            EntryCustomerTelephone.Checked = IsEntryCustomerTelephone;
            WarningUsingWrongFinalize.Checked = IsWarningUsingWrongFinalize;
        }

        /// <summary>
        /// Packs the edited fields into the record in place; OKButton_Click must call this before
        /// saving.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALCUSTOMER].SetDigitData(1, 4, GetCustomerCardID);
            GeneralPGM[GENERALCUSTOMER].SetDigitData(8, 1, CodingSpinner.SelectedIndex);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsAllowedNewCustomer, 5, 2);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsAutoNewCustomer, 5, 4);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsSelectCustomerGroup, 6, 1);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsEntryCustomerAddress, 6, 2);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsEntryCustomerTelephone, 6, 4);
            GeneralPGM[GENERALCUSTOMER].ChangeBitData(IsWarningUsingWrongFinalize, 7, 1);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            var pgmnr = new List<int>();
            // Only this record number is passed, so only record GENERALCUSTOMER is changed in the
            // file.
            pgmnr.Add(GENERALCUSTOMER);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, pgmnr);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CustIDEntry_MouseLeave(object sender, EventArgs e)
        {
            // Text that fails to parse sets the ID to 0 and shows "0". The typed ID is taken over
            // here, on mouse leave or on leaving the box, or on Return.
            int.TryParse(CustIDEntry.Text, out GetCustomerCardID);
            CustIDEntry.Text = GetCustomerCardID.ToString();
        }

        private void CustIDEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits the typed ID the same way leaving the box does.
            if (e.KeyCode == Keys.Return) { CustIDEntry_MouseLeave(sender, e); }
        }

        /// <summary>
        /// Each CheckedChanged handler copies its check box into the matching field, so the fields
        /// hold the user's latest choices when OK packs them.
        /// </summary>
        private void AllowedNewCustomer_CheckedChanged(object sender, EventArgs e)
        {
            IsAllowedNewCustomer = AllowedNewCustomer.Checked;
        }

        private void AutoNewCustomer_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoNewCustomer = AutoNewCustomer.Checked;
        }

        private void SelectCustomerGroup_CheckedChanged(object sender, EventArgs e)
        {
            IsSelectCustomerGroup = SelectCustomerGroup.Checked;
        }

        private void EntryCustomerAddress_CheckedChanged(object sender, EventArgs e)
        {
            IsEntryCustomerAddress = EntryCustomerAddress.Checked;
        }

        private void EntryCustomerTelephone_CheckedChanged(object sender, EventArgs e)
        {
            IsEntryCustomerTelephone = EntryCustomerTelephone.Checked;
        }

        private void WarningUsingWrongFinalize_CheckedChanged(object sender, EventArgs e)
        {
            IsWarningUsingWrongFinalize = WarningUsingWrongFinalize.Checked;
        }
    }
}

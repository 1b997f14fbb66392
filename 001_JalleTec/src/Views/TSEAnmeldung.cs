/*
 * Binds a shared TSEInformation object to an entry form for company, shop, TSE and till data. On
 * load it copies the stored fields into text boxes, combo boxes and date pickers. The save button
 * writes the control values back and closes the form with DialogResult.OK. Dates are kept as
 * "dd.MM.yyyy" strings: they are parsed with the German culture on load and formatted with that
 * fixed pattern on save. A year of 1970 in the shop and till end pickers means "no end date": load
 * sets it when the stored string is empty, and save turns it back into null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class TSEAnmeldung : Form
    {
        #region List of class

        /// <summary>
        /// Both the load handler and TSEAnmeldungSave read and write through this one field, taken
        /// from TSEInfoCreator.TSEInfo when the form is constructed.
        /// </summary>
        Tools.TSEInfoCreator.TSEInformation TSEInfo = Tools.TSEInfoCreator.TSEInfo;
        /// <summary>
        /// German day-month-year order matches the "dd.MM.yyyy" pattern used on save, so stored
        /// dates parse the same way under any user culture.
        /// </summary>
        static readonly System.Globalization.CultureInfo German = System.Globalization.CultureInfo.GetCultureInfo("de-DE");

        #endregion

        #region Constructor

        public TSEAnmeldung()
        {
            InitializeComponent();
        }
        #endregion
        #region EventHandler

        private void TSEAnmeldung_Load(object sender, EventArgs e)
        {
            // Firmendaten

            companyNameTextBox.Text = TSEInfo.CompanyName;
            taxNoTextBox.Text = TSEInfo.CompanyTaxNo;
            taxIDTextBox.Text = TSEInfo.CompanyUSTID;
            companyStreetTextBox.Text = TSEInfo.CompanyStreet;
            companyNumberTextBox.Text = TSEInfo.CompanyNumber;
            companyAddTextBox.Text = TSEInfo.CompanyInfo;
            companyPLZTextBox.Text = TSEInfo.CompanyCityCode;
            companyTownTextBox.Text = TSEInfo.CompanyCity;
            // The stored integer is used directly as the list position, so 0 selects "Keine
            // Angabe". A value outside -1 to Items.Count-1 makes this assignment throw.
            companyKindOfComboBox.SelectedIndex = TSEInfo.CompanyKindOf;

            // Shopdaten

            locationNameTextBox.Text = TSEInfo.ShopName;
            locationStreetTextBox.Text = TSEInfo.ShopStreet;
            locationNumberTextBox.Text = TSEInfo.ShopNumber;
            locationInfoTextBox.Text = TSEInfo.ShopInfo;
            locationPLZTextBox.Text = TSEInfo.ShopCityCode;
            locationTownTextBox.Text = TSEInfo.ShopCity;
            locationRemarksTextBox.Text = TSEInfo.ShopRemark;

            if (!String.IsNullOrEmpty(TSEInfo.ShopEnd))
            {
                // Dates are saved as "dd.MM.yyyy" text and read back here in the German form,
                // whatever the current culture.
                DateTime dt = DateTime.Parse(TSEInfo.ShopEnd, German);
                loacationEndDatePicker.Value = dt;
            }
            else
            {
                // 1970 is the "not set" marker; TSEAnmeldungSave checks only the year and stores
                // null for it.
                loacationEndDatePicker.Value = new DateTime(1970, 1, 1);
            }

            // TSE Daten

            tseCertificateTextBox.Text = TSEInfo.TSECertificatinID;
            tseSerialTextBox.Text = TSEInfo.TSESerialNo;
            tseDesignComboBox.SelectedIndex = TSEInfo.TSEDesign;

            // With no stored start date, the picker keeps the value it was created with. Save then
            // writes that date, so an empty field becomes a real date after the first save.
            if (!String.IsNullOrEmpty(TSEInfo.TSEStart))
            {
                DateTime dt = DateTime.Parse(TSEInfo.TSEStart, German);
                tseStartDatePicker.Value = dt;
            }

            if (!String.IsNullOrEmpty(TSEInfo.TSEEnd))
            {
                DateTime dt = DateTime.Parse(TSEInfo.TSEEnd, German);
                tseEndDatePicker.Value = dt;
            }
            else
            {
                // A missing expiry defaults to five years from now, and that computed date is
                // written on the next save.
                DateTime dt = DateTime.Now;
                dt = dt.AddYears(5);
                tseEndDatePicker.Value = dt;
            }

            // Till Daten
            tillModellTextBox.Text = TSEInfo.ECRModel;
            tillAppTextBox.Text = TSEInfo.ECRSoftWare;
            tillVersionTextBox.Text = TSEInfo.ECRSoftVersion;
            tillSerialTextBox.Text = TSEInfo.ECRSerialNo;
            tillManufacturTextBox.Text = TSEInfo.ECRManufactur;
            tillKindOfComboBox.SelectedIndex = TSEInfo.ECRKindOf;

            tillRemarkTextBox.Text = TSEInfo.ECRRemark;

            if (!String.IsNullOrEmpty(TSEInfo.ECRBought))
            {
                DateTime dt = DateTime.Parse(TSEInfo.ECRBought, German);
                tillBuyDatePicker.Value = dt;
            }

            if (!String.IsNullOrEmpty(TSEInfo.ECRStart))
            {
                DateTime dt = DateTime.Parse(TSEInfo.ECRStart, German);
                tillStartDatePicker.Value = dt;
            }

            if (!String.IsNullOrEmpty(TSEInfo.ECREnd))
            {
                DateTime dt = DateTime.Parse(TSEInfo.ECREnd, German);
                tillEndDatePicker.Value = dt;
            }
            else
            {
                tillEndDatePicker.Value = new DateTime(1970, 1, 1);
            }
        }

        /// <summary>
        /// Calls Clear and then refills every field from the controls. Company fields are trimmed,
        /// and the optional ones (tax number, VAT ID, address addition) become null when empty.
        /// Shop fields other than the remark, and all TSE and till text fields, are stored
        /// untrimmed.
        /// </summary>
        private void TSEAnmeldungSave()
        {
            TSEInfo.Clear();
            TSEInfo.CompanyName = companyNameTextBox.Text.Trim();
            TSEInfo.CompanyTaxNo = taxNoTextBox.Text.Trim();
            if (String.IsNullOrEmpty(TSEInfo.CompanyTaxNo))
            {
                TSEInfo.CompanyTaxNo = null;
            }
            TSEInfo.CompanyUSTID = taxIDTextBox.Text.Trim();
            if (String.IsNullOrEmpty(TSEInfo.CompanyUSTID))
            {
                TSEInfo.CompanyUSTID = null;
            }
            TSEInfo.CompanyStreet = companyStreetTextBox.Text.Trim();
            TSEInfo.CompanyNumber = companyNumberTextBox.Text.Trim();
            TSEInfo.CompanyInfo = companyAddTextBox.Text.Trim();
            if (String.IsNullOrEmpty(TSEInfo.CompanyInfo))
            {
                TSEInfo.CompanyInfo = null;
            }
            TSEInfo.CompanyCityCode = companyPLZTextBox.Text.Trim();
            TSEInfo.CompanyCity = companyTownTextBox.Text.Trim();
            TSEInfo.CompanyKindOf = companyKindOfComboBox.SelectedIndex;

            TSEInfo.ShopName = locationNameTextBox.Text;
            TSEInfo.ShopStreet = locationStreetTextBox.Text;
            TSEInfo.ShopNumber = locationNumberTextBox.Text;
            TSEInfo.ShopInfo = locationInfoTextBox.Text;
            TSEInfo.ShopCityCode = locationPLZTextBox.Text;
            TSEInfo.ShopCity = locationTownTextBox.Text;
            TSEInfo.ShopRemark = locationRemarksTextBox.Text.Trim();
            if (String.IsNullOrEmpty(TSEInfo.ShopRemark))
            {
                TSEInfo.ShopRemark = null;
            }
            // Any date in 1970, not only the first of January, counts as "no shutdown date" and
            // becomes null.
            if (loacationEndDatePicker.Value.Year != 1970)
            {
                TSEInfo.ShopEnd = loacationEndDatePicker.Value.ToString("dd.MM.yyyy");
            }
            else
            {
                TSEInfo.ShopEnd = null;
            }

            TSEInfo.TSECertificatinID = tseCertificateTextBox.Text;
            TSEInfo.TSESerialNo = tseSerialTextBox.Text;
            TSEInfo.TSEDesign = tseDesignComboBox.SelectedIndex;
            // Start, expiry, purchase and till start dates are always written, even if the user
            // never touched the picker.
            TSEInfo.TSEStart = tseStartDatePicker.Value.ToString("dd.MM.yyyy");
            TSEInfo.TSEEnd = tseEndDatePicker.Value.ToString("dd.MM.yyyy");

            TSEInfo.ECRModel = tillModellTextBox.Text;
            TSEInfo.ECRSoftWare = tillAppTextBox.Text;
            TSEInfo.ECRSoftVersion = tillVersionTextBox.Text;
            TSEInfo.ECRSerialNo = tillSerialTextBox.Text;
            TSEInfo.ECRManufactur = tillManufacturTextBox.Text;
            TSEInfo.ECRKindOf = tillKindOfComboBox.SelectedIndex;
            TSEInfo.ECRBought = tillBuyDatePicker.Value.ToString("dd.MM.yyyy");
            TSEInfo.ECRStart = tillStartDatePicker.Value.ToString("dd.MM.yyyy");
            if (tillEndDatePicker.Value.Year != 1970)
            {
                TSEInfo.ECREnd = tillEndDatePicker.Value.ToString("dd.MM.yyyy");
            }
            else
            {
                TSEInfo.ECREnd = null;
            }
            TSEInfo.ECRRemark = tillRemarkTextBox.Text;
            // Trim is used only for the emptiness test. A non-empty remark keeps its surrounding
            // spaces, unlike the company and shop remark fields.
            if (String.IsNullOrEmpty(TSEInfo.ECRRemark.Trim()))
            {
                TSEInfo.ECRRemark = null;
            }
        }

        /// <summary>
        /// Saves without any validation of the entries, then returns OK to whoever opened the form
        /// as a dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TSEAnmeldungSave();
            // Wir verlassen die Form
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

    }
}

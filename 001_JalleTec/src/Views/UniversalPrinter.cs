using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Dialog for the universal printer record 67 of the general table, the printer type that the
    /// printer table offers as its last choice: raster image print (bit 1 of digit 1), width in
    /// characters (digits 2-4), width in pixels (5-8), USB product ID (9-13) and character set
    /// (14-18). Only that record is saved.
    /// </summary>
    public partial class UniversalPrinter : Form
    {
        private const int GENERALUNIPRINTER = 67;

        private List<EBCD> GeneralPGM = new List<EBCD>();

        public UniversalPrinter()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> Records = FileHandler.GetDescriptor(22, 2);

            GeneralPGM.Clear();
            foreach (string item in Records)
            {
                EBCD GPGM = new EBCD();
                GPGM.fromFormatedString(Encoding.ASCII.GetBytes(item));
                GeneralPGM.Add(GPGM);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            Text = LangHandler.GetFieldString(LangHandler.PGM_UniversalPrinter);
            WidthCharLabel.Text = LangHandler.GetFieldString(LangHandler.PGM_width_characters);
            WidthPixelLabel.Text = LangHandler.GetFieldString(LangHandler.PGM_width_pixels);
            USBProductIDLabel.Text = LangHandler.GetFieldString(LangHandler.PGM_USB_PRODUCT_ID);
            CharacterSetLabel.Text = LangHandler.GetFieldString(LangHandler.PGM_CharacterSet);
            RasterImagePrint.Text = LangHandler.GetFieldString(LangHandler.PGM_Raster_Image_Print);
        }

        private void SetPGMValue()
        {
            RasterImagePrint.Checked = GeneralPGM[GENERALUNIPRINTER].GetBitData(1, 1);
            WidthCharEntry.Text = GeneralPGM[GENERALUNIPRINTER].GetDigitData(2, 3).ToString();
            WidthPixelEntry.Text = GeneralPGM[GENERALUNIPRINTER].GetDigitData(5, 4).ToString();
            USBProductIDEntry.Text = GeneralPGM[GENERALUNIPRINTER].GetDigitData(9, 5).ToString();
            CharacterSetEntry.Text = GeneralPGM[GENERALUNIPRINTER].GetDigitData(14, 5).ToString();
        }

        private void GetPGMValue()
        {
            GeneralPGM[GENERALUNIPRINTER].ChangeBitData(RasterImagePrint.Checked, 1, 1);
            GeneralPGM[GENERALUNIPRINTER].SetDigitData(2, 3, GetEntry(WidthCharEntry, 999));
            GeneralPGM[GENERALUNIPRINTER].SetDigitData(5, 4, GetEntry(WidthPixelEntry, 9999));
            GeneralPGM[GENERALUNIPRINTER].SetDigitData(9, 5, GetEntry(USBProductIDEntry, 99999));
            GeneralPGM[GENERALUNIPRINTER].SetDigitData(14, 5, GetEntry(CharacterSetEntry, 99999));
        }

        /// <summary>
        /// Text that does not parse, or that does not fit the digits of its field, gives 0.
        /// </summary>
        private static int GetEntry(TextBox Entry, int Max)
        {
            int.TryParse(Entry.Text, out int Value);
            return (Value < 0 || Value > Max) ? 0 : Value;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            // Only the universal printer record is written back.
            List<int> WriteRecs = new List<int>();
            WriteRecs.Add(GENERALUNIPRINTER);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, WriteRecs);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

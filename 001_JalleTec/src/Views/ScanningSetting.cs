/*
 * A settings dialog that loads a list of EBCD records from FileHandler descriptor (22, 2) and lets
 * the user edit the price barcode and VMP settings held in two of them. SetPGMValue copies values
 * from the records into the fields and controls. The change handlers keep the fields in step with
 * the controls. On OK, GetPGMValue writes the fields back into the records, and only the two
 * edited records are passed back to FileHandler for saving. The load handler must fill GeneralPGM
 * before either method runs.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /*------------------------------------------------------------------------------
    * 概　要：商品モード(スキャン・バーコード)設定入力
    -------------------------------------------------------------------------------*/
    public partial class ScanningSetting : Form
    {
        //common
        List<EBCD> GeneralPGM = new List<EBCD>();
        /// <summary>
        /// Each constant is an index into GeneralPGM; this form reads and writes only PRICEEANPGM
        /// and GENERALVMPPGM.
        /// </summary>
        const int GENERALPGM = 0x00;
        const int GENERALSTOCKPGM = 0x04;
        const int GENERALTIMEATTEND = 0x05;
        const int GENERALKEYPGM = 0x09;
        const int PRICEEANPGM = 0x19;
        const int GENERALTIMERPGM = 0x1F;
        const int GENERALVMPPGM = 0x31;
        const int GENERALTAXNUMBER = 0x32;
        const int GENERALLOXBOXIP = 0x3C;
        const int GENERALA4PRINTERIP = 0x3D;
        const int GENERALLANTSE = 0x3E;

        //settings
        private bool IsPriceProofDigit;
        /// <summary>
        /// These fields mirror the inputs; they are updated when Enter is pressed, when the mouse
        /// leaves an input, and again in GetPGMValue.
        /// </summary>
        private int GetEANFlagCode;
        private int GetEANItemCode;
        private bool IsUseVMP;
        private long GetVMP_EHNumber;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanningSetting()
        {
            // This must run after InitializeComponent because it overwrites the designer texts of
            // controls that only exist from then on.
            InitializeComponent();
            this.SetTextLanguage();
        }

        #region Window Events
        /// <summary>
        /// ScanningSettingLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            // Each string is one record, and its position in the list is the index the constants
            // refer to. SetPGMValue reads index 0x31, so the list needs at least 50 entries.
            List<string> responseData = FileHandler.GetDescriptor(22, 2);

            // Clearing first keeps a second load from appending duplicates, which would leave the
            // constants pointing at stale records.
            GeneralPGM.Clear();

            foreach (string data in responseData)
            {
                EBCD takeOut = new EBCD();

                takeOut.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data));
                GeneralPGM.Add(takeOut);
            }

            // This runs only after GeneralPGM is filled, because it indexes into it.
            this.SetPGMValue();
        }
        #endregion

        /// <summary>
        /// Set LawguageValue
        /// </summary>
        private void SetTextLanguage()
        {
            // The strings are taken from the consecutive ids 1128 to 1135, so the order of these
            // assignments fixes which text goes to which control.
            int no = 1128;

            this.Text = LangHandler.GetFieldString(no++);
            this.EANCodeLabel.Text = LangHandler.GetFieldString(no++);
            this.PriceProofDigit.Text = LangHandler.GetFieldString(no++);
            this.FlagCodeLabel.Text = LangHandler.GetFieldString(no++);
            this.PLUNumLabel.Text = LangHandler.GetFieldString(no++);
            this.VMPLabel.Text = LangHandler.GetFieldString(no++);
            this.UseVMP.Text = LangHandler.GetFieldString(no++);
            this.EHNumLabel.Text = LangHandler.GetFieldString(no++);

        }

        /// <summary>
        /// SetPGMValue
        /// </summary>
        private void SetPGMValue()
        {
            this.IsPriceProofDigit = GeneralPGM[PRICEEANPGM].GetBitData(1, 2);
            // GetPGMValue writes with the same (3, 3) and (6, 5) arguments, so a value that is
            // read and then saved goes back to the same place.
            this.GetEANFlagCode = GeneralPGM[PRICEEANPGM].GetDigitData(3, 3);
            this.GetEANItemCode = GeneralPGM[PRICEEANPGM].GetDigitData(6, 5);

            this.IsUseVMP = GeneralPGM[GENERALVMPPGM].GetBitData(11, 1);
            // This is read as one long but written back in GetPGMValue as two five-part halves.
            this.GetVMP_EHNumber = GeneralPGM[GENERALVMPPGM].GetLongDigitData(1, 10);

            // Setting Checked raises CheckedChanged only when the value changes, and the handler
            // then copies the same value back into the field.
            this.PriceProofDigit.Checked = this.IsPriceProofDigit;

            this.UseVMP.Checked = this.IsUseVMP;

            this.EANFlagCodeInput.Text = this.GetEANFlagCode.ToString();
            this.ItemCodeInput.Text = this.GetEANItemCode.ToString();
            this.EHNumberInput.Text = this.GetVMP_EHNumber.ToString();
        }

        /// <summary>
        /// Get Cahnged PGM value
        /// </summary>
        private void GetPGMValue()
        {
            // The bool comes from the CheckedChanged handler and is not re-read from the checkbox
            // here.
            this.GeneralPGM[PRICEEANPGM].ChangeBitData(this.IsPriceProofDigit, 1, 2);
            // If TryParse fails, the out value is 0, so empty or non-numeric text is saved as 0.
            int.TryParse(this.EANFlagCodeInput.Text, out this.GetEANFlagCode);
            int.TryParse(this.ItemCodeInput.Text, out this.GetEANItemCode);

            this.GeneralPGM[PRICEEANPGM].SetDigitData(3, 3, this.GetEANFlagCode);
            this.GeneralPGM[PRICEEANPGM].SetDigitData(6, 5, this.GetEANItemCode);

            this.GeneralPGM[GENERALVMPPGM].ChangeBitData(this.IsUseVMP, 11, 1);
            // The ten digits go in as two halves of five, as SetDigitData takes an int.
            long.TryParse(this.EHNumberInput.Text, out this.GetVMP_EHNumber);
            // For example, 1234567890 % 100000 gives 67890, which goes to position 1, and
            // 1234567890 / 100000 % 100000 gives 12345, which goes to position 6. Digits above the
            // tenth are dropped.
            this.GeneralPGM[GENERALVMPPGM].SetDigitData(1, 5, (int)(this.GetVMP_EHNumber % 100000));
            this.GeneralPGM[GENERALVMPPGM].SetDigitData(6, 5, (int)(this.GetVMP_EHNumber / 100000 % 100000));
        }

        #region OkButton
        /// <summary>
        /// OkButtonClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // The records must be updated before the save call, or the unedited values would be
            // written.
            this.GetPGMValue();

            List<int> addresses = new List<int>();
            addresses.Add(PRICEEANPGM);
            addresses.Add(GENERALVMPPGM);

            // 0x16 is 22, the same descriptor that was loaded. Only the two listed record indices
            // are passed for writing.
            FileHandler.ChangeFieldPGMRecs(this.GeneralPGM, 0x16, 2, addresses);

            // The caller sees OK only on this path. Closing the dialog any other way does not
            // save.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region EANFlagCode Control
        /// <summary>
        /// EANFlagCodeInput_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EANFlagCodeInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter reuses the mouse-leave handler, so both paths normalise the text
                // the same way.
                this.EANFlagCodeInput_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// EANFlagCodeInput_MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EANFlagCodeInput_MouseLeave(object sender, EventArgs e)
        {
            // The text is rewritten from the parsed value, so "007" becomes "7" and "abc" becomes
            // "0".
            int.TryParse(this.EANFlagCodeInput.Text, out this.GetEANFlagCode);

            this.EANFlagCodeInput.Text = this.GetEANFlagCode.ToString();
        }
        #endregion

        #region ItemCode Control
        /// <summary>
        /// ItemCodeInput_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemCodeInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ItemCodeInput_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// ItemCodeInput_MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemCodeInput_MouseLeave(object sender, EventArgs e)
        {
            int.TryParse(this.ItemCodeInput.Text, out this.GetEANItemCode);

            this.ItemCodeInput.Text = this.GetEANItemCode.ToString();
        }
        #endregion

        #region EHNumber Control
        /// <summary>
        /// EHNumberInput_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EHNumberInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.EHNumberInput_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// EHNumberInput_MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EHNumberInput_MouseLeave(object sender, EventArgs e)
        {
            // This is parsed as a long because ten digits can exceed the int range.
            long.TryParse(this.EHNumberInput.Text, out this.GetVMP_EHNumber);

            this.EHNumberInput.Text = this.GetVMP_EHNumber.ToString();
        }
        #endregion

        #region IsCollection
        /// <summary>
        /// PriceProofDigit_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PriceProofDigit_CheckedChanged(object sender, EventArgs e)
        {
            // The bools change only here and in SetPGMValue, and GetPGMValue relies on them rather
            // than on the checkboxes.
            this.IsPriceProofDigit = this.PriceProofDigit.Checked;
        }

        /// <summary>
        /// UseVMP_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UseVMP_CheckedChanged(object sender, EventArgs e)
        {
            this.IsUseVMP = this.UseVMP.Checked;
        }
        #endregion
    }
}

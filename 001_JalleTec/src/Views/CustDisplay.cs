/*
 * Loads the settings records stored under descriptor (22, 2), parses each one into an EBCD, and
 * shows record 59's flags, IP address and HDMI text values in the form. The checkbox handlers copy
 * each checked state into a private field. The text box handlers run on Enter, on leaving the box
 * and on mouse leave, and each normalizes the typed text into a number. OK writes the fields back
 * into record 59 and saves the list, reporting only that record as changed. Both SetPGMValue and
 * GetPGMValue index record 59, so the loaded list must hold at least 60 records.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public partial class CustDisplay : Form
    {
        /// <summary>
        /// Index in GeneralPGM of the record holding every setting on this form; it is also the
        /// only index reported as changed on save.
        /// </summary>
        private const int GENERALCUSTDISP = 59;
        #region PGM Data
        private List<EBCD> GeneralPGM = new List<EBCD>();
        private Boolean UseExternalCustDisplay;
        private Boolean SendJournalData;
        private Boolean SendKitchenData;
        private Boolean IsHDMICustDisplay;
        private Boolean UseEPSONCustDisplay;
        /// <summary>
        /// The four octets of the IP address, each kept in its own three-digit field of the record.
        /// </summary>
        private int GetIPAddress_0;
        private int GetIPAddress_1;
        private int GetIPAddress_2;
        private int GetIPAddress_3;
        /// <summary>
        /// HDMI text size and height, each stored in a two-digit field.
        /// </summary>
        private int IsGetHDMITextSize;
        private int IsGetHDMITextHigth;
        #endregion

        public CustDisplay()
        {
            InitializeComponent();
        }

        private void CustDisplay_Load(object sender, EventArgs e)
        {
            SetTextLanguage();
            
            List<string> RecList;
            RecList = FileHandler.GetDescriptor(22, 2);
            // Cleared so that loading again replaces the records instead of appending to them.
            GeneralPGM.Clear();
            foreach (string Rec in RecList)
            {
                EBCD eBCD = new EBCD();
                // Each record arrives as a formatted ASCII string and is parsed by EBCD from its
                // bytes.
                eBCD.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(Rec));
                GeneralPGM.Add(eBCD);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Captions 1242 to 1247 are read in sequence, so reordering the following assignments
            // swaps captions between controls.
            int FieldCounter = 1242;

            this.Text = LangHandler.GetFieldString(1239);

            useExtCustDisplay.Text = LangHandler.GetFieldString(FieldCounter++);
            useVideoControl.Text = LangHandler.GetFieldString(FieldCounter++);
            useKitchenMonitor.Text = LangHandler.GetFieldString(FieldCounter++);
            useHDMIDisplay.Text = LangHandler.GetFieldString(FieldCounter++);
            CustIPEntryLabel.Text = LangHandler.GetFieldString(FieldCounter++);
            useEpsonDisplay.Text = LangHandler.GetFieldString(FieldCounter++);



            CustSizeLabel.Text = LangHandler.GetFieldString(672); // Text size
            CustHeigthLabel.Text = LangHandler.GetFieldString(1258); // Text heigth
        }

        private void SetPGMValue()
        {
            // The position and bit arguments here must match the ones GetPGMValue writes, or a
            // setting is saved somewhere other than where it is read.
            UseExternalCustDisplay = GeneralPGM[GENERALCUSTDISP].GetBitData(1, 1);
            SendJournalData = GeneralPGM[GENERALCUSTDISP].GetBitData(1, 2);
            SendKitchenData = GeneralPGM[GENERALCUSTDISP].GetBitData(1, 4);
            IsHDMICustDisplay = GeneralPGM[GENERALCUSTDISP].GetBitData(15, 2);
            UseEPSONCustDisplay = GeneralPGM[GENERALCUSTDISP].GetBitData(15, 1);
            GetIPAddress_0 = GeneralPGM[GENERALCUSTDISP].GetDigitData(2, 3);
            GetIPAddress_1 = GeneralPGM[GENERALCUSTDISP].GetDigitData(5, 3);
            GetIPAddress_2 = GeneralPGM[GENERALCUSTDISP].GetDigitData(8, 3);
            GetIPAddress_3 = GeneralPGM[GENERALCUSTDISP].GetDigitData(11, 3);
            custIPAdress.Text = GetIPAddress_0.ToString() + "." + GetIPAddress_1.ToString() + "." + GetIPAddress_2.ToString() + "." + GetIPAddress_3.ToString();
            // Positions 16 and 18 hold two digits each, so these values fall within 0 to 99.
            IsGetHDMITextSize = GeneralPGM[GENERALCUSTDISP].GetDigitData(16, 2);
            IsGetHDMITextHigth = GeneralPGM[GENERALCUSTDISP].GetDigitData(18, 2);
            this.GetHDMITextSize.Text = IsGetHDMITextSize.ToString();
            this.GetHDMITextHigth.Text = IsGetHDMITextHigth.ToString();
            //Bit Data
            useExtCustDisplay.Checked = UseExternalCustDisplay;
            useVideoControl.Checked = SendJournalData;
            useKitchenMonitor.Checked = SendKitchenData;
            useHDMIDisplay.Checked = IsHDMICustDisplay;
            useEpsonDisplay.Checked = UseEPSONCustDisplay;




        }

        /// <summary>
        /// Writes every field back to the positions SetPGMValue read, so a position changed in one
        /// method must also be changed in the other.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALCUSTDISP].ChangeBitData(UseExternalCustDisplay, 1, 1);
            GeneralPGM[GENERALCUSTDISP].ChangeBitData(SendJournalData, 1, 2);
            GeneralPGM[GENERALCUSTDISP].ChangeBitData(SendKitchenData, 1, 4);
            GeneralPGM[GENERALCUSTDISP].ChangeBitData(IsHDMICustDisplay, 15, 2);
            GeneralPGM[GENERALCUSTDISP].ChangeBitData(UseEPSONCustDisplay, 15, 1);

            GeneralPGM[GENERALCUSTDISP].SetDigitData(2, 3, GetIPAddress_0);
            GeneralPGM[GENERALCUSTDISP].SetDigitData(5, 3, GetIPAddress_1);
            GeneralPGM[GENERALCUSTDISP].SetDigitData(8, 3, GetIPAddress_2);
            GeneralPGM[GENERALCUSTDISP].SetDigitData(11, 3, GetIPAddress_3);


            GeneralPGM[GENERALCUSTDISP].SetDigitData(16, 2, IsGetHDMITextSize);
            GeneralPGM[GENERALCUSTDISP].SetDigitData(18, 2, IsGetHDMITextHigth);

        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Fields are pushed into the record first; otherwise the save would store the values
            // loaded at open.
            GetPGMValue();

            List<int> ChangedRecs = new List<int>();
            ChangedRecs.Add(GENERALCUSTDISP);
            // Only record 59 is listed as changed, although the whole list is passed.
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, ChangedRecs);

            DialogResult = DialogResult.OK;
            Close();
        }



        /// <summary>
        /// Each checkbox handler keeps its field in step with the box, since GetPGMValue reads the
        /// fields and not the controls.
        /// </summary>
        private void useExtCustDisplay_CheckedChanged(object sender, EventArgs e)
        {
            UseExternalCustDisplay = useExtCustDisplay.Checked;
        }

        private void useVideoControl_CheckedChanged(object sender, EventArgs e)
        {
            SendJournalData = useVideoControl.Checked;
        }

        private void useKitchenMonitor_CheckedChanged(object sender, EventArgs e)
        {
            SendKitchenData = useKitchenMonitor.Checked;
        }

        private void useHDMIDisplay_CheckedChanged(object sender, EventArgs e)
        {
            IsHDMICustDisplay = useHDMIDisplay.Checked;
        }

        private void useEpsonDisplay_CheckedChanged(object sender, EventArgs e)
        {
            UseEPSONCustDisplay = useEpsonDisplay.Checked;
        }

        private void custIPAdress_MouseLeave(object sender, EventArgs e)
        {
            if (!IPAddressDialog.IsTextAValidIPAddress(custIPAdress.Text))
            {
                custIPAdress.Text = "127.0.0.1";
            }

            String[] IPAdresssplit = custIPAdress.Text.Split('.');
            Int32.TryParse(IPAdresssplit[0], out GetIPAddress_0);
            Int32.TryParse(IPAdresssplit[1], out GetIPAddress_1);
            Int32.TryParse(IPAdresssplit[2], out GetIPAddress_2);
            Int32.TryParse(IPAdresssplit[3], out GetIPAddress_3);
        }

        /// <summary>
        /// Enter applies the same validation without the user having to leave the box.
        /// </summary>
        private void custIPAdress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                custIPAdress_MouseLeave(sender, e);
            }
        }

        private void GetHDMITextSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                GetHDMITextSize_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// The text is parsed as an EBCD and its first two digits are read. Writing the number back
        /// shows the user the value that will be saved.
        /// </summary>
        private void GetHDMITextSize_MouseLeave(object sender, EventArgs e)
        {
            EBCD number = new EBCD();
            var ConvHEXData = ASCIIEncoding.ASCII.GetBytes(GetHDMITextSize.Text);
            number.fromFormatedString(ConvHEXData);
            IsGetHDMITextSize = number.GetDigitData(1, 2);
            GetHDMITextSize.Text = IsGetHDMITextSize.ToString();
        }

        private void GetHDMITextHigth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                GetHDMITextHigth_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// Works like the text size handler, but for the height field.
        /// </summary>
        private void GetHDMITextHigth_MouseLeave(object sender, EventArgs e)
        {
            EBCD number = new EBCD();
            var ConvHEXData = ASCIIEncoding.ASCII.GetBytes(GetHDMITextHigth.Text);
            number.fromFormatedString(ConvHEXData);
            IsGetHDMITextHigth = number.GetDigitData(1, 2);
            GetHDMITextHigth.Text = IsGetHDMITextHigth.ToString();
        }
    }
}

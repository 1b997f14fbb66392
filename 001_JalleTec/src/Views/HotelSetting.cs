/*
 * Edits the hotel-interface settings held in one general program record and saves them back. On
 * load, each descriptor string from file 22/2 is parsed into an EBCD object, and the record at
 * index GENERALHOTEL is unpacked into fields and controls. The checkbox and IP-entry handlers keep
 * those fields in step with what the user enters. OK packs the fields back into the same record
 * and writes only that record. The load must run before any handler, because every handler reads
 * or writes entries of GeneralPGM.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace JalleTec.Views
{
    public partial class HotelSetting : Form
    {
        //pgm references
        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int GENERALTIMERPGM = 31;
        private const int GENERALHOTEL = 44;
        private const int GENERALCUSTOMER = 64;

        /// <summary>
        /// One EBCD per descriptor record, in file order, so a record's list index is its program
        /// number (GENERALHOTEL is 44).
        /// </summary>
        private List<EBCD> GeneralPGM = new List<EBCD>();
        int GetHotelSoftware;
        /// <summary>
        /// Four address octets, each kept as a three-digit field in the record, so each can hold 0
        /// to 999.
        /// </summary>
        int GetHotelIPAddress_0, GetHotelIPAddress_1, GetHotelIPAddress_2, GetHotelIPAddress_3;

        bool IsSendAllFinKeys;
        bool IsUseFinCategoryTotalizer;
        bool IsUseRoomChargeTotalizer;

        public HotelSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> Records = FileHandler.GetDescriptor(22, 2);

            // Clearing first means a second load replaces the records instead of appending, which
            // would shift the indexes.
            GeneralPGM.Clear();
            foreach (string item in Records)
            {
                EBCD GPGM = new EBCD();
                GPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(item));
                GeneralPGM.Add(GPGM);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Field strings from 1159 upward are taken in order, so reordering these lines
            // reassigns texts; the "disabled" item uses its own field, 240.
            int started = 1159;
            Text = LangHandler.GetFieldString(started++);//Hotel

            HotelSelectSpinner.Items.Clear();//hotel files sels
            HotelSelectSpinner.Items.Add(LangHandler.GetFieldString(240));//disabled
            HotelSelectSpinner.Items.Add(LangHandler.GetFieldString(started++));//Datawin
            HotelSelectSpinner.Items.Add(LangHandler.GetFieldString(started++));//eHotel

            IPAdressLabel.Text = LangHandler.GetFieldString(started++);//ip adrr server text
            
            SendAllFinKeys.Text = LangHandler.GetFieldString(started++);//send all finalise keys
            UseFinCategoryTotalizer.Text = LangHandler.GetFieldString(started++);//use totalizer to break down amounts
            UseRoomChargeTotalizer.Text = LangHandler.GetFieldString(started++);//use room charge totalizer
        }

        private void SetPGMValue()
        {
            // The single digit is used directly as the combo-box position: 0 selects the disabled
            // item and 1 and 2 the next two, matching the order in SetTextLanguage.
            GetHotelSoftware = GeneralPGM[GENERALHOTEL].GetDigitData(1, 1);

            GetHotelIPAddress_0 = GeneralPGM[GENERALHOTEL].GetDigitData(2, 3);
            GetHotelIPAddress_1 = GeneralPGM[GENERALHOTEL].GetDigitData(5, 3);
            GetHotelIPAddress_2 = GeneralPGM[GENERALHOTEL].GetDigitData(8, 3);
            GetHotelIPAddress_3 = GeneralPGM[GENERALHOTEL].GetDigitData(11, 3);

            // All three flags share position 15 and are told apart by the values 1, 2 and 4.
            IsSendAllFinKeys = GeneralPGM[GENERALHOTEL].GetBitData(15, 1);
            IsUseFinCategoryTotalizer = GeneralPGM[GENERALHOTEL].GetBitData(15, 2);
            IsUseRoomChargeTotalizer = GeneralPGM[GENERALHOTEL].GetBitData(15, 4);


            HotelSelectSpinner.SelectedIndex = GetHotelSoftware;//hotel

            IPAdressEntry.Text = GetHotelIPAddress_0 + "." + GetHotelIPAddress_1 + "." + GetHotelIPAddress_2 + "." + GetHotelIPAddress_3;

            SendAllFinKeys.Checked = IsSendAllFinKeys;
            UseFinCategoryTotalizer.Checked = IsUseFinCategoryTotalizer;
            UseRoomChargeTotalizer.Checked = IsUseRoomChargeTotalizer;
        }

        private void GetPGMValue()
        { 
            // Only the combo box is read here; the other values come from fields that the event
            // handlers keep current.
            GeneralPGM[GENERALHOTEL].SetDigitData(1, 1, HotelSelectSpinner.SelectedIndex);

            GeneralPGM[GENERALHOTEL].SetDigitData(2, 3, GetHotelIPAddress_0);
            GeneralPGM[GENERALHOTEL].SetDigitData(5, 3, GetHotelIPAddress_1); ;
            GeneralPGM[GENERALHOTEL].SetDigitData(8, 3, GetHotelIPAddress_2);
            GeneralPGM[GENERALHOTEL].SetDigitData(11, 3, GetHotelIPAddress_3);

            GeneralPGM[GENERALHOTEL].ChangeBitData(IsSendAllFinKeys, 15, 1);
            GeneralPGM[GENERALHOTEL].ChangeBitData(IsUseFinCategoryTotalizer, 15, 2);
            GeneralPGM[GENERALHOTEL].ChangeBitData(IsUseRoomChargeTotalizer, 15, 4);
        }

        private void OKButton_Click(object sender, EventArgs e)//SAVE
        {
            GetPGMValue();

            List<int> WriteRecs = new List<int>();
            // Only GENERALHOTEL's index is named for writing, although the whole list is passed.
            WriteRecs.Add(GENERALHOTEL);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, WriteRecs);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void IPAdressEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter commits the address the same way as leaving the box.
                IPAdressEntry_MouseLeave(sender, e);
            }
        }

        private void IPAdressEntry_MouseLeave(object sender, EventArgs e)
        {
            // Text that does not split into exactly four parts keeps the previous octets and is
            // redrawn with them; for example, "10.0.0" shows the old address again.
            string[] Entryie = IPAdressEntry.Text.Split('.');
            if (Entryie.Length == 4)
            {
                // A part that fails to parse becomes 0, so "192.168.1.x" becomes 192.168.1.0.
                int.TryParse(Entryie[0], out GetHotelIPAddress_0);
                int.TryParse(Entryie[1], out GetHotelIPAddress_1);
                int.TryParse(Entryie[2], out GetHotelIPAddress_2);
                int.TryParse(Entryie[3], out GetHotelIPAddress_3);
            }

            // The text is redrawn from the stored octets, so it shows exactly what will be saved.
            IPAdressEntry.Text = GetHotelIPAddress_0 + "." + GetHotelIPAddress_1 + "." + GetHotelIPAddress_2 + "." + GetHotelIPAddress_3;
        }

        private void SendAllFinKeys_CheckedChanged(object sender, EventArgs e)
        {
            IsSendAllFinKeys = SendAllFinKeys.Checked;
        }

        private void UseFinCategoryTotalizer_CheckedChanged(object sender, EventArgs e)
        {
            IsUseFinCategoryTotalizer = UseFinCategoryTotalizer.Checked;
        }

        private void UseRoomChargeTotalizer_CheckedChanged(object sender, EventArgs e)
        {
            IsUseRoomChargeTotalizer = UseRoomChargeTotalizer.Checked;
        }       
    }
}

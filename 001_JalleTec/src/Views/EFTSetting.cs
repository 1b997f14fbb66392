using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Dialog for the EFT record 66 of the general table: three flags in digit 1, the CCV
    /// terminal (bit 1), tap on mobile (bit 2) and the RS2 SoftPOS (bit 4). Only that record is
    /// saved. The copies after a card payment are set on the finalise key, not here.
    /// </summary>
    public partial class EFTSetting : Form
    {
        private const int GENERALEFTPGM = 66;

        private List<EBCD> GeneralPGM = new List<EBCD>();

        public EFTSetting()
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
            Text = LangHandler.GetFieldString(1238);                                    // menu text "EFT Function"
            CCVTerminal.Text = LangHandler.GetFieldString(LangHandler.PGM_CCV_TERMINAL);
            TapOnMobile.Text = LangHandler.GetFieldString(LangHandler.PGM_TAP_ON_MOBILE);
            RS2SoftPOS.Text = LangHandler.GetFieldString(LangHandler.PGM_RS2_SoftPOS);
        }

        private void SetPGMValue()
        {
            CCVTerminal.Checked = GeneralPGM[GENERALEFTPGM].GetBitData(1, 1);
            TapOnMobile.Checked = GeneralPGM[GENERALEFTPGM].GetBitData(1, 2);
            RS2SoftPOS.Checked = GeneralPGM[GENERALEFTPGM].GetBitData(1, 4);
        }

        private void GetPGMValue()
        {
            GeneralPGM[GENERALEFTPGM].ChangeBitData(CCVTerminal.Checked, 1, 1);
            GeneralPGM[GENERALEFTPGM].ChangeBitData(TapOnMobile.Checked, 1, 2);
            GeneralPGM[GENERALEFTPGM].ChangeBitData(RS2SoftPOS.Checked, 1, 4);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            // Only the EFT record is written back. The other loaded records are left as read.
            List<int> WriteRecs = new List<int>();
            WriteRecs.Add(GENERALEFTPGM);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, WriteRecs);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Dialog for the key record 9 of the general table: which keys form the main group. Bit
    /// (9, 1) takes the subdepartments, bit (9, 2) the selection keys (function 140) of the
    /// keyboard, and neither bit the departments. DisplaySetting reads the same two bits to fill
    /// its main group list, with (9, 2) before (9, 1). Only record 9 is saved.
    /// </summary>
    public partial class KeyPGMSetting : Form
    {
        private const int GENERALKEYPGM = 9;

        /// <summary>
        /// Item positions of MainGroupSpinner.
        /// </summary>
        private const int MAINGROUP_DEPT = 0;
        private const int MAINGROUP_SUBDEPT = 1;
        private const int MAINGROUP_SELECTIONKEY = 2;

        private List<EBCD> GeneralPGM = new List<EBCD>();

        public KeyPGMSetting()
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
            // 993 follows the texts of AdditionalSetting (973 to 992). DisplaySetting takes 1003 and
            // 1004 of this run for its own fields of record 9.
            int Offset = 993;
            Text = LangHandler.GetFieldString(Offset++);                    // "Key PGM"
            MainGroupLabel.Text = LangHandler.GetFieldString(Offset++);     // "Main group keys"

            // The item order is the one of the MAINGROUP_ constants.
            MainGroupSpinner.Items.Clear();
            MainGroupSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.FC_DEPT_POS));
            MainGroupSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.FC_SUBDEPT_POS));
            MainGroupSpinner.Items.Add(new Funccodes().GetFunktionKeys()[Array.IndexOf(Funccodes.AllFuncKeys, Funccodes.FC_SELECTIONKEY)]);
        }

        private void SetPGMValue()
        {
            if (GeneralPGM[GENERALKEYPGM].GetBitData(9, 2))
                MainGroupSpinner.SelectedIndex = MAINGROUP_SELECTIONKEY;
            else if (GeneralPGM[GENERALKEYPGM].GetBitData(9, 1))
                MainGroupSpinner.SelectedIndex = MAINGROUP_SUBDEPT;
            else
                MainGroupSpinner.SelectedIndex = MAINGROUP_DEPT;
        }

        private void GetPGMValue()
        {
            GeneralPGM[GENERALKEYPGM].ChangeBitData(MainGroupSpinner.SelectedIndex == MAINGROUP_SUBDEPT, 9, 1);
            GeneralPGM[GENERALKEYPGM].ChangeBitData(MainGroupSpinner.SelectedIndex == MAINGROUP_SELECTIONKEY, 9, 2);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            // Only the key record is written back. The other loaded records are left as read.
            List<int> WriteRecs = new List<int>();
            WriteRecs.Add(GENERALKEYPGM);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, WriteRecs);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

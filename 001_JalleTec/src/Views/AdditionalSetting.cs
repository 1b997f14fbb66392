/*
 * A settings dialog that loads a set of general program records, shows selected bits and digit
 * fields from them as check boxes, combo boxes and text boxes, and writes the edited values back
 * when OK is pressed. Loading happens in the Load handler: the records are parsed into GeneralPGM,
 * and SetPGMValue copies their values into the private fields and controls. While the dialog is
 * open, the check box and text box handlers keep those fields in step with the controls.
 * OKButton_Click calls GetPGMValue to write the fields into the records and then saves only the
 * six records the form touches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    public partial class AdditionalSetting : Form
    {
        /// <summary>
        /// Working copies of the record values, kept between loading and saving. The controls'
        /// event handlers update them, and GetPGMValue writes them back.
        /// </summary>
        private int GetStorageLocation;

        private bool IsSwissRounding;

        private bool IsPriceSwissRounding;

        private int GetRoundingUnit;

        private bool IsErrorMsgStockMinus;

        private bool IsErrorMsgStockMinimum;

        private bool IsIncreaseStockRFMode;

        private bool IsTimeAttendCompulsory;

        private bool IsTimeAttendNote;

        private int GetOpenDrawerTimer;

        private int GetClearOpenDrawerTimer;

        private bool IsStartAutoStoreLogCat;

        private bool DoUseKeyLogger;

        private bool DoLogCatAsFile;

        private int GetAutoSignOffTime;

        /// <summary>
        /// Indexes into GeneralPGM, one for each record this form reads or writes. The loaded list
        /// must hold at least 54 entries, because the highest index used is 53.
        /// </summary>
        const int GENERALPGM = 0;
        const int GENERALSTOCKPGM = 4;
        const int GENERALTIMEATTEND = 5;
        const int GENERALKEYPGM = 9;
        const int GENERALTIMERPGM = 31;
        const int GENERALCHANGEPGM = 53;

        private List<EBCD> GeneralPGM = new List<EBCD>();

        /// <summary>
        /// SetTextLanguage runs here, before Load, so both combo boxes already hold their items
        /// when SetPGMValue sets their SelectedIndex.
        /// </summary>
        public AdditionalSetting()
        {
            this.InitializeComponent();
            this.SetTextLanguage();
        }

        /// <summary>
        /// Fills GeneralPGM from descriptor set (22, 2), the same pair OKButton_Click uses to save.
        /// The list's order must match the index constants.
        /// </summary>
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> listDescriptors = FileHandler.GetDescriptor(22, 2);
            // Clearing first keeps the list at one entry per descriptor if Load runs more than
            // once.
            this.GeneralPGM.Clear();
            foreach (string item in listDescriptors)
            {
                EBCD newDescriptor = new EBCD();
                // Each descriptor string is turned into ASCII bytes and parsed into its own record
                // object.
                newDescriptor.fromFormatedString(Encoding.ASCII.GetBytes(item));
                this.GeneralPGM.Add(newDescriptor);
            }
            this.SetPGMValue();
        }

        /// <summary>
        /// Text ids run in sequence from 973: the title is 973, the two storage choices are 975 and
        /// 976, and UseKeyLogger is 992. Inserting or reordering a line here shifts the id of every
        /// label after it.
        /// </summary>
        private void SetTextLanguage()
        {
            int num = 973;

            this.Text = LangHandler.GetFieldString(num++);
            this.StorageLabel.Text = LangHandler.GetFieldString(num++);//"Storage location";
            this.StorageCombo.Items.Clear();
            this.StorageCombo.Items.Add(LangHandler.GetFieldString(num++));
            this.StorageCombo.Items.Add(LangHandler.GetFieldString(num++));
            this.Rounding.Text = LangHandler.GetFieldString(num++);//"Rounding";
            this.CheckPriceEntry.Text = LangHandler.GetFieldString(num++);//"Check Price Entry";
            this.CentsRounding.Text = LangHandler.GetFieldString(num++);//"Cents Rounding";
            this.StockLabel.Text = LangHandler.GetFieldString(num++);//"Stock Management";
            this.ErrorMsgStockMinus.Text = LangHandler.GetFieldString(num++);//"Error when current Stock is negative ";
            this.ErrorMsgStockMinimum.Text = LangHandler.GetFieldString(num++);//"Error when current Stock is below Minimum";
            this.IncreaseStockRFMode.Text = LangHandler.GetFieldString(num++);//"Increase Stock when using RF-Key or RF-Mode";
            this.TimeAttendanceLabel.Text = LangHandler.GetFieldString(num++);//"Time Attendance";
            this.TimeAttendCompulsory.Text = LangHandler.GetFieldString(num++);//"Time Attendance compulsory";
            this.TimeAttendNote.Text = LangHandler.GetFieldString(num++);//"Time Attendance advice";
            this.DrawerLabel.Text = LangHandler.GetFieldString(num++);//"Drawer";
            this.OpenDwLabel.Text = LangHandler.GetFieldString(num++);//"Drawer Open Alarm (Seconds)";
            this.EndDwLabel.Text = LangHandler.GetFieldString(num++);//"End Drawer Alarm (Minutes)";
            this.KeyloggerLabel.Text = LangHandler.GetFieldString(num++);//"Keylogger";
            this.StartAutoStoreLogCat.Text = LangHandler.GetFieldString(num++);//"Create Logfile automatically";
            this.UseKeyLogger.Text = LangHandler.GetFieldString(num++);//"Use Keylogger";
            // These three labels use fixed ids outside the numbered sequence.
            this.LogCatAsFile.Text = LangHandler.GetFieldString(1340);
            this.logoutLabel.Text = LangHandler.GetFieldString(1348);
            this.unitLabel.Text = LangHandler.GetFieldString(1311);//"Unit";

            // The list position of each unit is what gets stored, not the text shown. For example,
            // choosing "25" saves 3, and a stored 0 shows "5".
            this.unitComboBox.Items.Clear();
            this.unitComboBox.Items.Add("5");
            this.unitComboBox.Items.Add("10");
            this.unitComboBox.Items.Add("20");
            this.unitComboBox.Items.Add("25");
            this.unitComboBox.Items.Add("50");

        }

        /// <summary>
        /// Field values are assigned before the controls are set. Setting Checked can raise
        /// CheckedChanged, which then copies back the same value and leaves the fields unchanged.
        /// </summary>
        private void SetPGMValue()
        {
            this.GetStorageLocation = this.GeneralPGM[GENERALPGM].GetDigitData(11, 1);
            this.IsSwissRounding = this.GeneralPGM[GENERALKEYPGM].GetBitData(3, 1);
            this.IsPriceSwissRounding = this.GeneralPGM[GENERALKEYPGM].GetBitData(3, 2);
            this.GetRoundingUnit = this.GeneralPGM[GENERALCHANGEPGM].GetDigitData(9, 1);
            this.IsErrorMsgStockMinus = this.GeneralPGM[GENERALSTOCKPGM].GetBitData(1, 1);
            this.IsErrorMsgStockMinimum = this.GeneralPGM[GENERALSTOCKPGM].GetBitData(1, 2);
            this.IsIncreaseStockRFMode = this.GeneralPGM[GENERALSTOCKPGM].GetBitData(2, 1);
            this.IsTimeAttendCompulsory = this.GeneralPGM[GENERALTIMEATTEND].GetBitData(1, 1);
            this.IsTimeAttendNote = this.GeneralPGM[GENERALTIMEATTEND].GetBitData(1, 2);
            this.GetOpenDrawerTimer = this.GeneralPGM[GENERALTIMERPGM].GetDigitData(1, 4);
            this.GetClearOpenDrawerTimer = this.GeneralPGM[GENERALTIMERPGM].GetDigitData(5, 4);
            this.DoLogCatAsFile = this.GeneralPGM[GENERALKEYPGM].GetBitData(19, 1);
            this.DoUseKeyLogger = this.GeneralPGM[GENERALKEYPGM].GetBitData(20, 1);
            this.IsStartAutoStoreLogCat = this.GeneralPGM[GENERALKEYPGM].GetBitData(20, 4);
            // StorageCombo holds two items, so the stored digit must be 0 or 1. Setting
            // SelectedIndex to a value outside the item range throws.
            this.StorageCombo.SelectedIndex = this.GetStorageLocation;
            this.CentsRounding.Checked = this.IsSwissRounding;
            this.CheckPriceEntry.Checked = this.IsPriceSwissRounding;
            this.ErrorMsgStockMinus.Checked = this.IsErrorMsgStockMinus;
            this.ErrorMsgStockMinimum.Checked = this.IsErrorMsgStockMinimum;
            this.IncreaseStockRFMode.Checked = this.IsIncreaseStockRFMode;
            this.TimeAttendCompulsory.Checked = this.IsTimeAttendCompulsory;
            this.TimeAttendNote.Checked = this.IsTimeAttendNote;
            this.StartAutoStoreLogCat.Checked = this.IsStartAutoStoreLogCat;
            this.UseKeyLogger.Checked = this.DoUseKeyLogger;
            this.LogCatAsFile.Checked = this.DoLogCatAsFile;
            this.OpenDrawerTextBox.Text = this.GetOpenDrawerTimer.ToString();
            this.EndDrawerTextBox.Text = this.GetClearOpenDrawerTimer.ToString();
            // The stored unit digit must be between 0 and 4 to match the five entries added in
            // SetTextLanguage.
            this.unitComboBox.SelectedIndex = this.GetRoundingUnit;

            // The logout hours are limited the same way as in logOutEntry_MouseLeave. A stored 30
            // becomes 24, and a stored 0 becomes 10.
            GetAutoSignOffTime = GeneralPGM[GENERALTIMEATTEND].GetDigitData(10, 2);
            if (GetAutoSignOffTime > 24)
                GetAutoSignOffTime = 24;
            if (GetAutoSignOffTime == 0)
                GetAutoSignOffTime = 10;
            this.logOutEntry.Text = "" + GetAutoSignOffTime;
        }

        /// <summary>
        /// Each value goes back into the same record and with the same argument pair that
        /// SetPGMValue read it from. Changing one side without the other would store a setting in a
        /// different place from where it is loaded.
        /// </summary>
        private void GetPGMValue()
        {
            // Only the combo boxes are read at save time. Checkbox values come from the
            // CheckedChanged handlers. The timer and logout values come from the text box
            // handlers, which run on Return, mouse leave and leaving the box.
            this.GetStorageLocation = this.StorageCombo.SelectedIndex;
            this.GetRoundingUnit = this.unitComboBox.SelectedIndex;
            this.GeneralPGM[GENERALPGM].SetDigitData(11, 1, this.GetStorageLocation);
            this.GeneralPGM[GENERALKEYPGM].ChangeBitData(this.IsSwissRounding, 3, 1);
            this.GeneralPGM[GENERALKEYPGM].ChangeBitData(this.IsPriceSwissRounding, 3, 2);
            this.GeneralPGM[GENERALCHANGEPGM].SetDigitData(9, 1, this.GetRoundingUnit);
            this.GeneralPGM[GENERALSTOCKPGM].ChangeBitData(this.IsErrorMsgStockMinus, 1, 1);
            this.GeneralPGM[GENERALSTOCKPGM].ChangeBitData(this.IsErrorMsgStockMinimum, 1, 2);
            this.GeneralPGM[GENERALSTOCKPGM].ChangeBitData(this.IsIncreaseStockRFMode, 2, 1);
            this.GeneralPGM[GENERALTIMEATTEND].ChangeBitData(this.IsTimeAttendCompulsory, 1, 1);
            this.GeneralPGM[GENERALTIMEATTEND].ChangeBitData(this.IsTimeAttendNote, 1, 2);
            this.GeneralPGM[GENERALTIMEATTEND].SetDigitData(10, 2, GetAutoSignOffTime);
            this.GeneralPGM[GENERALTIMERPGM].SetDigitData(1, 4, this.GetOpenDrawerTimer);
            this.GeneralPGM[GENERALTIMERPGM].SetDigitData(5, 4, this.GetClearOpenDrawerTimer);
            this.GeneralPGM[GENERALKEYPGM].ChangeBitData(this.DoLogCatAsFile, 19, 1);
            this.GeneralPGM[GENERALKEYPGM].ChangeBitData(this.DoUseKeyLogger, 20, 1);
            this.GeneralPGM[GENERALKEYPGM].ChangeBitData(this.IsStartAutoStoreLogCat, 20, 4);
        }

        /// <summary>
        /// The records are updated in memory first. Only the six indexes listed here are passed on
        /// to be saved, under the same descriptor set (22, 2) used at load.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.GetPGMValue();
            List<int> SelPGM = new List<int>();
            SelPGM.Add(GENERALPGM);
            SelPGM.Add(GENERALSTOCKPGM);
            SelPGM.Add(GENERALTIMEATTEND);
            SelPGM.Add(GENERALKEYPGM);
            SelPGM.Add(GENERALTIMERPGM);
            SelPGM.Add(GENERALCHANGEPGM);
            FileHandler.ChangeFieldPGMRecs(this.GeneralPGM, 22, 2, SelPGM);
            // Setting DialogResult to OK tells the caller the settings were saved. Closing the
            // form without this button writes nothing.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Pressing Return applies the same parsing as leaving the box, so the value can be
        /// confirmed without moving focus.
        /// </summary>
        private void OpenDrawerTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.OpenDrawerTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Also runs on Leave and whenever the mouse leaves the box. The typed text is parsed the
        /// same way as a stored record, and a four-digit value is read from the start. Writing the
        /// result back shows the user the number that will be saved.
        /// </summary>
        private void OpenDrawerTextBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] Get = Encoding.ASCII.GetBytes(this.OpenDrawerTextBox.Text);
            EBCD Datas = new EBCD();
            Datas.fromFormatedString(Get);
            this.GetOpenDrawerTimer = Datas.GetDigitData(1, 4);
            this.OpenDrawerTextBox.Text = this.GetOpenDrawerTimer.ToString();
        }

        private void EndDrawerTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.EndDrawerTextBox_MouseLeave(sender, e);
        }

        /// <summary>
        /// Reads the value with the same (1, 4) arguments as the open-drawer box, although
        /// GetPGMValue stores it with (5, 4) in the timer record.
        /// </summary>
        private void EndDrawerTextBox_MouseLeave(object sender, EventArgs e)
        {
            byte[] Get = Encoding.ASCII.GetBytes(this.EndDrawerTextBox.Text);
            EBCD Datas = new EBCD();
            Datas.fromFormatedString(Get);
            this.GetClearOpenDrawerTimer = Datas.GetDigitData(1, 4);
            this.EndDrawerTextBox.Text = this.GetClearOpenDrawerTimer.ToString();
        }

        /// <summary>
        /// Each CheckedChanged handler copies its box's state into the field that GetPGMValue
        /// writes out. This is the only way a check box change reaches the saved record.
        /// </summary>
        private void CentsRounding_CheckedChanged(object sender, EventArgs e)
        {
            this.IsSwissRounding = this.CentsRounding.Checked;
        }

        private void CheckPriceEntry_CheckedChanged(object sender, EventArgs e)
        {
            this.IsPriceSwissRounding = this.CheckPriceEntry.Checked;
        }

        private void ErrorMsgStockMinus_CheckedChanged(object sender, EventArgs e)
        {
            this.IsErrorMsgStockMinus = this.ErrorMsgStockMinus.Checked;
        }

        private void ErrorMsgStockMinimum_CheckedChanged(object sender, EventArgs e)
        {
            this.IsErrorMsgStockMinimum = this.ErrorMsgStockMinimum.Checked;
        }

        private void IncreaseStockRFMode_CheckedChanged(object sender, EventArgs e)
        {
            this.IsIncreaseStockRFMode = this.IncreaseStockRFMode.Checked;
        }

        private void TimeAttendCompulsory_CheckedChanged(object sender, EventArgs e)
        {
            this.IsTimeAttendCompulsory = this.TimeAttendCompulsory.Checked;
        }

        private void TimeAttendNote_CheckedChanged(object sender, EventArgs e)
        {
            this.IsTimeAttendNote = this.TimeAttendNote.Checked;
        }

        private void StartAutoStoreLogCat_CheckedChanged(object sender, EventArgs e)
        {
            this.IsStartAutoStoreLogCat = this.StartAutoStoreLogCat.Checked;
        }

        private void UseKeyLogger_CheckedChanged(object sender, EventArgs e)
        {
            this.DoUseKeyLogger = this.UseKeyLogger.Checked;
        }

        private void LogCatAsFile_CheckedChanged(object sender, EventArgs e)
        {
            this.DoLogCatAsFile = this.LogCatAsFile.Checked;
        }

        /// <summary>
        /// Parses the text like the drawer boxes but then applies the logout limits. For example,
        /// 30 becomes 24, and 0 or an entry that parses to 0 becomes 10. The limit of 24 keeps the
        /// value within the two digits GetPGMValue stores with (10, 2).
        /// </summary>
        private void logOutEntry_MouseLeave(object sender, EventArgs e)
        {
            byte[] Get = Encoding.ASCII.GetBytes(this.logOutEntry.Text);
            EBCD Datas = new EBCD();
            Datas.fromFormatedString(Get);
            this.GetAutoSignOffTime = Datas.GetDigitData(1, 4);
            if (this.GetAutoSignOffTime > 24)
                this.GetAutoSignOffTime = 24;
            if (this.GetAutoSignOffTime == 0)
                this.GetAutoSignOffTime = 10;
            this.logOutEntry.Text = this.GetAutoSignOffTime.ToString();
        }

        /// <summary>
        /// Return applies and redisplays the limited value at once, like leaving the box.
        /// </summary>
        private void logOutEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.logOutEntry_MouseLeave(sender, e);
        }
    }
}

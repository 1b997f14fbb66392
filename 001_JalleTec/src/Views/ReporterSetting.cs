/*
 * Edits the reporter day start time and the A4 printer IP address, both kept in the general
 * program records. On load every string from FileHandler.GetDescriptor(22, 2) is parsed into an
 * EBCD list indexed by record number, and SetPGMValue fills the fields and text boxes from records
 * 42 and 61. Each text box is committed on Enter, on mouse leave or when it loses focus.
 * Committing parses the text back into the int fields and redisplays it in normalized form. OK
 * copies only those fields into the records and saves records 42 and 61.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Views
{
    public class ReporterSetting : Form
    {
        const int GENERALPGM = 0;
        const int GENERALSTOCKPGM = 4;
        const int GENERALTIMEATTEND = 5;
        const int GENERALKEYPGM = 9;
        const int GENERALTIMERPGM = 31;
        const int GENERALREPORTER = 42;
        const int GENERALTAXNUMBER = 50;
        const int GENERALLOXBOXIP = 60;
        const int GENERALA4PRINTERIP = 61;
        const int GENERALLANTSE = 62;
        IContainer components = null;
        /// <summary>
        /// The start time is the four digits beginning at position 1 of record 42. IPAddress_0 to
        /// IPAddress_3 are the octets, stored as three-digit groups at positions 2, 5, 8 and 11 of
        /// record 61.
        /// </summary>
        int HospitalityStartTime;
        int IPAddress_0;
        int IPAddress_1;
        int IPAddress_2;
        int IPAddress_3;
        private Button OKButton;
        private TextBox GastroDayTime;
        private Label GastrodayLabel;
        private Label ReporterLabel;
        private Label PrinterLabel;
        private TextBox PrinterIPBox;
        private Label PrinterIPLabel;
        List<EBCD> GeneralPGM = new List<EBCD>();
        #region system setting form
        #region Initial setup

        public ReporterSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        #region form load
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> Datas = FileHandler.GetDescriptor(22, 2);
            // Cleared so that reloading does not append a second set and shift the record indexes.
            GeneralPGM.Clear();
            foreach (string Data in Datas)
            {
                EBCD newData = new EBCD();
                newData.fromFormatedString(Encoding.ASCII.GetBytes(Data));
                GeneralPGM.Add(newData);
            }
            SetPGMValue();
        }


        #endregion

        #region Set Text Language
        private void SetTextLanguage()
        {
            // Text ids 1140 to 1143 are used in order for the title (also shown by ReporterLabel),
            // the day-start label, the printer label and the IP label.
            int StartText = 1140;
            this.Text = LangHandler.GetFieldString(StartText++);
            ReporterLabel.Text = this.Text;
            GastrodayLabel.Text = LangHandler.GetFieldString(StartText++);
            PrinterLabel.Text = LangHandler.GetFieldString(StartText++);
            PrinterIPLabel.Text = LangHandler.GetFieldString(StartText++);
        }
        #endregion

        #region set & Get Default PGM Value
        private void SetPGMValue()
        {
            HospitalityStartTime = GeneralPGM[GENERALREPORTER].GetDigitData(1, 4);
            // Shows digit 4 and digit 3, then a colon, then digit 2 and digit 1. For example,
            // digits 4, 3, 2, 1 holding 0, 6, 3, 0 display as "06:30".
            GastroDayTime.Text = GeneralPGM[GENERALREPORTER].GetDigitData(4, 1).ToString() +
                                                      GeneralPGM[GENERALREPORTER].GetDigitData(3, 1).ToString() + ":" +
                                                      GeneralPGM[GENERALREPORTER].GetDigitData(2, 1).ToString() +
                                                      GeneralPGM[GENERALREPORTER].GetDigitData(1, 1).ToString();
            IPAddress_0 = GeneralPGM[GENERALA4PRINTERIP].GetDigitData(2, 3);
            IPAddress_1 = GeneralPGM[GENERALA4PRINTERIP].GetDigitData(5, 3);
            IPAddress_2 = GeneralPGM[GENERALA4PRINTERIP].GetDigitData(8, 3);
            IPAddress_3 = GeneralPGM[GENERALA4PRINTERIP].GetDigitData(11, 3);
            // Each octet is printed as a plain integer, so a stored 010 shows as 10.
            PrinterIPBox.Text = IPAddress_0.ToString() + "." + IPAddress_1.ToString() + "." + IPAddress_2.ToString() + "." + IPAddress_3.ToString();
        }   

        /// <summary>
        /// Copies the committed fields into the in-memory records, so it must run before
        /// ChangeFieldPGMRecs. The text boxes are not read here, so only values committed by Enter,
        /// mouse leave or leaving the box are saved.
        /// </summary>
        private void GetPGMValue()
        {
            GeneralPGM[GENERALREPORTER].SetDigitData(1, 4, HospitalityStartTime);
            GeneralPGM[GENERALA4PRINTERIP].SetDigitData(2, 3, IPAddress_0);
            GeneralPGM[GENERALA4PRINTERIP].SetDigitData(5, 3, IPAddress_1);
            GeneralPGM[GENERALA4PRINTERIP].SetDigitData(8, 3, IPAddress_2);
            GeneralPGM[GENERALA4PRINTERIP].SetDigitData(11, 3, IPAddress_3);
        }
        #endregion
        #endregion
        #region Component_Changes

        private void OKButton_Click(object sender, EventArgs e)           //OK to save changes and exit
        {
            // Must come before ChangeFieldPGMRecs, which saves the records and not the fields.
            GetPGMValue();
            List<int> ChangeRecNO = new List<int>();
            ChangeRecNO.Add(GENERALREPORTER);           // 42
            ChangeRecNO.Add(GENERALA4PRINTERIP);         //61
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, ChangeRecNO);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #region Gastroday Management
        private void GastroDayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                GastroDayTime_MouseLeave(sender, e);
        }

        private void GastroDayTime_MouseLeave(object sender, EventArgs e)
        {
            // Parses the box with the same EBCD formatted-string reader used for stored records,
            // then rebuilds the text from its digits. The box therefore shows the digits that
            // HospitalityStartTime now holds.
            byte[] Datas = Encoding.ASCII.GetBytes(GastroDayTime.Text);
            EBCD dailytime = new EBCD();
            dailytime.fromFormatedString(Datas);
            HospitalityStartTime = dailytime.GetDigitData(1, 4);
            GastroDayTime.Text = dailytime.GetDigitData(4, 1).ToString() +
                                                      dailytime.GetDigitData(3, 1).ToString() + ":" +
                                                      dailytime.GetDigitData(2, 1).ToString() +
                                                      dailytime.GetDigitData(1, 1).ToString();
        }
        #endregion
        #region Printer Management
        private void PrinterIPBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                PrinterIPBox_MouseLeave(sender, e);
        }
        private void PrinterIPBox_MouseLeave(object sender, EventArgs e)
        {
            // Input is taken only when it has exactly four dot-separated parts; anything else
            // keeps the previous octets and restores their text. In a four-part input, a part that
            // fails to parse becomes 0, so "10.0.x.5" gives 10.0.0.5.
            string[] inputString = PrinterIPBox.Text.Split('.');
            if (inputString.Length == 4)
            {
                int.TryParse(inputString[0], out IPAddress_0);
                int.TryParse(inputString[1], out IPAddress_1);
                int.TryParse(inputString[2], out IPAddress_2);
                int.TryParse(inputString[3], out IPAddress_3);
            }
            PrinterIPBox.Text = IPAddress_0.ToString() + "." + IPAddress_1.ToString() + "." + IPAddress_2.ToString() + "." + IPAddress_3.ToString();
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Setting Form Initial
        /// <summary>
        /// Both text boxes send KeyDown, MouseLeave and Leave to their commit handlers, so tabbing
        /// away also commits the value.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(ReporterSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.GastroDayTime = new System.Windows.Forms.TextBox();
            this.GastrodayLabel = new System.Windows.Forms.Label();
            this.ReporterLabel = new System.Windows.Forms.Label();
            this.PrinterLabel = new System.Windows.Forms.Label();
            this.PrinterIPBox = new System.Windows.Forms.TextBox();
            this.PrinterIPLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // OKButton
            //
            this.OKButton.Location = new System.Drawing.Point(12, 127);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(OKButton_Click);
            //
            //  GastroDayTime
            //
            this.GastroDayTime.Location = new System.Drawing.Point(27, 30);
            this.GastroDayTime.Margin = new System.Windows.Forms.Padding(2);
            this.GastroDayTime.Name = "GastroDayTime";
            this.GastroDayTime.Size = new System.Drawing.Size(104, 20);
            this.GastroDayTime.TabIndex = 45;
            this.GastroDayTime.KeyDown += new KeyEventHandler(GastroDayTime_KeyDown);
            this.GastroDayTime.MouseLeave += new EventHandler(GastroDayTime_MouseLeave);
            this.GastroDayTime.Leave += new EventHandler(GastroDayTime_MouseLeave);
            // 
            // GastrodayLabel
            // 
            this.GastrodayLabel.AutoSize = true;
            this.GastrodayLabel.Location = new System.Drawing.Point(137, 33);
            this.GastrodayLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.GastrodayLabel.Name = "GastrodayLabel";
            this.GastrodayLabel.Size = new System.Drawing.Size(80, 13);
            this.GastrodayLabel.TabIndex = 44;
            this.GastrodayLabel.Text = "Start Gastroday";
            // 
            // ReporterLabel
            // 

            this.ReporterLabel.AutoSize = true;
            this.ReporterLabel.Location = new System.Drawing.Point(12, 10);
            this.ReporterLabel.Name = "ReporterLabel";
            this.ReporterLabel.Size = new System.Drawing.Size(48, 13);
            this.ReporterLabel.TabIndex = 51;
            this.ReporterLabel.Text = "Reporter";
            // 
            // PrinterLabel
            // 
            this.PrinterLabel.AutoSize = true;
            this.PrinterLabel.Location = new System.Drawing.Point(12, 64);
            this.PrinterLabel.Name = "PrinterLabel";
            this.PrinterLabel.Size = new System.Drawing.Size(53, 13);
            this.PrinterLabel.TabIndex = 55;
            this.PrinterLabel.Text = "A4 Printer";
            // 
            //  PrinterIPBox
            // 
            this.PrinterIPBox.Location = new System.Drawing.Point(27, 88);
            this.PrinterIPBox.Margin = new System.Windows.Forms.Padding(2);
            this.PrinterIPBox.Name = "PrinterIPBox";
            this.PrinterIPBox.Size = new System.Drawing.Size(104, 20);
            this.PrinterIPBox.TabIndex = 57;
            this.PrinterIPBox.KeyDown += new KeyEventHandler(PrinterIPBox_KeyDown);
            this.PrinterIPBox.MouseLeave += new EventHandler(PrinterIPBox_MouseLeave);
            this.PrinterIPBox.Leave += new EventHandler(PrinterIPBox_MouseLeave);
            //
            // PrinterIPLabel
            //
            this.PrinterIPLabel.AutoSize = true;
            this.PrinterIPLabel.Location = new System.Drawing.Point(137, 91);
            this.PrinterIPLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PrinterIPLabel.Name = "PrinterIPLabel";
            this.PrinterIPLabel.Size = new System.Drawing.Size(58, 13);
            this.PrinterIPLabel.TabIndex = 56;
            this.PrinterIPLabel.Text = "IP Address";

            // 
            // ReporterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 192);
            this.Controls.Add(this.PrinterIPBox);
            this.Controls.Add(this.PrinterIPLabel);
            this.Controls.Add(this.PrinterLabel);
            this.Controls.Add(this.ReporterLabel);
            this.Controls.Add(this.GastroDayTime);
            this.Controls.Add(this.GastrodayLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReporterSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reporter";
            this.Load += new System.EventHandler(SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

/*
 * Edits the cloud service settings in general program record 46 through a dialog with a service
 * selector, two numeric entries and a check box. Load parses the lines from
 * FileHandler.GetDescriptor(22, 2) into EBCD records. SetPGMValue then reads digits and one bit of
 * record 46 into fields and controls. The text boxes are normalised into their int fields on
 * MouseLeave or Return, and the check box is mirrored into IsSendNoPGMData. On OK, GetPGMValue
 * normalises any entry not yet parsed and writes all values back into record 46, and
 * FileHandler.ChangeFieldPGMRecs is given only that record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views
{
    public class CloudSetting : Form
    {
        #region members

        private IContainer components;
        private Button OKButton;
        private TextBox RetrievalEntry;
        private Label RetrievalLabel;
        private ComboBox CloudSelectSpinner;
        private CheckBox noPGMData2Cloud;
        private TextBox sendSalesEntry;
        private Label sendSalesLabel;

        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int GENERALTIMERPGM = 31;
        private const int GENERALHOTEL = 44;
        private const int GENERALCLOUD = 46;
        private const int GENERALCUSTOMER = 64;

        /// <summary>
        /// These hold the parsed and range-checked entry values, which become record digits only
        /// when OK is clicked.
        /// </summary>
        private int GetPGMRetreival;
        private bool IsSendNoPGMData;
        private int GetSendSalesTime;

        /// <summary>
        /// The list index equals the record number, so reading GENERALCLOUD needs at least 47
        /// descriptor lines.
        /// </summary>
        List<EBCD> GeneralPGM = new List<EBCD>();

        #endregion

        #region construktor
        public CloudSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }
        #endregion

        #region private Methoden
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> PGM = FileHandler.GetDescriptor(22, 2);

            GeneralPGM.Clear();
            foreach (string s in PGM)
            {
                EBCD pgmData = new EBCD();
                pgmData.fromFormatedString(Encoding.ASCII.GetBytes(s));
                GeneralPGM.Add(pgmData);
            }

            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            // Entry 1166 is the title, 1167 and 1168 are the second and third selector items, and
            // 1169 is the retrieval label; the other texts use fixed indices.
            int StartIndex = 1166;

            this.Text = LangHandler.GetFieldString(StartIndex++);
            // The item order is the stored selector value: 0 is off (240), 1 and 2 come from 1167
            // and 1168, 3 from 1241 and 4 from 1337.
            this.CloudSelectSpinner.Items.Clear();
            this.CloudSelectSpinner.Items.Add(LangHandler.GetFieldString(240));     // off
            this.CloudSelectSpinner.Items.Add(LangHandler.GetFieldString(StartIndex++));
            this.CloudSelectSpinner.Items.Add(LangHandler.GetFieldString(StartIndex++));
            this.CloudSelectSpinner.Items.Add(LangHandler.GetFieldString(1241));    // TCP/IP

            this.CloudSelectSpinner.Items.Add(LangHandler.GetFieldString(1337));    // eltaro
            this.RetrievalLabel.Text = LangHandler.GetFieldString(StartIndex++);
            this.noPGMData2Cloud.Text = LangHandler.GetFieldString(1204);           // Send no PGM data
            this.sendSalesLabel.Text = LangHandler.GetFieldString(1347);            // Send sales data every 
        }

        private void SetPGMValue()
        {
            // The stored digit is used directly as the list position; a value above 4 is beyond
            // the five items, and setting SelectedIndex then throws ArgumentOutOfRangeException.
            this.CloudSelectSpinner.SelectedIndex = GeneralPGM[GENERALCLOUD].GetDigitData(1, 1);

            this.GetPGMRetreival = GeneralPGM[GENERALCLOUD].GetDigitData(10, 2);
            this.RetrievalEntry.Text = this.GetPGMRetreival.ToString();

            this.IsSendNoPGMData = GeneralPGM[GENERALCLOUD].GetBitData(2, 1);

            this.GetSendSalesTime = GeneralPGM[GENERALCLOUD].GetDigitData(12, 2);
            this.sendSalesEntry.Text = this.GetSendSalesTime.ToString();
            this.noPGMData2Cloud.Checked = this.IsSendNoPGMData;
        }

        private void GetPGMValue()
        {
            // Text typed without a later MouseLeave or Return has not been parsed yet; calling the
            // handler here normalises it into the field before it is written.
            if (this.RetrievalEntry.Text != this.GetPGMRetreival.ToString())
            {
                RetrievalEntry_MouseLeave(this.RetrievalEntry, EventArgs.Empty);
            }
            if (this.sendSalesEntry.Text != this.GetSendSalesTime.ToString())
            {
                sendSalesEntry_MouseLeave(this.sendSalesEntry, EventArgs.Empty);
            }
            // Uses the same argument pairs as SetPGMValue, so each value goes back to the digits
            // it was read from.
            GeneralPGM[GENERALCLOUD].SetDigitData(1, 1, this.CloudSelectSpinner.SelectedIndex);
            GeneralPGM[GENERALCLOUD].SetDigitData(10, 2, this.GetPGMRetreival);
            GeneralPGM[GENERALCLOUD].SetDigitData(12, 2, this.GetSendSalesTime);

            GeneralPGM[GENERALCLOUD].ChangeBitData(this.IsSendNoPGMData, 2, 1);
        }

        #endregion

        #region GUI Eventhandling
        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();

            List<int> recOffsett = new List<int>();
            // Only record 46 is listed for writing back, so the other records in GeneralPGM are
            // left as read.
            recOffsett.Add(GENERALCLOUD);         // cloud service PGM
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, recOffsett);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RetrievalEntry_MouseLeave(object sender, EventArgs e)
        {
            // TryParse yields 0 for text that is not a number, and values over 100 also become 0:
            // "abc" gives 0, "150" gives 0 and "30" gives 30. The box is then rewritten with the
            // result.
            int.TryParse(this.RetrievalEntry.Text, out this.GetPGMRetreival);
            if(this.GetPGMRetreival > 100)
            {
                this.GetPGMRetreival = 0;
            }
            this.RetrievalEntry.Text = this.GetPGMRetreival.ToString();
        }

        private void RetrievalEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the same normalisation as leaving the box with the mouse.
            if (e.KeyCode == Keys.Return)
            {
                RetrievalEntry_MouseLeave(sender, e);
            }
        }

        private void noPGMData2Cloud_CheckedChanged(object sender, EventArgs e)
        {
            this.IsSendNoPGMData = this.noPGMData2Cloud.Checked;
        }

        private void sendSalesEntry_MouseLeave(object sender, EventArgs e)
        {
            // Any value below 5, including unparsable text (parsed as 0), becomes 15: "3" gives
            // 15, "abc" gives 15 and "20" gives 20.
            int.TryParse(this.sendSalesEntry.Text, out this.GetSendSalesTime);
            if (this.GetSendSalesTime < 5 || this.GetSendSalesTime == 0)
            {
                this.GetSendSalesTime = 15;                 // lower limit 5 Minutes
            }
            this.sendSalesEntry.Text = this.GetSendSalesTime.ToString();
        }

        private void sendSalesEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the same normalisation as leaving the box with the mouse.
            if (e.KeyCode == Keys.Return)
            {
                sendSalesEntry_MouseLeave(sender, e);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers components, which InitializeComponent does not assign.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.RetrievalEntry = new System.Windows.Forms.TextBox();
            this.RetrievalLabel = new System.Windows.Forms.Label();
            this.CloudSelectSpinner = new System.Windows.Forms.ComboBox();
            this.noPGMData2Cloud = new System.Windows.Forms.CheckBox();
            this.sendSalesEntry = new System.Windows.Forms.TextBox();
            this.sendSalesLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 96);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 54);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // RetrievalEntry
            // 
            this.RetrievalEntry.Location = new System.Drawing.Point(12, 38);
            this.RetrievalEntry.Margin = new System.Windows.Forms.Padding(2);
            this.RetrievalEntry.Name = "RetrievalEntry";
            this.RetrievalEntry.Size = new System.Drawing.Size(104, 20);
            this.RetrievalEntry.TabIndex = 43;
            this.RetrievalEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RetrievalEntry_KeyDown);
            this.RetrievalEntry.MouseLeave += new System.EventHandler(this.RetrievalEntry_MouseLeave);
            // 
            // RetrievalLabel
            // 
            this.RetrievalLabel.AutoSize = true;
            this.RetrievalLabel.Location = new System.Drawing.Point(122, 41);
            this.RetrievalLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.RetrievalLabel.Name = "RetrievalLabel";
            this.RetrievalLabel.Size = new System.Drawing.Size(125, 13);
            this.RetrievalLabel.TabIndex = 42;
            this.RetrievalLabel.Text = "Retrieval every x minutes";
            // 
            // CloudSelectSpinner
            // 
            this.CloudSelectSpinner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloudSelectSpinner.FormattingEnabled = true;
            this.CloudSelectSpinner.Location = new System.Drawing.Point(12, 12);
            this.CloudSelectSpinner.Name = "CloudSelectSpinner";
            this.CloudSelectSpinner.Size = new System.Drawing.Size(104, 21);
            this.CloudSelectSpinner.TabIndex = 53;
            // 
            // noPGMData2Cloud
            // 
            this.noPGMData2Cloud.AutoSize = true;
            this.noPGMData2Cloud.Location = new System.Drawing.Point(280, 41);
            this.noPGMData2Cloud.Name = "noPGMData2Cloud";
            this.noPGMData2Cloud.Size = new System.Drawing.Size(163, 17);
            this.noPGMData2Cloud.TabIndex = 54;
            this.noPGMData2Cloud.Text = "Send No PGM Data to Cloud";
            this.noPGMData2Cloud.UseVisualStyleBackColor = true;
            this.noPGMData2Cloud.CheckedChanged += new System.EventHandler(this.noPGMData2Cloud_CheckedChanged);
            // 
            // sendSalesEntry
            // 
            this.sendSalesEntry.Location = new System.Drawing.Point(12, 62);
            this.sendSalesEntry.Margin = new System.Windows.Forms.Padding(2);
            this.sendSalesEntry.Name = "sendSalesEntry";
            this.sendSalesEntry.Size = new System.Drawing.Size(104, 20);
            this.sendSalesEntry.TabIndex = 56;
            this.sendSalesEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sendSalesEntry_KeyDown);
            this.sendSalesEntry.MouseLeave += new System.EventHandler(this.sendSalesEntry_MouseLeave);
            // 
            // sendSalesLabel
            // 
            this.sendSalesLabel.AutoSize = true;
            this.sendSalesLabel.Location = new System.Drawing.Point(122, 65);
            this.sendSalesLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.sendSalesLabel.Name = "sendSalesLabel";
            this.sendSalesLabel.Size = new System.Drawing.Size(159, 13);
            this.sendSalesLabel.TabIndex = 55;
            this.sendSalesLabel.Text = "Send sales data every x minutes";
            // 
            // CloudSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 159);
            this.Controls.Add(this.sendSalesEntry);
            this.Controls.Add(this.sendSalesLabel);
            this.Controls.Add(this.noPGMData2Cloud);
            this.Controls.Add(this.CloudSelectSpinner);
            this.Controls.Add(this.RetrievalEntry);
            this.Controls.Add(this.RetrievalLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloudSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cloud connection";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

/*
 * Edits three settings in the general program records: clerk automatic sign-off, operating only
 * with network, and the minimum WLAN level. On load every string from
 * FileHandler.GetDescriptor(22, 2) is parsed into an EBCD, so a record's list index equals its
 * record number. SetPGMValue then copies the chosen bits and digits into the fields and controls.
 * The checkbox handlers keep the bool fields in step, while the level lives in the text box and is
 * clamped each time it is committed. OK writes the values back with GetPGMValue and saves only
 * records 1 and 3.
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
    public class NetWorkSetting : Form
    {
        #region Setting_Variable
        const int GENERALPGM = 0;
        const int CLERKINTERRUPTPGM = 1;
        const int GENERALLANPGM = 3;
        const int GENERALSTOCKPGM = 4;
        const int GENERALTIMEATTEND = 5;
        const int GENERALKEYPGM = 9;
        const int PRICEEANPGM = 25;
        const int GENERALTIMERPGM = 31;
        const int GENERALVMPPGM = 49;
        const int GENERALTAXNUMBER = 50;
        const int GENERALLOXBOXIP = 60;
        const int GENERALA4PRINTERIP = 61;
        const int GENERALLANTSE = 62;

        bool IsClerkAutoSignOff;
        int GetMinimumWLanLevel;
        bool OperateOnlyWithNetwork;

        IContainer components = null;
        private Button OKButton;
        private CheckBox ClerkAutoSignOff;
        private TextBox WLanLevelInput;
        private Label WLANLevelLabel;
        private Label NetworkLabel;
        private Label ClerkInterruptLabel;
        private CheckBox netWorkcheckBox;
        #endregion

        /// <summary>
        /// Holds every record of descriptor (22, 2) in file order, so each index constant addresses
        /// its record directly.
        /// </summary>
        List<EBCD> GeneralPGM = new List<EBCD>();

        #region system setting form
        #region Initial setup

        public NetWorkSetting()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        #region form load
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> Datas = FileHandler.GetDescriptor(22, 2);
            // Cleared so that a second load does not append another copy and shift the record
            // indexes.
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
            // Text ids 1136 to 1139 are used in order for the title, the level label, the
            // clerk-interrupt label and its checkbox; the network checkbox uses id 1346
            // separately.
            int StartText = 1136;
            this.Text = LangHandler.GetFieldString(StartText++);
            NetworkLabel.Text = this.Text;
            WLANLevelLabel.Text = LangHandler.GetFieldString(StartText++);
            ClerkInterruptLabel.Text = LangHandler.GetFieldString(StartText++);
            ClerkAutoSignOff.Text = LangHandler.GetFieldString(StartText++);
            netWorkcheckBox.Text = LangHandler.GetFieldString(1346); ;
        }
        #endregion

        #region set & Get Default PGM Value
        private void SetPGMValue()
        {
            IsClerkAutoSignOff = GeneralPGM[CLERKINTERRUPTPGM].GetBitData(1, 1);
            OperateOnlyWithNetwork = GeneralPGM[GENERALLANPGM].GetBitData(4, 1);
            // Level rules: a value below 30 becomes 30, and when network-only operation is on, a
            // value below 50 becomes 50. For example, a stored 20 with the bit set becomes 30 and
            // then 50.
            GetMinimumWLanLevel = GeneralPGM[GENERALLANPGM].GetDigitData(1, 2);
            if (GetMinimumWLanLevel < 30)
                GetMinimumWLanLevel = 30;
            if ( OperateOnlyWithNetwork && GetMinimumWLanLevel < GENERALTAXNUMBER)
                GetMinimumWLanLevel = GENERALTAXNUMBER;
            ClerkAutoSignOff.Checked = IsClerkAutoSignOff;
            WLanLevelInput.Text = GetMinimumWLanLevel.ToString();
            netWorkcheckBox.Checked = OperateOnlyWithNetwork;
        }

        private void GetPGMValue()
        {
            GeneralPGM[CLERKINTERRUPTPGM].ChangeBitData(IsClerkAutoSignOff, 1, 1);
            GeneralPGM[GENERALLANPGM].ChangeBitData(OperateOnlyWithNetwork, 4, 1);
            // The box is parsed directly, so a value that was typed but never committed is still
            // clamped and saved; text that cannot be parsed gives 0, which becomes 30.
            int.TryParse(WLanLevelInput.Text, out GetMinimumWLanLevel);
            if (GetMinimumWLanLevel < 30)
                GetMinimumWLanLevel = 30;
            if (OperateOnlyWithNetwork && GetMinimumWLanLevel < GENERALTAXNUMBER)
                GetMinimumWLanLevel = GENERALTAXNUMBER;
            GeneralPGM[GENERALLANPGM].SetDigitData(1, 2, GetMinimumWLanLevel);
        }
        #endregion
        #endregion
        #region Component_Changes
        private void OKButton_Click(object sender, EventArgs e)           //OK to save changes and exit
        {
            GetPGMValue();
            // GetPGMValue has to run first because it writes the fields into the records; only the
            // listed records are passed to ChangeFieldPGMRecs.
            List<int> ChangeRecNO = new List<int>();
            ChangeRecNO.Add(CLERKINTERRUPTPGM);       // 1  
            ChangeRecNO.Add(GENERALLANPGM);           // 3                   
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, ChangeRecNO);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #region NetWork Management
        /// <summary>
        /// Commits and normalizes the typed level, so "abc" gives 0 and the box shows 30. The floor
        /// of 50 uses the checkbox state at this moment, so ticking the box afterwards applies that
        /// floor only when OK is pressed.
        /// </summary>
        private void WLanLevelInput_MouseLeave(object sender, EventArgs e)
        {
            int.TryParse(WLanLevelInput.Text, out GetMinimumWLanLevel);
            if (GetMinimumWLanLevel < 30)
                GetMinimumWLanLevel = 30;
            if (OperateOnlyWithNetwork && GetMinimumWLanLevel < GENERALTAXNUMBER)
                GetMinimumWLanLevel = GENERALTAXNUMBER;
            WLanLevelInput.Text = GetMinimumWLanLevel.ToString();
        }

        private void WLanLevelInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the level the same way that moving the mouse away does.
            if (e.KeyCode == Keys.Return)
                WLanLevelInput_MouseLeave(sender, e);
        }

        private void ClerkAutoSignOff_CheckedChanged(object sender, EventArgs e)
        {
            IsClerkAutoSignOff = ClerkAutoSignOff.Checked;
        }

        private void netWorkcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OperateOnlyWithNetwork = netWorkcheckBox.Checked;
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
        /// Builds and places the controls and wires their events; the level box is wired only to
        /// MouseLeave and KeyDown, not to Leave.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(NetWorkSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.ClerkAutoSignOff = new System.Windows.Forms.CheckBox();
            this.WLanLevelInput = new System.Windows.Forms.TextBox();
            this.WLANLevelLabel = new System.Windows.Forms.Label();
            this.NetworkLabel = new System.Windows.Forms.Label();
            this.ClerkInterruptLabel = new System.Windows.Forms.Label();
            this.netWorkcheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // OKButton
            //
            this.OKButton.Location = new System.Drawing.Point(12, 140);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(OKButton_Click);
            // 
            // ClerkAutoSignOff
            // 
            this.ClerkAutoSignOff.AutoSize = true;
            this.ClerkAutoSignOff.Location = new System.Drawing.Point(27, 111);
            this.ClerkAutoSignOff.Name = "ClerkAutoSignOff";
            this.ClerkAutoSignOff.Size = new System.Drawing.Size(114, 17);
            this.ClerkAutoSignOff.TabIndex = 26;
            this.ClerkAutoSignOff.Text = "Automatic Sign Off";
            this.ClerkAutoSignOff.UseVisualStyleBackColor = true;
            this.ClerkAutoSignOff.CheckedChanged += new EventHandler(ClerkAutoSignOff_CheckedChanged);
            //  WLanLevelInput
            // 
            this.WLanLevelInput.Location = new System.Drawing.Point(27, 35);
            this.WLanLevelInput.Margin = new System.Windows.Forms.Padding(2);
            this.WLanLevelInput.Name = "WLanLevelInput";
            this.WLanLevelInput.Size = new System.Drawing.Size(104, 20);
            this.WLanLevelInput.TabIndex = 43;
            this.WLanLevelInput.KeyDown += new KeyEventHandler(WLanLevelInput_KeyDown);
            this.WLanLevelInput.MouseLeave += new EventHandler(WLanLevelInput_MouseLeave);
            // 
            // WLANLevelLabel
            // 
            this.WLANLevelLabel.AutoSize = true;
            this.WLANLevelLabel.Location = new System.Drawing.Point(135, 38);
            this.WLANLevelLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.WLANLevelLabel.Name = "WLANLevelLabel";
            this.WLANLevelLabel.Size = new System.Drawing.Size(114, 13);
            this.WLANLevelLabel.TabIndex = 42;
            this.WLANLevelLabel.Text = "Required WLAN Level";

            // 
            // NetworkLabel
            // 
            this.NetworkLabel.AutoSize = true;
            this.NetworkLabel.Location = new System.Drawing.Point(12, 15);
            this.NetworkLabel.Name = "NetworkLabel";
            this.NetworkLabel.Size = new System.Drawing.Size(47, 13);
            this.NetworkLabel.TabIndex = 51;
            this.NetworkLabel.Text = "Network";
            // 
            // ClerkInterruptLabel
            // 
            this.ClerkInterruptLabel.AutoSize = true;
            this.ClerkInterruptLabel.Location = new System.Drawing.Point(9, 91);
            this.ClerkInterruptLabel.Name = "ClerkInterruptLabel";
            this.ClerkInterruptLabel.Size = new System.Drawing.Size(73, 13);
            this.ClerkInterruptLabel.TabIndex = 55;
            this.ClerkInterruptLabel.Text = "Clerk Interrupt";
            //
            // netWorkcheckBox
            //
            this.netWorkcheckBox.AutoSize = true;
            this.netWorkcheckBox.Location = new System.Drawing.Point(27, 60);
            this.netWorkcheckBox.Name = "netWorkcheckBox";
            this.netWorkcheckBox.Size = new System.Drawing.Size(159, 17);
            this.netWorkcheckBox.TabIndex = 56;
            this.netWorkcheckBox.Text = "Operating only with Network";
            this.netWorkcheckBox.UseVisualStyleBackColor = true;
            this.netWorkcheckBox.CheckedChanged += new System.EventHandler(netWorkcheckBox_CheckedChanged);
            // 
            // NetWorkSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 200);
            this.Controls.Add(this.netWorkcheckBox);
            this.Controls.Add(this.ClerkInterruptLabel);
            this.Controls.Add(this.NetworkLabel);
            this.Controls.Add(this.WLanLevelInput);
            this.Controls.Add(this.WLANLevelLabel);
            this.Controls.Add(this.ClerkAutoSignOff);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetWorkSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network";
            this.Load += new System.EventHandler(SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

/*
 * Edits the scale connection protocol, a single digit of general program record 38, through a
 * two-item drop-down. Load reads all records from FileHandler.GetDescriptor(22, 2) into EBCD
 * objects, localizes the texts and selects the item whose index equals the stored digit. OK writes
 * the selected index back and saves only record 38.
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
    public class Scale : Form
    {
        const int GENERALSCALEPGM = 38;
        IContainer components = null;
        int GetScaleConnection; 
        List<EBCD> GeneralPGM = new List<EBCD>();
        private Button OKButton;
        private Label protocolLabel;
        private ComboBox protocolComboBox;
        public Scale()
        {
            InitializeComponent();
        }

        private void Scale_Load(object sender, EventArgs e)
        {
            // Runs before SetPGMValue because it fills the combo box items that SelectedIndex
            // refers to.
            SetTextLanguage();
            List<string> Datas = FileHandler.GetDescriptor(22, 2);
            GeneralPGM.Clear();
            foreach (string Data in Datas)
            {
                EBCD newData = new EBCD();
                newData.fromFormatedString(Encoding.ASCII.GetBytes(Data));
                GeneralPGM.Add(newData);
            }
            SetPGMValue();
        }

        private void SetTextLanguage()
        {
            int StartText = 1254;
            this.Text = LangHandler.GetFieldString(StartText++);
            protocolLabel.Text = LangHandler.GetFieldString(StartText++);
            protocolComboBox.Items.Clear();
            // Item 0 uses text id 299 and item 1 uses id 1256, after 1254 for the title and 1255
            // for the label.
            protocolComboBox.Items.Add(LangHandler.GetFieldString(299));
            protocolComboBox.Items.Add(LangHandler.GetFieldString(StartText++));
        }

        private void SetPGMValue()
        {
            GetScaleConnection = GeneralPGM[GENERALSCALEPGM].GetDigitData(1, 1);
            // The stored digit serves as the item index, so 0 selects the first item and 1 the
            // second.
            protocolComboBox.SelectedIndex = GetScaleConnection;
        }


        private void GetPGMValue()
        {
            // The list is a DropDownList, so the user can pick only one of the loaded items.
            GetScaleConnection = protocolComboBox.SelectedIndex;
            GeneralPGM[GENERALSCALEPGM].SetDigitData(1, 1, GetScaleConnection);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            GetPGMValue();
            List<int> ChangeRecNO = new List<int>();
            ChangeRecNO.Add(GENERALSCALEPGM);
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, ChangeRecNO);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Scale));
            this.OKButton = new System.Windows.Forms.Button();
            protocolLabel = new System.Windows.Forms.Label();
            protocolComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 49);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(220, 48);
            this.OKButton.TabIndex = 52;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            //
            // protocolLabel
            //
            protocolLabel.AutoSize = true;
            protocolLabel.Location = new System.Drawing.Point(12, 15);
            protocolLabel.Name = "protocolLabel";
            protocolLabel.Size = new System.Drawing.Size(46, 13);
            protocolLabel.TabIndex = 58;
            protocolLabel.Text = "Protocol";
            protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            protocolComboBox.FormattingEnabled = true;
            protocolComboBox.Location = new System.Drawing.Point(104, 12);
            protocolComboBox.Name = "protocolComboBox";
            protocolComboBox.Size = new System.Drawing.Size(128, 21);
            protocolComboBox.TabIndex = 57;
            // 
            // Scale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 112);
            this.Controls.Add(protocolLabel);
            this.Controls.Add(protocolComboBox);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Scale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scale";
            this.Load += new System.EventHandler(this.Scale_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Edits two bit flags of the general program records through a dialog with two check boxes. On
 * load, the lines from FileHandler.GetDescriptor(22, 2) are parsed into EBCD records in
 * GeneralPGM. SetPGMValue then copies the (7, 1) bit of record 0 and the (1, 1) bit of record 43
 * into the bool fields and the check boxes. The CheckedChanged handlers keep those fields in step
 * with the boxes. On OK, GetPGMValue writes the fields back into the same records before
 * FileHandler.ChangeFieldPGMRecs is given records 0 and 43, so Load must have filled GeneralPGM
 * before OK is clicked.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
    public class BakerySetting : Form
    {
        #region members

        private IContainer components;
        private Button OKButton;
        private CheckBox UseAdditionalItemPGM;
        private CheckBox UseClerkAssignment;
        /// <summary>
        /// These mirror the check boxes, and OK writes these fields, not the boxes, into the
        /// records.
        /// </summary>
        private bool IsUseAdditionalItemPGM;
        private bool IsUseClerkAssignment;

        private const int GENERALPGM = 0;
        private const int GENERALSTOCKPGM = 4;
        private const int GENERALTIMEATTEND = 5;
        private const int GENERALKEYPGM = 9;
        private const int GENERALTIMERPGM = 31;
        private const int GENERALBAKERY = 43;
        private const int GENERALCUSTOMER = 64;

        /// <summary>
        /// Holds one parsed record per descriptor line in file order, so a list index is the record
        /// number the constants use; reading record 43 needs at least 44 lines, or indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        List<EBCD> GeneralPGM = new List<EBCD>();

        #endregion

        #region construktor
        public BakerySetting()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer texts of the
            // controls created there.
            SetTextLanguage();
        }
        #endregion

        #region private Methoden
        private void SystemSetting_Load(object sender, EventArgs e)
        {
            List<string> PGM = FileHandler.GetDescriptor(22, 2);

            // Empties the list before refilling, so it holds exactly the lines just read and the
            // constant indices stay aligned.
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
            // Reads three consecutive language entries: 1156 is the window title, 1157 the first
            // check box and 1158 the second.
            int StartIndex = 1156;

            this.Text = LangHandler.GetFieldString(StartIndex++);
            this.UseAdditionalItemPGM.Text = LangHandler.GetFieldString(StartIndex++);
            this.UseClerkAssignment.Text = LangHandler.GetFieldString(StartIndex++);
        }

        private void SetPGMValue()
        {
            this.IsUseAdditionalItemPGM = GeneralPGM[GENERALPGM].GetBitData(7, 1);
            this.IsUseClerkAssignment = GeneralPGM[GENERALBAKERY].GetBitData(1, 1);

            // Setting Checked raises CheckedChanged only when the value changes, and the handler
            // then copies the same value back into the field.
            UseAdditionalItemPGM.Checked = this.IsUseAdditionalItemPGM;
            UseClerkAssignment.Checked = this.IsUseClerkAssignment;
        }

        private void GetPGMValue()
        {
            GeneralPGM[GENERALPGM].ChangeBitData(this.IsUseAdditionalItemPGM, 7, 1);
            GeneralPGM[GENERALBAKERY].ChangeBitData(this.IsUseClerkAssignment, 1, 1);
        }

        #endregion

        #region GUI Eventhandling
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Moves the field values into the records before they are handed over for saving.
            GetPGMValue();

            // Lists the record numbers to write back; this dialog changes only 0 and 43.
            List<int> recOffsett = new List<int>();
            recOffsett.Add(0);                  // Generals
            recOffsett.Add(GENERALBAKERY);         // Bakery PGM
            FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, recOffsett);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void UseAdditionalItemPGM_CheckedChanged(object sender, EventArgs e)
        {
            IsUseAdditionalItemPGM = UseAdditionalItemPGM.Checked;
        }

        private void UseClerkAssignment_CheckedChanged(object sender, EventArgs e)
        {
            IsUseClerkAssignment = this.UseClerkAssignment.Checked;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BakerySetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.UseAdditionalItemPGM = new System.Windows.Forms.CheckBox();
            this.UseClerkAssignment = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 58);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(323, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // UseAdditionalItemPGM
            // 
            this.UseAdditionalItemPGM.AutoSize = true;
            this.UseAdditionalItemPGM.Location = new System.Drawing.Point(14, 12);
            this.UseAdditionalItemPGM.Name = "UseAdditionalItemPGM";
            this.UseAdditionalItemPGM.Size = new System.Drawing.Size(144, 17);
            this.UseAdditionalItemPGM.TabIndex = 2;
            this.UseAdditionalItemPGM.Text = "Use additional PLU PGM";
            this.UseAdditionalItemPGM.UseVisualStyleBackColor = true;
            this.UseAdditionalItemPGM.CheckedChanged += new System.EventHandler(this.UseAdditionalItemPGM_CheckedChanged);
            // 
            // UseClerkAssignment
            // 
            this.UseClerkAssignment.AutoSize = true;
            this.UseClerkAssignment.Location = new System.Drawing.Point(14, 35);
            this.UseClerkAssignment.Name = "UseClerkAssignment";
            this.UseClerkAssignment.Size = new System.Drawing.Size(120, 17);
            this.UseClerkAssignment.TabIndex = 25;
            this.UseClerkAssignment.Text = "Use Sign On Check";
            this.UseClerkAssignment.UseVisualStyleBackColor = true;
            this.UseClerkAssignment.CheckedChanged += new System.EventHandler(this.UseClerkAssignment_CheckedChanged);
            // 
            // BakerySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 120);
            this.Controls.Add(this.UseClerkAssignment);
            this.Controls.Add(this.UseAdditionalItemPGM);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BakerySetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bakery Services";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}

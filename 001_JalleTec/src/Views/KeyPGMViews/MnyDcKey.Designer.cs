using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    partial class MnyDcKey
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.PrintNoDifference = new System.Windows.Forms.CheckBox();
            this.ReportCombo = new System.Windows.Forms.ComboBox();
            this.Reports = new System.Windows.Forms.Label();
            this.PrintDenominations = new System.Windows.Forms.CheckBox();
            this.MnyDecCard = new System.Windows.Forms.CheckBox();
            this.MnyDecCredit = new System.Windows.Forms.CheckBox();
            this.MnyDecCharge = new System.Windows.Forms.CheckBox();
            this.MnyDecCash = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addModeCheckBox = new System.Windows.Forms.CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addModeCheckBox
            //
            this.addModeCheckBox.AutoSize = true;
            this.addModeCheckBox.Location = new System.Drawing.Point(131, 120);
            this.addModeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.addModeCheckBox.Name = "addModeCheckBox";
            this.addModeCheckBox.Size = new System.Drawing.Size(75, 17);
            this.addModeCheckBox.TabIndex = 48;
            this.addModeCheckBox.Text = "Add Mode";
            this.addModeCheckBox.UseVisualStyleBackColor = true;
            this.addModeCheckBox.CheckedChanged += new System.EventHandler(this.addModeCheckBox_CheckedChanged);
            // 
            // addPGMGroupBox
            //
            this.addPGMGroupBox.Controls.Add(this.addModeCheckBox);
            this.addPGMGroupBox.Controls.Add(this.PrintNoDifference);
            this.addPGMGroupBox.Controls.Add(this.ReportCombo);
            this.addPGMGroupBox.Controls.Add(this.Reports);
            this.addPGMGroupBox.Controls.Add(this.PrintDenominations);
            this.addPGMGroupBox.Controls.Add(this.MnyDecCard);
            this.addPGMGroupBox.Controls.Add(this.MnyDecCredit);
            this.addPGMGroupBox.Controls.Add(this.MnyDecCharge);
            this.addPGMGroupBox.Controls.Add(this.MnyDecCash);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 183);
            this.addPGMGroupBox.TabIndex = 3;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PrintNoDifference
            //
            this.PrintNoDifference.AutoSize = true;
            this.PrintNoDifference.Location = new System.Drawing.Point(402, 92);
            this.PrintNoDifference.Margin = new System.Windows.Forms.Padding(2);
            this.PrintNoDifference.Name = "PrintNoDifference";
            this.PrintNoDifference.Size = new System.Drawing.Size(181, 17);
            this.PrintNoDifference.TabIndex = 47;
            this.PrintNoDifference.Text = "No Compulsion No. of Customers";
            this.PrintNoDifference.UseVisualStyleBackColor = true;
            this.PrintNoDifference.CheckedChanged += new System.EventHandler(this.PrintNoDifference_CheckedChanged);
            // 
            // ReportCombo
            //
            this.ReportCombo.FormattingEnabled = true;
            this.ReportCombo.Location = new System.Drawing.Point(131, 147);
            this.ReportCombo.Margin = new System.Windows.Forms.Padding(2);
            this.ReportCombo.Name = "ReportCombo";
            this.ReportCombo.Size = new System.Drawing.Size(174, 21);
            this.ReportCombo.TabIndex = 46;
            // 
            // Reports
            //
            this.Reports.AutoSize = true;
            this.Reports.Location = new System.Drawing.Point(14, 150);
            this.Reports.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Reports.Name = "Reports";
            this.Reports.Size = new System.Drawing.Size(44, 13);
            this.Reports.TabIndex = 45;
            this.Reports.Text = "Reports";
            // 
            // PrintDenominations
            //
            this.PrintDenominations.AutoSize = true;
            this.PrintDenominations.Location = new System.Drawing.Point(131, 92);
            this.PrintDenominations.Margin = new System.Windows.Forms.Padding(2);
            this.PrintDenominations.Name = "PrintDenominations";
            this.PrintDenominations.Size = new System.Drawing.Size(181, 17);
            this.PrintDenominations.TabIndex = 40;
            this.PrintDenominations.Text = "No Compulsion No. of Customers";
            this.PrintDenominations.UseVisualStyleBackColor = true;
            this.PrintDenominations.CheckedChanged += new System.EventHandler(this.PrintDenominations_CheckedChanged);
            // 
            // MnyDecCard
            //
            this.MnyDecCard.AutoSize = true;
            this.MnyDecCard.Location = new System.Drawing.Point(402, 62);
            this.MnyDecCard.Margin = new System.Windows.Forms.Padding(2);
            this.MnyDecCard.Name = "MnyDecCard";
            this.MnyDecCard.Size = new System.Drawing.Size(169, 17);
            this.MnyDecCard.TabIndex = 39;
            this.MnyDecCard.Text = "No Compulsion of Receiptprint";
            this.MnyDecCard.UseVisualStyleBackColor = true;
            this.MnyDecCard.CheckedChanged += new System.EventHandler(this.MnyDecCard_CheckedChanged);
            // 
            // MnyDecCredit
            //
            this.MnyDecCredit.AutoSize = true;
            this.MnyDecCredit.Location = new System.Drawing.Point(131, 62);
            this.MnyDecCredit.Margin = new System.Windows.Forms.Padding(2);
            this.MnyDecCredit.Name = "MnyDecCredit";
            this.MnyDecCredit.Size = new System.Drawing.Size(177, 17);
            this.MnyDecCredit.TabIndex = 38;
            this.MnyDecCredit.Text = "No Compulsion of Referenceno.";
            this.MnyDecCredit.UseVisualStyleBackColor = true;
            this.MnyDecCredit.CheckedChanged += new System.EventHandler(this.MnyDecCredit_CheckedChanged);
            // 
            // MnyDecCharge
            //
            this.MnyDecCharge.AutoSize = true;
            this.MnyDecCharge.Location = new System.Drawing.Point(402, 29);
            this.MnyDecCharge.Margin = new System.Windows.Forms.Padding(2);
            this.MnyDecCharge.Name = "MnyDecCharge";
            this.MnyDecCharge.Size = new System.Drawing.Size(190, 17);
            this.MnyDecCharge.TabIndex = 37;
            this.MnyDecCharge.Text = "No Compulsion of Take-Out/Eat-In";
            this.MnyDecCharge.UseVisualStyleBackColor = true;
            this.MnyDecCharge.CheckedChanged += new System.EventHandler(this.MnyDecCharge_CheckedChanged);
            // 
            // MnyDecCash
            //
            this.MnyDecCash.AutoSize = true;
            this.MnyDecCash.Location = new System.Drawing.Point(131, 29);
            this.MnyDecCash.Margin = new System.Windows.Forms.Padding(2);
            this.MnyDecCash.Name = "MnyDecCash";
            this.MnyDecCash.Size = new System.Drawing.Size(139, 17);
            this.MnyDecCash.TabIndex = 36;
            this.MnyDecCash.Text = "No Compulsion of Table";
            this.MnyDecCash.UseVisualStyleBackColor = true;
            this.MnyDecCash.CheckedChanged += new System.EventHandler(this.MnyDecCash_CheckedChanged);
            // 
            // addPGMLabel
            //
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(14, 29);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            //
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // MnyDcKey
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "MnyDcKey";
            this.Size = new System.Drawing.Size(738, 221);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox MnyDecCharge;
        private System.Windows.Forms.CheckBox MnyDecCash;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox PrintDenominations;
        private System.Windows.Forms.CheckBox MnyDecCard;
        private System.Windows.Forms.CheckBox MnyDecCredit;
        private System.Windows.Forms.ComboBox ReportCombo;
        private System.Windows.Forms.Label Reports;
        private System.Windows.Forms.CheckBox PrintNoDifference;
        private System.Windows.Forms.CheckBox addModeCheckBox;
    }
}

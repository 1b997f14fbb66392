namespace JalleTec.Views.KeyPGMViews
{
    partial class BatchReportKey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.ReportNoCombo9 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo8 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo7 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo6 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo5 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo4 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo3 = new System.Windows.Forms.ComboBox();
            this.ReportNoCombo2 = new System.Windows.Forms.ComboBox();
            this.NotPrint = new System.Windows.Forms.CheckBox();
            this.DisplayReport = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.OpenDrawer = new System.Windows.Forms.CheckBox();
            this.ReportCopy = new System.Windows.Forms.CheckBox();
            this.PeriodSelect = new System.Windows.Forms.CheckBox();
            this.ModeSelect = new System.Windows.Forms.CheckBox();
            this.DrawerLabel = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ReportNoCombo = new System.Windows.Forms.ComboBox();
            this.ReportNumLabel = new System.Windows.Forms.Label();
            this.printReportCheckBox1 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox2 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox3 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox4 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox5 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox6 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox7 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox8 = new System.Windows.Forms.CheckBox();
            this.printReportCheckBox9 = new System.Windows.Forms.CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox9);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox8);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox7);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox6);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox5);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox4);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox3);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox2);
            this.addPGMGroupBox.Controls.Add(this.printReportCheckBox1);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo9);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo8);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo7);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo6);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo5);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo4);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo3);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo2);
            this.addPGMGroupBox.Controls.Add(this.NotPrint);
            this.addPGMGroupBox.Controls.Add(this.DisplayReport);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.OpenDrawer);
            this.addPGMGroupBox.Controls.Add(this.ReportCopy);
            this.addPGMGroupBox.Controls.Add(this.PeriodSelect);
            this.addPGMGroupBox.Controls.Add(this.ModeSelect);
            this.addPGMGroupBox.Controls.Add(this.DrawerLabel);
            this.addPGMGroupBox.Controls.Add(this.ModeLabel);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo);
            this.addPGMGroupBox.Controls.Add(this.ReportNumLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 431);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // ReportNoCombo9
            // 
            this.ReportNoCombo9.FormattingEnabled = true;
            this.ReportNoCombo9.Location = new System.Drawing.Point(169, 394);
            this.ReportNoCombo9.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo9.Name = "ReportNoCombo9";
            this.ReportNoCombo9.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo9.TabIndex = 56;
            // 
            // ReportNoCombo8
            // 
            this.ReportNoCombo8.FormattingEnabled = true;
            this.ReportNoCombo8.Location = new System.Drawing.Point(169, 359);
            this.ReportNoCombo8.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo8.Name = "ReportNoCombo8";
            this.ReportNoCombo8.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo8.TabIndex = 55;
            // 
            // ReportNoCombo7
            // 
            this.ReportNoCombo7.FormattingEnabled = true;
            this.ReportNoCombo7.Location = new System.Drawing.Point(169, 323);
            this.ReportNoCombo7.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo7.Name = "ReportNoCombo7";
            this.ReportNoCombo7.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo7.TabIndex = 54;
            // 
            // ReportNoCombo6
            // 
            this.ReportNoCombo6.FormattingEnabled = true;
            this.ReportNoCombo6.Location = new System.Drawing.Point(169, 284);
            this.ReportNoCombo6.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo6.Name = "ReportNoCombo6";
            this.ReportNoCombo6.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo6.TabIndex = 53;
            // 
            // ReportNoCombo5
            // 
            this.ReportNoCombo5.FormattingEnabled = true;
            this.ReportNoCombo5.Location = new System.Drawing.Point(169, 248);
            this.ReportNoCombo5.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo5.Name = "ReportNoCombo5";
            this.ReportNoCombo5.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo5.TabIndex = 52;
            // 
            // ReportNoCombo4
            // 
            this.ReportNoCombo4.FormattingEnabled = true;
            this.ReportNoCombo4.Location = new System.Drawing.Point(169, 210);
            this.ReportNoCombo4.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo4.Name = "ReportNoCombo4";
            this.ReportNoCombo4.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo4.TabIndex = 51;
            // 
            // ReportNoCombo3
            // 
            this.ReportNoCombo3.FormattingEnabled = true;
            this.ReportNoCombo3.Location = new System.Drawing.Point(169, 175);
            this.ReportNoCombo3.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo3.Name = "ReportNoCombo3";
            this.ReportNoCombo3.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo3.TabIndex = 50;
            // 
            // ReportNoCombo2
            // 
            this.ReportNoCombo2.FormattingEnabled = true;
            this.ReportNoCombo2.Location = new System.Drawing.Point(169, 142);
            this.ReportNoCombo2.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo2.Name = "ReportNoCombo2";
            this.ReportNoCombo2.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo2.TabIndex = 48;
            // 
            // NotPrint
            // 
            this.NotPrint.AutoSize = true;
            this.NotPrint.Location = new System.Drawing.Point(351, 82);
            this.NotPrint.Margin = new System.Windows.Forms.Padding(2);
            this.NotPrint.Name = "NotPrint";
            this.NotPrint.Size = new System.Drawing.Size(131, 17);
            this.NotPrint.TabIndex = 46;
            this.NotPrint.Text = "No Printing Report      ";
            this.NotPrint.UseVisualStyleBackColor = true;
            this.NotPrint.CheckedChanged += new System.EventHandler(this.NotPrint_CheckedChanged);
            // 
            // DisplayReport
            // 
            this.DisplayReport.AutoSize = true;
            this.DisplayReport.Location = new System.Drawing.Point(169, 82);
            this.DisplayReport.Margin = new System.Windows.Forms.Padding(2);
            this.DisplayReport.Name = "DisplayReport";
            this.DisplayReport.Size = new System.Drawing.Size(110, 17);
            this.DisplayReport.TabIndex = 45;
            this.DisplayReport.Text = "Show Report only";
            this.DisplayReport.UseVisualStyleBackColor = true;
            this.DisplayReport.CheckedChanged += new System.EventHandler(this.DisplayReport_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(15, 83);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(86, 13);
            this.addPGMLabel.TabIndex = 44;
            this.addPGMLabel.Text = "Additional PGM  ";
            // 
            // OpenDrawer
            // 
            this.OpenDrawer.AutoSize = true;
            this.OpenDrawer.Location = new System.Drawing.Point(169, 55);
            this.OpenDrawer.Margin = new System.Windows.Forms.Padding(2);
            this.OpenDrawer.Name = "OpenDrawer";
            this.OpenDrawer.Size = new System.Drawing.Size(107, 17);
            this.OpenDrawer.TabIndex = 43;
            this.OpenDrawer.Text = "Open the Drawer";
            this.OpenDrawer.UseVisualStyleBackColor = true;
            this.OpenDrawer.CheckedChanged += new System.EventHandler(this.OpenDrawer_CheckedChanged);
            // 
            // ReportCopy
            // 
            this.ReportCopy.AutoSize = true;
            this.ReportCopy.Location = new System.Drawing.Point(527, 25);
            this.ReportCopy.Margin = new System.Windows.Forms.Padding(2);
            this.ReportCopy.Name = "ReportCopy";
            this.ReportCopy.Size = new System.Drawing.Size(141, 17);
            this.ReportCopy.TabIndex = 42;
            this.ReportCopy.Text = "Reportcopy                    ";
            this.ReportCopy.UseVisualStyleBackColor = true;
            this.ReportCopy.CheckedChanged += new System.EventHandler(this.ReportCopy_CheckedChanged);
            // 
            // PeriodSelect
            // 
            this.PeriodSelect.AutoSize = true;
            this.PeriodSelect.Location = new System.Drawing.Point(351, 25);
            this.PeriodSelect.Margin = new System.Windows.Forms.Padding(2);
            this.PeriodSelect.Name = "PeriodSelect";
            this.PeriodSelect.Size = new System.Drawing.Size(133, 17);
            this.PeriodSelect.TabIndex = 41;
            this.PeriodSelect.Text = "Periodic 1                    ";
            this.PeriodSelect.UseVisualStyleBackColor = true;
            this.PeriodSelect.CheckedChanged += new System.EventHandler(this.PeriodSelect_CheckedChanged);
            // 
            // ModeSelect
            // 
            this.ModeSelect.AutoSize = true;
            this.ModeSelect.Location = new System.Drawing.Point(169, 25);
            this.ModeSelect.Margin = new System.Windows.Forms.Padding(2);
            this.ModeSelect.Name = "ModeSelect";
            this.ModeSelect.Size = new System.Drawing.Size(134, 17);
            this.ModeSelect.TabIndex = 40;
            this.ModeSelect.Text = "Z-Report                      ";
            this.ModeSelect.UseVisualStyleBackColor = true;
            this.ModeSelect.CheckedChanged += new System.EventHandler(this.ModeSelect_CheckedChanged);
            // 
            // DrawerLabel
            // 
            this.DrawerLabel.AutoSize = true;
            this.DrawerLabel.Location = new System.Drawing.Point(15, 56);
            this.DrawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DrawerLabel.Name = "DrawerLabel";
            this.DrawerLabel.Size = new System.Drawing.Size(68, 13);
            this.DrawerLabel.TabIndex = 39;
            this.DrawerLabel.Text = "Drawer         ";
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(15, 26);
            this.ModeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(67, 13);
            this.ModeLabel.TabIndex = 38;
            this.ModeLabel.Text = "Mode           ";
            // 
            // ReportNoCombo
            // 
            this.ReportNoCombo.FormattingEnabled = true;
            this.ReportNoCombo.Location = new System.Drawing.Point(169, 109);
            this.ReportNoCombo.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo.Name = "ReportNoCombo";
            this.ReportNoCombo.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo.TabIndex = 35;
            // 
            // ReportNumLabel
            // 
            this.ReportNumLabel.AutoSize = true;
            this.ReportNumLabel.Location = new System.Drawing.Point(15, 112);
            this.ReportNumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ReportNumLabel.Name = "ReportNumLabel";
            this.ReportNumLabel.Size = new System.Drawing.Size(160, 13);
            this.ReportNumLabel.TabIndex = 26;
            this.ReportNumLabel.Text = "Report Number                           ";
            // 
            // printReportCheckBox1
            // 
            this.printReportCheckBox1.AutoSize = true;
            this.printReportCheckBox1.Location = new System.Drawing.Point(414, 111);
            this.printReportCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox1.Name = "printReportCheckBox1";
            this.printReportCheckBox1.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox1.TabIndex = 57;
            this.printReportCheckBox1.Text = "No Printing Report      ";
            this.printReportCheckBox1.UseVisualStyleBackColor = true;
            this.printReportCheckBox1.CheckedChanged += new System.EventHandler(this.printReportCheckBox1_CheckedChanged);
            // 
            // printReportCheckBox2
            // 
            this.printReportCheckBox2.AutoSize = true;
            this.printReportCheckBox2.Location = new System.Drawing.Point(414, 144);
            this.printReportCheckBox2.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox2.Name = "printReportCheckBox2";
            this.printReportCheckBox2.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox2.TabIndex = 58;
            this.printReportCheckBox2.Text = "No Printing Report      ";
            this.printReportCheckBox2.UseVisualStyleBackColor = true;
            this.printReportCheckBox2.CheckedChanged += new System.EventHandler(this.printReportCheckBox2_CheckedChanged);
            // 
            // printReportCheckBox3
            // 
            this.printReportCheckBox3.AutoSize = true;
            this.printReportCheckBox3.Location = new System.Drawing.Point(414, 177);
            this.printReportCheckBox3.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox3.Name = "printReportCheckBox3";
            this.printReportCheckBox3.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox3.TabIndex = 59;
            this.printReportCheckBox3.Text = "No Printing Report      ";
            this.printReportCheckBox3.UseVisualStyleBackColor = true;
            this.printReportCheckBox3.CheckedChanged += new System.EventHandler(this.printReportCheckBox3_CheckedChanged);
            // 
            // printReportCheckBox4
            // 
            this.printReportCheckBox4.AutoSize = true;
            this.printReportCheckBox4.Location = new System.Drawing.Point(414, 212);
            this.printReportCheckBox4.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox4.Name = "printReportCheckBox4";
            this.printReportCheckBox4.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox4.TabIndex = 60;
            this.printReportCheckBox4.Text = "No Printing Report      ";
            this.printReportCheckBox4.UseVisualStyleBackColor = true;
            this.printReportCheckBox4.CheckedChanged += new System.EventHandler(this.printReportCheckBox4_CheckedChanged);
            // 
            // printReportCheckBox5
            // 
            this.printReportCheckBox5.AutoSize = true;
            this.printReportCheckBox5.Location = new System.Drawing.Point(414, 250);
            this.printReportCheckBox5.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox5.Name = "printReportCheckBox5";
            this.printReportCheckBox5.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox5.TabIndex = 61;
            this.printReportCheckBox5.Text = "No Printing Report      ";
            this.printReportCheckBox5.UseVisualStyleBackColor = true;
            this.printReportCheckBox5.CheckedChanged += new System.EventHandler(this.printReportCheckBox5_CheckedChanged);
            // 
            // printReportCheckBox6
            // 
            this.printReportCheckBox6.AutoSize = true;
            this.printReportCheckBox6.Location = new System.Drawing.Point(414, 286);
            this.printReportCheckBox6.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox6.Name = "printReportCheckBox6";
            this.printReportCheckBox6.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox6.TabIndex = 62;
            this.printReportCheckBox6.Text = "No Printing Report      ";
            this.printReportCheckBox6.UseVisualStyleBackColor = true;
            this.printReportCheckBox6.CheckedChanged += new System.EventHandler(this.printReportCheckBox6_CheckedChanged);
            // 
            // printReportCheckBox7
            // 
            this.printReportCheckBox7.AutoSize = true;
            this.printReportCheckBox7.Location = new System.Drawing.Point(414, 325);
            this.printReportCheckBox7.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox7.Name = "printReportCheckBox7";
            this.printReportCheckBox7.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox7.TabIndex = 63;
            this.printReportCheckBox7.Text = "No Printing Report      ";
            this.printReportCheckBox7.UseVisualStyleBackColor = true;
            this.printReportCheckBox7.CheckedChanged += new System.EventHandler(this.printReportCheckBox7_CheckedChanged);
            // 
            // printReportCheckBox8
            // 
            this.printReportCheckBox8.AutoSize = true;
            this.printReportCheckBox8.Location = new System.Drawing.Point(414, 361);
            this.printReportCheckBox8.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox8.Name = "printReportCheckBox8";
            this.printReportCheckBox8.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox8.TabIndex = 64;
            this.printReportCheckBox8.Text = "No Printing Report      ";
            this.printReportCheckBox8.UseVisualStyleBackColor = true;
            this.printReportCheckBox8.CheckedChanged += new System.EventHandler(this.printReportCheckBox8_CheckedChanged);
            // 
            // printReportCheckBox9
            // 
            this.printReportCheckBox9.AutoSize = true;
            this.printReportCheckBox9.Location = new System.Drawing.Point(414, 396);
            this.printReportCheckBox9.Margin = new System.Windows.Forms.Padding(2);
            this.printReportCheckBox9.Name = "printReportCheckBox9";
            this.printReportCheckBox9.Size = new System.Drawing.Size(131, 17);
            this.printReportCheckBox9.TabIndex = 65;
            this.printReportCheckBox9.Text = "No Printing Report      ";
            this.printReportCheckBox9.UseVisualStyleBackColor = true;
            this.printReportCheckBox9.CheckedChanged += new System.EventHandler(this.printReportCheckBox9_CheckedChanged);
            // 
            // BatchReportKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BatchReportKey";
            this.Size = new System.Drawing.Size(738, 473);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.Label ReportNumLabel;
        private System.Windows.Forms.ComboBox ReportNoCombo;
        private System.Windows.Forms.Label DrawerLabel;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.CheckBox OpenDrawer;
        private System.Windows.Forms.CheckBox ReportCopy;
        private System.Windows.Forms.CheckBox PeriodSelect;
        private System.Windows.Forms.CheckBox ModeSelect;
        private System.Windows.Forms.ComboBox ReportNoCombo9;
        private System.Windows.Forms.ComboBox ReportNoCombo8;
        private System.Windows.Forms.ComboBox ReportNoCombo7;
        private System.Windows.Forms.ComboBox ReportNoCombo6;
        private System.Windows.Forms.ComboBox ReportNoCombo5;
        private System.Windows.Forms.ComboBox ReportNoCombo4;
        private System.Windows.Forms.ComboBox ReportNoCombo3;
        private System.Windows.Forms.ComboBox ReportNoCombo2;
        private System.Windows.Forms.CheckBox NotPrint;
        private System.Windows.Forms.CheckBox DisplayReport;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.CheckBox printReportCheckBox9;
        private System.Windows.Forms.CheckBox printReportCheckBox8;
        private System.Windows.Forms.CheckBox printReportCheckBox7;
        private System.Windows.Forms.CheckBox printReportCheckBox6;
        private System.Windows.Forms.CheckBox printReportCheckBox5;
        private System.Windows.Forms.CheckBox printReportCheckBox4;
        private System.Windows.Forms.CheckBox printReportCheckBox3;
        private System.Windows.Forms.CheckBox printReportCheckBox2;
        private System.Windows.Forms.CheckBox printReportCheckBox1;
    }
}

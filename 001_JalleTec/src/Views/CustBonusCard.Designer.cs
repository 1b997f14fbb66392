namespace JalleTec.Views
{
    partial class CustBonusCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustBonusCard));
            this.SelectiveItemBox = new System.Windows.Forms.GroupBox();
            this.SelectivePLU_9 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_8 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_7 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_6 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_5 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_4 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_3 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_2 = new System.Windows.Forms.CheckBox();
            this.SelectivePLU_1 = new System.Windows.Forms.CheckBox();
            this.AddPgmGroupBox = new System.Windows.Forms.GroupBox();
            this.SelDeptComboBox = new System.Windows.Forms.ComboBox();
            this.FreeItemDeptLabel = new System.Windows.Forms.Label();
            this.FreePluEntryBox = new System.Windows.Forms.TextBox();
            this.FreePluPointsLabel = new System.Windows.Forms.Label();
            this.MaxPriceEntryBox = new System.Windows.Forms.TextBox();
            this.FreeMaxPriceLabel = new System.Windows.Forms.Label();
            this.PrintTotalPointsCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SelectiveItemBox.SuspendLayout();
            this.AddPgmGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectiveItemBox
            // 
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_9);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_8);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_7);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_6);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_5);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_4);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_3);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_2);
            this.SelectiveItemBox.Controls.Add(this.SelectivePLU_1);
            this.SelectiveItemBox.Location = new System.Drawing.Point(18, 197);
            this.SelectiveItemBox.Name = "SelectiveItemBox";
            this.SelectiveItemBox.Size = new System.Drawing.Size(364, 108);
            this.SelectiveItemBox.TabIndex = 2;
            this.SelectiveItemBox.TabStop = false;
            this.SelectiveItemBox.Text = "Point for Discount Group";
            // 
            // SelectivePLU_9
            // 
            this.SelectivePLU_9.AutoSize = true;
            this.SelectivePLU_9.Location = new System.Drawing.Point(228, 72);
            this.SelectivePLU_9.Name = "SelectivePLU_9";
            this.SelectivePLU_9.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_9.TabIndex = 8;
            this.SelectivePLU_9.Text = "Selective PLU 9";
            this.SelectivePLU_9.UseVisualStyleBackColor = true;
            this.SelectivePLU_9.CheckedChanged += new System.EventHandler(this.SelectivePLU_9_CheckedChanged);
            // 
            // SelectivePLU_8
            // 
            this.SelectivePLU_8.AutoSize = true;
            this.SelectivePLU_8.Location = new System.Drawing.Point(117, 72);
            this.SelectivePLU_8.Name = "SelectivePLU_8";
            this.SelectivePLU_8.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_8.TabIndex = 7;
            this.SelectivePLU_8.Text = "Selective PLU 8";
            this.SelectivePLU_8.UseVisualStyleBackColor = true;
            this.SelectivePLU_8.CheckedChanged += new System.EventHandler(this.SelectivePLU_8_CheckedChanged);
            // 
            // SelectivePLU_7
            // 
            this.SelectivePLU_7.AutoSize = true;
            this.SelectivePLU_7.Location = new System.Drawing.Point(6, 72);
            this.SelectivePLU_7.Name = "SelectivePLU_7";
            this.SelectivePLU_7.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_7.TabIndex = 6;
            this.SelectivePLU_7.Text = "Selective PLU 7";
            this.SelectivePLU_7.UseVisualStyleBackColor = true;
            this.SelectivePLU_7.CheckedChanged += new System.EventHandler(this.SelectivePLU_7_CheckedChanged);
            // 
            // SelectivePLU_6
            // 
            this.SelectivePLU_6.AutoSize = true;
            this.SelectivePLU_6.Location = new System.Drawing.Point(228, 47);
            this.SelectivePLU_6.Name = "SelectivePLU_6";
            this.SelectivePLU_6.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_6.TabIndex = 5;
            this.SelectivePLU_6.Text = "Selective PLU 6";
            this.SelectivePLU_6.UseVisualStyleBackColor = true;
            this.SelectivePLU_6.CheckedChanged += new System.EventHandler(this.SelectivePLU_6_CheckedChanged);
            // 
            // SelectivePLU_5
            // 
            this.SelectivePLU_5.AutoSize = true;
            this.SelectivePLU_5.Location = new System.Drawing.Point(117, 47);
            this.SelectivePLU_5.Name = "SelectivePLU_5";
            this.SelectivePLU_5.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_5.TabIndex = 4;
            this.SelectivePLU_5.Text = "Selective PLU 5";
            this.SelectivePLU_5.UseVisualStyleBackColor = true;
            this.SelectivePLU_5.CheckedChanged += new System.EventHandler(this.SelectivePLU_5_CheckedChanged);
            // 
            // SelectivePLU_4
            // 
            this.SelectivePLU_4.AutoSize = true;
            this.SelectivePLU_4.Location = new System.Drawing.Point(6, 47);
            this.SelectivePLU_4.Name = "SelectivePLU_4";
            this.SelectivePLU_4.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_4.TabIndex = 3;
            this.SelectivePLU_4.Text = "Selective PLU 4";
            this.SelectivePLU_4.UseVisualStyleBackColor = true;
            this.SelectivePLU_4.CheckedChanged += new System.EventHandler(this.SelectivePLU_4_CheckedChanged);
            // 
            // SelectivePLU_3
            // 
            this.SelectivePLU_3.AutoSize = true;
            this.SelectivePLU_3.Location = new System.Drawing.Point(228, 22);
            this.SelectivePLU_3.Name = "SelectivePLU_3";
            this.SelectivePLU_3.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_3.TabIndex = 2;
            this.SelectivePLU_3.Text = "Selective PLU 3";
            this.SelectivePLU_3.UseVisualStyleBackColor = true;
            this.SelectivePLU_3.CheckedChanged += new System.EventHandler(this.SelectivePLU_3_CheckedChanged);
            // 
            // SelectivePLU_2
            // 
            this.SelectivePLU_2.AutoSize = true;
            this.SelectivePLU_2.Location = new System.Drawing.Point(117, 22);
            this.SelectivePLU_2.Name = "SelectivePLU_2";
            this.SelectivePLU_2.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_2.TabIndex = 1;
            this.SelectivePLU_2.Text = "Selective PLU 2";
            this.SelectivePLU_2.UseVisualStyleBackColor = true;
            this.SelectivePLU_2.CheckedChanged += new System.EventHandler(this.SelectivePLU_2_CheckedChanged);
            // 
            // SelectivePLU_1
            // 
            this.SelectivePLU_1.AutoSize = true;
            this.SelectivePLU_1.Location = new System.Drawing.Point(6, 22);
            this.SelectivePLU_1.Name = "SelectivePLU_1";
            this.SelectivePLU_1.Size = new System.Drawing.Size(105, 19);
            this.SelectivePLU_1.TabIndex = 0;
            this.SelectivePLU_1.Text = "Selective PLU 1";
            this.SelectivePLU_1.UseVisualStyleBackColor = true;
            this.SelectivePLU_1.CheckedChanged += new System.EventHandler(this.SelectivePLU_1_CheckedChanged);
            // 
            // AddPgmGroupBox
            // 
            this.AddPgmGroupBox.Controls.Add(this.SelDeptComboBox);
            this.AddPgmGroupBox.Controls.Add(this.FreeItemDeptLabel);
            this.AddPgmGroupBox.Controls.Add(this.FreePluEntryBox);
            this.AddPgmGroupBox.Controls.Add(this.FreePluPointsLabel);
            this.AddPgmGroupBox.Controls.Add(this.MaxPriceEntryBox);
            this.AddPgmGroupBox.Controls.Add(this.FreeMaxPriceLabel);
            this.AddPgmGroupBox.Controls.Add(this.PrintTotalPointsCheckBox);
            this.AddPgmGroupBox.Location = new System.Drawing.Point(18, 12);
            this.AddPgmGroupBox.Name = "AddPgmGroupBox";
            this.AddPgmGroupBox.Size = new System.Drawing.Size(364, 169);
            this.AddPgmGroupBox.TabIndex = 3;
            this.AddPgmGroupBox.TabStop = false;
            this.AddPgmGroupBox.Text = "Additional PGM";
            // 
            // SelDeptComboBox
            // 
            this.SelDeptComboBox.FormattingEnabled = true;
            this.SelDeptComboBox.Location = new System.Drawing.Point(212, 85);
            this.SelDeptComboBox.Name = "SelDeptComboBox";
            this.SelDeptComboBox.Size = new System.Drawing.Size(121, 23);
            this.SelDeptComboBox.TabIndex = 4;
            // 
            // FreeItemDeptLabel
            // 
            this.FreeItemDeptLabel.AutoSize = true;
            this.FreeItemDeptLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FreeItemDeptLabel.Location = new System.Drawing.Point(6, 88);
            this.FreeItemDeptLabel.Name = "FreeItemDeptLabel";
            this.FreeItemDeptLabel.Size = new System.Drawing.Size(148, 15);
            this.FreeItemDeptLabel.TabIndex = 9;
            this.FreeItemDeptLabel.Text = "Free PLU from Department";
            // 
            // FreePluEntryBox
            // 
            this.FreePluEntryBox.Location = new System.Drawing.Point(212, 118);
            this.FreePluEntryBox.Name = "FreePluEntryBox";
            this.FreePluEntryBox.Size = new System.Drawing.Size(121, 23);
            this.FreePluEntryBox.TabIndex = 8;
            this.FreePluEntryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FreePluEntryBox.MouseLeave += new System.EventHandler(this.FreePluEntryBox_MouseLeave);
            // 
            // FreePluPointsLabel
            // 
            this.FreePluPointsLabel.AutoSize = true;
            this.FreePluPointsLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FreePluPointsLabel.Location = new System.Drawing.Point(6, 121);
            this.FreePluPointsLabel.Name = "FreePluPointsLabel";
            this.FreePluPointsLabel.Size = new System.Drawing.Size(108, 15);
            this.FreePluPointsLabel.TabIndex = 7;
            this.FreePluPointsLabel.Text = "Free PLU by Points:";
            // 
            // MaxPriceEntryBox
            // 
            this.MaxPriceEntryBox.Location = new System.Drawing.Point(212, 51);
            this.MaxPriceEntryBox.Name = "MaxPriceEntryBox";
            this.MaxPriceEntryBox.Size = new System.Drawing.Size(121, 23);
            this.MaxPriceEntryBox.TabIndex = 6;
            this.MaxPriceEntryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxPriceEntryBox.MouseLeave += new System.EventHandler(this.MaxPriceEntryBox_MouseLeave);
            // 
            // FreeMaxPriceLabel
            // 
            this.FreeMaxPriceLabel.AutoSize = true;
            this.FreeMaxPriceLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FreeMaxPriceLabel.Location = new System.Drawing.Point(6, 54);
            this.FreeMaxPriceLabel.Name = "FreeMaxPriceLabel";
            this.FreeMaxPriceLabel.Size = new System.Drawing.Size(111, 15);
            this.FreeMaxPriceLabel.TabIndex = 5;
            this.FreeMaxPriceLabel.Text = "Free PLU max. Price";
            // 
            // PrintTotalPointsCheckBox
            // 
            this.PrintTotalPointsCheckBox.AutoSize = true;
            this.PrintTotalPointsCheckBox.Location = new System.Drawing.Point(6, 22);
            this.PrintTotalPointsCheckBox.Name = "PrintTotalPointsCheckBox";
            this.PrintTotalPointsCheckBox.Size = new System.Drawing.Size(112, 19);
            this.PrintTotalPointsCheckBox.TabIndex = 4;
            this.PrintTotalPointsCheckBox.Text = "Print Totalpoints";
            this.PrintTotalPointsCheckBox.UseVisualStyleBackColor = true;
            this.PrintTotalPointsCheckBox.CheckedChanged += new System.EventHandler(this.PrintTotalPointsCheckBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(18, 321);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(364, 44);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CustBonusCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 385);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.AddPgmGroupBox);
            this.Controls.Add(this.SelectiveItemBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustBonusCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustBonusCard";
            this.Load += new System.EventHandler(this.CustBonusCard_Load);
            this.SelectiveItemBox.ResumeLayout(false);
            this.SelectiveItemBox.PerformLayout();
            this.AddPgmGroupBox.ResumeLayout(false);
            this.AddPgmGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox SelectiveItemBox;
        private System.Windows.Forms.CheckBox SelectivePLU_9;
        private System.Windows.Forms.CheckBox SelectivePLU_8;
        private System.Windows.Forms.CheckBox SelectivePLU_7;
        private System.Windows.Forms.CheckBox SelectivePLU_6;
        private System.Windows.Forms.CheckBox SelectivePLU_5;
        private System.Windows.Forms.CheckBox SelectivePLU_4;
        private System.Windows.Forms.CheckBox SelectivePLU_3;
        private System.Windows.Forms.CheckBox SelectivePLU_2;
        private System.Windows.Forms.CheckBox SelectivePLU_1;
        private System.Windows.Forms.GroupBox AddPgmGroupBox;
        private System.Windows.Forms.Label FreeItemDeptLabel;
        private System.Windows.Forms.TextBox FreePluEntryBox;
        private System.Windows.Forms.Label FreePluPointsLabel;
        private System.Windows.Forms.TextBox MaxPriceEntryBox;
        private System.Windows.Forms.Label FreeMaxPriceLabel;
        private System.Windows.Forms.CheckBox PrintTotalPointsCheckBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.ComboBox SelDeptComboBox;
    }
}

namespace JalleTec.Views.KeyPGMViews
{
    partial class NetReportKey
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.TillSelect = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.OpenDrawer = new System.Windows.Forms.CheckBox();
            this.ReportCopy = new System.Windows.Forms.CheckBox();
            this.PeriodSelect = new System.Windows.Forms.CheckBox();
            this.ModeSelect = new System.Windows.Forms.CheckBox();
            this.DrawerLabel = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.ReportNoCombo = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ReportNumLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.TillSelect);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.OpenDrawer);
            this.addPGMGroupBox.Controls.Add(this.ReportCopy);
            this.addPGMGroupBox.Controls.Add(this.PeriodSelect);
            this.addPGMGroupBox.Controls.Add(this.ModeSelect);
            this.addPGMGroupBox.Controls.Add(this.DrawerLabel);
            this.addPGMGroupBox.Controls.Add(this.ModeLabel);
            this.addPGMGroupBox.Controls.Add(this.ReportNoCombo);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.ReportNumLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 158);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // TillSelect
            // 
            this.TillSelect.AutoSize = true;
            this.TillSelect.Location = new System.Drawing.Point(169, 82);
            this.TillSelect.Margin = new System.Windows.Forms.Padding(2);
            this.TillSelect.Name = "TillSelect";
            this.TillSelect.Size = new System.Drawing.Size(175, 17);
            this.TillSelect.TabIndex = 47;
            this.TillSelect.Text = "Select Single Cash Register      ";
            this.TillSelect.UseVisualStyleBackColor = true;
            this.TillSelect.CheckedChanged += new System.EventHandler(this.TillSelect_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(15, 83);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(86, 13);
            this.addPGMLabel.TabIndex = 46;
            this.addPGMLabel.Text = "Additional PGM  ";
            // 
            // OpenDrawer
            // 
            this.OpenDrawer.AutoSize = true;
            this.OpenDrawer.Location = new System.Drawing.Point(169, 110);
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
            this.ReportCopy.Location = new System.Drawing.Point(527, 56);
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
            this.PeriodSelect.Location = new System.Drawing.Point(351, 56);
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
            this.ModeSelect.Location = new System.Drawing.Point(169, 56);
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
            this.DrawerLabel.Location = new System.Drawing.Point(15, 111);
            this.DrawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DrawerLabel.Name = "DrawerLabel";
            this.DrawerLabel.Size = new System.Drawing.Size(68, 13);
            this.DrawerLabel.TabIndex = 39;
            this.DrawerLabel.Text = "Drawer         ";
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(15, 57);
            this.ModeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(67, 13);
            this.ModeLabel.TabIndex = 38;
            this.ModeLabel.Text = "Mode           ";
            // 
            // ReportNoCombo
            // 
            this.ReportNoCombo.FormattingEnabled = true;
            this.ReportNoCombo.Location = new System.Drawing.Point(169, 22);
            this.ReportNoCombo.Margin = new System.Windows.Forms.Padding(2);
            this.ReportNoCombo.Name = "ReportNoCombo";
            this.ReportNoCombo.Size = new System.Drawing.Size(174, 21);
            this.ReportNoCombo.TabIndex = 35;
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
            // ReportNumLabel
            // 
            this.ReportNumLabel.AutoSize = true;
            this.ReportNumLabel.Location = new System.Drawing.Point(15, 25);
            this.ReportNumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ReportNumLabel.Name = "ReportNumLabel";
            this.ReportNumLabel.Size = new System.Drawing.Size(160, 13);
            this.ReportNumLabel.TabIndex = 26;
            this.ReportNumLabel.Text = "Report Number                           ";
            // 
            // NetReportKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "NetReportKey";
            this.Size = new System.Drawing.Size(738, 196);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label ReportNumLabel;
        private System.Windows.Forms.ComboBox ReportNoCombo;
        private System.Windows.Forms.Label DrawerLabel;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.CheckBox OpenDrawer;
        private System.Windows.Forms.CheckBox ReportCopy;
        private System.Windows.Forms.CheckBox PeriodSelect;
        private System.Windows.Forms.CheckBox ModeSelect;
        private System.Windows.Forms.CheckBox TillSelect;
        private System.Windows.Forms.Label addPGMLabel;
    }
}

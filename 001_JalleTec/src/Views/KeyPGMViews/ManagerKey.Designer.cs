namespace JalleTec.Views.KeyPGMViews
{
    partial class ManagerKey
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
            this.CreateDSFINVK = new System.Windows.Forms.CheckBox();
            this.CreateLogFile = new System.Windows.Forms.CheckBox();
            this.JMemCopy = new System.Windows.Forms.CheckBox();
            this.SellOutInput = new System.Windows.Forms.CheckBox();
            this.ItemStockInput = new System.Windows.Forms.CheckBox();
            this.WorkAsOtherClerk = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.infoTSECheckBox = new System.Windows.Forms.CheckBox();
            this.lostReportCheckBox = new System.Windows.Forms.CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.infoTSECheckBox);
            this.addPGMGroupBox.Controls.Add(this.lostReportCheckBox);
            this.addPGMGroupBox.Controls.Add(this.CreateDSFINVK);
            this.addPGMGroupBox.Controls.Add(this.CreateLogFile);
            this.addPGMGroupBox.Controls.Add(this.JMemCopy);
            this.addPGMGroupBox.Controls.Add(this.SellOutInput);
            this.addPGMGroupBox.Controls.Add(this.ItemStockInput);
            this.addPGMGroupBox.Controls.Add(this.WorkAsOtherClerk);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 128);
            this.addPGMGroupBox.TabIndex = 3;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // CreateDSFINVK
            // 
            this.CreateDSFINVK.AutoSize = true;
            this.CreateDSFINVK.Location = new System.Drawing.Point(501, 65);
            this.CreateDSFINVK.Margin = new System.Windows.Forms.Padding(2);
            this.CreateDSFINVK.Name = "CreateDSFINVK";
            this.CreateDSFINVK.Size = new System.Drawing.Size(106, 17);
            this.CreateDSFINVK.TabIndex = 42;
            this.CreateDSFINVK.Text = "DSFinV-K Create";
            this.CreateDSFINVK.UseVisualStyleBackColor = true;
            this.CreateDSFINVK.CheckedChanged += new System.EventHandler(this.CreateDSFINVK_CheckedChanged);
            // 
            // CreateLogFile
            // 
            this.CreateLogFile.AutoSize = true;
            this.CreateLogFile.Location = new System.Drawing.Point(299, 65);
            this.CreateLogFile.Margin = new System.Windows.Forms.Padding(2);
            this.CreateLogFile.Name = "CreateLogFile";
            this.CreateLogFile.Size = new System.Drawing.Size(130, 17);
            this.CreateLogFile.TabIndex = 40;
            this.CreateLogFile.Text = "Create Logfile             ";
            this.CreateLogFile.UseVisualStyleBackColor = true;
            this.CreateLogFile.CheckedChanged += new System.EventHandler(this.CreateLogFile_CheckedChanged);
            // 
            // JMemCopy
            // 
            this.JMemCopy.AutoSize = true;
            this.JMemCopy.Location = new System.Drawing.Point(501, 29);
            this.JMemCopy.Margin = new System.Windows.Forms.Padding(2);
            this.JMemCopy.Name = "JMemCopy";
            this.JMemCopy.Size = new System.Drawing.Size(130, 17);
            this.JMemCopy.TabIndex = 39;
            this.JMemCopy.Text = "Save Journal              ";
            this.JMemCopy.UseVisualStyleBackColor = true;
            this.JMemCopy.CheckedChanged += new System.EventHandler(this.JMemCopy_CheckedChanged);
            // 
            // SellOutInput
            // 
            this.SellOutInput.AutoSize = true;
            this.SellOutInput.Location = new System.Drawing.Point(131, 64);
            this.SellOutInput.Margin = new System.Windows.Forms.Padding(2);
            this.SellOutInput.Name = "SellOutInput";
            this.SellOutInput.Size = new System.Drawing.Size(101, 17);
            this.SellOutInput.TabIndex = 38;
            this.SellOutInput.Text = "Top selling PLU";
            this.SellOutInput.UseVisualStyleBackColor = true;
            this.SellOutInput.CheckedChanged += new System.EventHandler(this.SellOutInput_CheckedChanged);
            // 
            // ItemStockInput
            // 
            this.ItemStockInput.AutoSize = true;
            this.ItemStockInput.Location = new System.Drawing.Point(299, 29);
            this.ItemStockInput.Margin = new System.Windows.Forms.Padding(2);
            this.ItemStockInput.Name = "ItemStockInput";
            this.ItemStockInput.Size = new System.Drawing.Size(164, 17);
            this.ItemStockInput.TabIndex = 37;
            this.ItemStockInput.Text = "Stock Management               ";
            this.ItemStockInput.UseVisualStyleBackColor = true;
            this.ItemStockInput.CheckedChanged += new System.EventHandler(this.ItemStockInput_CheckedChanged);
            // 
            // WorkAsOtherClerk
            // 
            this.WorkAsOtherClerk.AutoSize = true;
            this.WorkAsOtherClerk.Location = new System.Drawing.Point(131, 29);
            this.WorkAsOtherClerk.Margin = new System.Windows.Forms.Padding(2);
            this.WorkAsOtherClerk.Name = "WorkAsOtherClerk";
            this.WorkAsOtherClerk.Size = new System.Drawing.Size(151, 17);
            this.WorkAsOtherClerk.TabIndex = 36;
            this.WorkAsOtherClerk.Text = "Work for other Clerk          ";
            this.WorkAsOtherClerk.UseVisualStyleBackColor = true;
            this.WorkAsOtherClerk.CheckedChanged += new System.EventHandler(this.WorkAsOtherClerk_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(16, 30);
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
            // infoTSECheckBox
            // 
            this.infoTSECheckBox.AutoSize = true;
            this.infoTSECheckBox.Location = new System.Drawing.Point(299, 96);
            this.infoTSECheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.infoTSECheckBox.Name = "infoTSECheckBox";
            this.infoTSECheckBox.Size = new System.Drawing.Size(148, 17);
            this.infoTSECheckBox.TabIndex = 44;
            this.infoTSECheckBox.Text = "Create TSE info receipt    ";
            this.infoTSECheckBox.UseVisualStyleBackColor = true;
            this.infoTSECheckBox.CheckedChanged += new System.EventHandler(this.infoTSECheckBox_CheckedChanged);
            // 
            // lostReportCheckBox
            // 
            this.lostReportCheckBox.AutoSize = true;
            this.lostReportCheckBox.Location = new System.Drawing.Point(131, 95);
            this.lostReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.lostReportCheckBox.Name = "lostReportCheckBox";
            this.lostReportCheckBox.Size = new System.Drawing.Size(111, 17);
            this.lostReportCheckBox.TabIndex = 43;
            this.lostReportCheckBox.Text = "Print lost Z-Report";
            this.lostReportCheckBox.UseVisualStyleBackColor = true;
            this.lostReportCheckBox.CheckedChanged += new System.EventHandler(this.lostReportCheckBox_CheckedChanged);
            // 
            // ManagerKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "ManagerKey";
            this.Size = new System.Drawing.Size(738, 168);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox ItemStockInput;
        private System.Windows.Forms.CheckBox WorkAsOtherClerk;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox CreateLogFile;
        private System.Windows.Forms.CheckBox JMemCopy;
        private System.Windows.Forms.CheckBox SellOutInput;
        private System.Windows.Forms.CheckBox CreateDSFINVK;
        private System.Windows.Forms.CheckBox infoTSECheckBox;
        private System.Windows.Forms.CheckBox lostReportCheckBox;
    }
}

namespace JalleTec.Views
{
    partial class CustomerSetting
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSetting));
            OKButton = new System.Windows.Forms.Button();
            SelectCustomerGroup = new System.Windows.Forms.CheckBox();
            AllowedNewCustomer = new System.Windows.Forms.CheckBox();
            WarningUsingWrongFinalize = new System.Windows.Forms.CheckBox();
            AutoNewCustomer = new System.Windows.Forms.CheckBox();
            EntryCustomerAddress = new System.Windows.Forms.CheckBox();
            CustIDEntry = new System.Windows.Forms.TextBox();
            CustCardLabel = new System.Windows.Forms.Label();
            EntryCustomerTelephone = new System.Windows.Forms.CheckBox();
            CodingLabel = new System.Windows.Forms.Label();
            CodingSpinner = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            // 
            // OKButton
            //             
            OKButton.Location = new System.Drawing.Point(12, 155);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(471, 48);
            OKButton.TabIndex = 0;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // SelectCustomerGroup
            // 
            SelectCustomerGroup.AutoSize = true;
            SelectCustomerGroup.Location = new System.Drawing.Point(12, 86);
            SelectCustomerGroup.Name = "SelectCustomerGroup";
            SelectCustomerGroup.Size = new System.Drawing.Size(149, 17);
            SelectCustomerGroup.TabIndex = 1;
            SelectCustomerGroup.Text = "Customer Group Selection";
            SelectCustomerGroup.UseVisualStyleBackColor = true;
            SelectCustomerGroup.CheckedChanged += new System.EventHandler(SelectCustomerGroup_CheckedChanged);
            // 
            // AllowedNewCustomer
            // 
            AllowedNewCustomer.AutoSize = true;
            AllowedNewCustomer.Location = new System.Drawing.Point(12, 63);
            AllowedNewCustomer.Name = "AllowedNewCustomer";
            AllowedNewCustomer.Size = new System.Drawing.Size(136, 17);
            AllowedNewCustomer.TabIndex = 2;
            AllowedNewCustomer.Text = "Can add new Customer";
            AllowedNewCustomer.UseVisualStyleBackColor = true;
            AllowedNewCustomer.CheckedChanged += new System.EventHandler(AllowedNewCustomer_CheckedChanged);
            // 
            // WarningUsingWrongFinalize
            // 
            WarningUsingWrongFinalize.AutoSize = true;
            WarningUsingWrongFinalize.Location = new System.Drawing.Point(12, 132);
            WarningUsingWrongFinalize.Name = "WarningUsingWrongFinalize";
            WarningUsingWrongFinalize.Size = new System.Drawing.Size(185, 17);
            WarningUsingWrongFinalize.TabIndex = 26;
            WarningUsingWrongFinalize.Text = "Warning if not finalized with Credit";
            WarningUsingWrongFinalize.UseVisualStyleBackColor = true;
            WarningUsingWrongFinalize.CheckedChanged += new System.EventHandler(WarningUsingWrongFinalize_CheckedChanged);
            // 
            // AutoNewCustomer
            // 
            AutoNewCustomer.AutoSize = true;
            AutoNewCustomer.Location = new System.Drawing.Point(231, 63);
            AutoNewCustomer.Name = "AutoNewCustomer";
            AutoNewCustomer.Size = new System.Drawing.Size(151, 17);
            AutoNewCustomer.TabIndex = 25;
            AutoNewCustomer.Text = "Add Autom. new Customer";
            AutoNewCustomer.UseVisualStyleBackColor = true;
            AutoNewCustomer.CheckedChanged += new System.EventHandler(AutoNewCustomer_CheckedChanged);
            // 
            // EntryCustomerAddress
            // 
            EntryCustomerAddress.AutoSize = true;
            EntryCustomerAddress.Location = new System.Drawing.Point(231, 86);
            EntryCustomerAddress.Name = "EntryCustomerAddress";
            EntryCustomerAddress.Size = new System.Drawing.Size(110, 17);
            EntryCustomerAddress.TabIndex = 30;
            EntryCustomerAddress.Text = "Enter the Address";
            EntryCustomerAddress.UseVisualStyleBackColor = true;
            EntryCustomerAddress.CheckedChanged += new System.EventHandler(EntryCustomerAddress_CheckedChanged);
            // 
            // CustIDEntry
            // 
            CustIDEntry.Location = new System.Drawing.Point(12, 11);
            CustIDEntry.Margin = new System.Windows.Forms.Padding(2);
            CustIDEntry.Name = "CustIDEntry";
            CustIDEntry.Size = new System.Drawing.Size(104, 20);
            CustIDEntry.TabIndex = 43;
            CustIDEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(CustIDEntry_KeyDown);
            CustIDEntry.MouseLeave += new System.EventHandler(CustIDEntry_MouseLeave);
            CustIDEntry.Leave += new System.EventHandler(CustIDEntry_MouseLeave);
            // 
            // CustCardLabel
            // 
            CustCardLabel.AutoSize = true;
            CustCardLabel.Location = new System.Drawing.Point(122, 14);
            CustCardLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            CustCardLabel.Name = "CustCardLabel";
            CustCardLabel.Size = new System.Drawing.Size(86, 13);
            CustCardLabel.TabIndex = 42;
            CustCardLabel.Text = "Customercard ID";
            // 
            // EntryCustomerTelephone
            // 
            EntryCustomerTelephone.AutoSize = true;
            EntryCustomerTelephone.Location = new System.Drawing.Point(12, 109);
            EntryCustomerTelephone.Name = "EntryCustomerTelephone";
            EntryCustomerTelephone.Size = new System.Drawing.Size(143, 17);
            EntryCustomerTelephone.TabIndex = 52;
            EntryCustomerTelephone.Text = "Enter the Phone Number";
            EntryCustomerTelephone.UseVisualStyleBackColor = true;
            EntryCustomerTelephone.CheckedChanged += new System.EventHandler(EntryCustomerTelephone_CheckedChanged);
            // 
            // CodingLabel
            // 
            CodingLabel.AutoSize = true;
            CodingLabel.Location = new System.Drawing.Point(122, 39);
            CodingLabel.Name = "CodingLabel";
            CodingLabel.Size = new System.Drawing.Size(40, 13);
            CodingLabel.TabIndex = 54;
            CodingLabel.Text = "Coding";
            // 
            // CodingSpinner
            // 
            CodingSpinner.FormattingEnabled = true;
            CodingSpinner.Location = new System.Drawing.Point(12, 36);
            CodingSpinner.Name = "CodingSpinner";
            CodingSpinner.Size = new System.Drawing.Size(104, 21);
            CodingSpinner.TabIndex = 53;
            // 
            // CustomerSetting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(495, 216);
            Controls.Add(CodingLabel);
            Controls.Add(CodingSpinner);
            Controls.Add(EntryCustomerTelephone);
            Controls.Add(CustIDEntry);
            Controls.Add(CustCardLabel);
            Controls.Add(EntryCustomerAddress);
            Controls.Add(WarningUsingWrongFinalize);
            Controls.Add(AutoNewCustomer);
            Controls.Add(AllowedNewCustomer);
            Controls.Add(SelectCustomerGroup);
            Controls.Add(OKButton);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomerSetting";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Customer Control";
            Load += new System.EventHandler(SystemSetting_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox SelectCustomerGroup;
        private System.Windows.Forms.CheckBox AllowedNewCustomer;
        private System.Windows.Forms.CheckBox WarningUsingWrongFinalize;
        private System.Windows.Forms.CheckBox AutoNewCustomer;
        private System.Windows.Forms.CheckBox EntryCustomerAddress;
        private System.Windows.Forms.TextBox CustIDEntry;
        private System.Windows.Forms.Label CustCardLabel;
        private System.Windows.Forms.CheckBox EntryCustomerTelephone;
        private System.Windows.Forms.Label CodingLabel;
        private System.Windows.Forms.ComboBox CodingSpinner;
    }
}

namespace JalleTec.Views
{
    partial class RctPGMSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RctPGMSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.PrintDepenceConsolidation = new System.Windows.Forms.CheckBox();
            this.PrintItemConsolidation = new System.Windows.Forms.CheckBox();
            this.EatInTakeOutConsolidation = new System.Windows.Forms.CheckBox();
            this.PrintInBigLetter = new System.Windows.Forms.CheckBox();
            this.PrintAmountCondiment = new System.Windows.Forms.CheckBox();
            this.PrintItemNo = new System.Windows.Forms.CheckBox();
            this.DontPrintClerkNameOnRCT = new System.Windows.Forms.CheckBox();
            this.SwissRoundingOnRct = new System.Windows.Forms.CheckBox();
            this.RctPrintTaxSign = new System.Windows.Forms.CheckBox();
            this.PrintExchangeRate = new System.Windows.Forms.CheckBox();
            this.PrintCheckNameOnRct = new System.Windows.Forms.CheckBox();
            this.PrintIncludeCheckNameOnRct = new System.Windows.Forms.CheckBox();
            this.PrintZeroPriceItem = new System.Windows.Forms.CheckBox();
            this.DepartmentSorting = new System.Windows.Forms.CheckBox();
            this.OrderGroupSorting = new System.Windows.Forms.CheckBox();
            this.PrintClerkNameChange = new System.Windows.Forms.CheckBox();
            this.MainItemPrice = new System.Windows.Forms.CheckBox();
            this.SetMenuTotalPrice = new System.Windows.Forms.CheckBox();
            this.PrintNoDateOnReceipt = new System.Windows.Forms.CheckBox();
            this.PrintCurrentTimeOnRct = new System.Windows.Forms.CheckBox();
            this.PrintNoTimeOnReceipt = new System.Windows.Forms.CheckBox();
            this.MaxReceiptValue = new System.Windows.Forms.TextBox();
            this.ItemPriceInputLabel = new System.Windows.Forms.Label();
            this.RctPrintTAXN = new System.Windows.Forms.CheckBox();
            this.RctPrintTAN = new System.Windows.Forms.CheckBox();
            this.NoTaxOnScreen = new System.Windows.Forms.CheckBox();
            this.RctPrintTAGross = new System.Windows.Forms.CheckBox();
            this.RctPrintTAXOneLine = new System.Windows.Forms.CheckBox();
            this.PrintSoldItemCounterOnReceipt = new System.Windows.Forms.CheckBox();
            this.PrintoutTaxLabel = new System.Windows.Forms.Label();
            this.DoReceiptPrintFirst = new System.Windows.Forms.CheckBox();
            this.Sunmi80mmPrinter = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 433);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(623, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // PrintDepenceConsolidation
            // 
            this.PrintDepenceConsolidation.AutoSize = true;
            this.PrintDepenceConsolidation.Location = new System.Drawing.Point(322, 21);
            this.PrintDepenceConsolidation.Name = "PrintDepenceConsolidation";
            this.PrintDepenceConsolidation.Size = new System.Drawing.Size(195, 17);
            this.PrintDepenceConsolidation.TabIndex = 1;
            this.PrintDepenceConsolidation.Text = "Preparation/Condiments Cumulation";
            this.PrintDepenceConsolidation.UseVisualStyleBackColor = true;
            this.PrintDepenceConsolidation.CheckedChanged += new System.EventHandler(this.PrintDepenceConsolidation_CheckedChanged);
            // 
            // PrintItemConsolidation
            // 
            this.PrintItemConsolidation.AutoSize = true;
            this.PrintItemConsolidation.Location = new System.Drawing.Point(30, 21);
            this.PrintItemConsolidation.Name = "PrintItemConsolidation";
            this.PrintItemConsolidation.Size = new System.Drawing.Size(102, 17);
            this.PrintItemConsolidation.TabIndex = 2;
            this.PrintItemConsolidation.Text = "PLU Cumulation";
            this.PrintItemConsolidation.UseVisualStyleBackColor = true;
            this.PrintItemConsolidation.CheckedChanged += new System.EventHandler(this.PrintItemConsolidation_CheckedChanged);
            // 
            // EatInTakeOutConsolidation
            // 
            this.EatInTakeOutConsolidation.AutoSize = true;
            this.EatInTakeOutConsolidation.Location = new System.Drawing.Point(30, 44);
            this.EatInTakeOutConsolidation.Name = "EatInTakeOutConsolidation";
            this.EatInTakeOutConsolidation.Size = new System.Drawing.Size(195, 17);
            this.EatInTakeOutConsolidation.TabIndex = 52;
            this.EatInTakeOutConsolidation.Text = "PLU for Take-Out / Eat-In cumulate";
            this.EatInTakeOutConsolidation.UseVisualStyleBackColor = true;
            this.EatInTakeOutConsolidation.CheckedChanged += new System.EventHandler(this.EatInTakeOutConsolidation_CheckedChanged);
            // 
            // PrintInBigLetter
            // 
            this.PrintInBigLetter.AutoSize = true;
            this.PrintInBigLetter.Location = new System.Drawing.Point(322, 67);
            this.PrintInBigLetter.Name = "PrintInBigLetter";
            this.PrintInBigLetter.Size = new System.Drawing.Size(71, 17);
            this.PrintInBigLetter.TabIndex = 57;
            this.PrintInBigLetter.Text = "Big Letter";
            this.PrintInBigLetter.UseVisualStyleBackColor = true;
            this.PrintInBigLetter.CheckedChanged += new System.EventHandler(this.PrintInBigLetter_CheckedChanged);
            // 
            // PrintAmountCondiment
            // 
            this.PrintAmountCondiment.AutoSize = true;
            this.PrintAmountCondiment.Location = new System.Drawing.Point(322, 44);
            this.PrintAmountCondiment.Name = "PrintAmountCondiment";
            this.PrintAmountCondiment.Size = new System.Drawing.Size(151, 17);
            this.PrintAmountCondiment.TabIndex = 56;
            this.PrintAmountCondiment.Text = "Print only pay supplements";
            this.PrintAmountCondiment.UseVisualStyleBackColor = true;
            this.PrintAmountCondiment.CheckedChanged += new System.EventHandler(this.PrintAmountCondiment_CheckedChanged);
            // 
            // PrintItemNo
            // 
            this.PrintItemNo.AutoSize = true;
            this.PrintItemNo.Location = new System.Drawing.Point(30, 67);
            this.PrintItemNo.Name = "PrintItemNo";
            this.PrintItemNo.Size = new System.Drawing.Size(111, 17);
            this.PrintItemNo.TabIndex = 55;
            this.PrintItemNo.Text = "Print PLU Number";
            this.PrintItemNo.UseVisualStyleBackColor = true;
            this.PrintItemNo.CheckedChanged += new System.EventHandler(this.PrintItemNo_CheckedChanged);
            // 
            // DontPrintClerkNameOnRCT
            // 
            this.DontPrintClerkNameOnRCT.AutoSize = true;
            this.DontPrintClerkNameOnRCT.Location = new System.Drawing.Point(30, 113);
            this.DontPrintClerkNameOnRCT.Name = "DontPrintClerkNameOnRCT";
            this.DontPrintClerkNameOnRCT.Size = new System.Drawing.Size(146, 17);
            this.DontPrintClerkNameOnRCT.TabIndex = 60;
            this.DontPrintClerkNameOnRCT.Text = "No Clerkname on Invoice";
            this.DontPrintClerkNameOnRCT.UseVisualStyleBackColor = true;
            this.DontPrintClerkNameOnRCT.CheckedChanged += new System.EventHandler(this.DontPrintClerkNameOnRCT_CheckedChanged);
            // 
            // SwissRoundingOnRct
            // 
            this.SwissRoundingOnRct.AutoSize = true;
            this.SwissRoundingOnRct.Location = new System.Drawing.Point(30, 90);
            this.SwissRoundingOnRct.Name = "SwissRoundingOnRct";
            this.SwissRoundingOnRct.Size = new System.Drawing.Size(121, 17);
            this.SwissRoundingOnRct.TabIndex = 59;
            this.SwissRoundingOnRct.Text = "Print Cents rounding";
            this.SwissRoundingOnRct.UseVisualStyleBackColor = true;
            this.SwissRoundingOnRct.CheckedChanged += new System.EventHandler(this.SwissRoundingOnRct_CheckedChanged);
            // 
            // RctPrintTaxSign
            // 
            this.RctPrintTaxSign.AutoSize = true;
            this.RctPrintTaxSign.Location = new System.Drawing.Point(322, 90);
            this.RctPrintTaxSign.Name = "RctPrintTaxSign";
            this.RctPrintTaxSign.Size = new System.Drawing.Size(92, 17);
            this.RctPrintTaxSign.TabIndex = 58;
            this.RctPrintTaxSign.Text = "Print Tax Sign";
            this.RctPrintTaxSign.UseVisualStyleBackColor = true;
            this.RctPrintTaxSign.CheckedChanged += new System.EventHandler(this.RctPrintTaxSign_CheckedChanged);
            // 
            // PrintExchangeRate
            // 
            this.PrintExchangeRate.AutoSize = true;
            this.PrintExchangeRate.Location = new System.Drawing.Point(322, 136);
            this.PrintExchangeRate.Name = "PrintExchangeRate";
            this.PrintExchangeRate.Size = new System.Drawing.Size(118, 17);
            this.PrintExchangeRate.TabIndex = 63;
            this.PrintExchangeRate.Text = "Print exchange rate";
            this.PrintExchangeRate.UseVisualStyleBackColor = true;
            this.PrintExchangeRate.CheckedChanged += new System.EventHandler(this.PrintExchangeRate_CheckedChanged);
            // 
            // PrintCheckNameOnRct
            // 
            this.PrintCheckNameOnRct.AutoSize = true;
            this.PrintCheckNameOnRct.Location = new System.Drawing.Point(322, 113);
            this.PrintCheckNameOnRct.Name = "PrintCheckNameOnRct";
            this.PrintCheckNameOnRct.Size = new System.Drawing.Size(130, 17);
            this.PrintCheckNameOnRct.TabIndex = 62;
            this.PrintCheckNameOnRct.Text = "Only Print Tablename ";
            this.PrintCheckNameOnRct.UseVisualStyleBackColor = true;
            this.PrintCheckNameOnRct.CheckedChanged += new System.EventHandler(this.PrintCheckNameOnRct_CheckedChanged);
            // 
            // PrintIncludeCheckNameOnRct
            // 
            this.PrintIncludeCheckNameOnRct.AutoSize = true;
            this.PrintIncludeCheckNameOnRct.Location = new System.Drawing.Point(30, 136);
            this.PrintIncludeCheckNameOnRct.Name = "PrintIncludeCheckNameOnRct";
            this.PrintIncludeCheckNameOnRct.Size = new System.Drawing.Size(159, 17);
            this.PrintIncludeCheckNameOnRct.TabIndex = 61;
            this.PrintIncludeCheckNameOnRct.Text = "Additionally Print Tablename";
            this.PrintIncludeCheckNameOnRct.UseVisualStyleBackColor = true;
            this.PrintIncludeCheckNameOnRct.CheckedChanged += new System.EventHandler(this.PrintIncludeCheckNameOnRct_CheckedChanged);
            // 
            // PrintZeroPriceItem
            // 
            this.PrintZeroPriceItem.AutoSize = true;
            this.PrintZeroPriceItem.Location = new System.Drawing.Point(30, 182);
            this.PrintZeroPriceItem.Name = "PrintZeroPriceItem";
            this.PrintZeroPriceItem.Size = new System.Drawing.Size(135, 17);
            this.PrintZeroPriceItem.TabIndex = 66;
            this.PrintZeroPriceItem.Text = "Print PLU with no Price";
            this.PrintZeroPriceItem.UseVisualStyleBackColor = true;
            this.PrintZeroPriceItem.CheckedChanged += new System.EventHandler(this.PrintZeroPriceItem_CheckedChanged);
            // 
            // DepartmentSorting
            // 
            this.DepartmentSorting.AutoSize = true;
            this.DepartmentSorting.Location = new System.Drawing.Point(30, 159);
            this.DepartmentSorting.Name = "DepartmentSorting";
            this.DepartmentSorting.Size = new System.Drawing.Size(123, 17);
            this.DepartmentSorting.TabIndex = 65;
            this.DepartmentSorting.Text = "Sort by Departement";
            this.DepartmentSorting.UseVisualStyleBackColor = true;
            this.DepartmentSorting.CheckedChanged += new System.EventHandler(this.DepartmentSorting_CheckedChanged);
            // 
            // OrderGroupSorting
            // 
            this.OrderGroupSorting.AutoSize = true;
            this.OrderGroupSorting.Location = new System.Drawing.Point(322, 159);
            this.OrderGroupSorting.Name = "OrderGroupSorting";
            this.OrderGroupSorting.Size = new System.Drawing.Size(122, 17);
            this.OrderGroupSorting.TabIndex = 64;
            this.OrderGroupSorting.Text = "IsOrderGroupSorting";
            this.OrderGroupSorting.UseVisualStyleBackColor = true;
            this.OrderGroupSorting.CheckedChanged += new System.EventHandler(this.OrderGroupSorting_CheckedChanged);
            // 
            // PrintClerkNameChange
            // 
            this.PrintClerkNameChange.AutoSize = true;
            this.PrintClerkNameChange.Location = new System.Drawing.Point(30, 205);
            this.PrintClerkNameChange.Name = "PrintClerkNameChange";
            this.PrintClerkNameChange.Size = new System.Drawing.Size(196, 17);
            this.PrintClerkNameChange.TabIndex = 69;
            this.PrintClerkNameChange.Text = "Print Clerkname by same Clerkbuffer";
            this.PrintClerkNameChange.UseVisualStyleBackColor = true;
            this.PrintClerkNameChange.CheckedChanged += new System.EventHandler(this.PrintClerkNameChange_CheckedChanged);
            // 
            // MainItemPrice
            // 
            this.MainItemPrice.AutoSize = true;
            this.MainItemPrice.Location = new System.Drawing.Point(322, 205);
            this.MainItemPrice.Name = "MainItemPrice";
            this.MainItemPrice.Size = new System.Drawing.Size(150, 17);
            this.MainItemPrice.TabIndex = 68;
            this.MainItemPrice.Text = "Only Set-Menu Total Price";
            this.MainItemPrice.UseVisualStyleBackColor = true;
            this.MainItemPrice.CheckedChanged += new System.EventHandler(this.MainItemPrice_CheckedChanged);
            // 
            // SetMenuTotalPrice
            // 
            this.SetMenuTotalPrice.AutoSize = true;
            this.SetMenuTotalPrice.Location = new System.Drawing.Point(322, 182);
            this.SetMenuTotalPrice.Name = "SetMenuTotalPrice";
            this.SetMenuTotalPrice.Size = new System.Drawing.Size(257, 17);
            this.SetMenuTotalPrice.TabIndex = 67;
            this.SetMenuTotalPrice.Text = "Only one Price for Main PLU inclusive Condiment";
            this.SetMenuTotalPrice.UseVisualStyleBackColor = true;
            this.SetMenuTotalPrice.CheckedChanged += new System.EventHandler(this.SetMenuTotalPrice_CheckedChanged);
            // 
            // PrintNoDateOnReceipt
            // 
            this.PrintNoDateOnReceipt.AutoSize = true;
            this.PrintNoDateOnReceipt.Location = new System.Drawing.Point(30, 251);
            this.PrintNoDateOnReceipt.Name = "PrintNoDateOnReceipt";
            this.PrintNoDateOnReceipt.Size = new System.Drawing.Size(121, 17);
            this.PrintNoDateOnReceipt.TabIndex = 72;
            this.PrintNoDateOnReceipt.Text = "No Date on Receipt";
            this.PrintNoDateOnReceipt.UseVisualStyleBackColor = true;
            this.PrintNoDateOnReceipt.CheckedChanged += new System.EventHandler(this.PrintNoDateOnReceipt_CheckedChanged);
            // 
            // PrintCurrentTimeOnRct
            // 
            this.PrintCurrentTimeOnRct.AutoSize = true;
            this.PrintCurrentTimeOnRct.Location = new System.Drawing.Point(30, 228);
            this.PrintCurrentTimeOnRct.Name = "PrintCurrentTimeOnRct";
            this.PrintCurrentTimeOnRct.Size = new System.Drawing.Size(138, 17);
            this.PrintCurrentTimeOnRct.TabIndex = 71;
            this.PrintCurrentTimeOnRct.Text = "Date of Accounting use";
            this.PrintCurrentTimeOnRct.UseVisualStyleBackColor = true;
            this.PrintCurrentTimeOnRct.CheckedChanged += new System.EventHandler(this.PrintCurrentTimeOnRct_CheckedChanged);
            // 
            // PrintNoTimeOnReceipt
            // 
            this.PrintNoTimeOnReceipt.AutoSize = true;
            this.PrintNoTimeOnReceipt.Location = new System.Drawing.Point(322, 228);
            this.PrintNoTimeOnReceipt.Name = "PrintNoTimeOnReceipt";
            this.PrintNoTimeOnReceipt.Size = new System.Drawing.Size(121, 17);
            this.PrintNoTimeOnReceipt.TabIndex = 70;
            this.PrintNoTimeOnReceipt.Text = "No Time on Receipt";
            this.PrintNoTimeOnReceipt.UseVisualStyleBackColor = true;
            this.PrintNoTimeOnReceipt.CheckedChanged += new System.EventHandler(this.PrintNoTimeOnReceipt_CheckedChanged);
            // 
            // MaxReceiptValue
            // 
            this.MaxReceiptValue.Location = new System.Drawing.Point(29, 305);
            this.MaxReceiptValue.Margin = new System.Windows.Forms.Padding(2);
            this.MaxReceiptValue.Name = "MaxReceiptValue";
            this.MaxReceiptValue.Size = new System.Drawing.Size(104, 20);
            this.MaxReceiptValue.TabIndex = 80;
            this.MaxReceiptValue.Enter += new System.EventHandler(this.MaxReceiptValue_Enter);
            this.MaxReceiptValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MaxReceiptValue_KeyDown);
            this.MaxReceiptValue.Leave += new System.EventHandler(this.MaxReceiptValue_Leave);
            this.MaxReceiptValue.MouseLeave += new System.EventHandler(this.MaxReceiptValue_MouseLeave);
            // 
            // ItemPriceInputLabel
            // 
            this.ItemPriceInputLabel.AutoSize = true;
            this.ItemPriceInputLabel.Location = new System.Drawing.Point(158, 308);
            this.ItemPriceInputLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ItemPriceInputLabel.Name = "ItemPriceInputLabel";
            this.ItemPriceInputLabel.Size = new System.Drawing.Size(108, 13);
            this.ItemPriceInputLabel.TabIndex = 79;
            this.ItemPriceInputLabel.Text = "Statutory Amount limit";
            // 
            // RctPrintTAXN
            // 
            this.RctPrintTAXN.AutoSize = true;
            this.RctPrintTAXN.Location = new System.Drawing.Point(322, 364);
            this.RctPrintTAXN.Name = "RctPrintTAXN";
            this.RctPrintTAXN.Size = new System.Drawing.Size(43, 17);
            this.RctPrintTAXN.TabIndex = 83;
            this.RctPrintTAXN.Text = "Net";
            this.RctPrintTAXN.UseVisualStyleBackColor = true;
            this.RctPrintTAXN.CheckedChanged += new System.EventHandler(this.RctPrintTAXN_CheckedChanged);
            // 
            // RctPrintTAN
            // 
            this.RctPrintTAN.AutoSize = true;
            this.RctPrintTAN.Location = new System.Drawing.Point(30, 364);
            this.RctPrintTAN.Name = "RctPrintTAN";
            this.RctPrintTAN.Size = new System.Drawing.Size(44, 17);
            this.RctPrintTAN.TabIndex = 81;
            this.RctPrintTAN.Text = "Tax";
            this.RctPrintTAN.UseVisualStyleBackColor = true;
            this.RctPrintTAN.CheckedChanged += new System.EventHandler(this.RctPrintTAN_CheckedChanged);
            // 
            // NoTaxOnScreen
            // 
            this.NoTaxOnScreen.AutoSize = true;
            this.NoTaxOnScreen.Location = new System.Drawing.Point(30, 410);
            this.NoTaxOnScreen.Name = "NoTaxOnScreen";
            this.NoTaxOnScreen.Size = new System.Drawing.Size(109, 17);
            this.NoTaxOnScreen.TabIndex = 86;
            this.NoTaxOnScreen.Text = "Don't Display Tax";
            this.NoTaxOnScreen.UseVisualStyleBackColor = true;
            this.NoTaxOnScreen.CheckedChanged += new System.EventHandler(this.NoTaxOnScreen_CheckedChanged);
            // 
            // RctPrintTAGross
            // 
            this.RctPrintTAGross.AutoSize = true;
            this.RctPrintTAGross.Location = new System.Drawing.Point(30, 387);
            this.RctPrintTAGross.Name = "RctPrintTAGross";
            this.RctPrintTAGross.Size = new System.Drawing.Size(53, 17);
            this.RctPrintTAGross.TabIndex = 85;
            this.RctPrintTAGross.Text = "Gross";
            this.RctPrintTAGross.UseVisualStyleBackColor = true;
            this.RctPrintTAGross.CheckedChanged += new System.EventHandler(this.RctPrintTAGross_CheckedChanged);
            // 
            // RctPrintTAXOneLine
            // 
            this.RctPrintTAXOneLine.AutoSize = true;
            this.RctPrintTAXOneLine.Location = new System.Drawing.Point(322, 387);
            this.RctPrintTAXOneLine.Name = "RctPrintTAXOneLine";
            this.RctPrintTAXOneLine.Size = new System.Drawing.Size(114, 17);
            this.RctPrintTAXOneLine.TabIndex = 84;
            this.RctPrintTAXOneLine.Text = "Print in Blockmode";
            this.RctPrintTAXOneLine.UseVisualStyleBackColor = true;
            this.RctPrintTAXOneLine.CheckedChanged += new System.EventHandler(this.RctPrintTAXOneLine_CheckedChanged);
            // 
            // PrintSoldItemCounterOnReceipt
            // 
            this.PrintSoldItemCounterOnReceipt.AutoSize = true;
            this.PrintSoldItemCounterOnReceipt.Location = new System.Drawing.Point(322, 251);
            this.PrintSoldItemCounterOnReceipt.Name = "PrintSoldItemCounterOnReceipt";
            this.PrintSoldItemCounterOnReceipt.Size = new System.Drawing.Size(195, 17);
            this.PrintSoldItemCounterOnReceipt.TabIndex = 87;
            this.PrintSoldItemCounterOnReceipt.Text = "Printing of total number of items sold";
            this.PrintSoldItemCounterOnReceipt.UseVisualStyleBackColor = true;
            this.PrintSoldItemCounterOnReceipt.CheckedChanged += new System.EventHandler(this.PrintSoldItemCounterOnReceipt_CheckedChanged);
            // 
            // PrintoutTaxLabel
            // 
            this.PrintoutTaxLabel.AutoSize = true;
            this.PrintoutTaxLabel.Location = new System.Drawing.Point(11, 337);
            this.PrintoutTaxLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PrintoutTaxLabel.Name = "PrintoutTaxLabel";
            this.PrintoutTaxLabel.Size = new System.Drawing.Size(76, 13);
            this.PrintoutTaxLabel.TabIndex = 88;
            this.PrintoutTaxLabel.Text = "Printout of Tax";
            // 
            // DoReceiptPrintFirst
            // 
            this.DoReceiptPrintFirst.AutoSize = true;
            this.DoReceiptPrintFirst.Location = new System.Drawing.Point(30, 274);
            this.DoReceiptPrintFirst.Name = "DoReceiptPrintFirst";
            this.DoReceiptPrintFirst.Size = new System.Drawing.Size(151, 17);
            this.DoReceiptPrintFirst.TabIndex = 89;
            this.DoReceiptPrintFirst.Text = "Invoice printing has priority";
            this.DoReceiptPrintFirst.UseVisualStyleBackColor = true;
            this.DoReceiptPrintFirst.CheckedChanged += new System.EventHandler(this.DoReceiptPrintFirst_CheckedChanged);
            // 
            // Sunmi80mmPrinter
            // 
            this.Sunmi80mmPrinter.AutoSize = true;
            this.Sunmi80mmPrinter.Location = new System.Drawing.Point(321, 274);
            this.Sunmi80mmPrinter.Name = "Sunmi80mmPrinter";
            this.Sunmi80mmPrinter.Size = new System.Drawing.Size(183, 17);
            this.Sunmi80mmPrinter.TabIndex = 90;
            this.Sunmi80mmPrinter.Text = "80mm Printer (only Sunmi D3Mini)";
            this.Sunmi80mmPrinter.UseVisualStyleBackColor = true;
            this.Sunmi80mmPrinter.CheckedChanged += new System.EventHandler(this.Sunmi80mmPrinter_CheckedChanged);
            // 
            // RctPGMSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 500);
            this.Controls.Add(this.Sunmi80mmPrinter);
            this.Controls.Add(this.DoReceiptPrintFirst);
            this.Controls.Add(this.PrintoutTaxLabel);
            this.Controls.Add(this.PrintSoldItemCounterOnReceipt);
            this.Controls.Add(this.NoTaxOnScreen);
            this.Controls.Add(this.RctPrintTAGross);
            this.Controls.Add(this.RctPrintTAXOneLine);
            this.Controls.Add(this.RctPrintTAXN);
            this.Controls.Add(this.RctPrintTAN);
            this.Controls.Add(this.MaxReceiptValue);
            this.Controls.Add(this.ItemPriceInputLabel);
            this.Controls.Add(this.PrintNoDateOnReceipt);
            this.Controls.Add(this.PrintCurrentTimeOnRct);
            this.Controls.Add(this.PrintNoTimeOnReceipt);
            this.Controls.Add(this.PrintClerkNameChange);
            this.Controls.Add(this.MainItemPrice);
            this.Controls.Add(this.SetMenuTotalPrice);
            this.Controls.Add(this.PrintZeroPriceItem);
            this.Controls.Add(this.DepartmentSorting);
            this.Controls.Add(this.OrderGroupSorting);
            this.Controls.Add(this.PrintExchangeRate);
            this.Controls.Add(this.PrintCheckNameOnRct);
            this.Controls.Add(this.PrintIncludeCheckNameOnRct);
            this.Controls.Add(this.DontPrintClerkNameOnRCT);
            this.Controls.Add(this.SwissRoundingOnRct);
            this.Controls.Add(this.RctPrintTaxSign);
            this.Controls.Add(this.PrintInBigLetter);
            this.Controls.Add(this.PrintAmountCondiment);
            this.Controls.Add(this.PrintItemNo);
            this.Controls.Add(this.EatInTakeOutConsolidation);
            this.Controls.Add(this.PrintItemConsolidation);
            this.Controls.Add(this.PrintDepenceConsolidation);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RctPGMSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receipt Printer";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox PrintDepenceConsolidation;
        private System.Windows.Forms.CheckBox PrintItemConsolidation;
        private System.Windows.Forms.CheckBox EatInTakeOutConsolidation;
        private System.Windows.Forms.CheckBox PrintInBigLetter;
        private System.Windows.Forms.CheckBox PrintAmountCondiment;
        private System.Windows.Forms.CheckBox PrintItemNo;
        private System.Windows.Forms.CheckBox DontPrintClerkNameOnRCT;
        private System.Windows.Forms.CheckBox SwissRoundingOnRct;
        private System.Windows.Forms.CheckBox RctPrintTaxSign;
        private System.Windows.Forms.CheckBox PrintExchangeRate;
        private System.Windows.Forms.CheckBox PrintCheckNameOnRct;
        private System.Windows.Forms.CheckBox PrintIncludeCheckNameOnRct;
        private System.Windows.Forms.CheckBox PrintZeroPriceItem;
        private System.Windows.Forms.CheckBox DepartmentSorting;
        private System.Windows.Forms.CheckBox OrderGroupSorting;
        private System.Windows.Forms.CheckBox PrintClerkNameChange;
        private System.Windows.Forms.CheckBox MainItemPrice;
        private System.Windows.Forms.CheckBox SetMenuTotalPrice;
        private System.Windows.Forms.CheckBox PrintNoDateOnReceipt;
        private System.Windows.Forms.CheckBox PrintCurrentTimeOnRct;
        private System.Windows.Forms.CheckBox PrintNoTimeOnReceipt;
        private System.Windows.Forms.TextBox MaxReceiptValue;
        private System.Windows.Forms.Label ItemPriceInputLabel;
        private System.Windows.Forms.CheckBox RctPrintTAXN;
        private System.Windows.Forms.CheckBox RctPrintTAN;
        private System.Windows.Forms.CheckBox NoTaxOnScreen;
        private System.Windows.Forms.CheckBox RctPrintTAGross;
        private System.Windows.Forms.CheckBox RctPrintTAXOneLine;
        private System.Windows.Forms.CheckBox PrintSoldItemCounterOnReceipt;
        private System.Windows.Forms.Label PrintoutTaxLabel;
        private System.Windows.Forms.CheckBox DoReceiptPrintFirst;
        private System.Windows.Forms.CheckBox Sunmi80mmPrinter;
    }
}

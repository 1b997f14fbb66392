namespace JalleTec.Views
{
partial class FinancialSetting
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.FinJournalClear = new System.Windows.Forms.CheckBox();
            this.PrintGT = new System.Windows.Forms.CheckBox();
            this.PrintOptionLabel = new System.Windows.Forms.Label();
            this.FinancialReportLabel = new System.Windows.Forms.Label();
            this.FinShopReportClear = new System.Windows.Forms.CheckBox();
            this.PrintLastReportDate = new System.Windows.Forms.CheckBox();
            this.PercentagePrint = new System.Windows.Forms.CheckBox();
            this.ItemNumberPrint = new System.Windows.Forms.CheckBox();
            this.CalcAllItemsInClerkReport = new System.Windows.Forms.CheckBox();
            this.MnyDecCompulsoryXMode = new System.Windows.Forms.CheckBox();
            this.MnyDecCompulsory = new System.Windows.Forms.CheckBox();
            this.FinPrintSelection = new System.Windows.Forms.CheckedListBox();
            this.ReCalcTax = new System.Windows.Forms.CheckBox();
            this.AutoCheckFinalize = new System.Windows.Forms.CheckBox();
            this.ResetReceiptNumber = new System.Windows.Forms.CheckBox();
            this.ShutDownSystemAfterZ = new System.Windows.Forms.CheckBox();
            this.NoFinancialZeroSkip = new System.Windows.Forms.CheckBox();
            this.FincialBatchReportCutting = new System.Windows.Forms.CheckBox();
            this.AutoLoanSetting = new System.Windows.Forms.CheckBox();
            this.NoFinancialClearCashZero = new System.Windows.Forms.CheckBox();
            this.DefaultChangeLabel = new System.Windows.Forms.Label();
            this.DefaultChangeEntry = new System.Windows.Forms.TextBox();
            this.UseMnyDecCashEntry = new System.Windows.Forms.CheckBox();
            this.GetChangeEntryCompulsory = new System.Windows.Forms.CheckBox();
            this.NoFinWithOpenChecks = new System.Windows.Forms.CheckBox();
            this.ResetConsecutiveNumber = new System.Windows.Forms.CheckBox();
            this.CreateDSFinVK = new System.Windows.Forms.CheckBox();
            this.datevCheckBox = new System.Windows.Forms.CheckBox();
            this.averageCoverBox = new System.Windows.Forms.CheckBox();
            this.noShutDownCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(16, 432);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(514, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // FinJournalClear
            // 
            this.FinJournalClear.AutoSize = true;
            this.FinJournalClear.Location = new System.Drawing.Point(273, 12);
            this.FinJournalClear.Name = "FinJournalClear";
            this.FinJournalClear.Size = new System.Drawing.Size(170, 17);
            this.FinJournalClear.TabIndex = 1;
            this.FinJournalClear.Text = "Clear Journal with Daily Report";
            this.FinJournalClear.UseVisualStyleBackColor = true;
            this.FinJournalClear.CheckedChanged += new System.EventHandler(this.FinJournalClear_CheckedChanged);
            // 
            // PrintGT
            // 
            this.PrintGT.AutoSize = true;
            this.PrintGT.Location = new System.Drawing.Point(21, 12);
            this.PrintGT.Name = "PrintGT";
            this.PrintGT.Size = new System.Drawing.Size(106, 17);
            this.PrintGT.TabIndex = 2;
            this.PrintGT.Text = "Print Grand Total";
            this.PrintGT.UseVisualStyleBackColor = true;
            this.PrintGT.CheckedChanged += new System.EventHandler(this.PrintGT_CheckedChanged);
            // 
            // PrintOptionLabel
            // 
            this.PrintOptionLabel.AutoSize = true;
            this.PrintOptionLabel.Location = new System.Drawing.Point(18, 127);
            this.PrintOptionLabel.Name = "PrintOptionLabel";
            this.PrintOptionLabel.Size = new System.Drawing.Size(67, 13);
            this.PrintOptionLabel.TabIndex = 23;
            this.PrintOptionLabel.Text = "Print Options";
            // 
            // FinancialReportLabel
            // 
            this.FinancialReportLabel.AutoSize = true;
            this.FinancialReportLabel.Location = new System.Drawing.Point(12, 110);
            this.FinancialReportLabel.Name = "FinancialReportLabel";
            this.FinancialReportLabel.Size = new System.Drawing.Size(89, 13);
            this.FinancialReportLabel.TabIndex = 51;
            this.FinancialReportLabel.Text = "Financial Reports";
            // 
            // FinShopReportClear
            // 
            this.FinShopReportClear.AutoSize = true;
            this.FinShopReportClear.Location = new System.Drawing.Point(21, 35);
            this.FinShopReportClear.Name = "FinShopReportClear";
            this.FinShopReportClear.Size = new System.Drawing.Size(197, 17);
            this.FinShopReportClear.TabIndex = 56;
            this.FinShopReportClear.Text = "Delete Branch Report with Finances";
            this.FinShopReportClear.UseVisualStyleBackColor = true;
            this.FinShopReportClear.CheckedChanged += new System.EventHandler(this.FinShopReportClear_CheckedChanged);
            // 
            // PrintLastReportDate
            // 
            this.PrintLastReportDate.AutoSize = true;
            this.PrintLastReportDate.Location = new System.Drawing.Point(273, 35);
            this.PrintLastReportDate.Name = "PrintLastReportDate";
            this.PrintLastReportDate.Size = new System.Drawing.Size(139, 17);
            this.PrintLastReportDate.TabIndex = 55;
            this.PrintLastReportDate.Text = "Print last Date of Report";
            this.PrintLastReportDate.UseVisualStyleBackColor = true;
            this.PrintLastReportDate.CheckedChanged += new System.EventHandler(this.PrintLastReportDate_CheckedChanged);
            // 
            // PercentagePrint
            // 
            this.PercentagePrint.AutoSize = true;
            this.PercentagePrint.Location = new System.Drawing.Point(21, 58);
            this.PercentagePrint.Name = "PercentagePrint";
            this.PercentagePrint.Size = new System.Drawing.Size(127, 17);
            this.PercentagePrint.TabIndex = 58;
            this.PercentagePrint.Text = "Print %-Ratio of Sales";
            this.PercentagePrint.UseVisualStyleBackColor = true;
            this.PercentagePrint.CheckedChanged += new System.EventHandler(this.PercentagePrint_CheckedChanged);
            // 
            // ItemNumberPrint
            // 
            this.ItemNumberPrint.AutoSize = true;
            this.ItemNumberPrint.Location = new System.Drawing.Point(273, 58);
            this.ItemNumberPrint.Name = "ItemNumberPrint";
            this.ItemNumberPrint.Size = new System.Drawing.Size(111, 17);
            this.ItemNumberPrint.TabIndex = 57;
            this.ItemNumberPrint.Text = "Print PLU Number";
            this.ItemNumberPrint.UseVisualStyleBackColor = true;
            this.ItemNumberPrint.CheckedChanged += new System.EventHandler(this.ItemNumberPrint_CheckedChanged);
            // 
            // CalcAllItemsInClerkReport
            // 
            this.CalcAllItemsInClerkReport.AutoSize = true;
            this.CalcAllItemsInClerkReport.Location = new System.Drawing.Point(21, 81);
            this.CalcAllItemsInClerkReport.Name = "CalcAllItemsInClerkReport";
            this.CalcAllItemsInClerkReport.Size = new System.Drawing.Size(139, 17);
            this.CalcAllItemsInClerkReport.TabIndex = 60;
            this.CalcAllItemsInClerkReport.Text = "All PLUs in Clerk Report";
            this.CalcAllItemsInClerkReport.UseVisualStyleBackColor = true;
            this.CalcAllItemsInClerkReport.CheckedChanged += new System.EventHandler(this.CalcAllItemsInClerkReport_CheckedChanged);
            // 
            // MnyDecCompulsoryXMode
            // 
            this.MnyDecCompulsoryXMode.AutoSize = true;
            this.MnyDecCompulsoryXMode.Location = new System.Drawing.Point(273, 148);
            this.MnyDecCompulsoryXMode.Name = "MnyDecCompulsoryXMode";
            this.MnyDecCompulsoryXMode.Size = new System.Drawing.Size(148, 17);
            this.MnyDecCompulsoryXMode.TabIndex = 64;
            this.MnyDecCompulsoryXMode.Text = "Clerk Selfbilling in X Mode";
            this.MnyDecCompulsoryXMode.UseVisualStyleBackColor = true;
            this.MnyDecCompulsoryXMode.CheckedChanged += new System.EventHandler(this.MnyDecCompulsoryXMode_CheckedChanged);
            // 
            // MnyDecCompulsory
            // 
            this.MnyDecCompulsory.AutoSize = true;
            this.MnyDecCompulsory.Location = new System.Drawing.Point(273, 125);
            this.MnyDecCompulsory.Name = "MnyDecCompulsory";
            this.MnyDecCompulsory.Size = new System.Drawing.Size(172, 17);
            this.MnyDecCompulsory.TabIndex = 61;
            this.MnyDecCompulsory.Text = "Money Declaration Compulsory";
            this.MnyDecCompulsory.UseVisualStyleBackColor = true;
            this.MnyDecCompulsory.CheckedChanged += new System.EventHandler(this.MnyDecCompulsory_CheckedChanged);
            // 
            // FinPrintSelection
            // 
            this.FinPrintSelection.FormattingEnabled = true;
            this.FinPrintSelection.Items.AddRange(new object[] {
            "rqwrweqr",
            "qwrwer",
            "wqerweqr",
            "wqrwqerewqr",
            "wqerewqrewq",
            "rwerewqrewr",
            "ewsdf",
            "sdf",
            "sdafsdafsdaf",
            "sadfasdf"});
            this.FinPrintSelection.Location = new System.Drawing.Point(23, 141);
            this.FinPrintSelection.Name = "FinPrintSelection";
            this.FinPrintSelection.Size = new System.Drawing.Size(205, 94);
            this.FinPrintSelection.TabIndex = 65;
            // 
            // ReCalcTax
            // 
            this.ReCalcTax.AutoSize = true;
            this.ReCalcTax.Location = new System.Drawing.Point(273, 218);
            this.ReCalcTax.Name = "ReCalcTax";
            this.ReCalcTax.Size = new System.Drawing.Size(123, 17);
            this.ReCalcTax.TabIndex = 67;
            this.ReCalcTax.Text = "Calculate VAT again";
            this.ReCalcTax.UseVisualStyleBackColor = true;
            this.ReCalcTax.CheckedChanged += new System.EventHandler(this.ReCalcTax_CheckedChanged);
            // 
            // AutoCheckFinalize
            // 
            this.AutoCheckFinalize.AutoSize = true;
            this.AutoCheckFinalize.Location = new System.Drawing.Point(273, 194);
            this.AutoCheckFinalize.Name = "AutoCheckFinalize";
            this.AutoCheckFinalize.Size = new System.Drawing.Size(202, 17);
            this.AutoCheckFinalize.TabIndex = 66;
            this.AutoCheckFinalize.Text = "Automatic finalization of open checks";
            this.AutoCheckFinalize.UseVisualStyleBackColor = true;
            this.AutoCheckFinalize.CheckedChanged += new System.EventHandler(this.AutoCheckFinalize_CheckedChanged);
            // 
            // ResetReceiptNumber
            // 
            this.ResetReceiptNumber.AutoSize = true;
            this.ResetReceiptNumber.Location = new System.Drawing.Point(273, 241);
            this.ResetReceiptNumber.Name = "ResetReceiptNumber";
            this.ResetReceiptNumber.Size = new System.Drawing.Size(134, 17);
            this.ResetReceiptNumber.TabIndex = 69;
            this.ResetReceiptNumber.Text = "Reset Receipt Number";
            this.ResetReceiptNumber.UseVisualStyleBackColor = true;
            this.ResetReceiptNumber.CheckedChanged += new System.EventHandler(this.ResetReceiptNumber_CheckedChanged);
            // 
            // ShutDownSystemAfterZ
            // 
            this.ShutDownSystemAfterZ.AutoSize = true;
            this.ShutDownSystemAfterZ.Location = new System.Drawing.Point(21, 241);
            this.ShutDownSystemAfterZ.Name = "ShutDownSystemAfterZ";
            this.ShutDownSystemAfterZ.Size = new System.Drawing.Size(180, 17);
            this.ShutDownSystemAfterZ.TabIndex = 68;
            this.ShutDownSystemAfterZ.Text = "Shutdown System after Z-Report";
            this.ShutDownSystemAfterZ.UseVisualStyleBackColor = true;
            this.ShutDownSystemAfterZ.CheckedChanged += new System.EventHandler(this.ShutDownSystemAfterZ_CheckedChanged);
            // 
            // NoFinancialZeroSkip
            // 
            this.NoFinancialZeroSkip.AutoSize = true;
            this.NoFinancialZeroSkip.Location = new System.Drawing.Point(21, 287);
            this.NoFinancialZeroSkip.Name = "NoFinancialZeroSkip";
            this.NoFinancialZeroSkip.Size = new System.Drawing.Size(191, 17);
            this.NoFinancialZeroSkip.TabIndex = 71;
            this.NoFinancialZeroSkip.Text = "No skipping in the Financial Report";
            this.NoFinancialZeroSkip.UseVisualStyleBackColor = true;
            this.NoFinancialZeroSkip.CheckedChanged += new System.EventHandler(this.NoFinancialZeroSkip_CheckedChanged);
            // 
            // FincialBatchReportCutting
            // 
            this.FincialBatchReportCutting.AutoSize = true;
            this.FincialBatchReportCutting.Location = new System.Drawing.Point(273, 264);
            this.FincialBatchReportCutting.Name = "FincialBatchReportCutting";
            this.FincialBatchReportCutting.Size = new System.Drawing.Size(119, 17);
            this.FincialBatchReportCutting.TabIndex = 70;
            this.FincialBatchReportCutting.Text = "Cut in Batch Report";
            this.FincialBatchReportCutting.UseVisualStyleBackColor = true;
            this.FincialBatchReportCutting.CheckedChanged += new System.EventHandler(this.FincialBatchReportCutting_CheckedChanged);
            // 
            // AutoLoanSetting
            // 
            this.AutoLoanSetting.AutoSize = true;
            this.AutoLoanSetting.Location = new System.Drawing.Point(21, 334);
            this.AutoLoanSetting.Name = "AutoLoanSetting";
            this.AutoLoanSetting.Size = new System.Drawing.Size(254, 17);
            this.AutoLoanSetting.TabIndex = 73;
            this.AutoLoanSetting.Text = "Automatic Takeover of Change after Z-Finances";
            this.AutoLoanSetting.UseVisualStyleBackColor = true;
            this.AutoLoanSetting.CheckedChanged += new System.EventHandler(this.AutoLoanSetting_CheckedChanged);
            // 
            // NoFinancialClearCashZero
            // 
            this.NoFinancialClearCashZero.AutoSize = true;
            this.NoFinancialClearCashZero.Location = new System.Drawing.Point(273, 287);
            this.NoFinancialClearCashZero.Name = "NoFinancialClearCashZero";
            this.NoFinancialClearCashZero.Size = new System.Drawing.Size(252, 17);
            this.NoFinancialClearCashZero.TabIndex = 72;
            this.NoFinancialClearCashZero.Text = "No Z-Finances possible if Cashstock is negative";
            this.NoFinancialClearCashZero.UseVisualStyleBackColor = true;
            this.NoFinancialClearCashZero.CheckedChanged += new System.EventHandler(this.NoFinancialClearCashZero_CheckedChanged);
            // 
            // DefaultChangeLabel
            // 
            this.DefaultChangeLabel.AutoSize = true;
            this.DefaultChangeLabel.Location = new System.Drawing.Point(192, 312);
            this.DefaultChangeLabel.Name = "DefaultChangeLabel";
            this.DefaultChangeLabel.Size = new System.Drawing.Size(81, 13);
            this.DefaultChangeLabel.TabIndex = 74;
            this.DefaultChangeLabel.Text = "Default Change";
            // 
            // DefaultChangeEntry
            // 
            this.DefaultChangeEntry.Location = new System.Drawing.Point(21, 309);
            this.DefaultChangeEntry.Margin = new System.Windows.Forms.Padding(2);
            this.DefaultChangeEntry.Name = "DefaultChangeEntry";
            this.DefaultChangeEntry.Size = new System.Drawing.Size(156, 20);
            this.DefaultChangeEntry.TabIndex = 76;
            this.DefaultChangeEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DefaultChangeEntry_KeyDown);
            this.DefaultChangeEntry.MouseLeave += new System.EventHandler(this.DefaultChangeEntry_MouseLeave);
            // 
            // UseMnyDecCashEntry
            // 
            this.UseMnyDecCashEntry.AutoSize = true;
            this.UseMnyDecCashEntry.Location = new System.Drawing.Point(21, 357);
            this.UseMnyDecCashEntry.Name = "UseMnyDecCashEntry";
            this.UseMnyDecCashEntry.Size = new System.Drawing.Size(159, 17);
            this.UseMnyDecCashEntry.TabIndex = 77;
            this.UseMnyDecCashEntry.Text = "Consider Money Declaration";
            this.UseMnyDecCashEntry.UseVisualStyleBackColor = true;
            this.UseMnyDecCashEntry.CheckedChanged += new System.EventHandler(this.UseMnyDecCashEntry_CheckedChanged);
            // 
            // GetChangeEntryCompulsory
            // 
            this.GetChangeEntryCompulsory.AutoSize = true;
            this.GetChangeEntryCompulsory.Location = new System.Drawing.Point(273, 357);
            this.GetChangeEntryCompulsory.Name = "GetChangeEntryCompulsory";
            this.GetChangeEntryCompulsory.Size = new System.Drawing.Size(147, 17);
            this.GetChangeEntryCompulsory.TabIndex = 78;
            this.GetChangeEntryCompulsory.Text = "Change Entry Compulsion";
            this.GetChangeEntryCompulsory.UseVisualStyleBackColor = true;
            this.GetChangeEntryCompulsory.CheckedChanged += new System.EventHandler(this.GetChangeEntryCompulsory_CheckedChanged);
            // 
            // NoFinWithOpenChecks
            // 
            this.NoFinWithOpenChecks.AutoSize = true;
            this.NoFinWithOpenChecks.Location = new System.Drawing.Point(273, 171);
            this.NoFinWithOpenChecks.Name = "NoFinWithOpenChecks";
            this.NoFinWithOpenChecks.Size = new System.Drawing.Size(204, 17);
            this.NoFinWithOpenChecks.TabIndex = 79;
            this.NoFinWithOpenChecks.Text = "No Financial Report with open Tables";
            this.NoFinWithOpenChecks.UseVisualStyleBackColor = true;
            this.NoFinWithOpenChecks.CheckedChanged += new System.EventHandler(this.NoFinWithOpenChecks_CheckedChanged);
            // 
            // ResetConsecutiveNumber
            // 
            this.ResetConsecutiveNumber.AutoSize = true;
            this.ResetConsecutiveNumber.Location = new System.Drawing.Point(21, 264);
            this.ResetConsecutiveNumber.Name = "ResetConsecutiveNumber";
            this.ResetConsecutiveNumber.Size = new System.Drawing.Size(132, 17);
            this.ResetConsecutiveNumber.TabIndex = 80;
            this.ResetConsecutiveNumber.Text = "Reset Invoice Number";
            this.ResetConsecutiveNumber.UseVisualStyleBackColor = true;
            this.ResetConsecutiveNumber.CheckedChanged += new System.EventHandler(this.ResetConsecutiveNumber_CheckedChanged);
            // 
            // CreateDSFinVK
            // 
            this.CreateDSFinVK.AutoSize = true;
            this.CreateDSFinVK.Location = new System.Drawing.Point(21, 380);
            this.CreateDSFinVK.Name = "CreateDSFinVK";
            this.CreateDSFinVK.Size = new System.Drawing.Size(183, 17);
            this.CreateDSFinVK.TabIndex = 81;
            this.CreateDSFinVK.Text = "DSFinV-K mit Fin.Bericht erstellen";
            this.CreateDSFinVK.UseVisualStyleBackColor = true;
            this.CreateDSFinVK.CheckedChanged += new System.EventHandler(this.CreateDSFinVK_CheckedChanged);
            // 
            // datevCheckBox
            // 
            this.datevCheckBox.AutoSize = true;
            this.datevCheckBox.Location = new System.Drawing.Point(273, 380);
            this.datevCheckBox.Name = "datevCheckBox";
            this.datevCheckBox.Size = new System.Drawing.Size(170, 17);
            this.datevCheckBox.TabIndex = 83;
            this.datevCheckBox.Text = "Create as Datev Kassenarchiv";
            this.datevCheckBox.UseVisualStyleBackColor = true;
            this.datevCheckBox.CheckedChanged += new System.EventHandler(this.datevCheckBox_CheckedChanged);
            // 
            // averageCoverBox
            // 
            this.averageCoverBox.AutoSize = true;
            this.averageCoverBox.Location = new System.Drawing.Point(273, 81);
            this.averageCoverBox.Name = "averageCoverBox";
            this.averageCoverBox.Size = new System.Drawing.Size(167, 17);
            this.averageCoverBox.TabIndex = 84;
            this.averageCoverBox.Text = "The average spend per cover";
            this.averageCoverBox.UseVisualStyleBackColor = true;
            this.averageCoverBox.CheckedChanged += new System.EventHandler(this.averageSpendBox_CheckedChanged);
            // 
            // noShutDownCheckBox
            // 
            this.noShutDownCheckBox.AutoSize = true;
            this.noShutDownCheckBox.Location = new System.Drawing.Point(21, 403);
            this.noShutDownCheckBox.Name = "noShutDownCheckBox";
            this.noShutDownCheckBox.Size = new System.Drawing.Size(233, 17);
            this.noShutDownCheckBox.TabIndex = 85;
            this.noShutDownCheckBox.Text = "Kein Ausschalten nach DSFinV-K Erstellung";
            this.noShutDownCheckBox.UseVisualStyleBackColor = true;
            this.noShutDownCheckBox.CheckedChanged += new System.EventHandler(this.noShutDownCheckBox_CheckedChanged);
            // 
            // FinancialSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 492);
            this.Controls.Add(this.noShutDownCheckBox);
            this.Controls.Add(this.averageCoverBox);
            this.Controls.Add(this.datevCheckBox);
            this.Controls.Add(this.CreateDSFinVK);
            this.Controls.Add(this.ResetConsecutiveNumber);
            this.Controls.Add(this.NoFinWithOpenChecks);
            this.Controls.Add(this.GetChangeEntryCompulsory);
            this.Controls.Add(this.UseMnyDecCashEntry);
            this.Controls.Add(this.DefaultChangeEntry);
            this.Controls.Add(this.DefaultChangeLabel);
            this.Controls.Add(this.AutoLoanSetting);
            this.Controls.Add(this.NoFinancialClearCashZero);
            this.Controls.Add(this.NoFinancialZeroSkip);
            this.Controls.Add(this.FincialBatchReportCutting);
            this.Controls.Add(this.ResetReceiptNumber);
            this.Controls.Add(this.ShutDownSystemAfterZ);
            this.Controls.Add(this.ReCalcTax);
            this.Controls.Add(this.AutoCheckFinalize);
            this.Controls.Add(this.FinPrintSelection);
            this.Controls.Add(this.MnyDecCompulsoryXMode);
            this.Controls.Add(this.MnyDecCompulsory);
            this.Controls.Add(this.CalcAllItemsInClerkReport);
            this.Controls.Add(this.PercentagePrint);
            this.Controls.Add(this.ItemNumberPrint);
            this.Controls.Add(this.FinShopReportClear);
            this.Controls.Add(this.PrintLastReportDate);
            this.Controls.Add(this.FinancialReportLabel);
            this.Controls.Add(this.PrintOptionLabel);
            this.Controls.Add(this.PrintGT);
            this.Controls.Add(this.FinJournalClear);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinancialSetting";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox FinJournalClear;
        private System.Windows.Forms.CheckBox PrintGT;
        private System.Windows.Forms.Label PrintOptionLabel;
        private System.Windows.Forms.Label FinancialReportLabel;
        private System.Windows.Forms.CheckBox FinShopReportClear;
        private System.Windows.Forms.CheckBox PrintLastReportDate;
        private System.Windows.Forms.CheckBox PercentagePrint;
        private System.Windows.Forms.CheckBox ItemNumberPrint;
        private System.Windows.Forms.CheckBox CalcAllItemsInClerkReport;
        private System.Windows.Forms.CheckBox MnyDecCompulsoryXMode;
        private System.Windows.Forms.CheckBox MnyDecCompulsory;
        private System.Windows.Forms.CheckedListBox FinPrintSelection;
        private System.Windows.Forms.CheckBox ReCalcTax;
        private System.Windows.Forms.CheckBox AutoCheckFinalize;
        private System.Windows.Forms.CheckBox ResetReceiptNumber;
        private System.Windows.Forms.CheckBox ShutDownSystemAfterZ;
        private System.Windows.Forms.CheckBox NoFinancialZeroSkip;
        private System.Windows.Forms.CheckBox FincialBatchReportCutting;
        private System.Windows.Forms.CheckBox AutoLoanSetting;
        private System.Windows.Forms.CheckBox NoFinancialClearCashZero;
        private System.Windows.Forms.Label DefaultChangeLabel;
        private System.Windows.Forms.TextBox DefaultChangeEntry;
        private System.Windows.Forms.CheckBox UseMnyDecCashEntry;
        private System.Windows.Forms.CheckBox GetChangeEntryCompulsory;
        private System.Windows.Forms.CheckBox NoFinWithOpenChecks;
        private System.Windows.Forms.CheckBox ResetConsecutiveNumber;
        private System.Windows.Forms.CheckBox CreateDSFinVK;
        private System.Windows.Forms.CheckBox datevCheckBox;
        private System.Windows.Forms.CheckBox averageCoverBox;
        private System.Windows.Forms.CheckBox noShutDownCheckBox;
    }
}

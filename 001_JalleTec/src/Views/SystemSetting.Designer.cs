namespace JalleTec.Views
{
    partial class SystemSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.Autostart = new System.Windows.Forms.CheckBox();
            this.ZeroPriceDigit = new System.Windows.Forms.CheckBox();
            this.UseKioskMode = new System.Windows.Forms.CheckBox();
            this.DeptSearchInOneLine = new System.Windows.Forms.CheckBox();
            this.NoSignOnAllowed = new System.Windows.Forms.CheckBox();
            this.NoCheckOperation = new System.Windows.Forms.CheckBox();
            this.NoNewBalanceOperation = new System.Windows.Forms.CheckBox();
            this.NoNegativCheckOut = new System.Windows.Forms.CheckBox();
            this.CheckTrackMirroring = new System.Windows.Forms.CheckBox();
            this.AutoCashClerkInterrupt = new System.Windows.Forms.CheckBox();
            this.AutoCashCheck = new System.Windows.Forms.CheckBox();
            this.AutoCashZeroCheckAmount = new System.Windows.Forms.CheckBox();
            this.MultiSignAfterQty = new System.Windows.Forms.CheckBox();
            this.CheckTrackClosed = new System.Windows.Forms.CheckBox();
            this.OnlyManagerUseNFP = new System.Windows.Forms.CheckBox();
            this.AutoSubDeptLinkForNFP = new System.Windows.Forms.CheckBox();
            this.InHouseWithChkCompulsory = new System.Windows.Forms.CheckBox();
            this.ExternalDrawer = new System.Windows.Forms.CheckBox();
            this.NoQtyExtension = new System.Windows.Forms.CheckBox();
            this.PrintNoPGMChange = new System.Windows.Forms.CheckBox();
            this.NoAutoCalc = new System.Windows.Forms.CheckBox();
            this.NoLizenzWarning = new System.Windows.Forms.CheckBox();
            this.autoSendingCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(31, 318);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(593, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Autostart
            // 
            this.Autostart.AutoSize = true;
            this.Autostart.Location = new System.Drawing.Point(31, 33);
            this.Autostart.Name = "Autostart";
            this.Autostart.Size = new System.Drawing.Size(107, 17);
            this.Autostart.TabIndex = 1;
            this.Autostart.Text = "Perform Autostart";
            this.Autostart.UseVisualStyleBackColor = true;
            this.Autostart.CheckedChanged += new System.EventHandler(this.Autostart_CheckedChanged);
            // 
            // ZeroPriceDigit
            // 
            this.ZeroPriceDigit.AutoSize = true;
            this.ZeroPriceDigit.Location = new System.Drawing.Point(330, 33);
            this.ZeroPriceDigit.Name = "ZeroPriceDigit";
            this.ZeroPriceDigit.Size = new System.Drawing.Size(157, 17);
            this.ZeroPriceDigit.TabIndex = 2;
            this.ZeroPriceDigit.Text = "Price without Decimal Digits";
            this.ZeroPriceDigit.UseVisualStyleBackColor = true;
            this.ZeroPriceDigit.CheckedChanged += new System.EventHandler(this.ZeroPriceDigit_CheckedChanged);
            // 
            // UseKioskMode
            // 
            this.UseKioskMode.AutoSize = true;
            this.UseKioskMode.Location = new System.Drawing.Point(31, 56);
            this.UseKioskMode.Name = "UseKioskMode";
            this.UseKioskMode.Size = new System.Drawing.Size(82, 17);
            this.UseKioskMode.TabIndex = 3;
            this.UseKioskMode.Text = "Kiosk Mode";
            this.UseKioskMode.UseVisualStyleBackColor = true;
            this.UseKioskMode.CheckedChanged += new System.EventHandler(this.UseKioskMode_CheckedChanged);
            // 
            // DeptSearchInOneLine
            // 
            this.DeptSearchInOneLine.AutoSize = true;
            this.DeptSearchInOneLine.Location = new System.Drawing.Point(330, 56);
            this.DeptSearchInOneLine.Name = "DeptSearchInOneLine";
            this.DeptSearchInOneLine.Size = new System.Drawing.Size(132, 17);
            this.DeptSearchInOneLine.TabIndex = 4;
            this.DeptSearchInOneLine.Text = "Single Department Bar";
            this.DeptSearchInOneLine.UseVisualStyleBackColor = true;
            this.DeptSearchInOneLine.CheckedChanged += new System.EventHandler(this.DeptSearchInOneLine_CheckedChanged);
            // 
            // NoSignOnAllowed
            // 
            this.NoSignOnAllowed.AutoSize = true;
            this.NoSignOnAllowed.Location = new System.Drawing.Point(31, 79);
            this.NoSignOnAllowed.Name = "NoSignOnAllowed";
            this.NoSignOnAllowed.Size = new System.Drawing.Size(197, 17);
            this.NoSignOnAllowed.TabIndex = 5;
            this.NoSignOnAllowed.Text = "No Registration via Number possible";
            this.NoSignOnAllowed.UseVisualStyleBackColor = true;
            this.NoSignOnAllowed.CheckedChanged += new System.EventHandler(this.NoSignOnAllowed_CheckedChanged);
            // 
            // NoCheckOperation
            // 
            this.NoCheckOperation.AutoSize = true;
            this.NoCheckOperation.Location = new System.Drawing.Point(330, 79);
            this.NoCheckOperation.Name = "NoCheckOperation";
            this.NoCheckOperation.Size = new System.Drawing.Size(164, 17);
            this.NoCheckOperation.TabIndex = 6;
            this.NoCheckOperation.Text = "No opening of Table possible";
            this.NoCheckOperation.UseVisualStyleBackColor = true;
            this.NoCheckOperation.CheckedChanged += new System.EventHandler(this.NoCheckOperation_CheckedChanged);
            // 
            // NoNewBalanceOperation
            // 
            this.NoNewBalanceOperation.AutoSize = true;
            this.NoNewBalanceOperation.Location = new System.Drawing.Point(31, 102);
            this.NoNewBalanceOperation.Name = "NoNewBalanceOperation";
            this.NoNewBalanceOperation.Size = new System.Drawing.Size(198, 17);
            this.NoNewBalanceOperation.TabIndex = 7;
            this.NoNewBalanceOperation.Text = "No Balance with Table Shortcut Key";
            this.NoNewBalanceOperation.UseVisualStyleBackColor = true;
            this.NoNewBalanceOperation.CheckedChanged += new System.EventHandler(this.NoNewBalanceOperation_CheckedChanged);
            // 
            // NoNegativCheckOut
            // 
            this.NoNegativCheckOut.AutoSize = true;
            this.NoNegativCheckOut.Location = new System.Drawing.Point(330, 102);
            this.NoNegativCheckOut.Name = "NoNegativCheckOut";
            this.NoNegativCheckOut.Size = new System.Drawing.Size(240, 17);
            this.NoNegativCheckOut.TabIndex = 8;
            this.NoNegativCheckOut.Text = "No Finalize possible when Total 0 or negative";
            this.NoNegativCheckOut.UseVisualStyleBackColor = true;
            this.NoNegativCheckOut.CheckedChanged += new System.EventHandler(this.NoNegativCheckOut_CheckedChanged);
            // 
            // CheckTrackMirroring
            // 
            this.CheckTrackMirroring.AutoSize = true;
            this.CheckTrackMirroring.Location = new System.Drawing.Point(31, 171);
            this.CheckTrackMirroring.Name = "CheckTrackMirroring";
            this.CheckTrackMirroring.Size = new System.Drawing.Size(124, 17);
            this.CheckTrackMirroring.TabIndex = 9;
            this.CheckTrackMirroring.Text = "Mirror Checktracking";
            this.CheckTrackMirroring.UseVisualStyleBackColor = true;
            this.CheckTrackMirroring.CheckedChanged += new System.EventHandler(this.CheckTrackMirroring_CheckedChanged);
            // 
            // AutoCashClerkInterrupt
            // 
            this.AutoCashClerkInterrupt.AutoSize = true;
            this.AutoCashClerkInterrupt.Location = new System.Drawing.Point(31, 125);
            this.AutoCashClerkInterrupt.Name = "AutoCashClerkInterrupt";
            this.AutoCashClerkInterrupt.Size = new System.Drawing.Size(251, 17);
            this.AutoCashClerkInterrupt.TabIndex = 9;
            this.AutoCashClerkInterrupt.Text = "Automatic Cash when Key removed w/o Tables";
            this.AutoCashClerkInterrupt.UseVisualStyleBackColor = true;
            this.AutoCashClerkInterrupt.CheckedChanged += new System.EventHandler(this.AutoCashClerkInterrupt_CheckedChanged);
            // 
            // AutoCashCheck
            // 
            this.AutoCashCheck.AutoSize = true;
            this.AutoCashCheck.Location = new System.Drawing.Point(330, 125);
            this.AutoCashCheck.Name = "AutoCashCheck";
            this.AutoCashCheck.Size = new System.Drawing.Size(251, 17);
            this.AutoCashCheck.TabIndex = 10;
            this.AutoCashCheck.Text = "Automatic Cash when Key removed with Tables";
            this.AutoCashCheck.UseVisualStyleBackColor = true;
            this.AutoCashCheck.CheckedChanged += new System.EventHandler(this.AutoCashCheck_CheckedChanged);
            // 
            // AutoCashZeroCheckAmount
            // 
            this.AutoCashZeroCheckAmount.AutoSize = true;
            this.AutoCashZeroCheckAmount.Location = new System.Drawing.Point(31, 148);
            this.AutoCashZeroCheckAmount.Name = "AutoCashZeroCheckAmount";
            this.AutoCashZeroCheckAmount.Size = new System.Drawing.Size(177, 17);
            this.AutoCashZeroCheckAmount.TabIndex = 11;
            this.AutoCashZeroCheckAmount.Text = "Automatic Cash by Zerobalance";
            this.AutoCashZeroCheckAmount.UseVisualStyleBackColor = true;
            this.AutoCashZeroCheckAmount.CheckedChanged += new System.EventHandler(this.AutoCashZeroCheckAmount_CheckedChanged);
            // 
            // MultiSignAfterQty
            // 
            this.MultiSignAfterQty.AutoSize = true;
            this.MultiSignAfterQty.Location = new System.Drawing.Point(330, 148);
            this.MultiSignAfterQty.Name = "MultiSignAfterQty";
            this.MultiSignAfterQty.Size = new System.Drawing.Size(263, 17);
            this.MultiSignAfterQty.TabIndex = 12;
            this.MultiSignAfterQty.Text = "Show Multiplication Sign after Value on Bon/Order";
            this.MultiSignAfterQty.UseVisualStyleBackColor = true;
            this.MultiSignAfterQty.CheckedChanged += new System.EventHandler(this.MultiSignAfterQty_CheckedChanged);
            // 
            // CheckTrackClosed
            // 
            this.CheckTrackClosed.AutoSize = true;
            this.CheckTrackClosed.Location = new System.Drawing.Point(330, 171);
            this.CheckTrackClosed.Name = "CheckTrackClosed";
            this.CheckTrackClosed.Size = new System.Drawing.Size(146, 17);
            this.CheckTrackClosed.TabIndex = 13;
            this.CheckTrackClosed.Text = "Close System Connection";
            this.CheckTrackClosed.UseVisualStyleBackColor = true;
            this.CheckTrackClosed.CheckedChanged += new System.EventHandler(this.CheckTrackClosed_CheckedChanged);
            // 
            // OnlyManagerUseNFP
            // 
            this.OnlyManagerUseNFP.AutoSize = true;
            this.OnlyManagerUseNFP.Location = new System.Drawing.Point(31, 194);
            this.OnlyManagerUseNFP.Name = "OnlyManagerUseNFP";
            this.OnlyManagerUseNFP.Size = new System.Drawing.Size(157, 17);
            this.OnlyManagerUseNFP.TabIndex = 14;
            this.OnlyManagerUseNFP.Text = "Only Manager can use NFP";
            this.OnlyManagerUseNFP.UseVisualStyleBackColor = true;
            this.OnlyManagerUseNFP.CheckedChanged += new System.EventHandler(this.OnlyManagerUseNFP_CheckedChanged);
            // 
            // AutoSubDeptLinkForNFP
            // 
            this.AutoSubDeptLinkForNFP.AutoSize = true;
            this.AutoSubDeptLinkForNFP.Location = new System.Drawing.Point(330, 194);
            this.AutoSubDeptLinkForNFP.Name = "AutoSubDeptLinkForNFP";
            this.AutoSubDeptLinkForNFP.Size = new System.Drawing.Size(183, 17);
            this.AutoSubDeptLinkForNFP.TabIndex = 15;
            this.AutoSubDeptLinkForNFP.Text = "Autom. Subdep. when using NFP";
            this.AutoSubDeptLinkForNFP.UseVisualStyleBackColor = true;
            this.AutoSubDeptLinkForNFP.CheckedChanged += new System.EventHandler(this.AutoSubDeptLinkForNFP_CheckedChanged);
            // 
            // InHouseWithChkCompulsory
            // 
            this.InHouseWithChkCompulsory.AutoSize = true;
            this.InHouseWithChkCompulsory.Location = new System.Drawing.Point(31, 217);
            this.InHouseWithChkCompulsory.Name = "InHouseWithChkCompulsory";
            this.InHouseWithChkCompulsory.Size = new System.Drawing.Size(186, 17);
            this.InHouseWithChkCompulsory.TabIndex = 16;
            this.InHouseWithChkCompulsory.Text = "Eat-In/Take-Out with Table Force";
            this.InHouseWithChkCompulsory.UseVisualStyleBackColor = true;
            this.InHouseWithChkCompulsory.CheckedChanged += new System.EventHandler(this.InHouseWithChkCompulsory_CheckedChanged);
            // 
            // ExternalDrawer
            // 
            this.ExternalDrawer.AutoSize = true;
            this.ExternalDrawer.Location = new System.Drawing.Point(330, 217);
            this.ExternalDrawer.Name = "ExternalDrawer";
            this.ExternalDrawer.Size = new System.Drawing.Size(122, 17);
            this.ExternalDrawer.TabIndex = 17;
            this.ExternalDrawer.Text = "Use external Drawer";
            this.ExternalDrawer.UseVisualStyleBackColor = true;
            this.ExternalDrawer.CheckedChanged += new System.EventHandler(this.ExternalDrawer_CheckedChanged);
            // 
            // NoQtyExtension
            // 
            this.NoQtyExtension.AutoSize = true;
            this.NoQtyExtension.Location = new System.Drawing.Point(31, 240);
            this.NoQtyExtension.Name = "NoQtyExtension";
            this.NoQtyExtension.Size = new System.Drawing.Size(140, 17);
            this.NoQtyExtension.TabIndex = 18;
            this.NoQtyExtension.Text = "No Multiplication directly";
            this.NoQtyExtension.UseVisualStyleBackColor = true;
            this.NoQtyExtension.CheckedChanged += new System.EventHandler(this.NoQtyExtension_CheckedChanged);
            // 
            // PrintNoPGMChange
            // 
            this.PrintNoPGMChange.AutoSize = true;
            this.PrintNoPGMChange.Location = new System.Drawing.Point(330, 240);
            this.PrintNoPGMChange.Name = "PrintNoPGMChange";
            this.PrintNoPGMChange.Size = new System.Drawing.Size(148, 17);
            this.PrintNoPGMChange.TabIndex = 19;
            this.PrintNoPGMChange.Text = "No Print of PGM Changes";
            this.PrintNoPGMChange.UseVisualStyleBackColor = true;
            this.PrintNoPGMChange.CheckedChanged += new System.EventHandler(this.PrintNoPGMChange_CheckedChanged);
            // 
            // NoAutoCalc
            // 
            this.NoAutoCalc.AutoSize = true;
            this.NoAutoCalc.Location = new System.Drawing.Point(31, 263);
            this.NoAutoCalc.Name = "NoAutoCalc";
            this.NoAutoCalc.Size = new System.Drawing.Size(104, 17);
            this.NoAutoCalc.TabIndex = 20;
            this.NoAutoCalc.Text = "No auto persons";
            this.NoAutoCalc.UseVisualStyleBackColor = true;
            this.NoAutoCalc.CheckedChanged += new System.EventHandler(this.NoAutoCalc_CheckedChanged);
            // 
            // NoLizenzWarning
            // 
            this.NoLizenzWarning.AutoSize = true;
            this.NoLizenzWarning.Location = new System.Drawing.Point(330, 263);
            this.NoLizenzWarning.Name = "NoLizenzWarning";
            this.NoLizenzWarning.Size = new System.Drawing.Size(170, 17);
            this.NoLizenzWarning.TabIndex = 21;
            this.NoLizenzWarning.Text = "Licence End Info only last Day";
            this.NoLizenzWarning.UseVisualStyleBackColor = true;
            this.NoLizenzWarning.CheckedChanged += new System.EventHandler(this.NoLizenzWarning_CheckedChanged);
            // 
            // autoSendingCheckBox
            // 
            this.autoSendingCheckBox.AutoSize = true;
            this.autoSendingCheckBox.Location = new System.Drawing.Point(31, 286);
            this.autoSendingCheckBox.Name = "autoSendingCheckBox";
            this.autoSendingCheckBox.Size = new System.Drawing.Size(178, 17);
            this.autoSendingCheckBox.TabIndex = 22;
            this.autoSendingCheckBox.Text = "Send itemchanges automatically";
            this.autoSendingCheckBox.UseVisualStyleBackColor = true;
            this.autoSendingCheckBox.CheckedChanged += new System.EventHandler(this.autoSendingCheckBox_CheckedChanged);
            // 
            // SystemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 388);
            this.Controls.Add(this.autoSendingCheckBox);
            this.Controls.Add(this.NoLizenzWarning);
            this.Controls.Add(this.NoAutoCalc);
            this.Controls.Add(this.PrintNoPGMChange);
            this.Controls.Add(this.NoQtyExtension);
            this.Controls.Add(this.ExternalDrawer);
            this.Controls.Add(this.InHouseWithChkCompulsory);
            this.Controls.Add(this.AutoSubDeptLinkForNFP);
            this.Controls.Add(this.OnlyManagerUseNFP);
            this.Controls.Add(this.CheckTrackClosed);
            this.Controls.Add(this.MultiSignAfterQty);
            this.Controls.Add(this.AutoCashZeroCheckAmount);
            this.Controls.Add(this.AutoCashCheck);
            this.Controls.Add(this.AutoCashClerkInterrupt);
            this.Controls.Add(this.CheckTrackMirroring);
            this.Controls.Add(this.NoNegativCheckOut);
            this.Controls.Add(this.NoNewBalanceOperation);
            this.Controls.Add(this.NoCheckOperation);
            this.Controls.Add(this.NoSignOnAllowed);
            this.Controls.Add(this.DeptSearchInOneLine);
            this.Controls.Add(this.UseKioskMode);
            this.Controls.Add(this.ZeroPriceDigit);
            this.Controls.Add(this.Autostart);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SystemSetting";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox Autostart;
        private System.Windows.Forms.CheckBox ZeroPriceDigit;
        private System.Windows.Forms.CheckBox UseKioskMode;
        private System.Windows.Forms.CheckBox DeptSearchInOneLine;
        private System.Windows.Forms.CheckBox NoSignOnAllowed;
        private System.Windows.Forms.CheckBox NoCheckOperation;
        private System.Windows.Forms.CheckBox NoNewBalanceOperation;
        private System.Windows.Forms.CheckBox NoNegativCheckOut;
        private System.Windows.Forms.CheckBox CheckTrackMirroring;
        private System.Windows.Forms.CheckBox AutoCashClerkInterrupt;
        private System.Windows.Forms.CheckBox AutoCashCheck;
        private System.Windows.Forms.CheckBox AutoCashZeroCheckAmount;
        private System.Windows.Forms.CheckBox MultiSignAfterQty;
        private System.Windows.Forms.CheckBox CheckTrackClosed;
        private System.Windows.Forms.CheckBox OnlyManagerUseNFP;
        private System.Windows.Forms.CheckBox AutoSubDeptLinkForNFP;
        private System.Windows.Forms.CheckBox InHouseWithChkCompulsory;
        private System.Windows.Forms.CheckBox ExternalDrawer;
        private System.Windows.Forms.CheckBox NoQtyExtension;
        private System.Windows.Forms.CheckBox PrintNoPGMChange;
        private System.Windows.Forms.CheckBox NoAutoCalc;
        private System.Windows.Forms.CheckBox NoLizenzWarning;
        private System.Windows.Forms.CheckBox autoSendingCheckBox;
    }
}

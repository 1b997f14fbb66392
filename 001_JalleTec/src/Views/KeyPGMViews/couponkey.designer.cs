namespace JalleTec.Views.KeyPGMViews
{
    partial class CouponKey
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.couponKeyGroupBox = new System.Windows.Forms.GroupBox();
            this.isA4Print = new System.Windows.Forms.CheckBox();
            this.isCustomerEntry = new System.Windows.Forms.CheckBox();
            this.isReceiptCopy = new System.Windows.Forms.CheckBox();
            this.doAddOnRct = new System.Windows.Forms.CheckBox();
            this.doRctPrinting = new System.Windows.Forms.CheckBox();
            this.doPostRctPrinting = new System.Windows.Forms.CheckBox();
            this.receiptLabel = new System.Windows.Forms.Label();
            this.doOpenDrawer = new System.Windows.Forms.CheckBox();
            this.drawerLabel = new System.Windows.Forms.Label();
            this.isNoTenderAmount = new System.Windows.Forms.CheckBox();
            this.isSTCompulsory = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.couponSystemLabel = new System.Windows.Forms.Label();
            this.couponSystemBox = new System.Windows.Forms.ComboBox();
            this.guradoGroupBox = new System.Windows.Forms.GroupBox();
            this.isNoTenderAmount2 = new System.Windows.Forms.CheckBox();
            this.isA4Print2 = new System.Windows.Forms.CheckBox();
            this.doAddOnRct2 = new System.Windows.Forms.CheckBox();
            this.doRctPrinting2 = new System.Windows.Forms.CheckBox();
            this.doPostRctPrinting2 = new System.Windows.Forms.CheckBox();
            this.receiptLabel2 = new System.Windows.Forms.Label();
            this.isSTCompulsory2 = new System.Windows.Forms.CheckBox();
            this.doOpenDrawer2 = new System.Windows.Forms.CheckBox();
            this.addPGMLabel2 = new System.Windows.Forms.Label();
            this.drawerLabel2 = new System.Windows.Forms.Label();
            this.keyIsCouponInfo = new System.Windows.Forms.CheckBox();
            this.keyIsCouponSale = new System.Windows.Forms.CheckBox();
            this.guradoSalesGroupBox = new System.Windows.Forms.GroupBox();
            this.priceTextBox2 = new System.Windows.Forms.TextBox();
            this.priceInputLabel = new System.Windows.Forms.Label();
            this.taxComboBox = new System.Windows.Forms.ComboBox();
            this.taxLinkLabel = new System.Windows.Forms.Label();
            this.useAddOnCouponSale = new System.Windows.Forms.CheckBox();
            this._keyIsCouponSale = new System.Windows.Forms.CheckBox();
            this.guradoInfoGroupBox = new System.Windows.Forms.GroupBox();
            this._keyIsCouponInfo = new System.Windows.Forms.CheckBox();
            this.blueCodeGroupBox = new System.Windows.Forms.GroupBox();
            this.isA4Print3 = new System.Windows.Forms.CheckBox();
            this.isCustomerEntry3 = new System.Windows.Forms.CheckBox();
            this.isReceiptCopy3 = new System.Windows.Forms.CheckBox();
            this.priceTextBox3 = new System.Windows.Forms.TextBox();
            this.discountLabel = new System.Windows.Forms.Label();
            this.doOpenDrawer3 = new System.Windows.Forms.CheckBox();
            this.drawerLabel3 = new System.Windows.Forms.Label();
            this.doAddOnRct3 = new System.Windows.Forms.CheckBox();
            this.doRctPrinting3 = new System.Windows.Forms.CheckBox();
            this.doPostRctPrinting3 = new System.Windows.Forms.CheckBox();
            this.receiptLabel3 = new System.Windows.Forms.Label();
            this.isNoTenderAmount3 = new System.Windows.Forms.CheckBox();
            this.isSTCompulsory3 = new System.Windows.Forms.CheckBox();
            this.addPGMLabel3 = new System.Windows.Forms.Label();
            this.isDiscountAddOn = new System.Windows.Forms.CheckBox();
            this.productGroupBox = new System.Windows.Forms.GroupBox();
            this.isA4Print4 = new System.Windows.Forms.CheckBox();
            this.isCustomerEntry4 = new System.Windows.Forms.CheckBox();
            this.isReceiptCopy4 = new System.Windows.Forms.CheckBox();
            this.doOpenDrawer4 = new System.Windows.Forms.CheckBox();
            this.drawerLabel4 = new System.Windows.Forms.Label();
            this.doAddOnRct4 = new System.Windows.Forms.CheckBox();
            this.doRctPrinting4 = new System.Windows.Forms.CheckBox();
            this.doPostRctPrinting4 = new System.Windows.Forms.CheckBox();
            this.receiptLabel4 = new System.Windows.Forms.Label();
            this.isDiscountCalcByTax = new System.Windows.Forms.CheckBox();
            this.isDiscountTaxCalc = new System.Windows.Forms.CheckBox();
            this.isSTCompulsory4 = new System.Windows.Forms.CheckBox();
            this.addPGMLabel4 = new System.Windows.Forms.Label();
            this.minAmountLabel = new System.Windows.Forms.Label();
            this.priceTextBox4 = new System.Windows.Forms.TextBox();
            this.NoPartPayement = new System.Windows.Forms.CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.couponKeyGroupBox.SuspendLayout();
            this.guradoGroupBox.SuspendLayout();
            this.guradoSalesGroupBox.SuspendLayout();
            this.guradoInfoGroupBox.SuspendLayout();
            this.blueCodeGroupBox.SuspendLayout();
            this.productGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.couponKeyGroupBox);
            this.addPGMGroupBox.Controls.Add(this.couponSystemLabel);
            this.addPGMGroupBox.Controls.Add(this.couponSystemBox);
            this.addPGMGroupBox.Location = new System.Drawing.Point(17, 16);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 222);
            this.addPGMGroupBox.TabIndex = 0;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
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
            // couponKeyGroupBox
            // 
            this.couponKeyGroupBox.Controls.Add(this.isA4Print);
            this.couponKeyGroupBox.Controls.Add(this.isCustomerEntry);
            this.couponKeyGroupBox.Controls.Add(this.isReceiptCopy);
            this.couponKeyGroupBox.Controls.Add(this.doAddOnRct);
            this.couponKeyGroupBox.Controls.Add(this.doRctPrinting);
            this.couponKeyGroupBox.Controls.Add(this.doPostRctPrinting);
            this.couponKeyGroupBox.Controls.Add(this.receiptLabel);
            this.couponKeyGroupBox.Controls.Add(this.doOpenDrawer);
            this.couponKeyGroupBox.Controls.Add(this.drawerLabel);
            this.couponKeyGroupBox.Controls.Add(this.isNoTenderAmount);
            this.couponKeyGroupBox.Controls.Add(this.isSTCompulsory);
            this.couponKeyGroupBox.Controls.Add(this.addPGMLabel);
            this.couponKeyGroupBox.Controls.Add(this.priceTextBox);
            this.couponKeyGroupBox.Controls.Add(this.priceLabel);
            this.couponKeyGroupBox.Location = new System.Drawing.Point(15, 60);
            this.couponKeyGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.couponKeyGroupBox.Name = "couponKeyGroupBox";
            this.couponKeyGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.couponKeyGroupBox.Size = new System.Drawing.Size(655, 146);
            this.couponKeyGroupBox.TabIndex = 27;
            this.couponKeyGroupBox.TabStop = false;
            this.couponKeyGroupBox.Text = "Coupon Key";
            // 
            // isA4Print
            // 
            this.isA4Print.AutoSize = true;
            this.isA4Print.Location = new System.Drawing.Point(496, 94);
            this.isA4Print.Margin = new System.Windows.Forms.Padding(2);
            this.isA4Print.Name = "isA4Print";
            this.isA4Print.Size = new System.Drawing.Size(63, 17);
            this.isA4Print.TabIndex = 42;
            this.isA4Print.Text = "A4-Print";
            this.isA4Print.UseVisualStyleBackColor = true;
            this.isA4Print.CheckedChanged += new System.EventHandler(this.isA4Print_CheckedChanged);
            // 
            // isCustomerEntry
            // 
            this.isCustomerEntry.AutoSize = true;
            this.isCustomerEntry.Location = new System.Drawing.Point(285, 94);
            this.isCustomerEntry.Margin = new System.Windows.Forms.Padding(2);
            this.isCustomerEntry.Name = "isCustomerEntry";
            this.isCustomerEntry.Size = new System.Drawing.Size(130, 17);
            this.isCustomerEntry.TabIndex = 41;
            this.isCustomerEntry.Text = "Input of Customerdata";
            this.isCustomerEntry.UseVisualStyleBackColor = true;
            this.isCustomerEntry.CheckedChanged += new System.EventHandler(this.isCustomerEntry_CheckedChanged);
            // 
            // isReceiptCopy
            // 
            this.isReceiptCopy.AutoSize = true;
            this.isReceiptCopy.Location = new System.Drawing.Point(103, 94);
            this.isReceiptCopy.Margin = new System.Windows.Forms.Padding(2);
            this.isReceiptCopy.Name = "isReceiptCopy";
            this.isReceiptCopy.Size = new System.Drawing.Size(86, 17);
            this.isReceiptCopy.TabIndex = 40;
            this.isReceiptCopy.Text = "Receiptcopy";
            this.isReceiptCopy.UseVisualStyleBackColor = true;
            this.isReceiptCopy.CheckedChanged += new System.EventHandler(this.isReceiptCopy_CheckedChanged);
            // 
            // doAddOnRct
            // 
            this.doAddOnRct.AutoSize = true;
            this.doAddOnRct.Location = new System.Drawing.Point(496, 70);
            this.doAddOnRct.Margin = new System.Windows.Forms.Padding(2);
            this.doAddOnRct.Name = "doAddOnRct";
            this.doAddOnRct.Size = new System.Drawing.Size(108, 17);
            this.doAddOnRct.TabIndex = 39;
            this.doAddOnRct.Text = "Business Receipt";
            this.doAddOnRct.UseVisualStyleBackColor = true;
            this.doAddOnRct.CheckedChanged += new System.EventHandler(this.doAddOnRct_CheckedChanged);
            // 
            // doRctPrinting
            // 
            this.doRctPrinting.AutoSize = true;
            this.doRctPrinting.Location = new System.Drawing.Point(285, 72);
            this.doRctPrinting.Margin = new System.Windows.Forms.Padding(2);
            this.doRctPrinting.Name = "doRctPrinting";
            this.doRctPrinting.Size = new System.Drawing.Size(137, 17);
            this.doRctPrinting.TabIndex = 38;
            this.doRctPrinting.Text = "Automatic Receipt Print";
            this.doRctPrinting.UseVisualStyleBackColor = true;
            this.doRctPrinting.CheckedChanged += new System.EventHandler(this.doRctPrinting_CheckedChanged);
            // 
            // doPostRctPrinting
            // 
            this.doPostRctPrinting.AutoSize = true;
            this.doPostRctPrinting.Location = new System.Drawing.Point(103, 72);
            this.doPostRctPrinting.Margin = new System.Windows.Forms.Padding(2);
            this.doPostRctPrinting.Name = "doPostRctPrinting";
            this.doPostRctPrinting.Size = new System.Drawing.Size(147, 17);
            this.doPostRctPrinting.TabIndex = 37;
            this.doPostRctPrinting.Text = "Subsequent Receipt Print";
            this.doPostRctPrinting.UseVisualStyleBackColor = true;
            this.doPostRctPrinting.CheckedChanged += new System.EventHandler(this.doPostRctPrinting_CheckedChanged);
            // 
            // receiptLabel
            // 
            this.receiptLabel.AutoSize = true;
            this.receiptLabel.Location = new System.Drawing.Point(12, 73);
            this.receiptLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.receiptLabel.Name = "receiptLabel";
            this.receiptLabel.Size = new System.Drawing.Size(68, 13);
            this.receiptLabel.TabIndex = 36;
            this.receiptLabel.Text = "Receipt Print";
            // 
            // doOpenDrawer
            // 
            this.doOpenDrawer.AutoSize = true;
            this.doOpenDrawer.Location = new System.Drawing.Point(103, 117);
            this.doOpenDrawer.Margin = new System.Windows.Forms.Padding(2);
            this.doOpenDrawer.Name = "doOpenDrawer";
            this.doOpenDrawer.Size = new System.Drawing.Size(107, 17);
            this.doOpenDrawer.TabIndex = 35;
            this.doOpenDrawer.Text = "Open the Drawer";
            this.doOpenDrawer.UseVisualStyleBackColor = true;
            this.doOpenDrawer.CheckedChanged += new System.EventHandler(this.doOpenDrawer_CheckedChanged);
            // 
            // drawerLabel
            // 
            this.drawerLabel.AutoSize = true;
            this.drawerLabel.Location = new System.Drawing.Point(12, 118);
            this.drawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.drawerLabel.Name = "drawerLabel";
            this.drawerLabel.Size = new System.Drawing.Size(41, 13);
            this.drawerLabel.TabIndex = 34;
            this.drawerLabel.Text = "Drawer";
            // 
            // isNoTenderAmount
            // 
            this.isNoTenderAmount.AutoSize = true;
            this.isNoTenderAmount.Location = new System.Drawing.Point(285, 50);
            this.isNoTenderAmount.Margin = new System.Windows.Forms.Padding(2);
            this.isNoTenderAmount.Name = "isNoTenderAmount";
            this.isNoTenderAmount.Size = new System.Drawing.Size(122, 17);
            this.isNoTenderAmount.TabIndex = 33;
            this.isNoTenderAmount.Text = "Change allways \"0\" ";
            this.isNoTenderAmount.UseVisualStyleBackColor = true;
            this.isNoTenderAmount.CheckedChanged += new System.EventHandler(this.isNoTenderAmount_CheckedChanged);
            // 
            // isSTCompulsory
            // 
            this.isSTCompulsory.AutoSize = true;
            this.isSTCompulsory.Location = new System.Drawing.Point(103, 50);
            this.isSTCompulsory.Margin = new System.Windows.Forms.Padding(2);
            this.isSTCompulsory.Name = "isSTCompulsory";
            this.isSTCompulsory.Size = new System.Drawing.Size(129, 17);
            this.isSTCompulsory.TabIndex = 32;
            this.isSTCompulsory.Text = "Sub Total Compulsory";
            this.isSTCompulsory.UseVisualStyleBackColor = true;
            this.isSTCompulsory.CheckedChanged += new System.EventHandler(this.isSTCompulsory_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(12, 51);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 31;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(103, 25);
            this.priceTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox.TabIndex = 29;
            this.priceTextBox.Text = "0.00";
            this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox.Enter += new System.EventHandler(this.priceTextBox_Enter);
            this.priceTextBox.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(12, 25);
            this.priceLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(31, 13);
            this.priceLabel.TabIndex = 30;
            this.priceLabel.Text = "Price";
            // 
            // couponSystemLabel
            // 
            this.couponSystemLabel.AutoSize = true;
            this.couponSystemLabel.Location = new System.Drawing.Point(13, 28);
            this.couponSystemLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.couponSystemLabel.Name = "couponSystemLabel";
            this.couponSystemLabel.Size = new System.Drawing.Size(81, 13);
            this.couponSystemLabel.TabIndex = 26;
            this.couponSystemLabel.Text = "Coupon System";
            // 
            // couponSystemBox
            // 
            this.couponSystemBox.FormattingEnabled = true;
            this.couponSystemBox.Location = new System.Drawing.Point(118, 25);
            this.couponSystemBox.Margin = new System.Windows.Forms.Padding(2);
            this.couponSystemBox.Name = "couponSystemBox";
            this.couponSystemBox.Size = new System.Drawing.Size(174, 21);
            this.couponSystemBox.TabIndex = 25;
            this.couponSystemBox.SelectedIndexChanged += new System.EventHandler(this.couponSystemBox_SelectedIndexChanged);
            // 
            // guradoGroupBox
            // 
            this.guradoGroupBox.Controls.Add(this.NoPartPayement);
            this.guradoGroupBox.Controls.Add(this.isNoTenderAmount2);
            this.guradoGroupBox.Controls.Add(this.isA4Print2);
            this.guradoGroupBox.Controls.Add(this.doAddOnRct2);
            this.guradoGroupBox.Controls.Add(this.doRctPrinting2);
            this.guradoGroupBox.Controls.Add(this.doPostRctPrinting2);
            this.guradoGroupBox.Controls.Add(this.receiptLabel2);
            this.guradoGroupBox.Controls.Add(this.isSTCompulsory2);
            this.guradoGroupBox.Controls.Add(this.doOpenDrawer2);
            this.guradoGroupBox.Controls.Add(this.addPGMLabel2);
            this.guradoGroupBox.Controls.Add(this.drawerLabel2);
            this.guradoGroupBox.Controls.Add(this.keyIsCouponInfo);
            this.guradoGroupBox.Controls.Add(this.keyIsCouponSale);
            this.guradoGroupBox.Location = new System.Drawing.Point(32, 254);
            this.guradoGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.guradoGroupBox.Name = "guradoGroupBox";
            this.guradoGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.guradoGroupBox.Size = new System.Drawing.Size(655, 146);
            this.guradoGroupBox.TabIndex = 28;
            this.guradoGroupBox.TabStop = false;
            this.guradoGroupBox.Text = "Gurado Ticketsystem";
            // 
            // isNoTenderAmount2
            // 
            this.isNoTenderAmount2.AutoSize = true;
            this.isNoTenderAmount2.Location = new System.Drawing.Point(285, 50);
            this.isNoTenderAmount2.Margin = new System.Windows.Forms.Padding(2);
            this.isNoTenderAmount2.Name = "isNoTenderAmount2";
            this.isNoTenderAmount2.Size = new System.Drawing.Size(122, 17);
            this.isNoTenderAmount2.TabIndex = 49;
            this.isNoTenderAmount2.Text = "Change allways \"0\" ";
            this.isNoTenderAmount2.UseVisualStyleBackColor = true;
            this.isNoTenderAmount2.CheckedChanged += new System.EventHandler(this.isNoTenderAmount_CheckedChanged);
            // 
            // isA4Print2
            // 
            this.isA4Print2.AutoSize = true;
            this.isA4Print2.Location = new System.Drawing.Point(103, 93);
            this.isA4Print2.Margin = new System.Windows.Forms.Padding(2);
            this.isA4Print2.Name = "isA4Print2";
            this.isA4Print2.Size = new System.Drawing.Size(63, 17);
            this.isA4Print2.TabIndex = 48;
            this.isA4Print2.Text = "A4-Print";
            this.isA4Print2.UseVisualStyleBackColor = true;
            this.isA4Print2.CheckedChanged += new System.EventHandler(this.isA4Print_CheckedChanged);
            // 
            // doAddOnRct2
            // 
            this.doAddOnRct2.AutoSize = true;
            this.doAddOnRct2.Location = new System.Drawing.Point(496, 69);
            this.doAddOnRct2.Margin = new System.Windows.Forms.Padding(2);
            this.doAddOnRct2.Name = "doAddOnRct2";
            this.doAddOnRct2.Size = new System.Drawing.Size(108, 17);
            this.doAddOnRct2.TabIndex = 43;
            this.doAddOnRct2.Text = "Business Receipt";
            this.doAddOnRct2.UseVisualStyleBackColor = true;
            this.doAddOnRct2.CheckedChanged += new System.EventHandler(this.doAddOnRct_CheckedChanged);
            // 
            // doRctPrinting2
            // 
            this.doRctPrinting2.AutoSize = true;
            this.doRctPrinting2.Location = new System.Drawing.Point(285, 72);
            this.doRctPrinting2.Margin = new System.Windows.Forms.Padding(2);
            this.doRctPrinting2.Name = "doRctPrinting2";
            this.doRctPrinting2.Size = new System.Drawing.Size(137, 17);
            this.doRctPrinting2.TabIndex = 42;
            this.doRctPrinting2.Text = "Automatic Receipt Print";
            this.doRctPrinting2.UseVisualStyleBackColor = true;
            this.doRctPrinting2.CheckedChanged += new System.EventHandler(this.doRctPrinting_CheckedChanged);
            // 
            // doPostRctPrinting2
            // 
            this.doPostRctPrinting2.AutoSize = true;
            this.doPostRctPrinting2.Location = new System.Drawing.Point(103, 72);
            this.doPostRctPrinting2.Margin = new System.Windows.Forms.Padding(2);
            this.doPostRctPrinting2.Name = "doPostRctPrinting2";
            this.doPostRctPrinting2.Size = new System.Drawing.Size(147, 17);
            this.doPostRctPrinting2.TabIndex = 41;
            this.doPostRctPrinting2.Text = "Subsequent Receipt Print";
            this.doPostRctPrinting2.UseVisualStyleBackColor = true;
            this.doPostRctPrinting2.CheckedChanged += new System.EventHandler(this.doPostRctPrinting_CheckedChanged);
            // 
            // receiptLabel2
            // 
            this.receiptLabel2.AutoSize = true;
            this.receiptLabel2.Location = new System.Drawing.Point(12, 72);
            this.receiptLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.receiptLabel2.Name = "receiptLabel2";
            this.receiptLabel2.Size = new System.Drawing.Size(68, 13);
            this.receiptLabel2.TabIndex = 40;
            this.receiptLabel2.Text = "Receipt Print";
            // 
            // isSTCompulsory2
            // 
            this.isSTCompulsory2.AutoSize = true;
            this.isSTCompulsory2.Location = new System.Drawing.Point(103, 50);
            this.isSTCompulsory2.Margin = new System.Windows.Forms.Padding(2);
            this.isSTCompulsory2.Name = "isSTCompulsory2";
            this.isSTCompulsory2.Size = new System.Drawing.Size(129, 17);
            this.isSTCompulsory2.TabIndex = 36;
            this.isSTCompulsory2.Text = "Sub Total Compulsory";
            this.isSTCompulsory2.UseVisualStyleBackColor = true;
            this.isSTCompulsory2.CheckedChanged += new System.EventHandler(this.isSTCompulsory_CheckedChanged);
            // 
            // doOpenDrawer2
            // 
            this.doOpenDrawer2.AutoSize = true;
            this.doOpenDrawer2.Location = new System.Drawing.Point(103, 116);
            this.doOpenDrawer2.Margin = new System.Windows.Forms.Padding(2);
            this.doOpenDrawer2.Name = "doOpenDrawer2";
            this.doOpenDrawer2.Size = new System.Drawing.Size(107, 17);
            this.doOpenDrawer2.TabIndex = 45;
            this.doOpenDrawer2.Text = "Open the Drawer";
            this.doOpenDrawer2.UseVisualStyleBackColor = true;
            this.doOpenDrawer2.CheckedChanged += new System.EventHandler(this.doOpenDrawer_CheckedChanged);
            // 
            // addPGMLabel2
            // 
            this.addPGMLabel2.AutoSize = true;
            this.addPGMLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel2.Location = new System.Drawing.Point(12, 51);
            this.addPGMLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel2.Name = "addPGMLabel2";
            this.addPGMLabel2.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel2.TabIndex = 35;
            this.addPGMLabel2.Text = "Additional PGM";
            // 
            // drawerLabel2
            // 
            this.drawerLabel2.AutoSize = true;
            this.drawerLabel2.Location = new System.Drawing.Point(12, 117);
            this.drawerLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.drawerLabel2.Name = "drawerLabel2";
            this.drawerLabel2.Size = new System.Drawing.Size(41, 13);
            this.drawerLabel2.TabIndex = 44;
            this.drawerLabel2.Text = "Drawer";
            // 
            // keyIsCouponInfo
            // 
            this.keyIsCouponInfo.AutoSize = true;
            this.keyIsCouponInfo.Location = new System.Drawing.Point(285, 26);
            this.keyIsCouponInfo.Margin = new System.Windows.Forms.Padding(2);
            this.keyIsCouponInfo.Name = "keyIsCouponInfo";
            this.keyIsCouponInfo.Size = new System.Drawing.Size(151, 17);
            this.keyIsCouponInfo.TabIndex = 34;
            this.keyIsCouponInfo.Text = "Key is Coupon Info            ";
            this.keyIsCouponInfo.UseVisualStyleBackColor = true;
            this.keyIsCouponInfo.CheckedChanged += new System.EventHandler(this.keyIsCouponInfo_CheckedChanged);
            // 
            // keyIsCouponSale
            // 
            this.keyIsCouponSale.AutoSize = true;
            this.keyIsCouponSale.Location = new System.Drawing.Point(103, 26);
            this.keyIsCouponSale.Margin = new System.Windows.Forms.Padding(2);
            this.keyIsCouponSale.Name = "keyIsCouponSale";
            this.keyIsCouponSale.Size = new System.Drawing.Size(128, 17);
            this.keyIsCouponSale.TabIndex = 33;
            this.keyIsCouponSale.Text = "Use as Coupon Sales";
            this.keyIsCouponSale.UseVisualStyleBackColor = true;
            this.keyIsCouponSale.CheckedChanged += new System.EventHandler(this.keyIsCouponSale_CheckedChanged);
            // 
            // guradoSalesGroupBox
            // 
            this.guradoSalesGroupBox.Controls.Add(this.priceTextBox2);
            this.guradoSalesGroupBox.Controls.Add(this.priceInputLabel);
            this.guradoSalesGroupBox.Controls.Add(this.taxComboBox);
            this.guradoSalesGroupBox.Controls.Add(this.taxLinkLabel);
            this.guradoSalesGroupBox.Controls.Add(this.useAddOnCouponSale);
            this.guradoSalesGroupBox.Controls.Add(this._keyIsCouponSale);
            this.guradoSalesGroupBox.Location = new System.Drawing.Point(32, 418);
            this.guradoSalesGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.guradoSalesGroupBox.Name = "guradoSalesGroupBox";
            this.guradoSalesGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.guradoSalesGroupBox.Size = new System.Drawing.Size(655, 146);
            this.guradoSalesGroupBox.TabIndex = 29;
            this.guradoSalesGroupBox.TabStop = false;
            this.guradoSalesGroupBox.Text = "Gurado Ticketsystem";
            // 
            // priceTextBox2
            // 
            this.priceTextBox2.Location = new System.Drawing.Point(103, 102);
            this.priceTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox2.Name = "priceTextBox2";
            this.priceTextBox2.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox2.TabIndex = 47;
            this.priceTextBox2.Text = "0.00";
            this.priceTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox2.Enter += new System.EventHandler(this.priceTextBox_Enter);
            this.priceTextBox2.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // priceInputLabel
            // 
            this.priceInputLabel.AutoSize = true;
            this.priceInputLabel.Location = new System.Drawing.Point(12, 102);
            this.priceInputLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.priceInputLabel.Name = "priceInputLabel";
            this.priceInputLabel.Size = new System.Drawing.Size(31, 13);
            this.priceInputLabel.TabIndex = 48;
            this.priceInputLabel.Text = "Price";
            // 
            // taxComboBox
            // 
            this.taxComboBox.FormattingEnabled = true;
            this.taxComboBox.Location = new System.Drawing.Point(103, 70);
            this.taxComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.taxComboBox.Name = "taxComboBox";
            this.taxComboBox.Size = new System.Drawing.Size(174, 21);
            this.taxComboBox.TabIndex = 46;
            // 
            // taxLinkLabel
            // 
            this.taxLinkLabel.AutoSize = true;
            this.taxLinkLabel.Location = new System.Drawing.Point(12, 72);
            this.taxLinkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.taxLinkLabel.Name = "taxLinkLabel";
            this.taxLinkLabel.Size = new System.Drawing.Size(48, 13);
            this.taxLinkLabel.TabIndex = 45;
            this.taxLinkLabel.Text = "Tax Link";
            // 
            // useAddOnCouponSale
            // 
            this.useAddOnCouponSale.AutoSize = true;
            this.useAddOnCouponSale.Location = new System.Drawing.Point(103, 48);
            this.useAddOnCouponSale.Margin = new System.Windows.Forms.Padding(2);
            this.useAddOnCouponSale.Name = "useAddOnCouponSale";
            this.useAddOnCouponSale.Size = new System.Drawing.Size(143, 17);
            this.useAddOnCouponSale.TabIndex = 34;
            this.useAddOnCouponSale.Text = "Sell AddOn Coupon        ";
            this.useAddOnCouponSale.UseVisualStyleBackColor = true;
            this.useAddOnCouponSale.CheckedChanged += new System.EventHandler(this.useAddOnCouponSale_CheckedChanged);
            // 
            // _keyIsCouponSale
            // 
            this._keyIsCouponSale.AutoSize = true;
            this._keyIsCouponSale.Location = new System.Drawing.Point(103, 26);
            this._keyIsCouponSale.Margin = new System.Windows.Forms.Padding(2);
            this._keyIsCouponSale.Name = "_keyIsCouponSale";
            this._keyIsCouponSale.Size = new System.Drawing.Size(128, 17);
            this._keyIsCouponSale.TabIndex = 33;
            this._keyIsCouponSale.Text = "Use as Coupon Sales";
            this._keyIsCouponSale.UseVisualStyleBackColor = true;
            this._keyIsCouponSale.CheckedChanged += new System.EventHandler(this._keyIsCouponSale_CheckedChanged);
            this._keyIsCouponSale.EnabledChanged += new System.EventHandler(this.keyIsCouponSale_CheckedChanged);
            // 
            // guradoInfoGroupBox
            // 
            this.guradoInfoGroupBox.Controls.Add(this._keyIsCouponInfo);
            this.guradoInfoGroupBox.Location = new System.Drawing.Point(32, 577);
            this.guradoInfoGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.guradoInfoGroupBox.Name = "guradoInfoGroupBox";
            this.guradoInfoGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.guradoInfoGroupBox.Size = new System.Drawing.Size(655, 146);
            this.guradoInfoGroupBox.TabIndex = 30;
            this.guradoInfoGroupBox.TabStop = false;
            this.guradoInfoGroupBox.Text = "Gurado Ticketsystem";
            // 
            // _keyIsCouponInfo
            // 
            this._keyIsCouponInfo.AutoSize = true;
            this._keyIsCouponInfo.Location = new System.Drawing.Point(103, 32);
            this._keyIsCouponInfo.Margin = new System.Windows.Forms.Padding(2);
            this._keyIsCouponInfo.Name = "_keyIsCouponInfo";
            this._keyIsCouponInfo.Size = new System.Drawing.Size(151, 17);
            this._keyIsCouponInfo.TabIndex = 34;
            this._keyIsCouponInfo.Text = "Key is Coupon Info            ";
            this._keyIsCouponInfo.UseVisualStyleBackColor = true;
            this._keyIsCouponInfo.CheckedChanged += new System.EventHandler(this._keyIsCouponInfo_CheckedChanged);
            // 
            // blueCodeGroupBox
            // 
            this.blueCodeGroupBox.Controls.Add(this.isA4Print3);
            this.blueCodeGroupBox.Controls.Add(this.isCustomerEntry3);
            this.blueCodeGroupBox.Controls.Add(this.isReceiptCopy3);
            this.blueCodeGroupBox.Controls.Add(this.priceTextBox3);
            this.blueCodeGroupBox.Controls.Add(this.discountLabel);
            this.blueCodeGroupBox.Controls.Add(this.doOpenDrawer3);
            this.blueCodeGroupBox.Controls.Add(this.drawerLabel3);
            this.blueCodeGroupBox.Controls.Add(this.doAddOnRct3);
            this.blueCodeGroupBox.Controls.Add(this.doRctPrinting3);
            this.blueCodeGroupBox.Controls.Add(this.doPostRctPrinting3);
            this.blueCodeGroupBox.Controls.Add(this.receiptLabel3);
            this.blueCodeGroupBox.Controls.Add(this.isNoTenderAmount3);
            this.blueCodeGroupBox.Controls.Add(this.isSTCompulsory3);
            this.blueCodeGroupBox.Controls.Add(this.addPGMLabel3);
            this.blueCodeGroupBox.Controls.Add(this.isDiscountAddOn);
            this.blueCodeGroupBox.Location = new System.Drawing.Point(32, 738);
            this.blueCodeGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.blueCodeGroupBox.Name = "blueCodeGroupBox";
            this.blueCodeGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.blueCodeGroupBox.Size = new System.Drawing.Size(655, 146);
            this.blueCodeGroupBox.TabIndex = 31;
            this.blueCodeGroupBox.TabStop = false;
            this.blueCodeGroupBox.Text = "BlueCode®";
            // 
            // isA4Print3
            // 
            this.isA4Print3.AutoSize = true;
            this.isA4Print3.Location = new System.Drawing.Point(496, 93);
            this.isA4Print3.Margin = new System.Windows.Forms.Padding(2);
            this.isA4Print3.Name = "isA4Print3";
            this.isA4Print3.Size = new System.Drawing.Size(63, 17);
            this.isA4Print3.TabIndex = 64;
            this.isA4Print3.Text = "A4-Print";
            this.isA4Print3.UseVisualStyleBackColor = true;
            this.isA4Print3.CheckedChanged += new System.EventHandler(this.isA4Print_CheckedChanged);
            // 
            // isCustomerEntry3
            // 
            this.isCustomerEntry3.AutoSize = true;
            this.isCustomerEntry3.Location = new System.Drawing.Point(285, 93);
            this.isCustomerEntry3.Margin = new System.Windows.Forms.Padding(2);
            this.isCustomerEntry3.Name = "isCustomerEntry3";
            this.isCustomerEntry3.Size = new System.Drawing.Size(130, 17);
            this.isCustomerEntry3.TabIndex = 63;
            this.isCustomerEntry3.Text = "Input of Customerdata";
            this.isCustomerEntry3.UseVisualStyleBackColor = true;
            this.isCustomerEntry3.CheckedChanged += new System.EventHandler(this.isCustomerEntry_CheckedChanged);
            // 
            // isReceiptCopy3
            // 
            this.isReceiptCopy3.AutoSize = true;
            this.isReceiptCopy3.Location = new System.Drawing.Point(103, 93);
            this.isReceiptCopy3.Margin = new System.Windows.Forms.Padding(2);
            this.isReceiptCopy3.Name = "isReceiptCopy3";
            this.isReceiptCopy3.Size = new System.Drawing.Size(86, 17);
            this.isReceiptCopy3.TabIndex = 62;
            this.isReceiptCopy3.Text = "Receiptcopy";
            this.isReceiptCopy3.UseVisualStyleBackColor = true;
            this.isReceiptCopy3.CheckedChanged += new System.EventHandler(this.isReceiptCopy_CheckedChanged);
            // 
            // priceTextBox3
            // 
            this.priceTextBox3.Location = new System.Drawing.Point(496, 46);
            this.priceTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox3.Name = "priceTextBox3";
            this.priceTextBox3.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox3.TabIndex = 60;
            this.priceTextBox3.Text = "0.00";
            this.priceTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox3.Enter += new System.EventHandler(this.priceTextBox_Enter);
            this.priceTextBox3.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // discountLabel
            // 
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new System.Drawing.Point(406, 46);
            this.discountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.Size = new System.Drawing.Size(60, 13);
            this.discountLabel.TabIndex = 61;
            this.discountLabel.Text = "%-Discount";
            // 
            // doOpenDrawer3
            // 
            this.doOpenDrawer3.AutoSize = true;
            this.doOpenDrawer3.Location = new System.Drawing.Point(103, 118);
            this.doOpenDrawer3.Margin = new System.Windows.Forms.Padding(2);
            this.doOpenDrawer3.Name = "doOpenDrawer3";
            this.doOpenDrawer3.Size = new System.Drawing.Size(107, 17);
            this.doOpenDrawer3.TabIndex = 59;
            this.doOpenDrawer3.Text = "Open the Drawer";
            this.doOpenDrawer3.UseVisualStyleBackColor = true;
            this.doOpenDrawer3.CheckedChanged += new System.EventHandler(this.doOpenDrawer_CheckedChanged);
            // 
            // drawerLabel3
            // 
            this.drawerLabel3.AutoSize = true;
            this.drawerLabel3.Location = new System.Drawing.Point(12, 119);
            this.drawerLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.drawerLabel3.Name = "drawerLabel3";
            this.drawerLabel3.Size = new System.Drawing.Size(41, 13);
            this.drawerLabel3.TabIndex = 58;
            this.drawerLabel3.Text = "Drawer";
            // 
            // doAddOnRct3
            // 
            this.doAddOnRct3.AutoSize = true;
            this.doAddOnRct3.Location = new System.Drawing.Point(496, 70);
            this.doAddOnRct3.Margin = new System.Windows.Forms.Padding(2);
            this.doAddOnRct3.Name = "doAddOnRct3";
            this.doAddOnRct3.Size = new System.Drawing.Size(108, 17);
            this.doAddOnRct3.TabIndex = 56;
            this.doAddOnRct3.Text = "Business Receipt";
            this.doAddOnRct3.UseVisualStyleBackColor = true;
            this.doAddOnRct3.CheckedChanged += new System.EventHandler(this.doAddOnRct_CheckedChanged);
            // 
            // doRctPrinting3
            // 
            this.doRctPrinting3.AutoSize = true;
            this.doRctPrinting3.Location = new System.Drawing.Point(285, 72);
            this.doRctPrinting3.Margin = new System.Windows.Forms.Padding(2);
            this.doRctPrinting3.Name = "doRctPrinting3";
            this.doRctPrinting3.Size = new System.Drawing.Size(137, 17);
            this.doRctPrinting3.TabIndex = 55;
            this.doRctPrinting3.Text = "Automatic Receipt Print";
            this.doRctPrinting3.UseVisualStyleBackColor = true;
            this.doRctPrinting3.CheckedChanged += new System.EventHandler(this.doRctPrinting_CheckedChanged);
            // 
            // doPostRctPrinting3
            // 
            this.doPostRctPrinting3.AutoSize = true;
            this.doPostRctPrinting3.Location = new System.Drawing.Point(103, 72);
            this.doPostRctPrinting3.Margin = new System.Windows.Forms.Padding(2);
            this.doPostRctPrinting3.Name = "doPostRctPrinting3";
            this.doPostRctPrinting3.Size = new System.Drawing.Size(147, 17);
            this.doPostRctPrinting3.TabIndex = 54;
            this.doPostRctPrinting3.Text = "Subsequent Receipt Print";
            this.doPostRctPrinting3.UseVisualStyleBackColor = true;
            this.doPostRctPrinting3.CheckedChanged += new System.EventHandler(this.doPostRctPrinting_CheckedChanged);
            // 
            // receiptLabel3
            // 
            this.receiptLabel3.AutoSize = true;
            this.receiptLabel3.Location = new System.Drawing.Point(12, 73);
            this.receiptLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.receiptLabel3.Name = "receiptLabel3";
            this.receiptLabel3.Size = new System.Drawing.Size(68, 13);
            this.receiptLabel3.TabIndex = 53;
            this.receiptLabel3.Text = "Receipt Print";
            // 
            // isNoTenderAmount3
            // 
            this.isNoTenderAmount3.AutoSize = true;
            this.isNoTenderAmount3.Location = new System.Drawing.Point(285, 27);
            this.isNoTenderAmount3.Margin = new System.Windows.Forms.Padding(2);
            this.isNoTenderAmount3.Name = "isNoTenderAmount3";
            this.isNoTenderAmount3.Size = new System.Drawing.Size(122, 17);
            this.isNoTenderAmount3.TabIndex = 52;
            this.isNoTenderAmount3.Text = "Change allways \"0\" ";
            this.isNoTenderAmount3.UseVisualStyleBackColor = true;
            this.isNoTenderAmount3.CheckedChanged += new System.EventHandler(this.isNoTenderAmount_CheckedChanged);
            // 
            // isSTCompulsory3
            // 
            this.isSTCompulsory3.AutoSize = true;
            this.isSTCompulsory3.Location = new System.Drawing.Point(103, 26);
            this.isSTCompulsory3.Margin = new System.Windows.Forms.Padding(2);
            this.isSTCompulsory3.Name = "isSTCompulsory3";
            this.isSTCompulsory3.Size = new System.Drawing.Size(129, 17);
            this.isSTCompulsory3.TabIndex = 51;
            this.isSTCompulsory3.Text = "Sub Total Compulsory";
            this.isSTCompulsory3.UseVisualStyleBackColor = true;
            this.isSTCompulsory3.CheckedChanged += new System.EventHandler(this.isSTCompulsory_CheckedChanged);
            // 
            // addPGMLabel3
            // 
            this.addPGMLabel3.AutoSize = true;
            this.addPGMLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel3.Location = new System.Drawing.Point(12, 27);
            this.addPGMLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel3.Name = "addPGMLabel3";
            this.addPGMLabel3.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel3.TabIndex = 34;
            this.addPGMLabel3.Text = "Additional PGM";
            // 
            // isDiscountAddOn
            // 
            this.isDiscountAddOn.AutoSize = true;
            this.isDiscountAddOn.Location = new System.Drawing.Point(103, 48);
            this.isDiscountAddOn.Margin = new System.Windows.Forms.Padding(2);
            this.isDiscountAddOn.Name = "isDiscountAddOn";
            this.isDiscountAddOn.Size = new System.Drawing.Size(115, 17);
            this.isDiscountAddOn.TabIndex = 33;
            this.isDiscountAddOn.Text = "Autom. %-Discount";
            this.isDiscountAddOn.UseVisualStyleBackColor = true;
            this.isDiscountAddOn.CheckedChanged += new System.EventHandler(this.isDiscountAddOn_CheckedChanged);
            // 
            // productGroupBox
            // 
            this.productGroupBox.Controls.Add(this.isA4Print4);
            this.productGroupBox.Controls.Add(this.isCustomerEntry4);
            this.productGroupBox.Controls.Add(this.isReceiptCopy4);
            this.productGroupBox.Controls.Add(this.doOpenDrawer4);
            this.productGroupBox.Controls.Add(this.drawerLabel4);
            this.productGroupBox.Controls.Add(this.doAddOnRct4);
            this.productGroupBox.Controls.Add(this.doRctPrinting4);
            this.productGroupBox.Controls.Add(this.doPostRctPrinting4);
            this.productGroupBox.Controls.Add(this.receiptLabel4);
            this.productGroupBox.Controls.Add(this.isDiscountCalcByTax);
            this.productGroupBox.Controls.Add(this.isDiscountTaxCalc);
            this.productGroupBox.Controls.Add(this.isSTCompulsory4);
            this.productGroupBox.Controls.Add(this.addPGMLabel4);
            this.productGroupBox.Controls.Add(this.minAmountLabel);
            this.productGroupBox.Controls.Add(this.priceTextBox4);
            this.productGroupBox.Location = new System.Drawing.Point(32, 900);
            this.productGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.productGroupBox.Name = "productGroupBox";
            this.productGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.productGroupBox.Size = new System.Drawing.Size(655, 146);
            this.productGroupBox.TabIndex = 32;
            this.productGroupBox.TabStop = false;
            this.productGroupBox.Text = "Product Coupon";
            // 
            // isA4Print4
            // 
            this.isA4Print4.AutoSize = true;
            this.isA4Print4.Location = new System.Drawing.Point(496, 91);
            this.isA4Print4.Margin = new System.Windows.Forms.Padding(2);
            this.isA4Print4.Name = "isA4Print4";
            this.isA4Print4.Size = new System.Drawing.Size(63, 17);
            this.isA4Print4.TabIndex = 67;
            this.isA4Print4.Text = "A4-Print";
            this.isA4Print4.UseVisualStyleBackColor = true;
            this.isA4Print4.CheckedChanged += new System.EventHandler(this.isA4Print_CheckedChanged);
            // 
            // isCustomerEntry4
            // 
            this.isCustomerEntry4.AutoSize = true;
            this.isCustomerEntry4.Location = new System.Drawing.Point(285, 91);
            this.isCustomerEntry4.Margin = new System.Windows.Forms.Padding(2);
            this.isCustomerEntry4.Name = "isCustomerEntry4";
            this.isCustomerEntry4.Size = new System.Drawing.Size(130, 17);
            this.isCustomerEntry4.TabIndex = 66;
            this.isCustomerEntry4.Text = "Input of Customerdata";
            this.isCustomerEntry4.UseVisualStyleBackColor = true;
            this.isCustomerEntry4.CheckedChanged += new System.EventHandler(this.isCustomerEntry_CheckedChanged);
            // 
            // isReceiptCopy4
            // 
            this.isReceiptCopy4.AutoSize = true;
            this.isReceiptCopy4.Location = new System.Drawing.Point(103, 91);
            this.isReceiptCopy4.Margin = new System.Windows.Forms.Padding(2);
            this.isReceiptCopy4.Name = "isReceiptCopy4";
            this.isReceiptCopy4.Size = new System.Drawing.Size(86, 17);
            this.isReceiptCopy4.TabIndex = 65;
            this.isReceiptCopy4.Text = "Receiptcopy";
            this.isReceiptCopy4.UseVisualStyleBackColor = true;
            this.isReceiptCopy4.CheckedChanged += new System.EventHandler(this.isReceiptCopy_CheckedChanged);
            // 
            // doOpenDrawer4
            // 
            this.doOpenDrawer4.AutoSize = true;
            this.doOpenDrawer4.Location = new System.Drawing.Point(103, 116);
            this.doOpenDrawer4.Margin = new System.Windows.Forms.Padding(2);
            this.doOpenDrawer4.Name = "doOpenDrawer4";
            this.doOpenDrawer4.Size = new System.Drawing.Size(107, 17);
            this.doOpenDrawer4.TabIndex = 64;
            this.doOpenDrawer4.Text = "Open the Drawer";
            this.doOpenDrawer4.UseVisualStyleBackColor = true;
            this.doOpenDrawer4.CheckedChanged += new System.EventHandler(this.doOpenDrawer_CheckedChanged);
            // 
            // drawerLabel4
            // 
            this.drawerLabel4.AutoSize = true;
            this.drawerLabel4.Location = new System.Drawing.Point(12, 117);
            this.drawerLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.drawerLabel4.Name = "drawerLabel4";
            this.drawerLabel4.Size = new System.Drawing.Size(41, 13);
            this.drawerLabel4.TabIndex = 63;
            this.drawerLabel4.Text = "Drawer";
            // 
            // doAddOnRct4
            // 
            this.doAddOnRct4.AutoSize = true;
            this.doAddOnRct4.Location = new System.Drawing.Point(496, 70);
            this.doAddOnRct4.Margin = new System.Windows.Forms.Padding(2);
            this.doAddOnRct4.Name = "doAddOnRct4";
            this.doAddOnRct4.Size = new System.Drawing.Size(108, 17);
            this.doAddOnRct4.TabIndex = 61;
            this.doAddOnRct4.Text = "Business Receipt";
            this.doAddOnRct4.UseVisualStyleBackColor = true;
            this.doAddOnRct4.CheckedChanged += new System.EventHandler(this.doAddOnRct_CheckedChanged);
            // 
            // doRctPrinting4
            // 
            this.doRctPrinting4.AutoSize = true;
            this.doRctPrinting4.Location = new System.Drawing.Point(285, 70);
            this.doRctPrinting4.Margin = new System.Windows.Forms.Padding(2);
            this.doRctPrinting4.Name = "doRctPrinting4";
            this.doRctPrinting4.Size = new System.Drawing.Size(137, 17);
            this.doRctPrinting4.TabIndex = 60;
            this.doRctPrinting4.Text = "Automatic Receipt Print";
            this.doRctPrinting4.UseVisualStyleBackColor = true;
            this.doRctPrinting4.CheckedChanged += new System.EventHandler(this.doRctPrinting_CheckedChanged);
            // 
            // doPostRctPrinting4
            // 
            this.doPostRctPrinting4.AutoSize = true;
            this.doPostRctPrinting4.Location = new System.Drawing.Point(103, 70);
            this.doPostRctPrinting4.Margin = new System.Windows.Forms.Padding(2);
            this.doPostRctPrinting4.Name = "doPostRctPrinting4";
            this.doPostRctPrinting4.Size = new System.Drawing.Size(147, 17);
            this.doPostRctPrinting4.TabIndex = 59;
            this.doPostRctPrinting4.Text = "Subsequent Receipt Print";
            this.doPostRctPrinting4.UseVisualStyleBackColor = true;
            this.doPostRctPrinting4.CheckedChanged += new System.EventHandler(this.doPostRctPrinting_CheckedChanged);
            // 
            // receiptLabel4
            // 
            this.receiptLabel4.AutoSize = true;
            this.receiptLabel4.Location = new System.Drawing.Point(12, 71);
            this.receiptLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.receiptLabel4.Name = "receiptLabel4";
            this.receiptLabel4.Size = new System.Drawing.Size(68, 13);
            this.receiptLabel4.TabIndex = 58;
            this.receiptLabel4.Text = "Receipt Print";
            // 
            // isDiscountCalcByTax
            // 
            this.isDiscountCalcByTax.AutoSize = true;
            this.isDiscountCalcByTax.Location = new System.Drawing.Point(496, 49);
            this.isDiscountCalcByTax.Margin = new System.Windows.Forms.Padding(2);
            this.isDiscountCalcByTax.Name = "isDiscountCalcByTax";
            this.isDiscountCalcByTax.Size = new System.Drawing.Size(97, 17);
            this.isDiscountCalcByTax.TabIndex = 55;
            this.isDiscountCalcByTax.Text = "Split of the Tax";
            this.isDiscountCalcByTax.UseVisualStyleBackColor = true;
            this.isDiscountCalcByTax.CheckedChanged += new System.EventHandler(this.isDiscountCalcByTax_CheckedChanged);
            // 
            // isDiscountTaxCalc
            // 
            this.isDiscountTaxCalc.AutoSize = true;
            this.isDiscountTaxCalc.Location = new System.Drawing.Point(285, 49);
            this.isDiscountTaxCalc.Margin = new System.Windows.Forms.Padding(2);
            this.isDiscountTaxCalc.Name = "isDiscountTaxCalc";
            this.isDiscountTaxCalc.Size = new System.Drawing.Size(96, 17);
            this.isDiscountTaxCalc.TabIndex = 54;
            this.isDiscountTaxCalc.Text = "Tax Deduction";
            this.isDiscountTaxCalc.UseVisualStyleBackColor = true;
            this.isDiscountTaxCalc.CheckedChanged += new System.EventHandler(this.isDiscountTaxCalc_CheckedChanged);
            // 
            // isSTCompulsory4
            // 
            this.isSTCompulsory4.AutoSize = true;
            this.isSTCompulsory4.Location = new System.Drawing.Point(103, 49);
            this.isSTCompulsory4.Margin = new System.Windows.Forms.Padding(2);
            this.isSTCompulsory4.Name = "isSTCompulsory4";
            this.isSTCompulsory4.Size = new System.Drawing.Size(129, 17);
            this.isSTCompulsory4.TabIndex = 53;
            this.isSTCompulsory4.Text = "Sub Total Compulsory";
            this.isSTCompulsory4.UseVisualStyleBackColor = true;
            this.isSTCompulsory4.CheckedChanged += new System.EventHandler(this.isSTCompulsory_CheckedChanged);
            // 
            // addPGMLabel4
            // 
            this.addPGMLabel4.AutoSize = true;
            this.addPGMLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel4.Location = new System.Drawing.Point(12, 50);
            this.addPGMLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel4.Name = "addPGMLabel4";
            this.addPGMLabel4.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel4.TabIndex = 52;
            this.addPGMLabel4.Text = "Additional PGM";
            // 
            // minAmountLabel
            // 
            this.minAmountLabel.AutoSize = true;
            this.minAmountLabel.Location = new System.Drawing.Point(12, 27);
            this.minAmountLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.minAmountLabel.Name = "minAmountLabel";
            this.minAmountLabel.Size = new System.Drawing.Size(66, 13);
            this.minAmountLabel.TabIndex = 50;
            this.minAmountLabel.Text = "Min. Amount";
            // 
            // priceTextBox4
            // 
            this.priceTextBox4.Location = new System.Drawing.Point(103, 24);
            this.priceTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox4.Name = "priceTextBox4";
            this.priceTextBox4.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox4.TabIndex = 49;
            this.priceTextBox4.Text = "0.00";
            this.priceTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox4.Enter += new System.EventHandler(this.priceTextBox_Enter);
            this.priceTextBox4.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // NoPartPayement
            // 
            this.NoPartPayement.AutoSize = true;
            this.NoPartPayement.Location = new System.Drawing.Point(496, 50);
            this.NoPartPayement.Margin = new System.Windows.Forms.Padding(2);
            this.NoPartPayement.Name = "NoPartPayement";
            this.NoPartPayement.Size = new System.Drawing.Size(153, 17);
            this.NoPartPayement.TabIndex = 50;
            this.NoPartPayement.Text = "No Part Payement possible";
            this.NoPartPayement.UseVisualStyleBackColor = true;
            this.NoPartPayement.CheckedChanged += new System.EventHandler(this.NoPartPayement_CheckedChanged);
            // 
            // CouponKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.productGroupBox);
            this.Controls.Add(this.blueCodeGroupBox);
            this.Controls.Add(this.guradoInfoGroupBox);
            this.Controls.Add(this.guradoSalesGroupBox);
            this.Controls.Add(this.addPGMGroupBox);
            this.Controls.Add(this.guradoGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CouponKey";
            this.Size = new System.Drawing.Size(738, 1083);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.couponKeyGroupBox.ResumeLayout(false);
            this.couponKeyGroupBox.PerformLayout();
            this.guradoGroupBox.ResumeLayout(false);
            this.guradoGroupBox.PerformLayout();
            this.guradoSalesGroupBox.ResumeLayout(false);
            this.guradoSalesGroupBox.PerformLayout();
            this.guradoInfoGroupBox.ResumeLayout(false);
            this.guradoInfoGroupBox.PerformLayout();
            this.blueCodeGroupBox.ResumeLayout(false);
            this.blueCodeGroupBox.PerformLayout();
            this.productGroupBox.ResumeLayout(false);
            this.productGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

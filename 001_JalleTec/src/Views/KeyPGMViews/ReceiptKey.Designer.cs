namespace JalleTec.Views.KeyPGMViews
{
    partial class ReceiptKey
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.RctDisplay = new System.Windows.Forms.CheckBox();
            this.SortByTime = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.RctCopyCounterTextBox = new System.Windows.Forms.TextBox();
            this.RctCopyCounterLabel = new System.Windows.Forms.Label();
            this.A4Print = new System.Windows.Forms.CheckBox();
            this.PrintSignArea = new System.Windows.Forms.CheckBox();
            this.SearchCustomer = new System.Windows.Forms.CheckBox();
            this.CustDataEntry = new System.Windows.Forms.CheckBox();
            this.AddOnRct = new System.Windows.Forms.CheckBox();
            this.receiptLabel = new System.Windows.Forms.Label();
            this.giftInvoice = new System.Windows.Forms.CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.giftInvoice);
            this.addPGMGroupBox.Controls.Add(this.RctDisplay);
            this.addPGMGroupBox.Controls.Add(this.SortByTime);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.RctCopyCounterTextBox);
            this.addPGMGroupBox.Controls.Add(this.RctCopyCounterLabel);
            this.addPGMGroupBox.Controls.Add(this.A4Print);
            this.addPGMGroupBox.Controls.Add(this.PrintSignArea);
            this.addPGMGroupBox.Controls.Add(this.SearchCustomer);
            this.addPGMGroupBox.Controls.Add(this.CustDataEntry);
            this.addPGMGroupBox.Controls.Add(this.AddOnRct);
            this.addPGMGroupBox.Controls.Add(this.receiptLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 161);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // RctDisplay
            // 
            this.RctDisplay.AutoSize = true;
            this.RctDisplay.Location = new System.Drawing.Point(399, 79);
            this.RctDisplay.Margin = new System.Windows.Forms.Padding(2);
            this.RctDisplay.Name = "RctDisplay";
            this.RctDisplay.Size = new System.Drawing.Size(94, 17);
            this.RctDisplay.TabIndex = 40;
            this.RctDisplay.Text = "Display the Bill";
            this.RctDisplay.UseVisualStyleBackColor = true;
            this.RctDisplay.CheckedChanged += new System.EventHandler(this.RctDisplay_CheckedChanged);
            // 
            // SortByTime
            // 
            this.SortByTime.AutoSize = true;
            this.SortByTime.Location = new System.Drawing.Point(103, 27);
            this.SortByTime.Margin = new System.Windows.Forms.Padding(2);
            this.SortByTime.Name = "SortByTime";
            this.SortByTime.Size = new System.Drawing.Size(88, 17);
            this.SortByTime.TabIndex = 39;
            this.SortByTime.Text = "Sort by Time ";
            this.SortByTime.UseVisualStyleBackColor = true;
            this.SortByTime.CheckedChanged += new System.EventHandler(this.SortByTime_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(15, 28);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 38;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // RctCopyCounterTextBox
            // 
            this.RctCopyCounterTextBox.Location = new System.Drawing.Point(251, 123);
            this.RctCopyCounterTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.RctCopyCounterTextBox.Name = "RctCopyCounterTextBox";
            this.RctCopyCounterTextBox.Size = new System.Drawing.Size(76, 20);
            this.RctCopyCounterTextBox.TabIndex = 25;
            this.RctCopyCounterTextBox.Text = "0";
            this.RctCopyCounterTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RctCopyCounterTextBox.Enter += new System.EventHandler(this.RctCopyCounterTextBox_Enter);
            this.RctCopyCounterTextBox.MouseLeave += new System.EventHandler(this.RctCopyCounterTextBox_MouseLeave);
            // 
            // RctCopyCounterLabel
            // 
            this.RctCopyCounterLabel.AutoSize = true;
            this.RctCopyCounterLabel.Location = new System.Drawing.Point(15, 125);
            this.RctCopyCounterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.RctCopyCounterLabel.Name = "RctCopyCounterLabel";
            this.RctCopyCounterLabel.Size = new System.Drawing.Size(103, 13);
            this.RctCopyCounterLabel.TabIndex = 26;
            this.RctCopyCounterLabel.Text = "Max. Invoice Copies";
            // 
            // A4Print
            // 
            this.A4Print.AutoSize = true;
            this.A4Print.Location = new System.Drawing.Point(251, 79);
            this.A4Print.Margin = new System.Windows.Forms.Padding(2);
            this.A4Print.Name = "A4Print";
            this.A4Print.Size = new System.Drawing.Size(63, 17);
            this.A4Print.TabIndex = 11;
            this.A4Print.Text = "A4-Print";
            this.A4Print.UseVisualStyleBackColor = true;
            this.A4Print.CheckedChanged += new System.EventHandler(this.A4Print_CheckedChanged);
            // 
            // PrintSignArea
            // 
            this.PrintSignArea.AutoSize = true;
            this.PrintSignArea.Location = new System.Drawing.Point(399, 57);
            this.PrintSignArea.Margin = new System.Windows.Forms.Padding(2);
            this.PrintSignArea.Name = "PrintSignArea";
            this.PrintSignArea.Size = new System.Drawing.Size(135, 17);
            this.PrintSignArea.TabIndex = 9;
            this.PrintSignArea.Text = "Print Field for Signature";
            this.PrintSignArea.UseVisualStyleBackColor = true;
            this.PrintSignArea.CheckedChanged += new System.EventHandler(this.PrintSignArea_CheckedChanged);
            // 
            // SearchCustomer
            // 
            this.SearchCustomer.AutoSize = true;
            this.SearchCustomer.Location = new System.Drawing.Point(103, 79);
            this.SearchCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.SearchCustomer.Name = "SearchCustomer";
            this.SearchCustomer.Size = new System.Drawing.Size(133, 17);
            this.SearchCustomer.TabIndex = 8;
            this.SearchCustomer.Text = "Search Customer Data";
            this.SearchCustomer.UseVisualStyleBackColor = true;
            this.SearchCustomer.CheckedChanged += new System.EventHandler(this.SearchCustomer_CheckedChanged);
            // 
            // CustDataEntry
            // 
            this.CustDataEntry.AutoSize = true;
            this.CustDataEntry.Location = new System.Drawing.Point(251, 57);
            this.CustDataEntry.Margin = new System.Windows.Forms.Padding(2);
            this.CustDataEntry.Name = "CustDataEntry";
            this.CustDataEntry.Size = new System.Drawing.Size(130, 17);
            this.CustDataEntry.TabIndex = 7;
            this.CustDataEntry.Text = "Input of Customerdata";
            this.CustDataEntry.UseVisualStyleBackColor = true;
            this.CustDataEntry.CheckedChanged += new System.EventHandler(this.CustDataEntry_CheckedChanged);
            // 
            // AddOnRct
            // 
            this.AddOnRct.AutoSize = true;
            this.AddOnRct.Location = new System.Drawing.Point(103, 57);
            this.AddOnRct.Margin = new System.Windows.Forms.Padding(2);
            this.AddOnRct.Name = "AddOnRct";
            this.AddOnRct.Size = new System.Drawing.Size(108, 17);
            this.AddOnRct.TabIndex = 5;
            this.AddOnRct.Text = "Business Receipt";
            this.AddOnRct.UseVisualStyleBackColor = true;
            this.AddOnRct.CheckedChanged += new System.EventHandler(this.AddOnRct_CheckedChanged);
            // 
            // receiptLabel
            // 
            this.receiptLabel.AutoSize = true;
            this.receiptLabel.Location = new System.Drawing.Point(15, 58);
            this.receiptLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.receiptLabel.Name = "receiptLabel";
            this.receiptLabel.Size = new System.Drawing.Size(68, 13);
            this.receiptLabel.TabIndex = 2;
            this.receiptLabel.Text = "Receipt Print";
            // 
            // giftInvoice
            // 
            this.giftInvoice.AutoSize = true;
            this.giftInvoice.Location = new System.Drawing.Point(103, 100);
            this.giftInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.giftInvoice.Name = "giftInvoice";
            this.giftInvoice.Size = new System.Drawing.Size(79, 17);
            this.giftInvoice.TabIndex = 41;
            this.giftInvoice.Text = "Gift invoice";
            this.giftInvoice.UseVisualStyleBackColor = true;
            this.giftInvoice.CheckedChanged += new System.EventHandler(this.giftInvoice_CheckedChanged);
            // 
            // ReceiptKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ReceiptKey";
            this.Size = new System.Drawing.Size(738, 206);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox A4Print;
        private System.Windows.Forms.CheckBox PrintSignArea;
        private System.Windows.Forms.CheckBox SearchCustomer;
        private System.Windows.Forms.CheckBox CustDataEntry;
        private System.Windows.Forms.CheckBox AddOnRct;
        private System.Windows.Forms.Label receiptLabel;
        private System.Windows.Forms.TextBox RctCopyCounterTextBox;
        private System.Windows.Forms.Label RctCopyCounterLabel;
        private System.Windows.Forms.CheckBox SortByTime;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.CheckBox RctDisplay;
        private System.Windows.Forms.CheckBox giftInvoice;
    }
}

namespace JalleTec.Views.KeyPGMViews
{
    partial class CouponSale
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
            this.voucherName = new System.Windows.Forms.TextBox();
            this.voucherLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.priceInputLabel = new System.Windows.Forms.Label();
            this.taxComboBox = new System.Windows.Forms.ComboBox();
            this.taxLinkLabel = new System.Windows.Forms.Label();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.voucherSelectCombo = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.voucherName);
            this.addPGMGroupBox.Controls.Add(this.voucherLabel);
            this.addPGMGroupBox.Controls.Add(this.priceTextBox);
            this.addPGMGroupBox.Controls.Add(this.priceInputLabel);
            this.addPGMGroupBox.Controls.Add(this.taxComboBox);
            this.addPGMGroupBox.Controls.Add(this.taxLinkLabel);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.voucherSelectCombo);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(27, 21);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 159);
            this.addPGMGroupBox.TabIndex = 2;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // voucherName
            // 
            this.voucherName.Location = new System.Drawing.Point(128, 117);
            this.voucherName.Margin = new System.Windows.Forms.Padding(2);
            this.voucherName.Name = "voucherName";
            this.voucherName.Size = new System.Drawing.Size(174, 20);
            this.voucherName.TabIndex = 54;
            this.voucherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.voucherName_KeyDown);
            this.voucherName.MouseLeave += new System.EventHandler(this.voucherName_MouseLeave);
            // 
            // voucherLabel
            // 
            this.voucherLabel.AutoSize = true;
            this.voucherLabel.Location = new System.Drawing.Point(13, 120);
            this.voucherLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.voucherLabel.Name = "voucherLabel";
            this.voucherLabel.Size = new System.Drawing.Size(76, 13);
            this.voucherLabel.TabIndex = 55;
            this.voucherLabel.Text = "Voucher name";
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(128, 84);
            this.priceTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox.TabIndex = 52;
            this.priceTextBox.Text = "0.00";
            this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.priceTextBox_KeyDown);
            this.priceTextBox.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // priceInputLabel
            // 
            this.priceInputLabel.AutoSize = true;
            this.priceInputLabel.Location = new System.Drawing.Point(13, 87);
            this.priceInputLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.priceInputLabel.Name = "priceInputLabel";
            this.priceInputLabel.Size = new System.Drawing.Size(31, 13);
            this.priceInputLabel.TabIndex = 53;
            this.priceInputLabel.Text = "Price";
            // 
            // taxComboBox
            // 
            this.taxComboBox.FormattingEnabled = true;
            this.taxComboBox.Location = new System.Drawing.Point(128, 54);
            this.taxComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.taxComboBox.Name = "taxComboBox";
            this.taxComboBox.Size = new System.Drawing.Size(174, 21);
            this.taxComboBox.TabIndex = 51;
            // 
            // taxLinkLabel
            // 
            this.taxLinkLabel.AutoSize = true;
            this.taxLinkLabel.Location = new System.Drawing.Point(13, 57);
            this.taxLinkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.taxLinkLabel.Name = "taxLinkLabel";
            this.taxLinkLabel.Size = new System.Drawing.Size(48, 13);
            this.taxLinkLabel.TabIndex = 50;
            this.taxLinkLabel.Text = "Tax Link";
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(13, 28);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 41;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // voucherSelectCombo
            // 
            this.voucherSelectCombo.FormattingEnabled = true;
            this.voucherSelectCombo.Location = new System.Drawing.Point(128, 25);
            this.voucherSelectCombo.Margin = new System.Windows.Forms.Padding(2);
            this.voucherSelectCombo.Name = "voucherSelectCombo";
            this.voucherSelectCombo.Size = new System.Drawing.Size(174, 21);
            this.voucherSelectCombo.TabIndex = 35;
            this.voucherSelectCombo.SelectedIndexChanged += new System.EventHandler(this.voucherSelectCombo_SelectedIndexChanged);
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
            // CouponSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CouponSale";
            this.Size = new System.Drawing.Size(738, 201);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.ComboBox voucherSelectCombo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.TextBox voucherName;
        private System.Windows.Forms.Label voucherLabel;
        private System.Windows.Forms.TextBox priceTextBox;
        private System.Windows.Forms.Label priceInputLabel;
        private System.Windows.Forms.ComboBox taxComboBox;
        private System.Windows.Forms.Label taxLinkLabel;
    }
}

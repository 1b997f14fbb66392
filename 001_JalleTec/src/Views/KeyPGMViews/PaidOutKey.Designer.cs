namespace JalleTec.Views.KeyPGMViews
{
    partial class PaidOutKey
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
            this.FixPriceLabel = new System.Windows.Forms.Label();
            this.priceTextBox = new System.Windows.Forms.TextBox();
            this.RctPrinting = new System.Windows.Forms.CheckBox();
            this.PrintSignArea = new System.Windows.Forms.CheckBox();
            this.drawerLabel = new System.Windows.Forms.Label();
            this.ClerkOpenDrawer = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.NoCashCheck = new System.Windows.Forms.CheckBox();
            this.CurrencyCombo = new System.Windows.Forms.ComboBox();
            this.USECurrency = new System.Windows.Forms.Label();
            this.OpenDrawerBox1 = new System.Windows.Forms.CheckBox();
            this.OpenDrawerBox2 = new System.Windows.Forms.CheckBox();
            this.CalcASComboBox = new System.Windows.Forms.ComboBox();
            this.CalcAsLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FixPriceLabel
            // 
            this.FixPriceLabel.AutoSize = true;
            this.FixPriceLabel.Location = new System.Drawing.Point(14, 27);
            this.FixPriceLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FixPriceLabel.Name = "FixPriceLabel";
            this.FixPriceLabel.Size = new System.Drawing.Size(31, 13);
            this.FixPriceLabel.TabIndex = 1;
            this.FixPriceLabel.Text = "Price";
            // 
            // priceTextBox
            // 
            this.priceTextBox.Location = new System.Drawing.Point(103, 24);
            this.priceTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new System.Drawing.Size(76, 20);
            this.priceTextBox.TabIndex = 1;
            this.priceTextBox.Text = "0.00";
            this.priceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.priceTextBox.Enter += new System.EventHandler(this.priceTextBox_Enter);
            this.priceTextBox.MouseLeave += new System.EventHandler(this.priceTextBox_MouseLeave);
            // 
            // RctPrinting
            // 
            this.RctPrinting.AutoSize = true;
            this.RctPrinting.Location = new System.Drawing.Point(103, 120);
            this.RctPrinting.Margin = new System.Windows.Forms.Padding(2);
            this.RctPrinting.Name = "RctPrinting";
            this.RctPrinting.Size = new System.Drawing.Size(137, 17);
            this.RctPrinting.TabIndex = 4;
            this.RctPrinting.Text = "Automatic Receipt Print";
            this.RctPrinting.UseVisualStyleBackColor = true;
            this.RctPrinting.CheckedChanged += new System.EventHandler(this.RctPrinting_CheckedChanged);
            // 
            // PrintSignArea
            // 
            this.PrintSignArea.AutoSize = true;
            this.PrintSignArea.Location = new System.Drawing.Point(250, 120);
            this.PrintSignArea.Margin = new System.Windows.Forms.Padding(2);
            this.PrintSignArea.Name = "PrintSignArea";
            this.PrintSignArea.Size = new System.Drawing.Size(135, 17);
            this.PrintSignArea.TabIndex = 9;
            this.PrintSignArea.Text = "Print Field for Signature";
            this.PrintSignArea.UseVisualStyleBackColor = true;
            this.PrintSignArea.CheckedChanged += new System.EventHandler(this.PrintSignArea_CheckedChanged);
            // 
            // drawerLabel
            // 
            this.drawerLabel.AutoSize = true;
            this.drawerLabel.Location = new System.Drawing.Point(14, 61);
            this.drawerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.drawerLabel.Name = "drawerLabel";
            this.drawerLabel.Size = new System.Drawing.Size(41, 13);
            this.drawerLabel.TabIndex = 14;
            this.drawerLabel.Text = "Drawer";
            // 
            // ClerkOpenDrawer
            // 
            this.ClerkOpenDrawer.AutoSize = true;
            this.ClerkOpenDrawer.Location = new System.Drawing.Point(103, 61);
            this.ClerkOpenDrawer.Margin = new System.Windows.Forms.Padding(2);
            this.ClerkOpenDrawer.Name = "ClerkOpenDrawer";
            this.ClerkOpenDrawer.Size = new System.Drawing.Size(107, 17);
            this.ClerkOpenDrawer.TabIndex = 15;
            this.ClerkOpenDrawer.Text = "Open the Drawer";
            this.ClerkOpenDrawer.UseVisualStyleBackColor = true;
            this.ClerkOpenDrawer.CheckedChanged += new System.EventHandler(this.ClerkOpenDrawer_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(14, 121);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 16;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // NoCashCheck
            // 
            this.NoCashCheck.AutoSize = true;
            this.NoCashCheck.Location = new System.Drawing.Point(103, 141);
            this.NoCashCheck.Margin = new System.Windows.Forms.Padding(2);
            this.NoCashCheck.Name = "NoCashCheck";
            this.NoCashCheck.Size = new System.Drawing.Size(147, 17);
            this.NoCashCheck.TabIndex = 19;
            this.NoCashCheck.Text = "No Overpayment possible";
            this.NoCashCheck.UseVisualStyleBackColor = true;
            this.NoCashCheck.CheckedChanged += new System.EventHandler(this.NoCashCheck_CheckedChanged);
            // 
            // CurrencyCombo
            // 
            this.CurrencyCombo.FormattingEnabled = true;
            this.CurrencyCombo.Location = new System.Drawing.Point(250, 89);
            this.CurrencyCombo.Margin = new System.Windows.Forms.Padding(2);
            this.CurrencyCombo.Name = "CurrencyCombo";
            this.CurrencyCombo.Size = new System.Drawing.Size(174, 21);
            this.CurrencyCombo.TabIndex = 23;
            // 
            // USECurrency
            // 
            this.USECurrency.AutoSize = true;
            this.USECurrency.Location = new System.Drawing.Point(14, 92);
            this.USECurrency.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.USECurrency.Name = "USECurrency";
            this.USECurrency.Size = new System.Drawing.Size(109, 13);
            this.USECurrency.TabIndex = 24;
            this.USECurrency.Text = "Use Foreign Currency";
            // 
            // OpenDrawerBox1
            // 
            this.OpenDrawerBox1.AutoSize = true;
            this.OpenDrawerBox1.Location = new System.Drawing.Point(250, 57);
            this.OpenDrawerBox1.Margin = new System.Windows.Forms.Padding(2);
            this.OpenDrawerBox1.Name = "OpenDrawerBox1";
            this.OpenDrawerBox1.Size = new System.Drawing.Size(98, 17);
            this.OpenDrawerBox1.TabIndex = 26;
            this.OpenDrawerBox1.Text = "Open Drawer 1";
            this.OpenDrawerBox1.UseVisualStyleBackColor = true;
            this.OpenDrawerBox1.CheckedChanged += new System.EventHandler(this.OpenDrawerBox1_CheckedChanged);
            // 
            // OpenDrawerBox2
            // 
            this.OpenDrawerBox2.AutoSize = true;
            this.OpenDrawerBox2.Location = new System.Drawing.Point(399, 57);
            this.OpenDrawerBox2.Margin = new System.Windows.Forms.Padding(2);
            this.OpenDrawerBox2.Name = "OpenDrawerBox2";
            this.OpenDrawerBox2.Size = new System.Drawing.Size(98, 17);
            this.OpenDrawerBox2.TabIndex = 27;
            this.OpenDrawerBox2.Text = "Open Drawer 2";
            this.OpenDrawerBox2.UseVisualStyleBackColor = true;
            this.OpenDrawerBox2.CheckedChanged += new System.EventHandler(this.OpenDrawerBox2_CheckedChanged);
            // 
            // CalcASComboBox
            // 
            this.CalcASComboBox.FormattingEnabled = true;
            this.CalcASComboBox.Location = new System.Drawing.Point(250, 167);
            this.CalcASComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.CalcASComboBox.Name = "CalcASComboBox";
            this.CalcASComboBox.Size = new System.Drawing.Size(174, 21);
            this.CalcASComboBox.TabIndex = 28;
            // 
            // CalcAsLabel
            // 
            this.CalcAsLabel.AutoSize = true;
            this.CalcAsLabel.Location = new System.Drawing.Point(14, 170);
            this.CalcAsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CalcAsLabel.Name = "CalcAsLabel";
            this.CalcAsLabel.Size = new System.Drawing.Size(45, 13);
            this.CalcAsLabel.TabIndex = 29;
            this.CalcAsLabel.Text = "Post as:";
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.CalcAsLabel);
            this.addPGMGroupBox.Controls.Add(this.CalcASComboBox);
            this.addPGMGroupBox.Controls.Add(this.OpenDrawerBox2);
            this.addPGMGroupBox.Controls.Add(this.OpenDrawerBox1);
            this.addPGMGroupBox.Controls.Add(this.USECurrency);
            this.addPGMGroupBox.Controls.Add(this.CurrencyCombo);
            this.addPGMGroupBox.Controls.Add(this.NoCashCheck);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.ClerkOpenDrawer);
            this.addPGMGroupBox.Controls.Add(this.drawerLabel);
            this.addPGMGroupBox.Controls.Add(this.PrintSignArea);
            this.addPGMGroupBox.Controls.Add(this.RctPrinting);
            this.addPGMGroupBox.Controls.Add(this.priceTextBox);
            this.addPGMGroupBox.Controls.Add(this.FixPriceLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 216);
            this.addPGMGroupBox.TabIndex = 0;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PaidOutKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PaidOutKey";
            this.Size = new System.Drawing.Size(738, 264);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label FixPriceLabel;
        private System.Windows.Forms.TextBox priceTextBox;
        private System.Windows.Forms.CheckBox RctPrinting;
        private System.Windows.Forms.CheckBox PrintSignArea;
        private System.Windows.Forms.Label drawerLabel;
        private System.Windows.Forms.CheckBox ClerkOpenDrawer;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.CheckBox NoCashCheck;
        private System.Windows.Forms.ComboBox CurrencyCombo;
        private System.Windows.Forms.Label USECurrency;
        private System.Windows.Forms.CheckBox OpenDrawerBox1;
        private System.Windows.Forms.CheckBox OpenDrawerBox2;
        private System.Windows.Forms.ComboBox CalcASComboBox;
        private System.Windows.Forms.Label CalcAsLabel;
        public System.Windows.Forms.GroupBox addPGMGroupBox;
    }
}

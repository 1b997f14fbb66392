namespace JalleTec.Views
{
    partial class CustAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustAccount));
            this.DispoLabel = new System.Windows.Forms.Label();
            this.DispoTextBox = new System.Windows.Forms.TextBox();
            this.AddOnTextBox = new System.Windows.Forms.TextBox();
            this.AddOnLabel = new System.Windows.Forms.Label();
            this.SftPLUBox = new System.Windows.Forms.GroupBox();
            this.PriceLvlButton9 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton8 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton7 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton6 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton5 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton4 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton3 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton2 = new System.Windows.Forms.RadioButton();
            this.PriceLvlButton1 = new System.Windows.Forms.RadioButton();
            this.ReceiptBox = new System.Windows.Forms.GroupBox();
            this.PhoneCheckBox = new System.Windows.Forms.CheckBox();
            this.NumberCheckBox = new System.Windows.Forms.CheckBox();
            this.AdressCheckBox = new System.Windows.Forms.CheckBox();
            this.KitchenBox = new System.Windows.Forms.GroupBox();
            this.KitchenAdressCheckBox = new System.Windows.Forms.CheckBox();
            this.KitchenNumberCheckBox = new System.Windows.Forms.CheckBox();
            this.KitchenNameCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SftPLUBox.SuspendLayout();
            this.ReceiptBox.SuspendLayout();
            this.KitchenBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DispoLabel
            // 
            this.DispoLabel.AutoSize = true;
            this.DispoLabel.Location = new System.Drawing.Point(33, 31);
            this.DispoLabel.Name = "DispoLabel";
            this.DispoLabel.Size = new System.Drawing.Size(67, 15);
            this.DispoLabel.TabIndex = 0;
            this.DispoLabel.Text = "Dispocredit";
            // 
            // DispoTextBox
            // 
            this.DispoTextBox.Location = new System.Drawing.Point(121, 28);
            this.DispoTextBox.Name = "DispoTextBox";
            this.DispoTextBox.Size = new System.Drawing.Size(100, 23);
            this.DispoTextBox.TabIndex = 1;
            this.DispoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DispoTextBox.MouseLeave += new System.EventHandler(this.DispoTextBox_MouseLeave);
            // 
            // AddOnTextBox
            // 
            this.AddOnTextBox.Location = new System.Drawing.Point(334, 28);
            this.AddOnTextBox.Name = "AddOnTextBox";
            this.AddOnTextBox.Size = new System.Drawing.Size(100, 23);
            this.AddOnTextBox.TabIndex = 3;
            this.AddOnTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddOnTextBox.MouseLeave += new System.EventHandler(this.AddOnTextBox_MouseLeave);
            // 
            // AddOnLabel
            // 
            this.AddOnLabel.AutoSize = true;
            this.AddOnLabel.Location = new System.Drawing.Point(246, 31);
            this.AddOnLabel.Name = "AddOnLabel";
            this.AddOnLabel.Size = new System.Drawing.Size(77, 15);
            this.AddOnLabel.TabIndex = 2;
            this.AddOnLabel.Text = "Add-on in % ";
            // 
            // SftPLUBox
            // 
            this.SftPLUBox.Controls.Add(this.PriceLvlButton9);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton8);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton7);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton6);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton5);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton4);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton3);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton2);
            this.SftPLUBox.Controls.Add(this.PriceLvlButton1);
            this.SftPLUBox.Location = new System.Drawing.Point(33, 76);
            this.SftPLUBox.Name = "SftPLUBox";
            this.SftPLUBox.Size = new System.Drawing.Size(401, 116);
            this.SftPLUBox.TabIndex = 4;
            this.SftPLUBox.TabStop = false;
            this.SftPLUBox.Text = "Shift Level";
            // 
            // PriceLvlButton9
            // 
            this.PriceLvlButton9.AutoSize = true;
            this.PriceLvlButton9.Location = new System.Drawing.Point(301, 77);
            this.PriceLvlButton9.Name = "PriceLvlButton9";
            this.PriceLvlButton9.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton9.TabIndex = 8;
            this.PriceLvlButton9.TabStop = true;
            this.PriceLvlButton9.Text = "9. Price";
            this.PriceLvlButton9.UseVisualStyleBackColor = true;
            this.PriceLvlButton9.CheckedChanged += new System.EventHandler(this.PriceLvlButton9_CheckedChanged);
            // 
            // PriceLvlButton8
            // 
            this.PriceLvlButton8.AutoSize = true;
            this.PriceLvlButton8.Location = new System.Drawing.Point(149, 77);
            this.PriceLvlButton8.Name = "PriceLvlButton8";
            this.PriceLvlButton8.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton8.TabIndex = 7;
            this.PriceLvlButton8.TabStop = true;
            this.PriceLvlButton8.Text = "8. Price";
            this.PriceLvlButton8.UseVisualStyleBackColor = true;
            this.PriceLvlButton8.CheckedChanged += new System.EventHandler(this.PriceLvlButton8_CheckedChanged);
            // 
            // PriceLvlButton7
            // 
            this.PriceLvlButton7.AutoSize = true;
            this.PriceLvlButton7.Location = new System.Drawing.Point(11, 77);
            this.PriceLvlButton7.Name = "PriceLvlButton7";
            this.PriceLvlButton7.Size = new System.Drawing.Size(66, 19);
            this.PriceLvlButton7.TabIndex = 6;
            this.PriceLvlButton7.TabStop = true;
            this.PriceLvlButton7.Text = "7. Price ";
            this.PriceLvlButton7.UseVisualStyleBackColor = true;
            this.PriceLvlButton7.CheckedChanged += new System.EventHandler(this.PriceLvlButton7_CheckedChanged);
            // 
            // PriceLvlButton6
            // 
            this.PriceLvlButton6.AutoSize = true;
            this.PriceLvlButton6.Location = new System.Drawing.Point(301, 52);
            this.PriceLvlButton6.Name = "PriceLvlButton6";
            this.PriceLvlButton6.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton6.TabIndex = 5;
            this.PriceLvlButton6.TabStop = true;
            this.PriceLvlButton6.Text = "6. Price";
            this.PriceLvlButton6.UseVisualStyleBackColor = true;
            this.PriceLvlButton6.CheckedChanged += new System.EventHandler(this.PriceLvlButton6_CheckedChanged);
            // 
            // PriceLvlButton5
            // 
            this.PriceLvlButton5.AutoSize = true;
            this.PriceLvlButton5.Location = new System.Drawing.Point(149, 52);
            this.PriceLvlButton5.Name = "PriceLvlButton5";
            this.PriceLvlButton5.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton5.TabIndex = 4;
            this.PriceLvlButton5.TabStop = true;
            this.PriceLvlButton5.Text = "5. Price";
            this.PriceLvlButton5.UseVisualStyleBackColor = true;
            this.PriceLvlButton5.CheckedChanged += new System.EventHandler(this.PriceLvlButton5_CheckedChanged);
            // 
            // PriceLvlButton4
            // 
            this.PriceLvlButton4.AutoSize = true;
            this.PriceLvlButton4.Location = new System.Drawing.Point(11, 52);
            this.PriceLvlButton4.Name = "PriceLvlButton4";
            this.PriceLvlButton4.Size = new System.Drawing.Size(66, 19);
            this.PriceLvlButton4.TabIndex = 3;
            this.PriceLvlButton4.TabStop = true;
            this.PriceLvlButton4.Text = "4. Price ";
            this.PriceLvlButton4.UseVisualStyleBackColor = true;
            this.PriceLvlButton4.CheckedChanged += new System.EventHandler(this.PriceLvlButton4_CheckedChanged);
            // 
            // PriceLvlButton3
            // 
            this.PriceLvlButton3.AutoSize = true;
            this.PriceLvlButton3.Location = new System.Drawing.Point(301, 27);
            this.PriceLvlButton3.Name = "PriceLvlButton3";
            this.PriceLvlButton3.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton3.TabIndex = 2;
            this.PriceLvlButton3.TabStop = true;
            this.PriceLvlButton3.Text = "3. Price";
            this.PriceLvlButton3.UseVisualStyleBackColor = true;
            this.PriceLvlButton3.CheckedChanged += new System.EventHandler(this.PriceLvlButton3_CheckedChanged);
            // 
            // PriceLvlButton2
            // 
            this.PriceLvlButton2.AutoSize = true;
            this.PriceLvlButton2.Location = new System.Drawing.Point(149, 27);
            this.PriceLvlButton2.Name = "PriceLvlButton2";
            this.PriceLvlButton2.Size = new System.Drawing.Size(63, 19);
            this.PriceLvlButton2.TabIndex = 1;
            this.PriceLvlButton2.TabStop = true;
            this.PriceLvlButton2.Text = "2. Price";
            this.PriceLvlButton2.UseVisualStyleBackColor = true;
            this.PriceLvlButton2.CheckedChanged += new System.EventHandler(this.PriceLvlButton2_CheckedChanged);
            // 
            // PriceLvlButton1
            // 
            this.PriceLvlButton1.AutoSize = true;
            this.PriceLvlButton1.Location = new System.Drawing.Point(11, 27);
            this.PriceLvlButton1.Name = "PriceLvlButton1";
            this.PriceLvlButton1.Size = new System.Drawing.Size(66, 19);
            this.PriceLvlButton1.TabIndex = 0;
            this.PriceLvlButton1.TabStop = true;
            this.PriceLvlButton1.Text = "1. Price ";
            this.PriceLvlButton1.UseVisualStyleBackColor = true;
            this.PriceLvlButton1.CheckedChanged += new System.EventHandler(this.PriceLvlButton1_CheckedChanged);
            // 
            // ReceiptBox
            // 
            this.ReceiptBox.Controls.Add(this.PhoneCheckBox);
            this.ReceiptBox.Controls.Add(this.NumberCheckBox);
            this.ReceiptBox.Controls.Add(this.AdressCheckBox);
            this.ReceiptBox.Location = new System.Drawing.Point(33, 211);
            this.ReceiptBox.Name = "ReceiptBox";
            this.ReceiptBox.Size = new System.Drawing.Size(195, 108);
            this.ReceiptBox.TabIndex = 5;
            this.ReceiptBox.TabStop = false;
            this.ReceiptBox.Text = "Receiptprinter";
            // 
            // PhoneCheckBox
            // 
            this.PhoneCheckBox.AutoSize = true;
            this.PhoneCheckBox.Location = new System.Drawing.Point(11, 72);
            this.PhoneCheckBox.Name = "PhoneCheckBox";
            this.PhoneCheckBox.Size = new System.Drawing.Size(130, 19);
            this.PhoneCheckBox.TabIndex = 2;
            this.PhoneCheckBox.Text = "Print Phonenumber";
            this.PhoneCheckBox.UseVisualStyleBackColor = true;
            this.PhoneCheckBox.CheckedChanged += new System.EventHandler(this.PhoneCheckBox_CheckedChanged);
            // 
            // NumberCheckBox
            // 
            this.NumberCheckBox.AutoSize = true;
            this.NumberCheckBox.Location = new System.Drawing.Point(11, 22);
            this.NumberCheckBox.Name = "NumberCheckBox";
            this.NumberCheckBox.Size = new System.Drawing.Size(153, 19);
            this.NumberCheckBox.TabIndex = 0;
            this.NumberCheckBox.Text = "Print Customer Number";
            this.NumberCheckBox.UseVisualStyleBackColor = true;
            this.NumberCheckBox.CheckedChanged += new System.EventHandler(this.NumberCheckBox_CheckedChanged);
            // 
            // AdressCheckBox
            // 
            this.AdressCheckBox.AutoSize = true;
            this.AdressCheckBox.Location = new System.Drawing.Point(11, 47);
            this.AdressCheckBox.Name = "AdressCheckBox";
            this.AdressCheckBox.Size = new System.Drawing.Size(147, 19);
            this.AdressCheckBox.TabIndex = 1;
            this.AdressCheckBox.Text = "Print Customer Adress ";
            this.AdressCheckBox.UseVisualStyleBackColor = true;
            this.AdressCheckBox.CheckedChanged += new System.EventHandler(this.AdressCheckBox_CheckedChanged);
            // 
            // KitchenBox
            // 
            this.KitchenBox.Controls.Add(this.KitchenAdressCheckBox);
            this.KitchenBox.Controls.Add(this.KitchenNumberCheckBox);
            this.KitchenBox.Controls.Add(this.KitchenNameCheckBox);
            this.KitchenBox.Location = new System.Drawing.Point(239, 211);
            this.KitchenBox.Name = "KitchenBox";
            this.KitchenBox.Size = new System.Drawing.Size(195, 108);
            this.KitchenBox.TabIndex = 0;
            this.KitchenBox.TabStop = false;
            this.KitchenBox.Text = "Kitchenprinter";
            // 
            // KitchenAdressCheckBox
            // 
            this.KitchenAdressCheckBox.AutoSize = true;
            this.KitchenAdressCheckBox.Location = new System.Drawing.Point(7, 72);
            this.KitchenAdressCheckBox.Name = "KitchenAdressCheckBox";
            this.KitchenAdressCheckBox.Size = new System.Drawing.Size(147, 19);
            this.KitchenAdressCheckBox.TabIndex = 3;
            this.KitchenAdressCheckBox.Text = "Print Customer Adress ";
            this.KitchenAdressCheckBox.UseVisualStyleBackColor = true;
            this.KitchenAdressCheckBox.CheckedChanged += new System.EventHandler(this.KitchenAdressCheckBox_CheckedChanged);
            // 
            // KitchenNumberCheckBox
            // 
            this.KitchenNumberCheckBox.AutoSize = true;
            this.KitchenNumberCheckBox.Location = new System.Drawing.Point(7, 47);
            this.KitchenNumberCheckBox.Name = "KitchenNumberCheckBox";
            this.KitchenNumberCheckBox.Size = new System.Drawing.Size(153, 19);
            this.KitchenNumberCheckBox.TabIndex = 2;
            this.KitchenNumberCheckBox.Text = "Print Customer Number";
            this.KitchenNumberCheckBox.UseVisualStyleBackColor = true;
            this.KitchenNumberCheckBox.CheckedChanged += new System.EventHandler(this.KitchenNumberCheckBox_CheckedChanged);
            // 
            // KitchenNameCheckBox
            // 
            this.KitchenNameCheckBox.AutoSize = true;
            this.KitchenNameCheckBox.Location = new System.Drawing.Point(7, 22);
            this.KitchenNameCheckBox.Name = "KitchenNameCheckBox";
            this.KitchenNameCheckBox.Size = new System.Drawing.Size(136, 19);
            this.KitchenNameCheckBox.TabIndex = 1;
            this.KitchenNameCheckBox.Text = "Print Customername";
            this.KitchenNameCheckBox.UseVisualStyleBackColor = true;
            this.KitchenNameCheckBox.CheckedChanged += new System.EventHandler(this.KitchenNameCheckBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(33, 339);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(401, 47);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CustAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 410);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.KitchenBox);
            this.Controls.Add(this.ReceiptBox);
            this.Controls.Add(this.SftPLUBox);
            this.Controls.Add(this.AddOnTextBox);
            this.Controls.Add(this.AddOnLabel);
            this.Controls.Add(this.DispoTextBox);
            this.Controls.Add(this.DispoLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustAccount";
            this.Load += new System.EventHandler(this.CustAccount_Load);
            this.SftPLUBox.ResumeLayout(false);
            this.SftPLUBox.PerformLayout();
            this.ReceiptBox.ResumeLayout(false);
            this.ReceiptBox.PerformLayout();
            this.KitchenBox.ResumeLayout(false);
            this.KitchenBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DispoLabel;
        private System.Windows.Forms.TextBox DispoTextBox;
        private System.Windows.Forms.TextBox AddOnTextBox;
        private System.Windows.Forms.Label AddOnLabel;
        private System.Windows.Forms.GroupBox SftPLUBox;
        private System.Windows.Forms.RadioButton PriceLvlButton9;
        private System.Windows.Forms.RadioButton PriceLvlButton8;
        private System.Windows.Forms.RadioButton PriceLvlButton7;
        private System.Windows.Forms.RadioButton PriceLvlButton6;
        private System.Windows.Forms.RadioButton PriceLvlButton5;
        private System.Windows.Forms.RadioButton PriceLvlButton4;
        private System.Windows.Forms.RadioButton PriceLvlButton3;
        private System.Windows.Forms.RadioButton PriceLvlButton2;
        private System.Windows.Forms.RadioButton PriceLvlButton1;
        private System.Windows.Forms.GroupBox ReceiptBox;
        private System.Windows.Forms.CheckBox PhoneCheckBox;
        private System.Windows.Forms.CheckBox NumberCheckBox;
        private System.Windows.Forms.CheckBox AdressCheckBox;
        private System.Windows.Forms.GroupBox KitchenBox;
        private System.Windows.Forms.CheckBox KitchenAdressCheckBox;
        private System.Windows.Forms.CheckBox KitchenNumberCheckBox;
        private System.Windows.Forms.CheckBox KitchenNameCheckBox;
        private System.Windows.Forms.Button OKButton;
    }
}

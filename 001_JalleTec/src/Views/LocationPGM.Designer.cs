namespace JalleTec.Views
{
    partial class LocationPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationPGM));
            this.ReceiptPrinterBox = new System.Windows.Forms.GroupBox();
            this.ReceiptPrinterLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ToReceiptCombo = new System.Windows.Forms.ComboBox();
            this.OrderPrinterBox = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ToOrderCombo7 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo7 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ToOrderCombo6 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo6 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ToOrderCombo5 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo5 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ToOrderCombo4 = new System.Windows.Forms.ComboBox();
            this.ToOrderCombo3 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo4 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ToOrderCombo2 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ToOrderCombo1 = new System.Windows.Forms.ComboBox();
            this.FromOrderCombo1 = new System.Windows.Forms.ComboBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.ReceiptPrinterBox.SuspendLayout();
            this.OrderPrinterBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReceiptPrinterBox
            // 
            this.ReceiptPrinterBox.Controls.Add(this.ReceiptPrinterLabel);
            this.ReceiptPrinterBox.Controls.Add(this.label1);
            this.ReceiptPrinterBox.Controls.Add(this.ToReceiptCombo);
            this.ReceiptPrinterBox.Location = new System.Drawing.Point(10, 9);
            this.ReceiptPrinterBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ReceiptPrinterBox.Name = "ReceiptPrinterBox";
            this.ReceiptPrinterBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ReceiptPrinterBox.Size = new System.Drawing.Size(521, 76);
            this.ReceiptPrinterBox.TabIndex = 0;
            this.ReceiptPrinterBox.TabStop = false;
            this.ReceiptPrinterBox.Text = "Receipt Printer";
            // 
            // ReceiptPrinterLabel
            // 
            this.ReceiptPrinterLabel.AutoSize = true;
            this.ReceiptPrinterLabel.Location = new System.Drawing.Point(46, 32);
            this.ReceiptPrinterLabel.Name = "ReceiptPrinterLabel";
            this.ReceiptPrinterLabel.Size = new System.Drawing.Size(84, 15);
            this.ReceiptPrinterLabel.TabIndex = 3;
            this.ReceiptPrinterLabel.Text = "Receipt Printer";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(226, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "-->";
            // 
            // ToReceiptCombo
            // 
            this.ToReceiptCombo.FormattingEnabled = true;
            this.ToReceiptCombo.Location = new System.Drawing.Point(314, 29);
            this.ToReceiptCombo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToReceiptCombo.Name = "ToReceiptCombo";
            this.ToReceiptCombo.Size = new System.Drawing.Size(179, 23);
            this.ToReceiptCombo.TabIndex = 1;
            // 
            // OrderPrinterBox
            // 
            this.OrderPrinterBox.Controls.Add(this.label8);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo7);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo7);
            this.OrderPrinterBox.Controls.Add(this.label7);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo6);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo6);
            this.OrderPrinterBox.Controls.Add(this.label6);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo5);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo5);
            this.OrderPrinterBox.Controls.Add(this.label5);
            this.OrderPrinterBox.Controls.Add(this.label4);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo4);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo3);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo4);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo3);
            this.OrderPrinterBox.Controls.Add(this.label3);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo2);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo2);
            this.OrderPrinterBox.Controls.Add(this.label2);
            this.OrderPrinterBox.Controls.Add(this.ToOrderCombo1);
            this.OrderPrinterBox.Controls.Add(this.FromOrderCombo1);
            this.OrderPrinterBox.Location = new System.Drawing.Point(10, 99);
            this.OrderPrinterBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.OrderPrinterBox.Name = "OrderPrinterBox";
            this.OrderPrinterBox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.OrderPrinterBox.Size = new System.Drawing.Size(521, 292);
            this.OrderPrinterBox.TabIndex = 0;
            this.OrderPrinterBox.TabStop = false;
            this.OrderPrinterBox.Text = "Order Printer";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label8.Location = new System.Drawing.Point(226, 246);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 21);
            this.label8.TabIndex = 20;
            this.label8.Text = "-->";
            // 
            // ToOrderCombo7
            // 
            this.ToOrderCombo7.FormattingEnabled = true;
            this.ToOrderCombo7.Location = new System.Drawing.Point(314, 249);
            this.ToOrderCombo7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo7.Name = "ToOrderCombo7";
            this.ToOrderCombo7.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo7.TabIndex = 19;
            // 
            // FromOrderCombo7
            // 
            this.FromOrderCombo7.FormattingEnabled = true;
            this.FromOrderCombo7.Location = new System.Drawing.Point(15, 249);
            this.FromOrderCombo7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo7.Name = "FromOrderCombo7";
            this.FromOrderCombo7.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo7.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(226, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 21);
            this.label7.TabIndex = 17;
            this.label7.Text = "-->";
            // 
            // ToOrderCombo6
            // 
            this.ToOrderCombo6.FormattingEnabled = true;
            this.ToOrderCombo6.Location = new System.Drawing.Point(314, 214);
            this.ToOrderCombo6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo6.Name = "ToOrderCombo6";
            this.ToOrderCombo6.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo6.TabIndex = 16;
            // 
            // FromOrderCombo6
            // 
            this.FromOrderCombo6.FormattingEnabled = true;
            this.FromOrderCombo6.Location = new System.Drawing.Point(15, 214);
            this.FromOrderCombo6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo6.Name = "FromOrderCombo6";
            this.FromOrderCombo6.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo6.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(226, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 21);
            this.label6.TabIndex = 14;
            this.label6.Text = "-->";
            // 
            // ToOrderCombo5
            // 
            this.ToOrderCombo5.FormattingEnabled = true;
            this.ToOrderCombo5.Location = new System.Drawing.Point(314, 176);
            this.ToOrderCombo5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo5.Name = "ToOrderCombo5";
            this.ToOrderCombo5.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo5.TabIndex = 13;
            // 
            // FromOrderCombo5
            // 
            this.FromOrderCombo5.FormattingEnabled = true;
            this.FromOrderCombo5.Location = new System.Drawing.Point(15, 176);
            this.FromOrderCombo5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo5.Name = "FromOrderCombo5";
            this.FromOrderCombo5.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo5.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(226, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 21);
            this.label5.TabIndex = 5;
            this.label5.Text = "-->";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(226, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 21);
            this.label4.TabIndex = 11;
            this.label4.Text = "-->";
            // 
            // ToOrderCombo4
            // 
            this.ToOrderCombo4.FormattingEnabled = true;
            this.ToOrderCombo4.Location = new System.Drawing.Point(314, 137);
            this.ToOrderCombo4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo4.Name = "ToOrderCombo4";
            this.ToOrderCombo4.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo4.TabIndex = 4;
            // 
            // ToOrderCombo3
            // 
            this.ToOrderCombo3.FormattingEnabled = true;
            this.ToOrderCombo3.Location = new System.Drawing.Point(314, 102);
            this.ToOrderCombo3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo3.Name = "ToOrderCombo3";
            this.ToOrderCombo3.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo3.TabIndex = 10;
            // 
            // FromOrderCombo4
            // 
            this.FromOrderCombo4.FormattingEnabled = true;
            this.FromOrderCombo4.Location = new System.Drawing.Point(15, 137);
            this.FromOrderCombo4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo4.Name = "FromOrderCombo4";
            this.FromOrderCombo4.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo4.TabIndex = 3;
            // 
            // FromOrderCombo3
            // 
            this.FromOrderCombo3.FormattingEnabled = true;
            this.FromOrderCombo3.Location = new System.Drawing.Point(15, 102);
            this.FromOrderCombo3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo3.Name = "FromOrderCombo3";
            this.FromOrderCombo3.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo3.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(226, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 21);
            this.label3.TabIndex = 8;
            this.label3.Text = "-->";
            // 
            // ToOrderCombo2
            // 
            this.ToOrderCombo2.FormattingEnabled = true;
            this.ToOrderCombo2.Location = new System.Drawing.Point(314, 66);
            this.ToOrderCombo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo2.Name = "ToOrderCombo2";
            this.ToOrderCombo2.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo2.TabIndex = 7;
            // 
            // FromOrderCombo2
            // 
            this.FromOrderCombo2.FormattingEnabled = true;
            this.FromOrderCombo2.Location = new System.Drawing.Point(15, 66);
            this.FromOrderCombo2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo2.Name = "FromOrderCombo2";
            this.FromOrderCombo2.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(226, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "-->";
            // 
            // ToOrderCombo1
            // 
            this.ToOrderCombo1.FormattingEnabled = true;
            this.ToOrderCombo1.Location = new System.Drawing.Point(314, 30);
            this.ToOrderCombo1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ToOrderCombo1.Name = "ToOrderCombo1";
            this.ToOrderCombo1.Size = new System.Drawing.Size(179, 23);
            this.ToOrderCombo1.TabIndex = 4;
            // 
            // FromOrderCombo1
            // 
            this.FromOrderCombo1.FormattingEnabled = true;
            this.FromOrderCombo1.Location = new System.Drawing.Point(15, 30);
            this.FromOrderCombo1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FromOrderCombo1.Name = "FromOrderCombo1";
            this.FromOrderCombo1.Size = new System.Drawing.Size(167, 23);
            this.FromOrderCombo1.TabIndex = 3;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(10, 407);
            this.OKButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(521, 42);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // LocationPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 470);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.OrderPrinterBox);
            this.Controls.Add(this.ReceiptPrinterBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocationPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Order Redirection";
            this.Load += new System.EventHandler(this.LocationPGM_Load);
            this.ReceiptPrinterBox.ResumeLayout(false);
            this.ReceiptPrinterBox.PerformLayout();
            this.OrderPrinterBox.ResumeLayout(false);
            this.OrderPrinterBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox ReceiptPrinterBox;
        private System.Windows.Forms.GroupBox OrderPrinterBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ToReceiptCombo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox ToOrderCombo7;
        private System.Windows.Forms.ComboBox FromOrderCombo7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox ToOrderCombo6;
        private System.Windows.Forms.ComboBox FromOrderCombo6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ToOrderCombo5;
        private System.Windows.Forms.ComboBox FromOrderCombo5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ToOrderCombo4;
        private System.Windows.Forms.ComboBox ToOrderCombo3;
        private System.Windows.Forms.ComboBox FromOrderCombo4;
        private System.Windows.Forms.ComboBox FromOrderCombo3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ToOrderCombo2;
        private System.Windows.Forms.ComboBox FromOrderCombo2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ToOrderCombo1;
        private System.Windows.Forms.ComboBox FromOrderCombo1;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label ReceiptPrinterLabel;
    }
}

namespace JalleTec.Views
{
    partial class CustDiscount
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustDiscount));
            this.AllDiscBox = new System.Windows.Forms.Label();
            this.DiscGroupBox1 = new System.Windows.Forms.Label();
            this.DiscGroupBox2 = new System.Windows.Forms.Label();
            this.DiscGroupBox3 = new System.Windows.Forms.Label();
            this.DiscGroupBox4 = new System.Windows.Forms.Label();
            this.DiscGroupBox5 = new System.Windows.Forms.Label();
            this.DiscGroupBox6 = new System.Windows.Forms.Label();
            this.DiscGroupBox7 = new System.Windows.Forms.Label();
            this.DiscGroupBox8 = new System.Windows.Forms.Label();
            this.DiscGroupBox9 = new System.Windows.Forms.Label();
            this.DiscAllEntryBox = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup1 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup2 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup3 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup4 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup5 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup6 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup7 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup8 = new System.Windows.Forms.TextBox();
            this.DiscEntryGroup9 = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AllDiscBox
            // 
            this.AllDiscBox.AutoSize = true;
            this.AllDiscBox.Location = new System.Drawing.Point(18, 23);
            this.AllDiscBox.Name = "AllDiscBox";
            this.AllDiscBox.Size = new System.Drawing.Size(114, 15);
            this.AllDiscBox.TabIndex = 0;
            this.AllDiscBox.Text = "Discount %, all PLUs";
            // 
            // DiscGroupBox1
            // 
            this.DiscGroupBox1.AutoSize = true;
            this.DiscGroupBox1.Location = new System.Drawing.Point(18, 53);
            this.DiscGroupBox1.Name = "DiscGroupBox1";
            this.DiscGroupBox1.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox1.TabIndex = 1;
            this.DiscGroupBox1.Text = "Discount %, Discount Group 1";
            // 
            // DiscGroupBox2
            // 
            this.DiscGroupBox2.AutoSize = true;
            this.DiscGroupBox2.Location = new System.Drawing.Point(18, 83);
            this.DiscGroupBox2.Name = "DiscGroupBox2";
            this.DiscGroupBox2.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox2.TabIndex = 2;
            this.DiscGroupBox2.Text = "Discount %, Discount Group 2";
            // 
            // DiscGroupBox3
            // 
            this.DiscGroupBox3.AutoSize = true;
            this.DiscGroupBox3.Location = new System.Drawing.Point(18, 113);
            this.DiscGroupBox3.Name = "DiscGroupBox3";
            this.DiscGroupBox3.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox3.TabIndex = 3;
            this.DiscGroupBox3.Text = "Discount %, Discount Group 3";
            // 
            // DiscGroupBox4
            // 
            this.DiscGroupBox4.AutoSize = true;
            this.DiscGroupBox4.Location = new System.Drawing.Point(18, 143);
            this.DiscGroupBox4.Name = "DiscGroupBox4";
            this.DiscGroupBox4.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox4.TabIndex = 4;
            this.DiscGroupBox4.Text = "Discount %, Discount Group 4";
            // 
            // DiscGroupBox5
            // 
            this.DiscGroupBox5.AutoSize = true;
            this.DiscGroupBox5.Location = new System.Drawing.Point(18, 173);
            this.DiscGroupBox5.Name = "DiscGroupBox5";
            this.DiscGroupBox5.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox5.TabIndex = 5;
            this.DiscGroupBox5.Text = "Discount %, Discount Group 5";
            // 
            // DiscGroupBox6
            // 
            this.DiscGroupBox6.AutoSize = true;
            this.DiscGroupBox6.Location = new System.Drawing.Point(18, 203);
            this.DiscGroupBox6.Name = "DiscGroupBox6";
            this.DiscGroupBox6.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox6.TabIndex = 6;
            this.DiscGroupBox6.Text = "Discount %, Discount Group 6";
            // 
            // DiscGroupBox7
            // 
            this.DiscGroupBox7.AutoSize = true;
            this.DiscGroupBox7.Location = new System.Drawing.Point(18, 233);
            this.DiscGroupBox7.Name = "DiscGroupBox7";
            this.DiscGroupBox7.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox7.TabIndex = 7;
            this.DiscGroupBox7.Text = "Discount %, Discount Group 7";
            // 
            // DiscGroupBox8
            // 
            this.DiscGroupBox8.AutoSize = true;
            this.DiscGroupBox8.Location = new System.Drawing.Point(18, 263);
            this.DiscGroupBox8.Name = "DiscGroupBox8";
            this.DiscGroupBox8.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox8.TabIndex = 8;
            this.DiscGroupBox8.Text = "Discount %, Discount Group 8";
            // 
            // DiscGroupBox9
            // 
            this.DiscGroupBox9.AutoSize = true;
            this.DiscGroupBox9.Location = new System.Drawing.Point(18, 293);
            this.DiscGroupBox9.Name = "DiscGroupBox9";
            this.DiscGroupBox9.Size = new System.Drawing.Size(165, 15);
            this.DiscGroupBox9.TabIndex = 9;
            this.DiscGroupBox9.Text = "Discount %, Discount Group 9";
            // 
            // DiscAllEntryBox
            // 
            this.DiscAllEntryBox.Location = new System.Drawing.Point(237, 20);
            this.DiscAllEntryBox.Name = "DiscAllEntryBox";
            this.DiscAllEntryBox.Size = new System.Drawing.Size(90, 23);
            this.DiscAllEntryBox.TabIndex = 10;
            this.DiscAllEntryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscAllEntryBox.MouseLeave += new System.EventHandler(this.DiscAllEntryBox_MouseLeave);
            // 
            // DiscEntryGroup1
            // 
            this.DiscEntryGroup1.Location = new System.Drawing.Point(237, 50);
            this.DiscEntryGroup1.Name = "DiscEntryGroup1";
            this.DiscEntryGroup1.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup1.TabIndex = 11;
            this.DiscEntryGroup1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup1.MouseLeave += new System.EventHandler(this.DiscEntryGroup1_MouseLeave);
            // 
            // DiscEntryGroup2
            // 
            this.DiscEntryGroup2.Location = new System.Drawing.Point(237, 79);
            this.DiscEntryGroup2.Name = "DiscEntryGroup2";
            this.DiscEntryGroup2.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup2.TabIndex = 12;
            this.DiscEntryGroup2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup2.MouseLeave += new System.EventHandler(this.DiscEntryGroup2_MouseLeave);
            // 
            // DiscEntryGroup3
            // 
            this.DiscEntryGroup3.Location = new System.Drawing.Point(237, 110);
            this.DiscEntryGroup3.Name = "DiscEntryGroup3";
            this.DiscEntryGroup3.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup3.TabIndex = 13;
            this.DiscEntryGroup3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup3.MouseLeave += new System.EventHandler(this.DiscEntryGroup3_MouseLeave);
            // 
            // DiscEntryGroup4
            // 
            this.DiscEntryGroup4.Location = new System.Drawing.Point(237, 139);
            this.DiscEntryGroup4.Name = "DiscEntryGroup4";
            this.DiscEntryGroup4.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup4.TabIndex = 14;
            this.DiscEntryGroup4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup4.MouseLeave += new System.EventHandler(this.DiscEntryGroup4_MouseLeave);
            // 
            // DiscEntryGroup5
            // 
            this.DiscEntryGroup5.Location = new System.Drawing.Point(237, 168);
            this.DiscEntryGroup5.Name = "DiscEntryGroup5";
            this.DiscEntryGroup5.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup5.TabIndex = 15;
            this.DiscEntryGroup5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup5.MouseLeave += new System.EventHandler(this.DiscEntryGroup5_MouseLeave);
            // 
            // DiscEntryGroup6
            // 
            this.DiscEntryGroup6.Location = new System.Drawing.Point(237, 200);
            this.DiscEntryGroup6.Name = "DiscEntryGroup6";
            this.DiscEntryGroup6.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup6.TabIndex = 16;
            this.DiscEntryGroup6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup6.MouseLeave += new System.EventHandler(this.DiscEntryGroup6_MouseLeave);
            // 
            // DiscEntryGroup7
            // 
            this.DiscEntryGroup7.Location = new System.Drawing.Point(237, 230);
            this.DiscEntryGroup7.Name = "DiscEntryGroup7";
            this.DiscEntryGroup7.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup7.TabIndex = 17;
            this.DiscEntryGroup7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup7.MouseLeave += new System.EventHandler(this.DiscEntryGroup7_MouseLeave);
            // 
            // DiscEntryGroup8
            // 
            this.DiscEntryGroup8.Location = new System.Drawing.Point(237, 260);
            this.DiscEntryGroup8.Name = "DiscEntryGroup8";
            this.DiscEntryGroup8.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup8.TabIndex = 18;
            this.DiscEntryGroup8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup8.MouseLeave += new System.EventHandler(this.DiscEntryGroup8_MouseLeave);
            // 
            // DiscEntryGroup9
            // 
            this.DiscEntryGroup9.Location = new System.Drawing.Point(237, 290);
            this.DiscEntryGroup9.Name = "DiscEntryGroup9";
            this.DiscEntryGroup9.Size = new System.Drawing.Size(90, 23);
            this.DiscEntryGroup9.TabIndex = 19;
            this.DiscEntryGroup9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscEntryGroup9.MouseLeave += new System.EventHandler(this.DiscEntryGroup9_MouseLeave);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(18, 332);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(309, 42);
            this.OKButton.TabIndex = 20;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CustDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 397);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.DiscEntryGroup9);
            this.Controls.Add(this.DiscEntryGroup8);
            this.Controls.Add(this.DiscEntryGroup7);
            this.Controls.Add(this.DiscEntryGroup6);
            this.Controls.Add(this.DiscEntryGroup5);
            this.Controls.Add(this.DiscEntryGroup4);
            this.Controls.Add(this.DiscEntryGroup3);
            this.Controls.Add(this.DiscEntryGroup2);
            this.Controls.Add(this.DiscEntryGroup1);
            this.Controls.Add(this.DiscAllEntryBox);
            this.Controls.Add(this.DiscGroupBox9);
            this.Controls.Add(this.DiscGroupBox8);
            this.Controls.Add(this.DiscGroupBox7);
            this.Controls.Add(this.DiscGroupBox6);
            this.Controls.Add(this.DiscGroupBox5);
            this.Controls.Add(this.DiscGroupBox4);
            this.Controls.Add(this.DiscGroupBox3);
            this.Controls.Add(this.DiscGroupBox2);
            this.Controls.Add(this.DiscGroupBox1);
            this.Controls.Add(this.AllDiscBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustDiscount";
            this.Load += new System.EventHandler(this.CustDiscount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label AllDiscBox;
        private System.Windows.Forms.Label DiscGroupBox1;
        private System.Windows.Forms.Label DiscGroupBox2;
        private System.Windows.Forms.Label DiscGroupBox3;
        private System.Windows.Forms.Label DiscGroupBox4;
        private System.Windows.Forms.Label DiscGroupBox5;
        private System.Windows.Forms.Label DiscGroupBox6;
        private System.Windows.Forms.Label DiscGroupBox7;
        private System.Windows.Forms.Label DiscGroupBox8;
        private System.Windows.Forms.Label DiscGroupBox9;
        private System.Windows.Forms.TextBox DiscAllEntryBox;
        private System.Windows.Forms.TextBox DiscEntryGroup1;
        private System.Windows.Forms.TextBox DiscEntryGroup2;
        private System.Windows.Forms.TextBox DiscEntryGroup3;
        private System.Windows.Forms.TextBox DiscEntryGroup4;
        private System.Windows.Forms.TextBox DiscEntryGroup5;
        private System.Windows.Forms.TextBox DiscEntryGroup6;
        private System.Windows.Forms.TextBox DiscEntryGroup7;
        private System.Windows.Forms.TextBox DiscEntryGroup8;
        private System.Windows.Forms.TextBox DiscEntryGroup9;
        private System.Windows.Forms.Button OKButton;
    }
}

namespace JalleTec.Views
{
    partial class CustPriceSft
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustPriceSft));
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
            this.OKButton = new System.Windows.Forms.Button();
            this.DispAllCheckBox = new System.Windows.Forms.CheckBox();
            this.SftPLUBox.SuspendLayout();
            this.SuspendLayout();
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
            this.SftPLUBox.Location = new System.Drawing.Point(12, 22);
            this.SftPLUBox.Name = "SftPLUBox";
            this.SftPLUBox.Size = new System.Drawing.Size(401, 116);
            this.SftPLUBox.TabIndex = 5;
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
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 188);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(401, 48);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // DispAllCheckBox
            // 
            this.DispAllCheckBox.AutoSize = true;
            this.DispAllCheckBox.Location = new System.Drawing.Point(23, 153);
            this.DispAllCheckBox.Name = "DispAllCheckBox";
            this.DispAllCheckBox.Size = new System.Drawing.Size(108, 19);
            this.DispAllCheckBox.TabIndex = 7;
            this.DispAllCheckBox.Text = "Display all PLUs";
            this.DispAllCheckBox.UseVisualStyleBackColor = true;
            this.DispAllCheckBox.CheckedChanged += new System.EventHandler(this.DispAllCheckBox_CheckedChanged);
            // 
            // CustPriceSft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 255);
            this.Controls.Add(this.DispAllCheckBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.SftPLUBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustPriceSft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustPriceSft";
            this.Load += new System.EventHandler(this.CustPriceSft_Load);
            this.SftPLUBox.ResumeLayout(false);
            this.SftPLUBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox DispAllCheckBox;
    }
}

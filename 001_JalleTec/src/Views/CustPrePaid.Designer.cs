namespace JalleTec.Views
{
    partial class CustPrePaid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustPrePaid));
            this.AddPgmGroupBox = new System.Windows.Forms.GroupBox();
            this.OldAmountCheckBox = new System.Windows.Forms.CheckBox();
            this.TotalAmtCheckBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.AddPgmGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddPgmGroupBox
            // 
            this.AddPgmGroupBox.Controls.Add(this.TotalAmtCheckBox);
            this.AddPgmGroupBox.Controls.Add(this.OldAmountCheckBox);
            this.AddPgmGroupBox.Location = new System.Drawing.Point(12, 12);
            this.AddPgmGroupBox.Name = "AddPgmGroupBox";
            this.AddPgmGroupBox.Size = new System.Drawing.Size(234, 82);
            this.AddPgmGroupBox.TabIndex = 0;
            this.AddPgmGroupBox.TabStop = false;
            this.AddPgmGroupBox.Text = "Additional PGM ";
            // 
            // OldAmountCheckBox
            // 
            this.OldAmountCheckBox.AutoSize = true;
            this.OldAmountCheckBox.Location = new System.Drawing.Point(10, 22);
            this.OldAmountCheckBox.Name = "OldAmountCheckBox";
            this.OldAmountCheckBox.Size = new System.Drawing.Size(118, 19);
            this.OldAmountCheckBox.TabIndex = 0;
            this.OldAmountCheckBox.Text = "Print old Amount";
            this.OldAmountCheckBox.UseVisualStyleBackColor = true;
            this.OldAmountCheckBox.CheckedChanged += new System.EventHandler(this.OldAmountCheckBox_CheckedChanged);
            // 
            // TotalAmtCheckBox
            // 
            this.TotalAmtCheckBox.AutoSize = true;
            this.TotalAmtCheckBox.Location = new System.Drawing.Point(10, 47);
            this.TotalAmtCheckBox.Name = "TotalAmtCheckBox";
            this.TotalAmtCheckBox.Size = new System.Drawing.Size(82, 19);
            this.TotalAmtCheckBox.TabIndex = 1;
            this.TotalAmtCheckBox.Text = "Print Total ";
            this.TotalAmtCheckBox.UseVisualStyleBackColor = true;
            this.TotalAmtCheckBox.CheckedChanged += new System.EventHandler(this.TotalAmtCheckBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 109);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(234, 45);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CustPrePaid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 173);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.AddPgmGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustPrePaid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustPrePaid";
            this.Load += new System.EventHandler(this.CustPrePaid_Load);
            this.AddPgmGroupBox.ResumeLayout(false);
            this.AddPgmGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox AddPgmGroupBox;
        private System.Windows.Forms.CheckBox TotalAmtCheckBox;
        private System.Windows.Forms.CheckBox OldAmountCheckBox;
        private System.Windows.Forms.Button OKButton;
    }
}

namespace JalleTec.Views
{
    partial class ShopsSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopsSelect));
            this.shopLabel = new System.Windows.Forms.Label();
            this.shopListBox = new System.Windows.Forms.ListBox();
            this.tillLabel = new System.Windows.Forms.Label();
            this.tillListBox = new System.Windows.Forms.ListBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // shopLabel
            // 
            this.shopLabel.AutoSize = true;
            this.shopLabel.Location = new System.Drawing.Point(12, 12);
            this.shopLabel.Name = "shopLabel";
            this.shopLabel.Size = new System.Drawing.Size(32, 13);
            this.shopLabel.TabIndex = 0;
            this.shopLabel.Text = "Shop";
            // 
            // shopListBox
            // 
            this.shopListBox.FormattingEnabled = true;
            this.shopListBox.Location = new System.Drawing.Point(12, 28);
            this.shopListBox.Name = "shopListBox";
            this.shopListBox.Size = new System.Drawing.Size(200, 173);
            this.shopListBox.TabIndex = 1;
            this.shopListBox.SelectedIndexChanged += new System.EventHandler(this.shopListBox_SelectedIndexChanged);
            // 
            // tillLabel
            // 
            this.tillLabel.AutoSize = true;
            this.tillLabel.Location = new System.Drawing.Point(224, 12);
            this.tillLabel.Name = "tillLabel";
            this.tillLabel.Size = new System.Drawing.Size(19, 13);
            this.tillLabel.TabIndex = 2;
            this.tillLabel.Text = "Till";
            // 
            // tillListBox
            // 
            this.tillListBox.FormattingEnabled = true;
            this.tillListBox.Location = new System.Drawing.Point(224, 28);
            this.tillListBox.Name = "tillListBox";
            this.tillListBox.Size = new System.Drawing.Size(200, 173);
            this.tillListBox.TabIndex = 3;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(149, 212);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(138, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ShopsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 251);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.tillListBox);
            this.Controls.Add(this.tillLabel);
            this.Controls.Add(this.shopListBox);
            this.Controls.Add(this.shopLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShopsSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shops";
            this.Load += new System.EventHandler(this.ShopsSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label shopLabel;
        private System.Windows.Forms.ListBox shopListBox;
        private System.Windows.Forms.Label tillLabel;
        private System.Windows.Forms.ListBox tillListBox;
        private System.Windows.Forms.Button OKButton;
    }
}

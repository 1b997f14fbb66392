namespace JalleTec.Views.ReportViews
{
    partial class ReportCurrencyView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCurrencyView));
            this.OKButton = new System.Windows.Forms.Button();
            this.CurrencySelectLabel = new System.Windows.Forms.Label();
            this.CurrencySelection = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.KeySelectLabel = new System.Windows.Forms.Label();
            this.KeySelection = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(21, 124);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(334, 48);
            this.OKButton.TabIndex = 57;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CurrencySelectLabel
            // 
            this.CurrencySelectLabel.AutoSize = true;
            this.CurrencySelectLabel.Location = new System.Drawing.Point(18, 54);
            this.CurrencySelectLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CurrencySelectLabel.Name = "CurrencySelectLabel";
            this.CurrencySelectLabel.Size = new System.Drawing.Size(100, 13);
            this.CurrencySelectLabel.TabIndex = 56;
            this.CurrencySelectLabel.Text = "Currency Exchange";
            // 
            // CurrencySelection
            // 
            this.CurrencySelection.FormattingEnabled = true;
            this.CurrencySelection.Location = new System.Drawing.Point(179, 51);
            this.CurrencySelection.Margin = new System.Windows.Forms.Padding(2);
            this.CurrencySelection.Name = "CurrencySelection";
            this.CurrencySelection.Size = new System.Drawing.Size(176, 21);
            this.CurrencySelection.TabIndex = 55;
            this.CurrencySelection.SelectedIndexChanged += new System.EventHandler(this.CurrencySelection_SelectedIndexChanged);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(18, 18);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.TabIndex = 54;
            this.descriptionLabel.Text = "Description";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(179, 18);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(176, 20);
            this.nameTextBox.TabIndex = 53;
            // 
            // KeySelectLabel
            // 
            this.KeySelectLabel.AutoSize = true;
            this.KeySelectLabel.Location = new System.Drawing.Point(18, 90);
            this.KeySelectLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.KeySelectLabel.Name = "KeySelectLabel";
            this.KeySelectLabel.Size = new System.Drawing.Size(69, 13);
            this.KeySelectLabel.TabIndex = 59;
            this.KeySelectLabel.Text = "Function Key";
            // 
            // KeySelection
            // 
            this.KeySelection.FormattingEnabled = true;
            this.KeySelection.Location = new System.Drawing.Point(179, 87);
            this.KeySelection.Margin = new System.Windows.Forms.Padding(2);
            this.KeySelection.Name = "KeySelection";
            this.KeySelection.Size = new System.Drawing.Size(176, 21);
            this.KeySelection.TabIndex = 58;
            // 
            // ReportCurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 188);
            this.Controls.Add(this.KeySelectLabel);
            this.Controls.Add(this.KeySelection);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CurrencySelectLabel);
            this.Controls.Add(this.CurrencySelection);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.nameTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportCurrencyView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Currency Exchange";
            this.Load += new System.EventHandler(this.ReportCurrencyView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label CurrencySelectLabel;
        private System.Windows.Forms.ComboBox CurrencySelection;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label KeySelectLabel;
        private System.Windows.Forms.ComboBox KeySelection;
    }
}

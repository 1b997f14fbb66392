namespace JalleTec.Views.ReportViews
{
    partial class ReportVoidView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportVoidView));
            this.OKButton = new System.Windows.Forms.Button();
            this.finRecordLabel = new System.Windows.Forms.Label();
            this.FinPrintSelection = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 93);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(336, 48);
            this.OKButton.TabIndex = 38;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // finRecordLabel
            // 
            this.finRecordLabel.AutoSize = true;
            this.finRecordLabel.Location = new System.Drawing.Point(11, 59);
            this.finRecordLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.finRecordLabel.Name = "finRecordLabel";
            this.finRecordLabel.Size = new System.Drawing.Size(84, 13);
            this.finRecordLabel.TabIndex = 37;
            this.finRecordLabel.Text = "Cancellation List";
            // 
            // FinPrintSelection
            // 
            this.FinPrintSelection.FormattingEnabled = true;
            this.FinPrintSelection.Location = new System.Drawing.Point(172, 56);
            this.FinPrintSelection.Margin = new System.Windows.Forms.Padding(2);
            this.FinPrintSelection.Name = "FinPrintSelection";
            this.FinPrintSelection.Size = new System.Drawing.Size(176, 21);
            this.FinPrintSelection.TabIndex = 36;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(11, 19);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.TabIndex = 35;
            this.descriptionLabel.Text = "Description";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(172, 19);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(176, 20);
            this.nameTextBox.TabIndex = 34;
            // 
            // ReportVoidView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 161);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.finRecordLabel);
            this.Controls.Add(this.FinPrintSelection);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.nameTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportVoidView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cancellation List";
            this.Load += new System.EventHandler(this.ReportVoidView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label finRecordLabel;
        private System.Windows.Forms.ComboBox FinPrintSelection;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox nameTextBox;
    }
}

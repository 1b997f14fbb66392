namespace JalleTec.Views.ReportViews
{
    partial class ReportFreeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFreeView));
            this.OKButton = new System.Windows.Forms.Button();
            this.FreeFuncKeyLabel = new System.Windows.Forms.Label();
            this.FuncKeySelection = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.keyDescriptorLabel = new System.Windows.Forms.Label();
            this.FuncIDLabel = new System.Windows.Forms.Label();
            this.FuncIDTextBox = new System.Windows.Forms.TextBox();
            this.DetailTypeLabel = new System.Windows.Forms.Label();
            this.DetailTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(14, 140);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(334, 48);
            this.OKButton.TabIndex = 39;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // FreeFuncKeyLabel
            // 
            this.FreeFuncKeyLabel.AutoSize = true;
            this.FreeFuncKeyLabel.Location = new System.Drawing.Point(11, 76);
            this.FreeFuncKeyLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FreeFuncKeyLabel.Name = "FreeFuncKeyLabel";
            this.FreeFuncKeyLabel.Size = new System.Drawing.Size(69, 13);
            this.FreeFuncKeyLabel.TabIndex = 38;
            this.FreeFuncKeyLabel.Text = "Function Key";
            // 
            // FuncKeySelection
            // 
            this.FuncKeySelection.FormattingEnabled = true;
            this.FuncKeySelection.Location = new System.Drawing.Point(172, 73);
            this.FuncKeySelection.Margin = new System.Windows.Forms.Padding(2);
            this.FuncKeySelection.Name = "FuncKeySelection";
            this.FuncKeySelection.Size = new System.Drawing.Size(176, 21);
            this.FuncKeySelection.TabIndex = 37;
            this.FuncKeySelection.SelectedIndexChanged += new System.EventHandler(this.FuncKeySelection_SelectedIndexChanged);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(11, 18);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.TabIndex = 35;
            this.descriptionLabel.Text = "Description";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(172, 18);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(176, 20);
            this.nameTextBox.TabIndex = 34;
            // 
            // keyDescriptorLabel
            // 
            this.keyDescriptorLabel.AutoSize = true;
            this.keyDescriptorLabel.Location = new System.Drawing.Point(11, 76);
            this.keyDescriptorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.keyDescriptorLabel.Name = "keyDescriptorLabel";
            this.keyDescriptorLabel.Size = new System.Drawing.Size(0, 13);
            this.keyDescriptorLabel.TabIndex = 36;
            // 
            // FuncIDLabel
            // 
            this.FuncIDLabel.AutoSize = true;
            this.FuncIDLabel.Location = new System.Drawing.Point(11, 45);
            this.FuncIDLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FuncIDLabel.Name = "FuncIDLabel";
            this.FuncIDLabel.Size = new System.Drawing.Size(65, 13);
            this.FuncIDLabel.TabIndex = 41;
            this.FuncIDLabel.Text = "Function ID ";
            // 
            // FuncIDTextBox
            // 
            this.FuncIDTextBox.Location = new System.Drawing.Point(172, 45);
            this.FuncIDTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.FuncIDTextBox.Name = "FuncIDTextBox";
            this.FuncIDTextBox.Size = new System.Drawing.Size(176, 20);
            this.FuncIDTextBox.TabIndex = 40;
            this.FuncIDTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FuncIDTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FuncIDTextBox_KeyDown);
            this.FuncIDTextBox.MouseLeave += new System.EventHandler(this.FuncIDTextBox_MouseLeave);
            // 
            // DetailTypeLabel
            // 
            this.DetailTypeLabel.AutoSize = true;
            this.DetailTypeLabel.Location = new System.Drawing.Point(11, 105);
            this.DetailTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DetailTypeLabel.Name = "DetailTypeLabel";
            this.DetailTypeLabel.Size = new System.Drawing.Size(61, 13);
            this.DetailTypeLabel.TabIndex = 44;
            this.DetailTypeLabel.Text = "Detail Type";
            // 
            // DetailTypeComboBox
            // 
            this.DetailTypeComboBox.FormattingEnabled = true;
            this.DetailTypeComboBox.Location = new System.Drawing.Point(172, 102);
            this.DetailTypeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.DetailTypeComboBox.Name = "DetailTypeComboBox";
            this.DetailTypeComboBox.Size = new System.Drawing.Size(176, 21);
            this.DetailTypeComboBox.TabIndex = 43;
            this.DetailTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.DetailTypeComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 105);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 42;
            // 
            // ReportFreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 208);
            this.Controls.Add(this.DetailTypeLabel);
            this.Controls.Add(this.DetailTypeComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FuncIDLabel);
            this.Controls.Add(this.FuncIDTextBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.FreeFuncKeyLabel);
            this.Controls.Add(this.FuncKeySelection);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.keyDescriptorLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFreeView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Free Function";
            this.Load += new System.EventHandler(this.ReportFreeView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label FreeFuncKeyLabel;
        private System.Windows.Forms.ComboBox FuncKeySelection;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label keyDescriptorLabel;
        private System.Windows.Forms.Label FuncIDLabel;
        private System.Windows.Forms.TextBox FuncIDTextBox;
        private System.Windows.Forms.Label DetailTypeLabel;
        private System.Windows.Forms.ComboBox DetailTypeComboBox;
        private System.Windows.Forms.Label label3;
    }
}

namespace JalleTec.Views.ReportViews
{
    partial class ReportItemView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportItemView));
            this.ItemNumberLabel = new System.Windows.Forms.Label();
            this.ItemNoTextBox = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.ItemSelectLabel = new System.Windows.Forms.Label();
            this.ItemSelection = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.keyDescriptorLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ItemNumberLabel
            // 
            this.ItemNumberLabel.AutoSize = true;
            this.ItemNumberLabel.Location = new System.Drawing.Point(8, 87);
            this.ItemNumberLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ItemNumberLabel.Name = "ItemNumberLabel";
            this.ItemNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.ItemNumberLabel.TabIndex = 52;
            this.ItemNumberLabel.Text = "Number";
            // 
            // ItemNoTextBox
            // 
            this.ItemNoTextBox.Location = new System.Drawing.Point(169, 87);
            this.ItemNoTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.ItemNoTextBox.Name = "ItemNoTextBox";
            this.ItemNoTextBox.Size = new System.Drawing.Size(176, 20);
            this.ItemNoTextBox.TabIndex = 51;
            this.ItemNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ItemNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemNoTextBox_KeyDown);
            this.ItemNoTextBox.MouseLeave += new System.EventHandler(this.ItemNoTextBox_MouseLeave);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(11, 121);
            this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(334, 48);
            this.OKButton.TabIndex = 50;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ItemSelectLabel
            // 
            this.ItemSelectLabel.AutoSize = true;
            this.ItemSelectLabel.Location = new System.Drawing.Point(8, 56);
            this.ItemSelectLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ItemSelectLabel.Name = "ItemSelectLabel";
            this.ItemSelectLabel.Size = new System.Drawing.Size(32, 13);
            this.ItemSelectLabel.TabIndex = 49;
            this.ItemSelectLabel.Text = "Items";
            // 
            // ItemSelection
            // 
            this.ItemSelection.FormattingEnabled = true;
            this.ItemSelection.Location = new System.Drawing.Point(169, 53);
            this.ItemSelection.Margin = new System.Windows.Forms.Padding(2);
            this.ItemSelection.Name = "ItemSelection";
            this.ItemSelection.Size = new System.Drawing.Size(176, 21);
            this.ItemSelection.TabIndex = 48;
            this.ItemSelection.SelectedIndexChanged += new System.EventHandler(this.ItemSelection_SelectedIndexChanged);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(8, 20);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.descriptionLabel.TabIndex = 46;
            this.descriptionLabel.Text = "Description";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(169, 20);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(176, 20);
            this.nameTextBox.TabIndex = 45;
            // 
            // keyDescriptorLabel
            // 
            this.keyDescriptorLabel.AutoSize = true;
            this.keyDescriptorLabel.Location = new System.Drawing.Point(8, 225);
            this.keyDescriptorLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.keyDescriptorLabel.Name = "keyDescriptorLabel";
            this.keyDescriptorLabel.Size = new System.Drawing.Size(0, 13);
            this.keyDescriptorLabel.TabIndex = 47;
            // 
            // ReportItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 190);
            this.Controls.Add(this.ItemNumberLabel);
            this.Controls.Add(this.ItemNoTextBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ItemSelectLabel);
            this.Controls.Add(this.ItemSelection);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.keyDescriptorLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportItemView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReportItemView";
            this.Load += new System.EventHandler(this.ReportItemView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ItemNumberLabel;
        private System.Windows.Forms.TextBox ItemNoTextBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label ItemSelectLabel;
        private System.Windows.Forms.ComboBox ItemSelection;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label keyDescriptorLabel;
    }
}

namespace JalleTec.Views
{
    partial class IPAddressDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IPAddressDialog));
            this.OKButton = new System.Windows.Forms.Button();
            this.IPLabel = new System.Windows.Forms.Label();
            this.ipInputBox = new System.Windows.Forms.ComboBox();
            this.tillSelectBox = new System.Windows.Forms.ComboBox();
            this.tillLabel = new System.Windows.Forms.Label();
            this.delLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(29, 122);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(125, 27);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // IPLabel
            // 
            this.IPLabel.AutoSize = true;
            this.IPLabel.Location = new System.Drawing.Point(46, 22);
            this.IPLabel.Name = "IPLabel";
            this.IPLabel.Size = new System.Drawing.Size(58, 13);
            this.IPLabel.TabIndex = 2;
            this.IPLabel.Text = "IP Address";
            // 
            // ipInputBox
            // 
            this.ipInputBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ipInputBox.FormattingEnabled = true;
            this.ipInputBox.Location = new System.Drawing.Point(29, 37);
            this.ipInputBox.Margin = new System.Windows.Forms.Padding(2);
            this.ipInputBox.Name = "ipInputBox";
            this.ipInputBox.Size = new System.Drawing.Size(125, 23);
            this.ipInputBox.TabIndex = 47;
            this.ipInputBox.SelectedIndexChanged += new System.EventHandler(this.ipInputBox_SelectedIndexChanged);
            this.ipInputBox.Validating += new System.ComponentModel.CancelEventHandler(this.ipInputBox_Validating);
            // 
            // tillSelectBox
            // 
            this.tillSelectBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tillSelectBox.FormattingEnabled = true;
            this.tillSelectBox.Location = new System.Drawing.Point(29, 81);
            this.tillSelectBox.Margin = new System.Windows.Forms.Padding(2);
            this.tillSelectBox.Name = "tillSelectBox";
            this.tillSelectBox.Size = new System.Drawing.Size(125, 23);
            this.tillSelectBox.TabIndex = 49;
            this.tillSelectBox.SelectedIndexChanged += new System.EventHandler(this.tillSelectBox_SelectedIndexChanged);
            this.tillSelectBox.Validating += new System.ComponentModel.CancelEventHandler(this.tillSelectBox_Validating);
            // 
            // tillLabel
            // 
            this.tillLabel.AutoSize = true;
            this.tillLabel.Location = new System.Drawing.Point(46, 66);
            this.tillLabel.Name = "tillLabel";
            this.tillLabel.Size = new System.Drawing.Size(51, 13);
            this.tillLabel.TabIndex = 48;
            this.tillLabel.Text = "Till Name";
            // 
            // delLabel
            // 
            this.delLabel.AutoSize = true;
            this.delLabel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.delLabel.Location = new System.Drawing.Point(3, 152);
            this.delLabel.Name = "delLabel";
            this.delLabel.Size = new System.Drawing.Size(38, 13);
            this.delLabel.TabIndex = 50;
            this.delLabel.Text = "Delete";
            this.delLabel.DoubleClick += new System.EventHandler(this.delLabel_DoubleClick);
            // 
            // IPAddressDialog
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(183, 167);
            this.Controls.Add(this.delLabel);
            this.Controls.Add(this.tillSelectBox);
            this.Controls.Add(this.tillLabel);
            this.Controls.Add(this.ipInputBox);
            this.Controls.Add(this.IPLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPAddressDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IP Address Input";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label IPLabel;
        private System.Windows.Forms.ComboBox ipInputBox;
        private System.Windows.Forms.ComboBox tillSelectBox;
        private System.Windows.Forms.Label tillLabel;
        private System.Windows.Forms.Label delLabel;
    }
}

namespace JalleTec.Views
{
    partial class FloorPlanPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloorPlanPGM));
            this.KeyCodeLabel = new System.Windows.Forms.Label();
            this.KeyTypeLabel = new System.Windows.Forms.Label();
            this.KeyTypeBox = new System.Windows.Forms.NumericUpDown();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.NumberBox = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.KeyTypeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberBox)).BeginInit();
            this.SuspendLayout();
            // 
            // KeyCodeLabel
            // 
            this.KeyCodeLabel.Location = new System.Drawing.Point(12, 15);
            this.KeyCodeLabel.Name = "KeyCodeLabel";
            this.KeyCodeLabel.Size = new System.Drawing.Size(290, 20);
            this.KeyCodeLabel.TabIndex = 0;
            // 
            // KeyTypeLabel
            // 
            this.KeyTypeLabel.Location = new System.Drawing.Point(12, 50);
            this.KeyTypeLabel.Name = "KeyTypeLabel";
            this.KeyTypeLabel.Size = new System.Drawing.Size(160, 20);
            this.KeyTypeLabel.TabIndex = 1;
            this.KeyTypeLabel.Text = "Key type";
            // 
            // KeyTypeBox
            // 
            this.KeyTypeBox.Location = new System.Drawing.Point(182, 48);
            this.KeyTypeBox.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.KeyTypeBox.Name = "KeyTypeBox";
            this.KeyTypeBox.Size = new System.Drawing.Size(120, 23);
            this.KeyTypeBox.TabIndex = 2;
            // 
            // NumberLabel
            // 
            this.NumberLabel.Location = new System.Drawing.Point(12, 85);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(160, 20);
            this.NumberLabel.TabIndex = 3;
            this.NumberLabel.Text = "Number";
            // 
            // NumberBox
            // 
            this.NumberBox.Location = new System.Drawing.Point(182, 83);
            this.NumberBox.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.NumberBox.Name = "NumberBox";
            this.NumberBox.Size = new System.Drawing.Size(120, 23);
            this.NumberBox.TabIndex = 4;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 125);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(140, 39);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(162, 125);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(140, 39);
            this.CancelDialogButton.TabIndex = 6;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // FloorPlanPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(314, 176);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.NumberBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.KeyTypeBox);
            this.Controls.Add(this.KeyTypeLabel);
            this.Controls.Add(this.KeyCodeLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FloorPlanPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Floorplan Key";
            this.Load += new System.EventHandler(this.FloorPlanPGM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.KeyTypeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label KeyCodeLabel;
        private System.Windows.Forms.Label KeyTypeLabel;
        private System.Windows.Forms.NumericUpDown KeyTypeBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.NumericUpDown NumberBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelDialogButton;
    }
}

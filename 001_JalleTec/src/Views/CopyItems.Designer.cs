namespace JalleTec.Views
{
    partial class CopyItems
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyItems));
            this.OKButton = new System.Windows.Forms.Button();
            this.EntryField = new System.Windows.Forms.TextBox();
            this.TextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 103);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(242, 45);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // EntryField
            // 
            this.EntryField.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.EntryField.Location = new System.Drawing.Point(12, 56);
            this.EntryField.Name = "EntryField";
            this.EntryField.Size = new System.Drawing.Size(242, 26);
            this.EntryField.TabIndex = 1;
            this.EntryField.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryField_KeyDown);
            this.EntryField.MouseLeave += new System.EventHandler(this.EntryField_MouseLeave);
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(36, 18);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(188, 17);
            this.TextLabel.TabIndex = 2;
            this.TextLabel.Text = "From Number ....  to Number";
            // 
            // CopyItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 178);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.EntryField);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TextBox EntryField;
        private System.Windows.Forms.Label TextLabel;
    }
}

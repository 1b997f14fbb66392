namespace JalleTec.Views
{
    partial class ClerkFuncAllowed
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClerkFuncAllowed));
            this.PermmisionListBox = new System.Windows.Forms.CheckedListBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PermmisionListBox
            // 
            this.PermmisionListBox.FormattingEnabled = true;
            this.PermmisionListBox.Location = new System.Drawing.Point(12, 12);
            this.PermmisionListBox.Name = "PermmisionListBox";
            this.PermmisionListBox.Size = new System.Drawing.Size(232, 418);
            this.PermmisionListBox.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 445);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(232, 39);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ClerkFuncAllowed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 496);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.PermmisionListBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ClerkFuncAllowed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ClerkFuncAllowed";
            this.Load += new System.EventHandler(this.ClerkFuncAllowed_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox PermmisionListBox;
        private System.Windows.Forms.Button OKButton;
    }
}

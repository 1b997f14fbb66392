namespace JalleTec.Views
{
    partial class UniversalPrinter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniversalPrinter));
            this.OKButton = new System.Windows.Forms.Button();
            this.WidthCharLabel = new System.Windows.Forms.Label();
            this.WidthCharEntry = new System.Windows.Forms.TextBox();
            this.WidthPixelLabel = new System.Windows.Forms.Label();
            this.WidthPixelEntry = new System.Windows.Forms.TextBox();
            this.USBProductIDLabel = new System.Windows.Forms.Label();
            this.USBProductIDEntry = new System.Windows.Forms.TextBox();
            this.CharacterSetLabel = new System.Windows.Forms.Label();
            this.CharacterSetEntry = new System.Windows.Forms.TextBox();
            this.RasterImagePrint = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 144);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // WidthCharLabel
            // 
            this.WidthCharLabel.AutoSize = true;
            this.WidthCharLabel.Location = new System.Drawing.Point(12, 15);
            this.WidthCharLabel.Name = "WidthCharLabel";
            this.WidthCharLabel.Size = new System.Drawing.Size(100, 13);
            this.WidthCharLabel.TabIndex = 1;
            this.WidthCharLabel.Text = "Width in characters";
            // 
            // WidthCharEntry
            // 
            this.WidthCharEntry.Location = new System.Drawing.Point(200, 12);
            this.WidthCharEntry.Name = "WidthCharEntry";
            this.WidthCharEntry.Size = new System.Drawing.Size(104, 20);
            this.WidthCharEntry.TabIndex = 2;
            // 
            // WidthPixelLabel
            // 
            this.WidthPixelLabel.AutoSize = true;
            this.WidthPixelLabel.Location = new System.Drawing.Point(12, 41);
            this.WidthPixelLabel.Name = "WidthPixelLabel";
            this.WidthPixelLabel.Size = new System.Drawing.Size(100, 13);
            this.WidthPixelLabel.TabIndex = 3;
            this.WidthPixelLabel.Text = "Width in pixels";
            // 
            // WidthPixelEntry
            // 
            this.WidthPixelEntry.Location = new System.Drawing.Point(200, 38);
            this.WidthPixelEntry.Name = "WidthPixelEntry";
            this.WidthPixelEntry.Size = new System.Drawing.Size(104, 20);
            this.WidthPixelEntry.TabIndex = 4;
            // 
            // USBProductIDLabel
            // 
            this.USBProductIDLabel.AutoSize = true;
            this.USBProductIDLabel.Location = new System.Drawing.Point(12, 67);
            this.USBProductIDLabel.Name = "USBProductIDLabel";
            this.USBProductIDLabel.Size = new System.Drawing.Size(100, 13);
            this.USBProductIDLabel.TabIndex = 5;
            this.USBProductIDLabel.Text = "USB product ID";
            // 
            // USBProductIDEntry
            // 
            this.USBProductIDEntry.Location = new System.Drawing.Point(200, 64);
            this.USBProductIDEntry.Name = "USBProductIDEntry";
            this.USBProductIDEntry.Size = new System.Drawing.Size(104, 20);
            this.USBProductIDEntry.TabIndex = 6;
            // 
            // CharacterSetLabel
            // 
            this.CharacterSetLabel.AutoSize = true;
            this.CharacterSetLabel.Location = new System.Drawing.Point(12, 93);
            this.CharacterSetLabel.Name = "CharacterSetLabel";
            this.CharacterSetLabel.Size = new System.Drawing.Size(100, 13);
            this.CharacterSetLabel.TabIndex = 7;
            this.CharacterSetLabel.Text = "Character set";
            // 
            // CharacterSetEntry
            // 
            this.CharacterSetEntry.Location = new System.Drawing.Point(200, 90);
            this.CharacterSetEntry.Name = "CharacterSetEntry";
            this.CharacterSetEntry.Size = new System.Drawing.Size(104, 20);
            this.CharacterSetEntry.TabIndex = 8;
            // 
            // RasterImagePrint
            // 
            this.RasterImagePrint.AutoSize = true;
            this.RasterImagePrint.Location = new System.Drawing.Point(12, 116);
            this.RasterImagePrint.Name = "RasterImagePrint";
            this.RasterImagePrint.Size = new System.Drawing.Size(111, 17);
            this.RasterImagePrint.TabIndex = 9;
            this.RasterImagePrint.Text = "Raster image print";
            this.RasterImagePrint.UseVisualStyleBackColor = true;
            // 
            // UniversalPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 204);
            this.Controls.Add(this.RasterImagePrint);
            this.Controls.Add(this.WidthCharEntry);
            this.Controls.Add(this.WidthCharLabel);
            this.Controls.Add(this.WidthPixelEntry);
            this.Controls.Add(this.WidthPixelLabel);
            this.Controls.Add(this.USBProductIDEntry);
            this.Controls.Add(this.USBProductIDLabel);
            this.Controls.Add(this.CharacterSetEntry);
            this.Controls.Add(this.CharacterSetLabel);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UniversalPrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Universalprinter";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Label WidthCharLabel;
        private System.Windows.Forms.TextBox WidthCharEntry;
        private System.Windows.Forms.Label WidthPixelLabel;
        private System.Windows.Forms.TextBox WidthPixelEntry;
        private System.Windows.Forms.Label USBProductIDLabel;
        private System.Windows.Forms.TextBox USBProductIDEntry;
        private System.Windows.Forms.Label CharacterSetLabel;
        private System.Windows.Forms.TextBox CharacterSetEntry;
        private System.Windows.Forms.CheckBox RasterImagePrint;
    }
}

namespace JalleTec.Views
{
    partial class HotelSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotelSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.UseFinCategoryTotalizer = new System.Windows.Forms.CheckBox();
            this.SendAllFinKeys = new System.Windows.Forms.CheckBox();
            this.IPAdressEntry = new System.Windows.Forms.TextBox();
            this.IPAdressLabel = new System.Windows.Forms.Label();
            this.UseRoomChargeTotalizer = new System.Windows.Forms.CheckBox();
            this.HotelSelectSpinner = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 119);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // UseFinCategoryTotalizer
            // 
            this.UseFinCategoryTotalizer.AutoSize = true;
            this.UseFinCategoryTotalizer.Location = new System.Drawing.Point(275, 63);
            this.UseFinCategoryTotalizer.Name = "UseFinCategoryTotalizer";
            this.UseFinCategoryTotalizer.Size = new System.Drawing.Size(166, 17);
            this.UseFinCategoryTotalizer.TabIndex = 1;
            this.UseFinCategoryTotalizer.Text = "Use Finalise category totalizer";
            this.UseFinCategoryTotalizer.UseVisualStyleBackColor = true;
            this.UseFinCategoryTotalizer.CheckedChanged += new System.EventHandler(this.UseFinCategoryTotalizer_CheckedChanged);
            // 
            // SendAllFinKeys
            // 
            this.SendAllFinKeys.AutoSize = true;
            this.SendAllFinKeys.Location = new System.Drawing.Point(12, 63);
            this.SendAllFinKeys.Name = "SendAllFinKeys";
            this.SendAllFinKeys.Size = new System.Drawing.Size(158, 17);
            this.SendAllFinKeys.TabIndex = 2;
            this.SendAllFinKeys.Text = "Send finalise category totals";
            this.SendAllFinKeys.UseVisualStyleBackColor = true;
            this.SendAllFinKeys.CheckedChanged += new System.EventHandler(this.SendAllFinKeys_CheckedChanged);
            // 
            // IPAdressEntry
            // 
            this.IPAdressEntry.Location = new System.Drawing.Point(12, 38);
            this.IPAdressEntry.Margin = new System.Windows.Forms.Padding(2);
            this.IPAdressEntry.Name = "IPAdressEntry";
            this.IPAdressEntry.Size = new System.Drawing.Size(104, 20);
            this.IPAdressEntry.TabIndex = 43;
            this.IPAdressEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IPAdressEntry_KeyDown);
            this.IPAdressEntry.MouseLeave += new System.EventHandler(this.IPAdressEntry_MouseLeave);
            this.IPAdressEntry.Leave += new System.EventHandler(this.IPAdressEntry_MouseLeave);
            // 
            // IPAdressLabel
            // 
            this.IPAdressLabel.AutoSize = true;
            this.IPAdressLabel.Location = new System.Drawing.Point(122, 41);
            this.IPAdressLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.IPAdressLabel.Name = "IPAdressLabel";
            this.IPAdressLabel.Size = new System.Drawing.Size(115, 13);
            this.IPAdressLabel.TabIndex = 42;
            this.IPAdressLabel.Text = "IP address hotel server";
            // 
            // UseRoomChargeTotalizer
            // 
            this.UseRoomChargeTotalizer.AutoSize = true;
            this.UseRoomChargeTotalizer.Location = new System.Drawing.Point(12, 86);
            this.UseRoomChargeTotalizer.Name = "UseRoomChargeTotalizer";
            this.UseRoomChargeTotalizer.Size = new System.Drawing.Size(152, 17);
            this.UseRoomChargeTotalizer.TabIndex = 52;
            this.UseRoomChargeTotalizer.Text = "Use Room Charge totalizer";
            this.UseRoomChargeTotalizer.UseVisualStyleBackColor = true;
            this.UseRoomChargeTotalizer.CheckedChanged += new System.EventHandler(this.UseRoomChargeTotalizer_CheckedChanged);
            // 
            // HotelSelectSpinner
            // 
            this.HotelSelectSpinner.FormattingEnabled = true;
            this.HotelSelectSpinner.Location = new System.Drawing.Point(12, 12);
            this.HotelSelectSpinner.Name = "HotelSelectSpinner";
            this.HotelSelectSpinner.Size = new System.Drawing.Size(104, 21);
            this.HotelSelectSpinner.TabIndex = 53;
            // 
            // HotelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 181);
            this.Controls.Add(this.HotelSelectSpinner);
            this.Controls.Add(this.UseRoomChargeTotalizer);
            this.Controls.Add(this.IPAdressEntry);
            this.Controls.Add(this.IPAdressLabel);
            this.Controls.Add(this.SendAllFinKeys);
            this.Controls.Add(this.UseFinCategoryTotalizer);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HotelSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hotel connection";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox UseFinCategoryTotalizer;
        private System.Windows.Forms.CheckBox SendAllFinKeys;
        private System.Windows.Forms.TextBox IPAdressEntry;
        private System.Windows.Forms.Label IPAdressLabel;
        private System.Windows.Forms.CheckBox UseRoomChargeTotalizer;
        private System.Windows.Forms.ComboBox HotelSelectSpinner;
    }
}

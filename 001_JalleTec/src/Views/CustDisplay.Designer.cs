namespace JalleTec.Views
{
    partial class CustDisplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustDisplay));
            this.useExtCustDisplay = new System.Windows.Forms.CheckBox();
            this.useVideoControl = new System.Windows.Forms.CheckBox();
            this.useKitchenMonitor = new System.Windows.Forms.CheckBox();
            this.custIPAdress = new System.Windows.Forms.TextBox();
            this.CustIPEntryLabel = new System.Windows.Forms.Label();
            this.useEpsonDisplay = new System.Windows.Forms.CheckBox();
            this.useHDMIDisplay = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.GetHDMITextSize = new System.Windows.Forms.TextBox();
            this.CustSizeLabel = new System.Windows.Forms.Label();
            this.GetHDMITextHigth = new System.Windows.Forms.TextBox();
            this.CustHeigthLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // useExtCustDisplay
            // 
            this.useExtCustDisplay.AutoSize = true;
            this.useExtCustDisplay.Location = new System.Drawing.Point(36, 27);
            this.useExtCustDisplay.Name = "useExtCustDisplay";
            this.useExtCustDisplay.Size = new System.Drawing.Size(129, 17);
            this.useExtCustDisplay.TabIndex = 0;
            this.useExtCustDisplay.Text = "Use Customer Display";
            this.useExtCustDisplay.UseVisualStyleBackColor = true;
            this.useExtCustDisplay.CheckedChanged += new System.EventHandler(this.useExtCustDisplay_CheckedChanged);
            // 
            // useVideoControl
            // 
            this.useVideoControl.AutoSize = true;
            this.useVideoControl.Location = new System.Drawing.Point(241, 27);
            this.useVideoControl.Name = "useVideoControl";
            this.useVideoControl.Size = new System.Drawing.Size(114, 17);
            this.useVideoControl.TabIndex = 1;
            this.useVideoControl.Text = "Use Video Control ";
            this.useVideoControl.UseVisualStyleBackColor = true;
            this.useVideoControl.CheckedChanged += new System.EventHandler(this.useVideoControl_CheckedChanged);
            // 
            // useKitchenMonitor
            // 
            this.useKitchenMonitor.AutoSize = true;
            this.useKitchenMonitor.Location = new System.Drawing.Point(36, 59);
            this.useKitchenMonitor.Name = "useKitchenMonitor";
            this.useKitchenMonitor.Size = new System.Drawing.Size(125, 17);
            this.useKitchenMonitor.TabIndex = 2;
            this.useKitchenMonitor.Text = "Use Kitchen Monitor ";
            this.useKitchenMonitor.UseVisualStyleBackColor = true;
            this.useKitchenMonitor.CheckedChanged += new System.EventHandler(this.useKitchenMonitor_CheckedChanged);
            // 
            // custIPAdress
            // 
            this.custIPAdress.Location = new System.Drawing.Point(36, 122);
            this.custIPAdress.Margin = new System.Windows.Forms.Padding(2);
            this.custIPAdress.Name = "custIPAdress";
            this.custIPAdress.Size = new System.Drawing.Size(104, 20);
            this.custIPAdress.TabIndex = 47;
            this.custIPAdress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custIPAdress_KeyDown);
            this.custIPAdress.MouseLeave += new System.EventHandler(this.custIPAdress_MouseLeave);
            this.custIPAdress.Leave += new System.EventHandler(this.custIPAdress_MouseLeave);
            // 
            // CustIPEntryLabel
            // 
            this.CustIPEntryLabel.AutoSize = true;
            this.CustIPEntryLabel.Location = new System.Drawing.Point(146, 125);
            this.CustIPEntryLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CustIPEntryLabel.Name = "CustIPEntryLabel";
            this.CustIPEntryLabel.Size = new System.Drawing.Size(58, 13);
            this.CustIPEntryLabel.TabIndex = 46;
            this.CustIPEntryLabel.Text = "IP Address";
            // 
            // useEpsonDisplay
            // 
            this.useEpsonDisplay.AutoSize = true;
            this.useEpsonDisplay.Location = new System.Drawing.Point(36, 191);
            this.useEpsonDisplay.Name = "useEpsonDisplay";
            this.useEpsonDisplay.Size = new System.Drawing.Size(167, 17);
            this.useEpsonDisplay.TabIndex = 49;
            this.useEpsonDisplay.Text = "Use EPSON Customerdisplay ";
            this.useEpsonDisplay.UseVisualStyleBackColor = true;
            this.useEpsonDisplay.CheckedChanged += new System.EventHandler(this.useEpsonDisplay_CheckedChanged);
            // 
            // useHDMIDisplay
            // 
            this.useHDMIDisplay.AutoSize = true;
            this.useHDMIDisplay.Location = new System.Drawing.Point(36, 91);
            this.useHDMIDisplay.Name = "useHDMIDisplay";
            this.useHDMIDisplay.Size = new System.Drawing.Size(97, 17);
            this.useHDMIDisplay.TabIndex = 48;
            this.useHDMIDisplay.Text = "HDMI Display  ";
            this.useHDMIDisplay.UseVisualStyleBackColor = true;
            this.useHDMIDisplay.CheckedChanged += new System.EventHandler(this.useHDMIDisplay_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(13, 234);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 50;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // GetHDMITextSize
            // 
            this.GetHDMITextSize.Location = new System.Drawing.Point(36, 155);
            this.GetHDMITextSize.Margin = new System.Windows.Forms.Padding(2);
            this.GetHDMITextSize.Name = "GetHDMITextSize";
            this.GetHDMITextSize.Size = new System.Drawing.Size(104, 20);
            this.GetHDMITextSize.TabIndex = 52;
            this.GetHDMITextSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetHDMITextSize_KeyDown);
            this.GetHDMITextSize.MouseLeave += new System.EventHandler(this.GetHDMITextSize_MouseLeave);
            this.GetHDMITextSize.Leave += new System.EventHandler(this.GetHDMITextSize_MouseLeave);
            // 
            // CustSizeLabel
            // 
            this.CustSizeLabel.AutoSize = true;
            this.CustSizeLabel.Location = new System.Drawing.Point(146, 158);
            this.CustSizeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CustSizeLabel.Name = "CustSizeLabel";
            this.CustSizeLabel.Size = new System.Drawing.Size(54, 13);
            this.CustSizeLabel.TabIndex = 51;
            this.CustSizeLabel.Text = "Text Size ";
            // 
            // GetHDMITextHigth
            // 
            this.GetHDMITextHigth.Location = new System.Drawing.Point(241, 155);
            this.GetHDMITextHigth.Margin = new System.Windows.Forms.Padding(2);
            this.GetHDMITextHigth.Name = "GetHDMITextHigth";
            this.GetHDMITextHigth.Size = new System.Drawing.Size(104, 20);
            this.GetHDMITextHigth.TabIndex = 54;
            this.GetHDMITextHigth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetHDMITextHigth_KeyDown);
            this.GetHDMITextHigth.MouseLeave += new System.EventHandler(this.GetHDMITextHigth_MouseLeave);
            this.GetHDMITextHigth.Leave += new System.EventHandler(this.GetHDMITextHigth_MouseLeave);
            // 
            // CustHeigthLabel
            // 
            this.CustHeigthLabel.AutoSize = true;
            this.CustHeigthLabel.Location = new System.Drawing.Point(351, 158);
            this.CustHeigthLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CustHeigthLabel.Name = "CustHeigthLabel";
            this.CustHeigthLabel.Size = new System.Drawing.Size(57, 13);
            this.CustHeigthLabel.TabIndex = 53;
            this.CustHeigthLabel.Text = "Textheight";
            // 
            // CustDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 299);
            this.Controls.Add(this.GetHDMITextHigth);
            this.Controls.Add(this.CustHeigthLabel);
            this.Controls.Add(this.GetHDMITextSize);
            this.Controls.Add(this.CustSizeLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.useEpsonDisplay);
            this.Controls.Add(this.useHDMIDisplay);
            this.Controls.Add(this.custIPAdress);
            this.Controls.Add(this.CustIPEntryLabel);
            this.Controls.Add(this.useKitchenMonitor);
            this.Controls.Add(this.useVideoControl);
            this.Controls.Add(this.useExtCustDisplay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Display";
            this.Load += new System.EventHandler(this.CustDisplay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox useExtCustDisplay;
        private System.Windows.Forms.CheckBox useVideoControl;
        private System.Windows.Forms.CheckBox useKitchenMonitor;
        private System.Windows.Forms.TextBox custIPAdress;
        private System.Windows.Forms.Label CustIPEntryLabel;
        private System.Windows.Forms.CheckBox useEpsonDisplay;
        private System.Windows.Forms.CheckBox useHDMIDisplay;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TextBox GetHDMITextSize;
        private System.Windows.Forms.Label CustSizeLabel;
        private System.Windows.Forms.TextBox GetHDMITextHigth;
        private System.Windows.Forms.Label CustHeigthLabel;
    }
}

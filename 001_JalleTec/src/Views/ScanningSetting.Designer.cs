namespace JalleTec.Views
{
    partial class ScanningSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanningSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.PriceProofDigit = new System.Windows.Forms.CheckBox();
            this.UseVMP = new System.Windows.Forms.CheckBox();
            this.ItemCodeInput = new System.Windows.Forms.TextBox();
            this.PLUNumLabel = new System.Windows.Forms.Label();
            this.EANFlagCodeInput = new System.Windows.Forms.TextBox();
            this.FlagCodeLabel = new System.Windows.Forms.Label();
            this.EANCodeLabel = new System.Windows.Forms.Label();
            this.VMPLabel = new System.Windows.Forms.Label();
            this.EHNumberInput = new System.Windows.Forms.TextBox();
            this.EHNumLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 167);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // PriceProofDigit
            // 
            this.PriceProofDigit.AutoSize = true;
            this.PriceProofDigit.Location = new System.Drawing.Point(27, 32);
            this.PriceProofDigit.Name = "PriceProofDigit";
            this.PriceProofDigit.Size = new System.Drawing.Size(122, 17);
            this.PriceProofDigit.TabIndex = 1;
            this.PriceProofDigit.Text = "Incl. Price proof digit";
            this.PriceProofDigit.UseVisualStyleBackColor = true;
            this.PriceProofDigit.CheckedChanged += new System.EventHandler(this.PriceProofDigit_CheckedChanged);
            // 
            // UseVMP
            // 
            this.UseVMP.AutoSize = true;
            this.UseVMP.Location = new System.Drawing.Point(27, 111);
            this.UseVMP.Name = "UseVMP";
            this.UseVMP.Size = new System.Drawing.Size(71, 17);
            this.UseVMP.TabIndex = 26;
            this.UseVMP.Text = "Use VMP";
            this.UseVMP.UseVisualStyleBackColor = true;
            this.UseVMP.CheckedChanged += new System.EventHandler(this.UseVMP_CheckedChanged);
            // 
            // ItemCodeInput
            // 
            this.ItemCodeInput.Location = new System.Drawing.Point(243, 54);
            this.ItemCodeInput.Margin = new System.Windows.Forms.Padding(2);
            this.ItemCodeInput.Name = "ItemCodeInput";
            this.ItemCodeInput.Size = new System.Drawing.Size(104, 20);
            this.ItemCodeInput.TabIndex = 45;
            this.ItemCodeInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemCodeInput_KeyDown);
            this.ItemCodeInput.MouseLeave += new System.EventHandler(this.ItemCodeInput_MouseLeave);
            // 
            // PLUNumLabel
            // 
            this.PLUNumLabel.AutoSize = true;
            this.PLUNumLabel.Location = new System.Drawing.Point(353, 57);
            this.PLUNumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PLUNumLabel.Name = "PLUNumLabel";
            this.PLUNumLabel.Size = new System.Drawing.Size(68, 13);
            this.PLUNumLabel.TabIndex = 44;
            this.PLUNumLabel.Text = "PLU Number";
            // 
            // EANFlagCodeInput
            // 
            this.EANFlagCodeInput.Location = new System.Drawing.Point(27, 54);
            this.EANFlagCodeInput.Margin = new System.Windows.Forms.Padding(2);
            this.EANFlagCodeInput.Name = "EANFlagCodeInput";
            this.EANFlagCodeInput.Size = new System.Drawing.Size(104, 20);
            this.EANFlagCodeInput.TabIndex = 43;
            this.EANFlagCodeInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EANFlagCodeInput_KeyDown);
            this.EANFlagCodeInput.MouseLeave += new System.EventHandler(this.EANFlagCodeInput_MouseLeave);
            // 
            // FlagCodeLabel
            // 
            this.FlagCodeLabel.AutoSize = true;
            this.FlagCodeLabel.Location = new System.Drawing.Point(137, 57);
            this.FlagCodeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FlagCodeLabel.Name = "FlagCodeLabel";
            this.FlagCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.FlagCodeLabel.TabIndex = 42;
            this.FlagCodeLabel.Text = "Flag Code";
            // 
            // EANCodeLabel
            // 
            this.EANCodeLabel.AutoSize = true;
            this.EANCodeLabel.Location = new System.Drawing.Point(12, 16);
            this.EANCodeLabel.Name = "EANCodeLabel";
            this.EANCodeLabel.Size = new System.Drawing.Size(74, 13);
            this.EANCodeLabel.TabIndex = 51;
            this.EANCodeLabel.Text = "Price Barcode";
            // 
            // VMPLabel
            // 
            this.VMPLabel.AutoSize = true;
            this.VMPLabel.Location = new System.Drawing.Point(12, 95);
            this.VMPLabel.Name = "VMPLabel";
            this.VMPLabel.Size = new System.Drawing.Size(30, 13);
            this.VMPLabel.TabIndex = 55;
            this.VMPLabel.Text = "VMP";
            // 
            // EHNumberInput
            // 
            this.EHNumberInput.Location = new System.Drawing.Point(27, 133);
            this.EHNumberInput.Margin = new System.Windows.Forms.Padding(2);
            this.EHNumberInput.Name = "EHNumberInput";
            this.EHNumberInput.Size = new System.Drawing.Size(104, 20);
            this.EHNumberInput.TabIndex = 57;
            this.EHNumberInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EHNumberInput_KeyDown);
            this.EHNumberInput.MouseLeave += new System.EventHandler(this.EHNumberInput_MouseLeave);
            // 
            // EHNumLabel
            // 
            this.EHNumLabel.AutoSize = true;
            this.EHNumLabel.Location = new System.Drawing.Point(135, 136);
            this.EHNumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EHNumLabel.Name = "EHNumLabel";
            this.EHNumLabel.Size = new System.Drawing.Size(62, 13);
            this.EHNumLabel.TabIndex = 56;
            this.EHNumLabel.Text = "EH-Number";
            // 
            // ScanningSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 232);
            this.Controls.Add(this.EHNumberInput);
            this.Controls.Add(this.EHNumLabel);
            this.Controls.Add(this.VMPLabel);
            this.Controls.Add(this.EANCodeLabel);
            this.Controls.Add(this.ItemCodeInput);
            this.Controls.Add(this.PLUNumLabel);
            this.Controls.Add(this.EANFlagCodeInput);
            this.Controls.Add(this.FlagCodeLabel);
            this.Controls.Add(this.UseVMP);
            this.Controls.Add(this.PriceProofDigit);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanningSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scanning";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox PriceProofDigit;
        private System.Windows.Forms.CheckBox UseVMP;
        private System.Windows.Forms.TextBox ItemCodeInput;
        private System.Windows.Forms.Label PLUNumLabel;
        private System.Windows.Forms.TextBox EANFlagCodeInput;
        private System.Windows.Forms.Label FlagCodeLabel;
        private System.Windows.Forms.Label EANCodeLabel;
        private System.Windows.Forms.Label VMPLabel;
        private System.Windows.Forms.TextBox EHNumberInput;
        private System.Windows.Forms.Label EHNumLabel;
    }
}

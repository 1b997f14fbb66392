namespace JalleTec.Views.KeyPGMViews
{
    partial class CustNoKey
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.PrintOnOrder = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.ReplacementForbidden = new System.Windows.Forms.RadioButton();
            this.OverwriteInput = new System.Windows.Forms.RadioButton();
            this.AddInput = new System.Windows.Forms.RadioButton();
            this.PrintOnReceipt = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.PrintOnOrder);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.ReplacementForbidden);
            this.addPGMGroupBox.Controls.Add(this.OverwriteInput);
            this.addPGMGroupBox.Controls.Add(this.AddInput);
            this.addPGMGroupBox.Controls.Add(this.PrintOnReceipt);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 103);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PrintOnOrder
            // 
            this.PrintOnOrder.AutoSize = true;
            this.PrintOnOrder.Location = new System.Drawing.Point(387, 62);
            this.PrintOnOrder.Margin = new System.Windows.Forms.Padding(2);
            this.PrintOnOrder.Name = "PrintOnOrder";
            this.PrintOnOrder.Size = new System.Drawing.Size(138, 17);
            this.PrintOnOrder.TabIndex = 41;
            this.PrintOnOrder.Text = "Print Customer on Order";
            this.PrintOnOrder.UseVisualStyleBackColor = true;
            this.PrintOnOrder.CheckedChanged += new System.EventHandler(this.PrintOnOrder_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(13, 26);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 40;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // ReplacementForbidden
            // 
            this.ReplacementForbidden.AutoSize = true;
            this.ReplacementForbidden.Location = new System.Drawing.Point(524, 24);
            this.ReplacementForbidden.Name = "ReplacementForbidden";
            this.ReplacementForbidden.Size = new System.Drawing.Size(135, 17);
            this.ReplacementForbidden.TabIndex = 20;
            this.ReplacementForbidden.TabStop = true;
            this.ReplacementForbidden.Text = "Replacement forbidden";
            this.ReplacementForbidden.UseVisualStyleBackColor = true;
            this.ReplacementForbidden.CheckedChanged += new System.EventHandler(this.ReplacementForbidden_CheckedChanged);
            // 
            // OverwriteInput
            // 
            this.OverwriteInput.AutoSize = true;
            this.OverwriteInput.Location = new System.Drawing.Point(321, 24);
            this.OverwriteInput.Name = "OverwriteInput";
            this.OverwriteInput.Size = new System.Drawing.Size(97, 17);
            this.OverwriteInput.TabIndex = 38;
            this.OverwriteInput.TabStop = true;
            this.OverwriteInput.Text = "Overwrite Input";
            this.OverwriteInput.UseVisualStyleBackColor = true;
            this.OverwriteInput.CheckedChanged += new System.EventHandler(this.OverwriteInput_CheckedChanged);
            // 
            // AddInput
            // 
            this.AddInput.AutoSize = true;
            this.AddInput.Location = new System.Drawing.Point(167, 24);
            this.AddInput.Name = "AddInput";
            this.AddInput.Size = new System.Drawing.Size(86, 17);
            this.AddInput.TabIndex = 37;
            this.AddInput.TabStop = true;
            this.AddInput.Text = "Add up Input";
            this.AddInput.UseVisualStyleBackColor = true;
            this.AddInput.CheckedChanged += new System.EventHandler(this.AddInput_CheckedChanged);
            // 
            // PrintOnReceipt
            // 
            this.PrintOnReceipt.AutoSize = true;
            this.PrintOnReceipt.Location = new System.Drawing.Point(167, 62);
            this.PrintOnReceipt.Margin = new System.Windows.Forms.Padding(2);
            this.PrintOnReceipt.Name = "PrintOnReceipt";
            this.PrintOnReceipt.Size = new System.Drawing.Size(149, 17);
            this.PrintOnReceipt.TabIndex = 33;
            this.PrintOnReceipt.Text = "Print Customer on Receipt";
            this.PrintOnReceipt.UseVisualStyleBackColor = true;
            this.PrintOnReceipt.CheckedChanged += new System.EventHandler(this.PrintOnReceipt_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // CustNoKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CustNoKey";
            this.Size = new System.Drawing.Size(738, 140);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox PrintOnReceipt;
        private System.Windows.Forms.RadioButton ReplacementForbidden;
        private System.Windows.Forms.RadioButton OverwriteInput;
        private System.Windows.Forms.RadioButton AddInput;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.CheckBox PrintOnOrder;
    }
}

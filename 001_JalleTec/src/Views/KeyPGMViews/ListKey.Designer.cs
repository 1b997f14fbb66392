namespace JalleTec.Views.KeyPGMViews
{
    partial class ListKey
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
            this.ItemPriceOnKey = new System.Windows.Forms.CheckBox();
            this.PulldownGroupCombo = new System.Windows.Forms.ComboBox();
            this.ItemNoOnKey = new System.Windows.Forms.CheckBox();
            this.PullDownStayDown = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PulldownGroupLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.ItemPriceOnKey);
            this.addPGMGroupBox.Controls.Add(this.PulldownGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.ItemNoOnKey);
            this.addPGMGroupBox.Controls.Add(this.PullDownStayDown);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.PulldownGroupLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 110);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // ItemPriceOnKey
            // 
            this.ItemPriceOnKey.AutoSize = true;
            this.ItemPriceOnKey.Location = new System.Drawing.Point(494, 63);
            this.ItemPriceOnKey.Margin = new System.Windows.Forms.Padding(2);
            this.ItemPriceOnKey.Name = "ItemPriceOnKey";
            this.ItemPriceOnKey.Size = new System.Drawing.Size(110, 17);
            this.ItemPriceOnKey.TabIndex = 36;
            this.ItemPriceOnKey.Text = "PLU Price on Key";
            this.ItemPriceOnKey.UseVisualStyleBackColor = true;
            this.ItemPriceOnKey.CheckedChanged += new System.EventHandler(this.ItemPriceOnKey_CheckedChanged);
            // 
            // PulldownGroupCombo
            // 
            this.PulldownGroupCombo.FormattingEnabled = true;
            this.PulldownGroupCombo.Location = new System.Drawing.Point(167, 25);
            this.PulldownGroupCombo.Margin = new System.Windows.Forms.Padding(2);
            this.PulldownGroupCombo.Name = "PulldownGroupCombo";
            this.PulldownGroupCombo.Size = new System.Drawing.Size(174, 21);
            this.PulldownGroupCombo.TabIndex = 35;
            // 
            // ItemNoOnKey
            // 
            this.ItemNoOnKey.AutoSize = true;
            this.ItemNoOnKey.Location = new System.Drawing.Point(319, 63);
            this.ItemNoOnKey.Margin = new System.Windows.Forms.Padding(2);
            this.ItemNoOnKey.Name = "ItemNoOnKey";
            this.ItemNoOnKey.Size = new System.Drawing.Size(93, 17);
            this.ItemNoOnKey.TabIndex = 34;
            this.ItemNoOnKey.Text = "PLU# on Key ";
            this.ItemNoOnKey.UseVisualStyleBackColor = true;
            this.ItemNoOnKey.CheckedChanged += new System.EventHandler(this.ItemNoOnKey_CheckedChanged);
            // 
            // PullDownStayDown
            // 
            this.PullDownStayDown.AutoSize = true;
            this.PullDownStayDown.Location = new System.Drawing.Point(167, 63);
            this.PullDownStayDown.Margin = new System.Windows.Forms.Padding(2);
            this.PullDownStayDown.Name = "PullDownStayDown";
            this.PullDownStayDown.Size = new System.Drawing.Size(109, 17);
            this.PullDownStayDown.TabIndex = 33;
            this.PullDownStayDown.Text = "Windows remains";
            this.PullDownStayDown.UseVisualStyleBackColor = true;
            this.PullDownStayDown.CheckedChanged += new System.EventHandler(this.PullDownStayDown_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(13, 63);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 30;
            this.addPGMLabel.Text = "Additional PGM";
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
            // PulldownGroupLabel
            // 
            this.PulldownGroupLabel.AutoSize = true;
            this.PulldownGroupLabel.Location = new System.Drawing.Point(13, 28);
            this.PulldownGroupLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PulldownGroupLabel.Name = "PulldownGroupLabel";
            this.PulldownGroupLabel.Size = new System.Drawing.Size(82, 13);
            this.PulldownGroupLabel.TabIndex = 26;
            this.PulldownGroupLabel.Text = "Pulldown Group";
            // 
            // ListKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ListKey";
            this.Size = new System.Drawing.Size(738, 169);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label PulldownGroupLabel;
        private System.Windows.Forms.CheckBox ItemNoOnKey;
        private System.Windows.Forms.CheckBox PullDownStayDown;
        private System.Windows.Forms.ComboBox PulldownGroupCombo;
        private System.Windows.Forms.CheckBox ItemPriceOnKey;
    }
}

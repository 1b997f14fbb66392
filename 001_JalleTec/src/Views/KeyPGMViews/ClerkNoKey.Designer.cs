namespace JalleTec.Views.KeyPGMViews
{
    partial class ClerkNoKey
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
            this.keyGroupCombo = new System.Windows.Forms.ComboBox();
            this.NoSignOnUpdate = new System.Windows.Forms.CheckBox();
            this.ClerkAssignment = new System.Windows.Forms.CheckBox();
            this.PGM_BAKERY_FEATURES = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PGM_CLERKSECRETNO = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.keyGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.NoSignOnUpdate);
            this.addPGMGroupBox.Controls.Add(this.ClerkAssignment);
            this.addPGMGroupBox.Controls.Add(this.PGM_BAKERY_FEATURES);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.PGM_CLERKSECRETNO);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 110);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // keyGroupCombo
            // 
            this.keyGroupCombo.FormattingEnabled = true;
            this.keyGroupCombo.Location = new System.Drawing.Point(167, 25);
            this.keyGroupCombo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.keyGroupCombo.Name = "keyGroupCombo";
            this.keyGroupCombo.Size = new System.Drawing.Size(174, 21);
            this.keyGroupCombo.TabIndex = 35;
            // 
            // NoSignOnUpdate
            // 
            this.NoSignOnUpdate.AutoSize = true;
            this.NoSignOnUpdate.Location = new System.Drawing.Point(412, 63);
            this.NoSignOnUpdate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.NoSignOnUpdate.Name = "NoSignOnUpdate";
            this.NoSignOnUpdate.Size = new System.Drawing.Size(138, 17);
            this.NoSignOnUpdate.TabIndex = 34;
            this.NoSignOnUpdate.Text = "Don't broadcast sign on";
            this.NoSignOnUpdate.UseVisualStyleBackColor = true;
            this.NoSignOnUpdate.CheckedChanged += new System.EventHandler(this.NoSignOnUpdate_CheckedChanged);
            // 
            // ClerkAssignment
            // 
            this.ClerkAssignment.AutoSize = true;
            this.ClerkAssignment.Location = new System.Drawing.Point(167, 63);
            this.ClerkAssignment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ClerkAssignment.Name = "ClerkAssignment";
            this.ClerkAssignment.Size = new System.Drawing.Size(120, 17);
            this.ClerkAssignment.TabIndex = 33;
            this.ClerkAssignment.Text = "Use Sign On Check";
            this.ClerkAssignment.UseVisualStyleBackColor = true;
            this.ClerkAssignment.CheckedChanged += new System.EventHandler(this.ClerkAssignment_CheckedChanged);
            // 
            // PGM_BAKERY_FEATURES
            // 
            this.PGM_BAKERY_FEATURES.AutoSize = true;
            this.PGM_BAKERY_FEATURES.Location = new System.Drawing.Point(13, 63);
            this.PGM_BAKERY_FEATURES.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PGM_BAKERY_FEATURES.Name = "PGM_BAKERY_FEATURES";
            this.PGM_BAKERY_FEATURES.Size = new System.Drawing.Size(81, 13);
            this.PGM_BAKERY_FEATURES.TabIndex = 30;
            this.PGM_BAKERY_FEATURES.Text = "Bakery features";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(530, 504);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // PGM_CLERKSECRETNO
            // 
            this.PGM_CLERKSECRETNO.AutoSize = true;
            this.PGM_CLERKSECRETNO.Location = new System.Drawing.Point(13, 28);
            this.PGM_CLERKSECRETNO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PGM_CLERKSECRETNO.Name = "PGM_CLERKSECRETNO";
            this.PGM_CLERKSECRETNO.Size = new System.Drawing.Size(108, 13);
            this.PGM_CLERKSECRETNO.TabIndex = 26;
            this.PGM_CLERKSECRETNO.Text = "Clerk Secret Number ";
            // 
            // ClerkNoKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ClerkNoKey";
            this.Size = new System.Drawing.Size(738, 169);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.Label PGM_BAKERY_FEATURES;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label PGM_CLERKSECRETNO;
        private System.Windows.Forms.CheckBox NoSignOnUpdate;
        private System.Windows.Forms.CheckBox ClerkAssignment;
        private System.Windows.Forms.ComboBox keyGroupCombo;
    }
}

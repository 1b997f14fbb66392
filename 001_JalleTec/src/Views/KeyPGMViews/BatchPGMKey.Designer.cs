namespace JalleTec.Views.KeyPGMViews
{
    partial class BatchPGMKey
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
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.OnlyUpdate = new System.Windows.Forms.CheckBox();
            this.ProgramReceive = new System.Windows.Forms.CheckBox();
            this.FileNo1 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PGMNumLabel = new System.Windows.Forms.Label();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.FileNo2 = new System.Windows.Forms.ComboBox();
            this.FileNo3 = new System.Windows.Forms.ComboBox();
            this.FileNo4 = new System.Windows.Forms.ComboBox();
            this.FileNo5 = new System.Windows.Forms.ComboBox();
            this.FileNo6 = new System.Windows.Forms.ComboBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.FileNo6);
            this.addPGMGroupBox.Controls.Add(this.FileNo5);
            this.addPGMGroupBox.Controls.Add(this.FileNo4);
            this.addPGMGroupBox.Controls.Add(this.FileNo3);
            this.addPGMGroupBox.Controls.Add(this.FileNo2);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.OnlyUpdate);
            this.addPGMGroupBox.Controls.Add(this.ProgramReceive);
            this.addPGMGroupBox.Controls.Add(this.FileNo1);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.PGMNumLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 273);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // OnlyUpdate
            // 
            this.OnlyUpdate.AutoSize = true;
            this.OnlyUpdate.Location = new System.Drawing.Point(325, 27);
            this.OnlyUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.OnlyUpdate.Name = "OnlyUpdate";
            this.OnlyUpdate.Size = new System.Drawing.Size(169, 17);
            this.OnlyUpdate.TabIndex = 39;
            this.OnlyUpdate.Text = "Use Update Function              ";
            this.OnlyUpdate.UseVisualStyleBackColor = true;
            this.OnlyUpdate.CheckedChanged += new System.EventHandler(this.OnlyUpdate_CheckedChanged);
            // 
            // ProgramReceive
            // 
            this.ProgramReceive.AutoSize = true;
            this.ProgramReceive.Location = new System.Drawing.Point(158, 27);
            this.ProgramReceive.Margin = new System.Windows.Forms.Padding(2);
            this.ProgramReceive.Name = "ProgramReceive";
            this.ProgramReceive.Size = new System.Drawing.Size(150, 17);
            this.ProgramReceive.TabIndex = 38;
            this.ProgramReceive.Text = "Receive Program              ";
            this.ProgramReceive.UseVisualStyleBackColor = true;
            this.ProgramReceive.CheckedChanged += new System.EventHandler(this.ProgramReceive_CheckedChanged);
            // 
            // FileNo1
            // 
            this.FileNo1.FormattingEnabled = true;
            this.FileNo1.Location = new System.Drawing.Point(152, 54);
            this.FileNo1.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo1.Name = "FileNo1";
            this.FileNo1.Size = new System.Drawing.Size(174, 21);
            this.FileNo1.TabIndex = 35;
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
            // PGMNumLabel
            // 
            this.PGMNumLabel.AutoSize = true;
            this.PGMNumLabel.Location = new System.Drawing.Point(14, 57);
            this.PGMNumLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PGMNumLabel.Name = "PGMNumLabel";
            this.PGMNumLabel.Size = new System.Drawing.Size(134, 13);
            this.PGMNumLabel.TabIndex = 26;
            this.PGMNumLabel.Text = "Program Number                ";
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(14, 28);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 40;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // FileNo2
            // 
            this.FileNo2.FormattingEnabled = true;
            this.FileNo2.Location = new System.Drawing.Point(152, 92);
            this.FileNo2.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo2.Name = "FileNo2";
            this.FileNo2.Size = new System.Drawing.Size(174, 21);
            this.FileNo2.TabIndex = 41;
            // 
            // FileNo3
            // 
            this.FileNo3.FormattingEnabled = true;
            this.FileNo3.Location = new System.Drawing.Point(152, 128);
            this.FileNo3.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo3.Name = "FileNo3";
            this.FileNo3.Size = new System.Drawing.Size(174, 21);
            this.FileNo3.TabIndex = 42;
            // 
            // FileNo4
            // 
            this.FileNo4.FormattingEnabled = true;
            this.FileNo4.Location = new System.Drawing.Point(152, 162);
            this.FileNo4.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo4.Name = "FileNo4";
            this.FileNo4.Size = new System.Drawing.Size(174, 21);
            this.FileNo4.TabIndex = 43;
            // 
            // FileNo5
            // 
            this.FileNo5.FormattingEnabled = true;
            this.FileNo5.Location = new System.Drawing.Point(152, 198);
            this.FileNo5.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo5.Name = "FileNo5";
            this.FileNo5.Size = new System.Drawing.Size(174, 21);
            this.FileNo5.TabIndex = 44;
            // 
            // FileNo6
            // 
            this.FileNo6.FormattingEnabled = true;
            this.FileNo6.Location = new System.Drawing.Point(152, 235);
            this.FileNo6.Margin = new System.Windows.Forms.Padding(2);
            this.FileNo6.Name = "FileNo6";
            this.FileNo6.Size = new System.Drawing.Size(174, 21);
            this.FileNo6.TabIndex = 45;
            // 
            // BatchPGMKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BatchPGMKey";
            this.Size = new System.Drawing.Size(738, 309);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label PGMNumLabel;
        private System.Windows.Forms.ComboBox FileNo1;
        private System.Windows.Forms.CheckBox OnlyUpdate;
        private System.Windows.Forms.CheckBox ProgramReceive;
        private System.Windows.Forms.ComboBox FileNo6;
        private System.Windows.Forms.ComboBox FileNo5;
        private System.Windows.Forms.ComboBox FileNo4;
        private System.Windows.Forms.ComboBox FileNo3;
        private System.Windows.Forms.ComboBox FileNo2;
        private System.Windows.Forms.Label addPGMLabel;
    }
}

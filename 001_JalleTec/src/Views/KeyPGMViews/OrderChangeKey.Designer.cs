namespace JalleTec.Views.KeyPGMViews
{
    partial class OrderChangeKey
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
            this.KeyColorBox = new System.Windows.Forms.GroupBox();
            this.WhiteButton = new System.Windows.Forms.Button();
            this.SilverButton = new System.Windows.Forms.Button();
            this.AquaButton = new System.Windows.Forms.Button();
            this.FuchsiaButton = new System.Windows.Forms.Button();
            this.BlueButton = new System.Windows.Forms.Button();
            this.YellowButton = new System.Windows.Forms.Button();
            this.LimeButton = new System.Windows.Forms.Button();
            this.RedButton = new System.Windows.Forms.Button();
            this.TealButton = new System.Windows.Forms.Button();
            this.GrayButton = new System.Windows.Forms.Button();
            this.PurpleButton = new System.Windows.Forms.Button();
            this.NavyButton = new System.Windows.Forms.Button();
            this.OliveButton = new System.Windows.Forms.Button();
            this.GreenButton = new System.Windows.Forms.Button();
            this.MaroonButton = new System.Windows.Forms.Button();
            this.BlackButton = new System.Windows.Forms.Button();
            this.RefoundFinalize = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.RefoundFinalize);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 166);
            this.addPGMGroupBox.TabIndex = 7;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // KeyColorBox
            // 
            this.KeyColorBox.Controls.Add(this.WhiteButton);
            this.KeyColorBox.Controls.Add(this.SilverButton);
            this.KeyColorBox.Controls.Add(this.AquaButton);
            this.KeyColorBox.Controls.Add(this.FuchsiaButton);
            this.KeyColorBox.Controls.Add(this.BlueButton);
            this.KeyColorBox.Controls.Add(this.YellowButton);
            this.KeyColorBox.Controls.Add(this.LimeButton);
            this.KeyColorBox.Controls.Add(this.RedButton);
            this.KeyColorBox.Controls.Add(this.TealButton);
            this.KeyColorBox.Controls.Add(this.GrayButton);
            this.KeyColorBox.Controls.Add(this.PurpleButton);
            this.KeyColorBox.Controls.Add(this.NavyButton);
            this.KeyColorBox.Controls.Add(this.OliveButton);
            this.KeyColorBox.Controls.Add(this.GreenButton);
            this.KeyColorBox.Controls.Add(this.MaroonButton);
            this.KeyColorBox.Controls.Add(this.BlackButton);
            this.KeyColorBox.Location = new System.Drawing.Point(7, 63);
            this.KeyColorBox.Margin = new System.Windows.Forms.Padding(2);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new System.Windows.Forms.Padding(2);
            this.KeyColorBox.Size = new System.Drawing.Size(222, 83);
            this.KeyColorBox.TabIndex = 18;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Registration Color";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new System.Drawing.Point(190, 47);
            this.WhiteButton.Margin = new System.Windows.Forms.Padding(2);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new System.Drawing.Size(22, 22);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new System.EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new System.Drawing.Point(190, 20);
            this.SilverButton.Margin = new System.Windows.Forms.Padding(2);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new System.Drawing.Size(22, 22);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new System.EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new System.Drawing.Point(164, 47);
            this.AquaButton.Margin = new System.Windows.Forms.Padding(2);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new System.Drawing.Size(22, 22);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new System.EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new System.Drawing.Point(137, 47);
            this.FuchsiaButton.Margin = new System.Windows.Forms.Padding(2);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new System.Drawing.Size(22, 22);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new System.EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new System.Drawing.Point(110, 47);
            this.BlueButton.Margin = new System.Windows.Forms.Padding(2);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(22, 22);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new System.EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new System.Drawing.Point(84, 47);
            this.YellowButton.Margin = new System.Windows.Forms.Padding(2);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(22, 22);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new System.EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new System.Drawing.Point(58, 47);
            this.LimeButton.Margin = new System.Windows.Forms.Padding(2);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new System.Drawing.Size(22, 22);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new System.EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new System.Drawing.Point(32, 47);
            this.RedButton.Margin = new System.Windows.Forms.Padding(2);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(22, 22);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new System.EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new System.Drawing.Point(164, 20);
            this.TealButton.Margin = new System.Windows.Forms.Padding(2);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new System.Drawing.Size(22, 22);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new System.EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new System.Drawing.Point(6, 47);
            this.GrayButton.Margin = new System.Windows.Forms.Padding(2);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new System.Drawing.Size(22, 22);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new System.EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new System.Drawing.Point(137, 20);
            this.PurpleButton.Margin = new System.Windows.Forms.Padding(2);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(22, 22);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new System.EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new System.Drawing.Point(110, 20);
            this.NavyButton.Margin = new System.Windows.Forms.Padding(2);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new System.Drawing.Size(22, 22);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new System.EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new System.Drawing.Point(84, 20);
            this.OliveButton.Margin = new System.Windows.Forms.Padding(2);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new System.Drawing.Size(22, 22);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new System.EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new System.Drawing.Point(58, 20);
            this.GreenButton.Margin = new System.Windows.Forms.Padding(2);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(22, 22);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new System.EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new System.Drawing.Point(32, 20);
            this.MaroonButton.Margin = new System.Windows.Forms.Padding(2);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new System.Drawing.Size(22, 22);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new System.EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new System.Drawing.Point(6, 20);
            this.BlackButton.Margin = new System.Windows.Forms.Padding(2);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new System.Drawing.Size(22, 22);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new System.EventHandler(this.BlackButton_Click);
            // 
            // RefoundFinalize
            // 
            this.RefoundFinalize.AutoSize = true;
            this.RefoundFinalize.Location = new System.Drawing.Point(168, 29);
            this.RefoundFinalize.Margin = new System.Windows.Forms.Padding(2);
            this.RefoundFinalize.Name = "RefoundFinalize";
            this.RefoundFinalize.Size = new System.Drawing.Size(110, 17);
            this.RefoundFinalize.TabIndex = 36;
            this.RefoundFinalize.Text = "Stay until Finalize ";
            this.RefoundFinalize.UseVisualStyleBackColor = true;
            this.RefoundFinalize.CheckedChanged += new System.EventHandler(this.RefoundFinalize_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(4, 30);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 35;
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
            // OrderChangeKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OrderChangeKey";
            this.Size = new System.Drawing.Size(738, 209);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox KeyColorBox;
        private System.Windows.Forms.Button WhiteButton;
        private System.Windows.Forms.Button SilverButton;
        private System.Windows.Forms.Button AquaButton;
        private System.Windows.Forms.Button FuchsiaButton;
        private System.Windows.Forms.Button BlueButton;
        private System.Windows.Forms.Button YellowButton;
        private System.Windows.Forms.Button LimeButton;
        private System.Windows.Forms.Button RedButton;
        private System.Windows.Forms.Button TealButton;
        private System.Windows.Forms.Button GrayButton;
        private System.Windows.Forms.Button PurpleButton;
        private System.Windows.Forms.Button NavyButton;
        private System.Windows.Forms.Button OliveButton;
        private System.Windows.Forms.Button GreenButton;
        private System.Windows.Forms.Button MaroonButton;
        private System.Windows.Forms.Button BlackButton;
        private System.Windows.Forms.CheckBox RefoundFinalize;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}

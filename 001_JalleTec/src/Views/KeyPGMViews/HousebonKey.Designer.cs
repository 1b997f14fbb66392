namespace JalleTec.Views.KeyPGMViews
{
    partial class HousebonKey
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
            this.ItemColorBox = new System.Windows.Forms.GroupBox();
            this.BackWhiteButton = new System.Windows.Forms.Button();
            this.BackSilverButton = new System.Windows.Forms.Button();
            this.BackAquaButton = new System.Windows.Forms.Button();
            this.BackFuchsiaButton = new System.Windows.Forms.Button();
            this.BackBlueButton = new System.Windows.Forms.Button();
            this.BackYellowButton = new System.Windows.Forms.Button();
            this.BackLimeButton = new System.Windows.Forms.Button();
            this.BackRedButton = new System.Windows.Forms.Button();
            this.BackTealButton = new System.Windows.Forms.Button();
            this.BackGrayButton = new System.Windows.Forms.Button();
            this.BackPurpleButton = new System.Windows.Forms.Button();
            this.BackNavyButton = new System.Windows.Forms.Button();
            this.BackOliveButton = new System.Windows.Forms.Button();
            this.BackGreenButton = new System.Windows.Forms.Button();
            this.BackMaroonButton = new System.Windows.Forms.Button();
            this.BackBlackButton = new System.Windows.Forms.Button();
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
            this.ItemColorBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.ItemColorBox);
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
            // ItemColorBox
            // 
            this.ItemColorBox.Controls.Add(this.BackWhiteButton);
            this.ItemColorBox.Controls.Add(this.BackSilverButton);
            this.ItemColorBox.Controls.Add(this.BackAquaButton);
            this.ItemColorBox.Controls.Add(this.BackFuchsiaButton);
            this.ItemColorBox.Controls.Add(this.BackBlueButton);
            this.ItemColorBox.Controls.Add(this.BackYellowButton);
            this.ItemColorBox.Controls.Add(this.BackLimeButton);
            this.ItemColorBox.Controls.Add(this.BackRedButton);
            this.ItemColorBox.Controls.Add(this.BackTealButton);
            this.ItemColorBox.Controls.Add(this.BackGrayButton);
            this.ItemColorBox.Controls.Add(this.BackPurpleButton);
            this.ItemColorBox.Controls.Add(this.BackNavyButton);
            this.ItemColorBox.Controls.Add(this.BackOliveButton);
            this.ItemColorBox.Controls.Add(this.BackGreenButton);
            this.ItemColorBox.Controls.Add(this.BackMaroonButton);
            this.ItemColorBox.Controls.Add(this.BackBlackButton);
            this.ItemColorBox.Location = new System.Drawing.Point(277, 64);
            this.ItemColorBox.Margin = new System.Windows.Forms.Padding(2);
            this.ItemColorBox.Name = "ItemColorBox";
            this.ItemColorBox.Padding = new System.Windows.Forms.Padding(2);
            this.ItemColorBox.Size = new System.Drawing.Size(222, 83);
            this.ItemColorBox.TabIndex = 19;
            this.ItemColorBox.TabStop = false;
            this.ItemColorBox.Text = "Item Color";
            // 
            // BackWhiteButton
            // 
            this.BackWhiteButton.Location = new System.Drawing.Point(190, 47);
            this.BackWhiteButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackWhiteButton.Name = "BackWhiteButton";
            this.BackWhiteButton.Size = new System.Drawing.Size(22, 22);
            this.BackWhiteButton.TabIndex = 14;
            this.BackWhiteButton.UseVisualStyleBackColor = true;
            this.BackWhiteButton.Click += new System.EventHandler(this.BackWhiteButton_Click);
            // 
            // BackSilverButton
            // 
            this.BackSilverButton.Location = new System.Drawing.Point(190, 20);
            this.BackSilverButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackSilverButton.Name = "BackSilverButton";
            this.BackSilverButton.Size = new System.Drawing.Size(22, 22);
            this.BackSilverButton.TabIndex = 13;
            this.BackSilverButton.UseVisualStyleBackColor = true;
            this.BackSilverButton.Click += new System.EventHandler(this.BackSilverButton_Click);
            // 
            // BackAquaButton
            // 
            this.BackAquaButton.Location = new System.Drawing.Point(164, 47);
            this.BackAquaButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackAquaButton.Name = "BackAquaButton";
            this.BackAquaButton.Size = new System.Drawing.Size(22, 22);
            this.BackAquaButton.TabIndex = 12;
            this.BackAquaButton.UseVisualStyleBackColor = true;
            this.BackAquaButton.Click += new System.EventHandler(this.BackAquaButton_Click);
            // 
            // BackFuchsiaButton
            // 
            this.BackFuchsiaButton.Location = new System.Drawing.Point(137, 47);
            this.BackFuchsiaButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackFuchsiaButton.Name = "BackFuchsiaButton";
            this.BackFuchsiaButton.Size = new System.Drawing.Size(22, 22);
            this.BackFuchsiaButton.TabIndex = 11;
            this.BackFuchsiaButton.UseVisualStyleBackColor = true;
            this.BackFuchsiaButton.Click += new System.EventHandler(this.BackFuchsiaButton_Click);
            // 
            // BackBlueButton
            // 
            this.BackBlueButton.Location = new System.Drawing.Point(110, 47);
            this.BackBlueButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackBlueButton.Name = "BackBlueButton";
            this.BackBlueButton.Size = new System.Drawing.Size(22, 22);
            this.BackBlueButton.TabIndex = 10;
            this.BackBlueButton.UseVisualStyleBackColor = true;
            this.BackBlueButton.Click += new System.EventHandler(this.BackBlueButton_Click);
            // 
            // BackYellowButton
            // 
            this.BackYellowButton.Location = new System.Drawing.Point(84, 47);
            this.BackYellowButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackYellowButton.Name = "BackYellowButton";
            this.BackYellowButton.Size = new System.Drawing.Size(22, 22);
            this.BackYellowButton.TabIndex = 9;
            this.BackYellowButton.UseVisualStyleBackColor = true;
            this.BackYellowButton.Click += new System.EventHandler(this.BackYellowButton_Click);
            // 
            // BackLimeButton
            // 
            this.BackLimeButton.Location = new System.Drawing.Point(58, 47);
            this.BackLimeButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackLimeButton.Name = "BackLimeButton";
            this.BackLimeButton.Size = new System.Drawing.Size(22, 22);
            this.BackLimeButton.TabIndex = 8;
            this.BackLimeButton.UseVisualStyleBackColor = true;
            this.BackLimeButton.Click += new System.EventHandler(this.BackLimeButton_Click);
            // 
            // BackRedButton
            // 
            this.BackRedButton.Location = new System.Drawing.Point(32, 47);
            this.BackRedButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackRedButton.Name = "BackRedButton";
            this.BackRedButton.Size = new System.Drawing.Size(22, 22);
            this.BackRedButton.TabIndex = 7;
            this.BackRedButton.UseVisualStyleBackColor = true;
            this.BackRedButton.Click += new System.EventHandler(this.BackRedButton_Click);
            // 
            // BackTealButton
            // 
            this.BackTealButton.Location = new System.Drawing.Point(164, 20);
            this.BackTealButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackTealButton.Name = "BackTealButton";
            this.BackTealButton.Size = new System.Drawing.Size(22, 22);
            this.BackTealButton.TabIndex = 6;
            this.BackTealButton.UseVisualStyleBackColor = true;
            this.BackTealButton.Click += new System.EventHandler(this.BackTealButton_Click);
            // 
            // BackGrayButton
            // 
            this.BackGrayButton.Location = new System.Drawing.Point(6, 47);
            this.BackGrayButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackGrayButton.Name = "BackGrayButton";
            this.BackGrayButton.Size = new System.Drawing.Size(22, 22);
            this.BackGrayButton.TabIndex = 6;
            this.BackGrayButton.UseVisualStyleBackColor = true;
            this.BackGrayButton.Click += new System.EventHandler(this.BackGrayButton_Click);
            // 
            // BackPurpleButton
            // 
            this.BackPurpleButton.Location = new System.Drawing.Point(137, 20);
            this.BackPurpleButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackPurpleButton.Name = "BackPurpleButton";
            this.BackPurpleButton.Size = new System.Drawing.Size(22, 22);
            this.BackPurpleButton.TabIndex = 5;
            this.BackPurpleButton.UseVisualStyleBackColor = true;
            this.BackPurpleButton.Click += new System.EventHandler(this.BackPurpleButton_Click);
            // 
            // BackNavyButton
            // 
            this.BackNavyButton.Location = new System.Drawing.Point(110, 20);
            this.BackNavyButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackNavyButton.Name = "BackNavyButton";
            this.BackNavyButton.Size = new System.Drawing.Size(22, 22);
            this.BackNavyButton.TabIndex = 4;
            this.BackNavyButton.UseVisualStyleBackColor = true;
            this.BackNavyButton.Click += new System.EventHandler(this.BackNavyButton_Click);
            // 
            // BackOliveButton
            // 
            this.BackOliveButton.Location = new System.Drawing.Point(84, 20);
            this.BackOliveButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackOliveButton.Name = "BackOliveButton";
            this.BackOliveButton.Size = new System.Drawing.Size(22, 22);
            this.BackOliveButton.TabIndex = 3;
            this.BackOliveButton.UseVisualStyleBackColor = true;
            this.BackOliveButton.Click += new System.EventHandler(this.BackOliveButton_Click);
            // 
            // BackGreenButton
            // 
            this.BackGreenButton.Location = new System.Drawing.Point(58, 20);
            this.BackGreenButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackGreenButton.Name = "BackGreenButton";
            this.BackGreenButton.Size = new System.Drawing.Size(22, 22);
            this.BackGreenButton.TabIndex = 2;
            this.BackGreenButton.UseVisualStyleBackColor = true;
            this.BackGreenButton.Click += new System.EventHandler(this.BackGreenButton_Click);
            // 
            // BackMaroonButton
            // 
            this.BackMaroonButton.Location = new System.Drawing.Point(32, 20);
            this.BackMaroonButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackMaroonButton.Name = "BackMaroonButton";
            this.BackMaroonButton.Size = new System.Drawing.Size(22, 22);
            this.BackMaroonButton.TabIndex = 1;
            this.BackMaroonButton.UseVisualStyleBackColor = true;
            this.BackMaroonButton.Click += new System.EventHandler(this.BackMaroonButton_Click);
            // 
            // BackBlackButton
            // 
            this.BackBlackButton.Location = new System.Drawing.Point(6, 20);
            this.BackBlackButton.Margin = new System.Windows.Forms.Padding(2);
            this.BackBlackButton.Name = "BackBlackButton";
            this.BackBlackButton.Size = new System.Drawing.Size(22, 22);
            this.BackBlackButton.TabIndex = 0;
            this.BackBlackButton.UseVisualStyleBackColor = true;
            this.BackBlackButton.Click += new System.EventHandler(this.BackBlackButton_Click);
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
            this.KeyColorBox.Location = new System.Drawing.Point(7, 64);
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
            // HousebonKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "HousebonKey";
            this.Size = new System.Drawing.Size(738, 209);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ItemColorBox.ResumeLayout(false);
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.GroupBox ItemColorBox;
        private System.Windows.Forms.Button BackWhiteButton;
        private System.Windows.Forms.Button BackSilverButton;
        private System.Windows.Forms.Button BackAquaButton;
        private System.Windows.Forms.Button BackFuchsiaButton;
        private System.Windows.Forms.Button BackBlueButton;
        private System.Windows.Forms.Button BackYellowButton;
        private System.Windows.Forms.Button BackLimeButton;
        private System.Windows.Forms.Button BackRedButton;
        private System.Windows.Forms.Button BackTealButton;
        private System.Windows.Forms.Button BackGrayButton;
        private System.Windows.Forms.Button BackPurpleButton;
        private System.Windows.Forms.Button BackNavyButton;
        private System.Windows.Forms.Button BackOliveButton;
        private System.Windows.Forms.Button BackGreenButton;
        private System.Windows.Forms.Button BackMaroonButton;
        private System.Windows.Forms.Button BackBlackButton;
    }
}

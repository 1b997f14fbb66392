namespace JalleTec.Views.KeyPGMViews
{
    partial class PriceSftKey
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
            this.SubsqenceCalculation = new System.Windows.Forms.CheckBox();
            this.PrintNameOnRct = new System.Windows.Forms.CheckBox();
            this.PrintNameOnOrder = new System.Windows.Forms.CheckBox();
            this.PriceSftFinalize = new System.Windows.Forms.RadioButton();
            this.PriceSftStatus = new System.Windows.Forms.RadioButton();
            this.PriceSftOneTime = new System.Windows.Forms.RadioButton();
            this.SftLvlTextBox = new System.Windows.Forms.TextBox();
            this.PriceSftLvlLabel = new System.Windows.Forms.Label();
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
            this.OnlyPriceSftItems = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.SubsqenceCalculation);
            this.addPGMGroupBox.Controls.Add(this.PrintNameOnRct);
            this.addPGMGroupBox.Controls.Add(this.PrintNameOnOrder);
            this.addPGMGroupBox.Controls.Add(this.PriceSftFinalize);
            this.addPGMGroupBox.Controls.Add(this.PriceSftStatus);
            this.addPGMGroupBox.Controls.Add(this.PriceSftOneTime);
            this.addPGMGroupBox.Controls.Add(this.SftLvlTextBox);
            this.addPGMGroupBox.Controls.Add(this.PriceSftLvlLabel);
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.OnlyPriceSftItems);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(27, 28);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 245);
            this.addPGMGroupBox.TabIndex = 2;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // SubsqenceCalculation
            // 
            this.SubsqenceCalculation.AutoSize = true;
            this.SubsqenceCalculation.Location = new System.Drawing.Point(110, 123);
            this.SubsqenceCalculation.Margin = new System.Windows.Forms.Padding(2);
            this.SubsqenceCalculation.Name = "SubsqenceCalculation";
            this.SubsqenceCalculation.Size = new System.Drawing.Size(141, 17);
            this.SubsqenceCalculation.TabIndex = 45;
            this.SubsqenceCalculation.Text = "Subsequent Calculation ";
            this.SubsqenceCalculation.UseVisualStyleBackColor = true;
            this.SubsqenceCalculation.CheckedChanged += new System.EventHandler(this.SubsqenceCalculation_CheckedChanged);
            // 
            // PrintNameOnRct
            // 
            this.PrintNameOnRct.AutoSize = true;
            this.PrintNameOnRct.Location = new System.Drawing.Point(303, 102);
            this.PrintNameOnRct.Margin = new System.Windows.Forms.Padding(2);
            this.PrintNameOnRct.Name = "PrintNameOnRct";
            this.PrintNameOnRct.Size = new System.Drawing.Size(127, 17);
            this.PrintNameOnRct.TabIndex = 44;
            this.PrintNameOnRct.Text = "Print Text on Invoice ";
            this.PrintNameOnRct.UseVisualStyleBackColor = true;
            this.PrintNameOnRct.CheckedChanged += new System.EventHandler(this.PrintNameOnRct_CheckedChanged);
            // 
            // PrintNameOnOrder
            // 
            this.PrintNameOnOrder.AutoSize = true;
            this.PrintNameOnOrder.Location = new System.Drawing.Point(110, 102);
            this.PrintNameOnOrder.Margin = new System.Windows.Forms.Padding(2);
            this.PrintNameOnOrder.Name = "PrintNameOnOrder";
            this.PrintNameOnOrder.Size = new System.Drawing.Size(126, 17);
            this.PrintNameOnOrder.TabIndex = 43;
            this.PrintNameOnOrder.Text = "After Subtoal allowed";
            this.PrintNameOnOrder.UseVisualStyleBackColor = true;
            this.PrintNameOnOrder.CheckedChanged += new System.EventHandler(this.PrintNameOnOrder_CheckedChanged);
            // 
            // PriceSftFinalize
            // 
            this.PriceSftFinalize.AutoSize = true;
            this.PriceSftFinalize.Location = new System.Drawing.Point(483, 80);
            this.PriceSftFinalize.Name = "PriceSftFinalize";
            this.PriceSftFinalize.Size = new System.Drawing.Size(109, 17);
            this.PriceSftFinalize.TabIndex = 40;
            this.PriceSftFinalize.TabStop = true;
            this.PriceSftFinalize.Text = "Stay until Finalize ";
            this.PriceSftFinalize.UseVisualStyleBackColor = true;
            this.PriceSftFinalize.CheckedChanged += new System.EventHandler(this.PriceSftFinalize_CheckedChanged);
            // 
            // PriceSftStatus
            // 
            this.PriceSftStatus.AutoSize = true;
            this.PriceSftStatus.Location = new System.Drawing.Point(303, 80);
            this.PriceSftStatus.Name = "PriceSftStatus";
            this.PriceSftStatus.Size = new System.Drawing.Size(148, 17);
            this.PriceSftStatus.TabIndex = 42;
            this.PriceSftStatus.TabStop = true;
            this.PriceSftStatus.Text = "Stay until other Shift Level";
            this.PriceSftStatus.UseVisualStyleBackColor = true;
            this.PriceSftStatus.CheckedChanged += new System.EventHandler(this.PriceSftStatus_CheckedChanged);
            // 
            // PriceSftOneTime
            // 
            this.PriceSftOneTime.AutoSize = true;
            this.PriceSftOneTime.Location = new System.Drawing.Point(110, 80);
            this.PriceSftOneTime.Name = "PriceSftOneTime";
            this.PriceSftOneTime.Size = new System.Drawing.Size(123, 17);
            this.PriceSftOneTime.TabIndex = 41;
            this.PriceSftOneTime.TabStop = true;
            this.PriceSftOneTime.Text = "Status only one time ";
            this.PriceSftOneTime.UseVisualStyleBackColor = true;
            this.PriceSftOneTime.CheckedChanged += new System.EventHandler(this.PriceSftOneTime_CheckedChanged);
            // 
            // SftLvlTextBox
            // 
            this.SftLvlTextBox.Location = new System.Drawing.Point(110, 29);
            this.SftLvlTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.SftLvlTextBox.Name = "SftLvlTextBox";
            this.SftLvlTextBox.Size = new System.Drawing.Size(76, 20);
            this.SftLvlTextBox.TabIndex = 27;
            this.SftLvlTextBox.Text = "0";
            this.SftLvlTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SftLvlTextBox.Enter += new System.EventHandler(this.SftLvlTextBox_Enter);
            this.SftLvlTextBox.MouseLeave += new System.EventHandler(this.SftLvlTextBox_MouseLeave);
            // 
            // PriceSftLvlLabel
            // 
            this.PriceSftLvlLabel.AutoSize = true;
            this.PriceSftLvlLabel.Location = new System.Drawing.Point(21, 29);
            this.PriceSftLvlLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.PriceSftLvlLabel.Name = "PriceSftLvlLabel";
            this.PriceSftLvlLabel.Size = new System.Drawing.Size(57, 13);
            this.PriceSftLvlLabel.TabIndex = 28;
            this.PriceSftLvlLabel.Text = "Shift Level";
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
            this.KeyColorBox.Location = new System.Drawing.Point(24, 145);
            this.KeyColorBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new System.Drawing.Size(222, 83);
            this.KeyColorBox.TabIndex = 24;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Item Color";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new System.Drawing.Point(190, 47);
            this.WhiteButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new System.Drawing.Size(22, 21);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new System.EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new System.Drawing.Point(190, 20);
            this.SilverButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new System.Drawing.Size(22, 21);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new System.EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new System.Drawing.Point(164, 47);
            this.AquaButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new System.Drawing.Size(22, 21);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new System.EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new System.Drawing.Point(137, 47);
            this.FuchsiaButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new System.Drawing.Size(22, 21);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new System.EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new System.Drawing.Point(110, 47);
            this.BlueButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(22, 21);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new System.EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new System.Drawing.Point(84, 47);
            this.YellowButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(22, 21);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new System.EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new System.Drawing.Point(59, 47);
            this.LimeButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new System.Drawing.Size(22, 21);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new System.EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new System.Drawing.Point(32, 47);
            this.RedButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(22, 21);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new System.EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new System.Drawing.Point(164, 20);
            this.TealButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new System.Drawing.Size(22, 21);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new System.EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new System.Drawing.Point(6, 47);
            this.GrayButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new System.Drawing.Size(22, 21);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new System.EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new System.Drawing.Point(137, 20);
            this.PurpleButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(22, 21);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new System.EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new System.Drawing.Point(110, 20);
            this.NavyButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new System.Drawing.Size(22, 21);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new System.EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new System.Drawing.Point(84, 20);
            this.OliveButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new System.Drawing.Size(22, 21);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new System.EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new System.Drawing.Point(58, 20);
            this.GreenButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(22, 21);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new System.EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new System.Drawing.Point(32, 20);
            this.MaroonButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new System.Drawing.Size(22, 21);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new System.EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new System.Drawing.Point(6, 20);
            this.BlackButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new System.Drawing.Size(22, 21);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new System.EventHandler(this.BlackButton_Click);
            // 
            // OnlyPriceSftItems
            // 
            this.OnlyPriceSftItems.AutoSize = true;
            this.OnlyPriceSftItems.Location = new System.Drawing.Point(110, 58);
            this.OnlyPriceSftItems.Margin = new System.Windows.Forms.Padding(2);
            this.OnlyPriceSftItems.Name = "OnlyPriceSftItems";
            this.OnlyPriceSftItems.Size = new System.Drawing.Size(105, 17);
            this.OnlyPriceSftItems.TabIndex = 22;
            this.OnlyPriceSftItems.Text = "Display all PLUs ";
            this.OnlyPriceSftItems.UseVisualStyleBackColor = true;
            this.OnlyPriceSftItems.CheckedChanged += new System.EventHandler(this.OnlyPriceSftItems_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(21, 58);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(83, 13);
            this.addPGMLabel.TabIndex = 21;
            this.addPGMLabel.Text = "Additional PGM ";
            // 
            // PriceSftKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "PriceSftKey";
            this.Size = new System.Drawing.Size(738, 293);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox OnlyPriceSftItems;
        private System.Windows.Forms.Label addPGMLabel;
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
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.TextBox SftLvlTextBox;
        private System.Windows.Forms.Label PriceSftLvlLabel;
        private System.Windows.Forms.CheckBox SubsqenceCalculation;
        private System.Windows.Forms.CheckBox PrintNameOnRct;
        private System.Windows.Forms.CheckBox PrintNameOnOrder;
        private System.Windows.Forms.RadioButton PriceSftFinalize;
        private System.Windows.Forms.RadioButton PriceSftStatus;
        private System.Windows.Forms.RadioButton PriceSftOneTime;
    }
}

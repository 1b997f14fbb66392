namespace JalleTec.Views
{
    partial class TextRecallPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextRecallPGM));
            this.TextColorBox = new System.Windows.Forms.GroupBox();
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
            this.CenteredBox = new System.Windows.Forms.CheckBox();
            this.BoldBox = new System.Windows.Forms.CheckBox();
            this.PrintTextBox = new System.Windows.Forms.CheckBox();
            this.FollowBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.TextColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextColorBox
            // 
            this.TextColorBox.Controls.Add(this.WhiteButton);
            this.TextColorBox.Controls.Add(this.SilverButton);
            this.TextColorBox.Controls.Add(this.AquaButton);
            this.TextColorBox.Controls.Add(this.FuchsiaButton);
            this.TextColorBox.Controls.Add(this.BlueButton);
            this.TextColorBox.Controls.Add(this.YellowButton);
            this.TextColorBox.Controls.Add(this.LimeButton);
            this.TextColorBox.Controls.Add(this.RedButton);
            this.TextColorBox.Controls.Add(this.TealButton);
            this.TextColorBox.Controls.Add(this.GrayButton);
            this.TextColorBox.Controls.Add(this.PurpleButton);
            this.TextColorBox.Controls.Add(this.NavyButton);
            this.TextColorBox.Controls.Add(this.OliveButton);
            this.TextColorBox.Controls.Add(this.GreenButton);
            this.TextColorBox.Controls.Add(this.MaroonButton);
            this.TextColorBox.Controls.Add(this.BlackButton);
            this.TextColorBox.Location = new System.Drawing.Point(12, 155);
            this.TextColorBox.Name = "TextColorBox";
            this.TextColorBox.Size = new System.Drawing.Size(259, 96);
            this.TextColorBox.TabIndex = 18;
            this.TextColorBox.TabStop = false;
            this.TextColorBox.Text = "Textcolor";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new System.Drawing.Point(222, 54);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new System.Drawing.Size(25, 25);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new System.EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new System.Drawing.Point(222, 23);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new System.Drawing.Size(25, 25);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new System.EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new System.Drawing.Point(191, 54);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new System.Drawing.Size(25, 25);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new System.EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new System.Drawing.Point(160, 54);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new System.Drawing.Size(25, 25);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new System.EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new System.Drawing.Point(129, 54);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(25, 25);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new System.EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new System.Drawing.Point(98, 54);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(25, 25);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new System.EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new System.Drawing.Point(67, 54);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new System.Drawing.Size(25, 25);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new System.EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new System.Drawing.Point(38, 54);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(25, 25);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new System.EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new System.Drawing.Point(191, 23);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new System.Drawing.Size(25, 25);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new System.EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new System.Drawing.Point(7, 54);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new System.Drawing.Size(25, 25);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new System.EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new System.Drawing.Point(160, 23);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(25, 25);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new System.EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new System.Drawing.Point(129, 23);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new System.Drawing.Size(25, 25);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new System.EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new System.Drawing.Point(98, 23);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new System.Drawing.Size(25, 25);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new System.EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new System.Drawing.Point(67, 23);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(25, 25);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new System.EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new System.Drawing.Point(38, 23);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new System.Drawing.Size(25, 25);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new System.EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new System.Drawing.Point(7, 23);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new System.Drawing.Size(25, 25);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new System.EventHandler(this.BlackButton_Click);
            // 
            // CenteredBox
            // 
            this.CenteredBox.AutoSize = true;
            this.CenteredBox.Location = new System.Drawing.Point(21, 26);
            this.CenteredBox.Name = "CenteredBox";
            this.CenteredBox.Size = new System.Drawing.Size(74, 19);
            this.CenteredBox.TabIndex = 19;
            this.CenteredBox.Text = "Centered";
            this.CenteredBox.UseVisualStyleBackColor = true;
            this.CenteredBox.CheckedChanged += new System.EventHandler(this.CenteredBox_CheckedChanged);
            // 
            // BoldBox
            // 
            this.BoldBox.AutoSize = true;
            this.BoldBox.Location = new System.Drawing.Point(161, 26);
            this.BoldBox.Name = "BoldBox";
            this.BoldBox.Size = new System.Drawing.Size(50, 19);
            this.BoldBox.TabIndex = 20;
            this.BoldBox.Text = "Bold";
            this.BoldBox.UseVisualStyleBackColor = true;
            this.BoldBox.CheckedChanged += new System.EventHandler(this.BoldBox_CheckedChanged);
            // 
            // PrintTextBox
            // 
            this.PrintTextBox.AutoSize = true;
            this.PrintTextBox.Location = new System.Drawing.Point(21, 66);
            this.PrintTextBox.Name = "PrintTextBox";
            this.PrintTextBox.Size = new System.Drawing.Size(133, 19);
            this.PrintTextBox.TabIndex = 21;
            this.PrintTextBox.Text = "Print Text on Invoice";
            this.PrintTextBox.UseVisualStyleBackColor = true;
            this.PrintTextBox.CheckedChanged += new System.EventHandler(this.PrintTextBox_CheckedChanged);
            // 
            // FollowBox
            // 
            this.FollowBox.AutoSize = true;
            this.FollowBox.Location = new System.Drawing.Point(21, 115);
            this.FollowBox.Name = "FollowBox";
            this.FollowBox.Size = new System.Drawing.Size(102, 19);
            this.FollowBox.TabIndex = 22;
            this.FollowBox.Text = "Follow no PLU";
            this.FollowBox.UseVisualStyleBackColor = true;
            this.FollowBox.CheckedChanged += new System.EventHandler(this.FollowBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 279);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(259, 41);
            this.OKButton.TabIndex = 23;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // TextRecallPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 348);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.FollowBox);
            this.Controls.Add(this.PrintTextBox);
            this.Controls.Add(this.BoldBox);
            this.Controls.Add(this.CenteredBox);
            this.Controls.Add(this.TextColorBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextRecallPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Recall";
            this.Load += new System.EventHandler(this.TextRecallPGM_Load);
            this.TextColorBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox TextColorBox;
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
        private System.Windows.Forms.CheckBox CenteredBox;
        private System.Windows.Forms.CheckBox BoldBox;
        private System.Windows.Forms.CheckBox PrintTextBox;
        private System.Windows.Forms.CheckBox FollowBox;
        private System.Windows.Forms.Button OKButton;
    }
}

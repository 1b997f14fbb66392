namespace JalleTec.Views {
    partial class ColorsBox {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.BlackButton = new System.Windows.Forms.Button();
            this.MaroonButton = new System.Windows.Forms.Button();
            this.GreenButton = new System.Windows.Forms.Button();
            this.OliveButton = new System.Windows.Forms.Button();
            this.NavyButton = new System.Windows.Forms.Button();
            this.PurpleButton = new System.Windows.Forms.Button();
            this.TealButton = new System.Windows.Forms.Button();
            this.SilverButton = new System.Windows.Forms.Button();
            this.GrayButton = new System.Windows.Forms.Button();
            this.RedButton = new System.Windows.Forms.Button();
            this.LimeButton = new System.Windows.Forms.Button();
            this.YellowButton = new System.Windows.Forms.Button();
            this.BlueButton = new System.Windows.Forms.Button();
            this.FuchsiaButton = new System.Windows.Forms.Button();
            this.AquaButton = new System.Windows.Forms.Button();
            this.WhiteButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BlackButton
            // 
            this.BlackButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.BlackButton.Location = new System.Drawing.Point(25, 25);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new System.Drawing.Size(40, 40);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new System.EventHandler(this.BlackButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MaroonButton.Location = new System.Drawing.Point(80, 25);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new System.Drawing.Size(40, 40);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new System.EventHandler(this.MaroonButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.GreenButton.Location = new System.Drawing.Point(135, 25);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new System.Drawing.Size(40, 40);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new System.EventHandler(this.GreenButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.OliveButton.Location = new System.Drawing.Point(190, 25);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new System.Drawing.Size(40, 40);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new System.EventHandler(this.OliveButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.NavyButton.Location = new System.Drawing.Point(245, 25);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new System.Drawing.Size(40, 40);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new System.EventHandler(this.NavyButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PurpleButton.Location = new System.Drawing.Point(300, 25);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new System.Drawing.Size(40, 40);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new System.EventHandler(this.PurpleButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TealButton.Location = new System.Drawing.Point(355, 25);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new System.Drawing.Size(40, 40);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new System.EventHandler(this.TealButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.SilverButton.Location = new System.Drawing.Point(410, 25);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new System.Drawing.Size(40, 40);
            this.SilverButton.TabIndex = 7;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new System.EventHandler(this.SilverButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.GrayButton.Location = new System.Drawing.Point(25, 90);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new System.Drawing.Size(40, 40);
            this.GrayButton.TabIndex = 8;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new System.EventHandler(this.GrayButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.RedButton.Location = new System.Drawing.Point(80, 90);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new System.Drawing.Size(40, 40);
            this.RedButton.TabIndex = 9;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new System.EventHandler(this.RedButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LimeButton.Location = new System.Drawing.Point(135, 90);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new System.Drawing.Size(40, 40);
            this.LimeButton.TabIndex = 10;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new System.EventHandler(this.LimeButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.YellowButton.Location = new System.Drawing.Point(190, 90);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new System.Drawing.Size(40, 40);
            this.YellowButton.TabIndex = 11;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new System.EventHandler(this.YellowButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.BlueButton.Location = new System.Drawing.Point(245, 90);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new System.Drawing.Size(40, 40);
            this.BlueButton.TabIndex = 12;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new System.EventHandler(this.BlueButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.FuchsiaButton.Location = new System.Drawing.Point(300, 90);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new System.Drawing.Size(40, 40);
            this.FuchsiaButton.TabIndex = 13;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new System.EventHandler(this.FuchsiaButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.AquaButton.Location = new System.Drawing.Point(355, 90);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new System.Drawing.Size(40, 40);
            this.AquaButton.TabIndex = 14;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new System.EventHandler(this.AquaButton_Click);
            // 
            // WhiteButton
            // 
            this.WhiteButton.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.WhiteButton.Location = new System.Drawing.Point(410, 90);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new System.Drawing.Size(40, 40);
            this.WhiteButton.TabIndex = 15;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new System.EventHandler(this.WhiteButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(25, 153);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(425, 35);
            this.OKButton.TabIndex = 16;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ColorsBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 200);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.WhiteButton);
            this.Controls.Add(this.AquaButton);
            this.Controls.Add(this.FuchsiaButton);
            this.Controls.Add(this.BlueButton);
            this.Controls.Add(this.YellowButton);
            this.Controls.Add(this.LimeButton);
            this.Controls.Add(this.RedButton);
            this.Controls.Add(this.GrayButton);
            this.Controls.Add(this.SilverButton);
            this.Controls.Add(this.TealButton);
            this.Controls.Add(this.PurpleButton);
            this.Controls.Add(this.NavyButton);
            this.Controls.Add(this.OliveButton);
            this.Controls.Add(this.GreenButton);
            this.Controls.Add(this.MaroonButton);
            this.Controls.Add(this.BlackButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorsBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Colors";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColorsBox_FormClosing);
            this.Load += new System.EventHandler(this.ColorsBox_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button BlackButton;
        private System.Windows.Forms.Button MaroonButton;
        private System.Windows.Forms.Button GreenButton;
        private System.Windows.Forms.Button OliveButton;
        private System.Windows.Forms.Button NavyButton;
        private System.Windows.Forms.Button PurpleButton;
        private System.Windows.Forms.Button TealButton;
        private System.Windows.Forms.Button SilverButton;
        private System.Windows.Forms.Button GrayButton;
        private System.Windows.Forms.Button RedButton;
        private System.Windows.Forms.Button LimeButton;
        private System.Windows.Forms.Button YellowButton;
        private System.Windows.Forms.Button BlueButton;
        private System.Windows.Forms.Button FuchsiaButton;
        private System.Windows.Forms.Button AquaButton;
        private System.Windows.Forms.Button WhiteButton;
        private System.Windows.Forms.Button OKButton;
    }
}

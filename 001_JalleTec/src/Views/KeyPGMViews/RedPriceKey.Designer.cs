using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
    public partial class RedPriceKey : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private CheckBox printPriceChange;
        private CheckBox inAdvanced;
        private Label addPGMLabel;
        public GroupBox addPGMGroupBox;
        private GroupBox KeyColorBox;
        private Button WhiteButton;
        private Button SilverButton;
        private Button AquaButton;
        private Button FuchsiaButton;
        private Button BlueButton;
        private Button YellowButton;
        private Button LimeButton;
        private Button RedButton;
        private Button TealButton;
        private Button GrayButton;
        private Button PurpleButton;
        private Button NavyButton;
        private Button OliveButton;
        private Button GreenButton;
        private Button MaroonButton;
        private Button BlackButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.printPriceChange = new System.Windows.Forms.CheckBox();
            this.inAdvanced = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.KeyColorBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.KeyColorBox);
            this.addPGMGroupBox.Controls.Add(this.printPriceChange);
            this.addPGMGroupBox.Controls.Add(this.inAdvanced);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Location = new System.Drawing.Point(27, 28);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 163);
            this.addPGMGroupBox.TabIndex = 2;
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
            this.KeyColorBox.Location = new System.Drawing.Point(26, 60);
            this.KeyColorBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new System.Drawing.Size(222, 83);
            this.KeyColorBox.TabIndex = 24;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Registration Color";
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
            // printPriceChange
            // 
            this.printPriceChange.AutoSize = true;
            this.printPriceChange.Location = new System.Drawing.Point(378, 28);
            this.printPriceChange.Margin = new System.Windows.Forms.Padding(2);
            this.printPriceChange.Name = "printPriceChange";
            this.printPriceChange.Size = new System.Drawing.Size(118, PGMLink);
            this.printPriceChange.TabIndex = 23;
            this.printPriceChange.Text = "Print Pricereduction";
            this.printPriceChange.UseVisualStyleBackColor = true;
            this.printPriceChange.CheckedChanged += new System.EventHandler(this.printPriceChange_CheckedChanged);
            // 
            // inAdvanced
            // 
            this.inAdvanced.AutoSize = true;
            this.inAdvanced.Location = new System.Drawing.Point(112, 28);
            this.inAdvanced.Margin = new System.Windows.Forms.Padding(2);
            this.inAdvanced.Name = "inAdvanced";
            this.inAdvanced.Size = new System.Drawing.Size(189, PGMLink);
            this.inAdvanced.TabIndex = 22;
            this.inAdvanced.Text = "Subsequent Price Change allowed";
            this.inAdvanced.UseVisualStyleBackColor = true;
            this.inAdvanced.CheckedChanged += new System.EventHandler(this.inAdvanced_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.Location = new System.Drawing.Point(23, 28);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(83, 13);
            this.addPGMLabel.TabIndex = 21;
            this.addPGMLabel.Text = "Additional PGM ";
            // 
            // RedPriceKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Name = "RedPriceKey";
            this.Size = new System.Drawing.Size(738, 216);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.KeyColorBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

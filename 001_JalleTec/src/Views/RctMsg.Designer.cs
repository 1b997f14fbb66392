namespace JalleTec.Views
{
    partial class RctMsg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RctMsg));
            this.LogoTypeCombo = new System.Windows.Forms.ComboBox();
            this.FeedCombo = new System.Windows.Forms.ComboBox();
            this.CenteredBox = new System.Windows.Forms.CheckBox();
            this.HeigthBox = new System.Windows.Forms.CheckBox();
            this.WidthBox = new System.Windows.Forms.CheckBox();
            this.UnderlineBox = new System.Windows.Forms.CheckBox();
            this.InversBox = new System.Windows.Forms.CheckBox();
            this.FormFeedLabel = new System.Windows.Forms.Label();
            this.LogoTypeLabel = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LogoTypeCombo
            // 
            this.LogoTypeCombo.FormattingEnabled = true;
            this.LogoTypeCombo.Location = new System.Drawing.Point(26, 33);
            this.LogoTypeCombo.Name = "LogoTypeCombo";
            this.LogoTypeCombo.Size = new System.Drawing.Size(121, 23);
            this.LogoTypeCombo.TabIndex = 15;
            // 
            // FeedCombo
            // 
            this.FeedCombo.FormattingEnabled = true;
            this.FeedCombo.Location = new System.Drawing.Point(26, 219);
            this.FeedCombo.Name = "FeedCombo";
            this.FeedCombo.Size = new System.Drawing.Size(121, 23);
            this.FeedCombo.TabIndex = 16;
            // 
            // CenteredBox
            // 
            this.CenteredBox.AutoSize = true;
            this.CenteredBox.Location = new System.Drawing.Point(26, 72);
            this.CenteredBox.Name = "CenteredBox";
            this.CenteredBox.Size = new System.Drawing.Size(74, 19);
            this.CenteredBox.TabIndex = 17;
            this.CenteredBox.Text = "Centered";
            this.CenteredBox.UseVisualStyleBackColor = true;
            this.CenteredBox.CheckedChanged += new System.EventHandler(this.CenteredBox_CheckedChanged);
            // 
            // HeigthBox
            // 
            this.HeigthBox.AutoSize = true;
            this.HeigthBox.Location = new System.Drawing.Point(26, 97);
            this.HeigthBox.Name = "HeigthBox";
            this.HeigthBox.Size = new System.Drawing.Size(103, 19);
            this.HeigthBox.TabIndex = 18;
            this.HeigthBox.Text = "Double Heigth";
            this.HeigthBox.UseVisualStyleBackColor = true;
            this.HeigthBox.CheckedChanged += new System.EventHandler(this.HeigthBox_CheckedChanged);
            // 
            // WidthBox
            // 
            this.WidthBox.AutoSize = true;
            this.WidthBox.Location = new System.Drawing.Point(26, 122);
            this.WidthBox.Name = "WidthBox";
            this.WidthBox.Size = new System.Drawing.Size(99, 19);
            this.WidthBox.TabIndex = 19;
            this.WidthBox.Text = "Double Width";
            this.WidthBox.UseVisualStyleBackColor = true;
            this.WidthBox.CheckedChanged += new System.EventHandler(this.WidthBox_CheckedChanged);
            // 
            // UnderlineBox
            // 
            this.UnderlineBox.AutoSize = true;
            this.UnderlineBox.Location = new System.Drawing.Point(26, 147);
            this.UnderlineBox.Name = "UnderlineBox";
            this.UnderlineBox.Size = new System.Drawing.Size(77, 19);
            this.UnderlineBox.TabIndex = 20;
            this.UnderlineBox.Text = "Underline";
            this.UnderlineBox.UseVisualStyleBackColor = true;
            this.UnderlineBox.CheckedChanged += new System.EventHandler(this.UnderlineBox_CheckedChanged);
            // 
            // InversBox
            // 
            this.InversBox.AutoSize = true;
            this.InversBox.Location = new System.Drawing.Point(26, 172);
            this.InversBox.Name = "InversBox";
            this.InversBox.Size = new System.Drawing.Size(57, 19);
            this.InversBox.TabIndex = 21;
            this.InversBox.Text = "Invers";
            this.InversBox.UseVisualStyleBackColor = true;
            this.InversBox.CheckedChanged += new System.EventHandler(this.InversBox_CheckedChanged);
            // 
            // FormFeedLabel
            // 
            this.FormFeedLabel.AutoSize = true;
            this.FormFeedLabel.Location = new System.Drawing.Point(26, 198);
            this.FormFeedLabel.Name = "FormFeedLabel";
            this.FormFeedLabel.Size = new System.Drawing.Size(63, 15);
            this.FormFeedLabel.TabIndex = 22;
            this.FormFeedLabel.Text = "Form Feed";
            // 
            // LogoTypeLabel
            // 
            this.LogoTypeLabel.AutoSize = true;
            this.LogoTypeLabel.Location = new System.Drawing.Point(26, 12);
            this.LogoTypeLabel.Name = "LogoTypeLabel";
            this.LogoTypeLabel.Size = new System.Drawing.Size(61, 15);
            this.LogoTypeLabel.TabIndex = 23;
            this.LogoTypeLabel.Text = "Logo Type";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(26, 259);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(121, 27);
            this.OKButton.TabIndex = 24;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // RctMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 301);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.LogoTypeLabel);
            this.Controls.Add(this.FormFeedLabel);
            this.Controls.Add(this.InversBox);
            this.Controls.Add(this.UnderlineBox);
            this.Controls.Add(this.WidthBox);
            this.Controls.Add(this.HeigthBox);
            this.Controls.Add(this.CenteredBox);
            this.Controls.Add(this.FeedCombo);
            this.Controls.Add(this.LogoTypeCombo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RctMsg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message Options";
            this.Load += new System.EventHandler(this.RctMsg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox LogoTypeCombo;
        private System.Windows.Forms.ComboBox FeedCombo;
        private System.Windows.Forms.CheckBox CenteredBox;
        private System.Windows.Forms.CheckBox HeigthBox;
        private System.Windows.Forms.CheckBox WidthBox;
        private System.Windows.Forms.CheckBox UnderlineBox;
        private System.Windows.Forms.CheckBox InversBox;
        private System.Windows.Forms.Label FormFeedLabel;
        private System.Windows.Forms.Label LogoTypeLabel;
        private System.Windows.Forms.Button OKButton;
    }
}

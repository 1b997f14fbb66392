namespace JalleTec.Views
{
    partial class SchedulerPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerPGM));
            this.StartLabel = new System.Windows.Forms.Label();
            this.StartHourBox = new System.Windows.Forms.NumericUpDown();
            this.StartMinuteBox = new System.Windows.Forms.NumericUpDown();
            this.IntervalLabel = new System.Windows.Forms.Label();
            this.IntervalHourBox = new System.Windows.Forms.NumericUpDown();
            this.IntervalMinuteBox = new System.Windows.Forms.NumericUpDown();
            this.OptionListBox = new System.Windows.Forms.CheckedListBox();
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ReportCombo = new System.Windows.Forms.ComboBox();
            this.MailLabel1 = new System.Windows.Forms.Label();
            this.MailBox1 = new System.Windows.Forms.TextBox();
            this.MailLabel2 = new System.Windows.Forms.Label();
            this.MailBox2 = new System.Windows.Forms.TextBox();
            this.MailLabel3 = new System.Windows.Forms.Label();
            this.MailBox3 = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.StartHourBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMinuteBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalHourBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalMinuteBox)).BeginInit();
            this.SuspendLayout();
            // 
            // StartLabel
            // 
            this.StartLabel.Location = new System.Drawing.Point(12, 15);
            this.StartLabel.Name = "StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(150, 20);
            this.StartLabel.TabIndex = 0;
            this.StartLabel.Text = "Start time";
            // 
            // StartHourBox
            // 
            this.StartHourBox.Location = new System.Drawing.Point(170, 13);
            this.StartHourBox.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.StartHourBox.Name = "StartHourBox";
            this.StartHourBox.Size = new System.Drawing.Size(50, 23);
            this.StartHourBox.TabIndex = 1;
            // 
            // StartMinuteBox
            // 
            this.StartMinuteBox.Location = new System.Drawing.Point(226, 13);
            this.StartMinuteBox.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.StartMinuteBox.Name = "StartMinuteBox";
            this.StartMinuteBox.Size = new System.Drawing.Size(50, 23);
            this.StartMinuteBox.TabIndex = 2;
            // 
            // IntervalLabel
            // 
            this.IntervalLabel.Location = new System.Drawing.Point(12, 45);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(150, 20);
            this.IntervalLabel.TabIndex = 3;
            this.IntervalLabel.Text = "Interval";
            // 
            // IntervalHourBox
            // 
            this.IntervalHourBox.Location = new System.Drawing.Point(170, 43);
            this.IntervalHourBox.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.IntervalHourBox.Name = "IntervalHourBox";
            this.IntervalHourBox.Size = new System.Drawing.Size(50, 23);
            this.IntervalHourBox.TabIndex = 4;
            // 
            // IntervalMinuteBox
            // 
            this.IntervalMinuteBox.Location = new System.Drawing.Point(226, 43);
            this.IntervalMinuteBox.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.IntervalMinuteBox.Name = "IntervalMinuteBox";
            this.IntervalMinuteBox.Size = new System.Drawing.Size(50, 23);
            this.IntervalMinuteBox.TabIndex = 5;
            // 
            // OptionListBox
            // 
            this.OptionListBox.CheckOnClick = true;
            this.OptionListBox.FormattingEnabled = true;
            this.OptionListBox.Location = new System.Drawing.Point(12, 78);
            this.OptionListBox.Name = "OptionListBox";
            this.OptionListBox.Size = new System.Drawing.Size(400, 220);
            this.OptionListBox.TabIndex = 6;
            // 
            // ReportLabel
            // 
            this.ReportLabel.Location = new System.Drawing.Point(12, 311);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new System.Drawing.Size(150, 20);
            this.ReportLabel.TabIndex = 7;
            this.ReportLabel.Text = "Reports";
            // 
            // ReportCombo
            // 
            this.ReportCombo.FormattingEnabled = true;
            this.ReportCombo.Location = new System.Drawing.Point(170, 308);
            this.ReportCombo.MaxLength = 24;
            this.ReportCombo.Name = "ReportCombo";
            this.ReportCombo.Size = new System.Drawing.Size(242, 23);
            this.ReportCombo.TabIndex = 8;
            // 
            // MailLabel1
            // 
            this.MailLabel1.Location = new System.Drawing.Point(12, 346);
            this.MailLabel1.Name = "MailLabel1";
            this.MailLabel1.Size = new System.Drawing.Size(150, 20);
            this.MailLabel1.TabIndex = 9;
            this.MailLabel1.Text = "E-Mail 1";
            // 
            // MailBox1
            // 
            this.MailBox1.Location = new System.Drawing.Point(170, 343);
            this.MailBox1.MaxLength = 50;
            this.MailBox1.Name = "MailBox1";
            this.MailBox1.Size = new System.Drawing.Size(242, 23);
            this.MailBox1.TabIndex = 10;
            // 
            // MailLabel2
            // 
            this.MailLabel2.Location = new System.Drawing.Point(12, 376);
            this.MailLabel2.Name = "MailLabel2";
            this.MailLabel2.Size = new System.Drawing.Size(150, 20);
            this.MailLabel2.TabIndex = 11;
            this.MailLabel2.Text = "E-Mail 2";
            // 
            // MailBox2
            // 
            this.MailBox2.Location = new System.Drawing.Point(170, 373);
            this.MailBox2.MaxLength = 50;
            this.MailBox2.Name = "MailBox2";
            this.MailBox2.Size = new System.Drawing.Size(242, 23);
            this.MailBox2.TabIndex = 12;
            // 
            // MailLabel3
            // 
            this.MailLabel3.Location = new System.Drawing.Point(12, 406);
            this.MailLabel3.Name = "MailLabel3";
            this.MailLabel3.Size = new System.Drawing.Size(150, 20);
            this.MailLabel3.TabIndex = 13;
            this.MailLabel3.Text = "E-Mail 3";
            // 
            // MailBox3
            // 
            this.MailBox3.Location = new System.Drawing.Point(170, 403);
            this.MailBox3.MaxLength = 50;
            this.MailBox3.Name = "MailBox3";
            this.MailBox3.Size = new System.Drawing.Size(242, 23);
            this.MailBox3.TabIndex = 14;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 440);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(195, 39);
            this.OKButton.TabIndex = 15;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(217, 440);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(195, 39);
            this.CancelDialogButton.TabIndex = 16;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // SchedulerPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(424, 491);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.MailBox3);
            this.Controls.Add(this.MailLabel3);
            this.Controls.Add(this.MailBox2);
            this.Controls.Add(this.MailLabel2);
            this.Controls.Add(this.MailBox1);
            this.Controls.Add(this.MailLabel1);
            this.Controls.Add(this.ReportCombo);
            this.Controls.Add(this.ReportLabel);
            this.Controls.Add(this.OptionListBox);
            this.Controls.Add(this.IntervalMinuteBox);
            this.Controls.Add(this.IntervalHourBox);
            this.Controls.Add(this.IntervalLabel);
            this.Controls.Add(this.StartMinuteBox);
            this.Controls.Add(this.StartHourBox);
            this.Controls.Add(this.StartLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SchedulerPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scheduler";
            this.Load += new System.EventHandler(this.SchedulerPGM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StartHourBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartMinuteBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalHourBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalMinuteBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label StartLabel;
        private System.Windows.Forms.NumericUpDown StartHourBox;
        private System.Windows.Forms.NumericUpDown StartMinuteBox;
        private System.Windows.Forms.Label IntervalLabel;
        private System.Windows.Forms.NumericUpDown IntervalHourBox;
        private System.Windows.Forms.NumericUpDown IntervalMinuteBox;
        private System.Windows.Forms.CheckedListBox OptionListBox;
        private System.Windows.Forms.Label ReportLabel;
        private System.Windows.Forms.ComboBox ReportCombo;
        private System.Windows.Forms.Label MailLabel1;
        private System.Windows.Forms.TextBox MailBox1;
        private System.Windows.Forms.Label MailLabel2;
        private System.Windows.Forms.TextBox MailBox2;
        private System.Windows.Forms.Label MailLabel3;
        private System.Windows.Forms.TextBox MailBox3;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelDialogButton;
    }
}

namespace JalleTec.Views
{
    partial class ClerkPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClerkPGM));
            this.PersonalNoLabel = new System.Windows.Forms.Label();
            this.PersonalNoBox = new System.Windows.Forms.TextBox();
            this.OptionListBox = new System.Windows.Forms.CheckedListBox();
            this.DrawerBox = new System.Windows.Forms.GroupBox();
            this.NoneButton = new System.Windows.Forms.RadioButton();
            this.DrawerButton1 = new System.Windows.Forms.RadioButton();
            this.DrawerButton2 = new System.Windows.Forms.RadioButton();
            this.ShiftLevelLabel = new System.Windows.Forms.Label();
            this.ShiftLevelBox = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.DrawerBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShiftLevelBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PersonalNoLabel
            // 
            this.PersonalNoLabel.Location = new System.Drawing.Point(12, 15);
            this.PersonalNoLabel.Name = "PersonalNoLabel";
            this.PersonalNoLabel.Size = new System.Drawing.Size(160, 20);
            this.PersonalNoLabel.TabIndex = 0;
            this.PersonalNoLabel.Text = "Personal number [No.]";
            // 
            // PersonalNoBox
            // 
            this.PersonalNoBox.Location = new System.Drawing.Point(178, 12);
            this.PersonalNoBox.MaxLength = 8;
            this.PersonalNoBox.Name = "PersonalNoBox";
            this.PersonalNoBox.Size = new System.Drawing.Size(134, 23);
            this.PersonalNoBox.TabIndex = 1;
            this.PersonalNoBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OptionListBox
            // 
            this.OptionListBox.CheckOnClick = true;
            this.OptionListBox.FormattingEnabled = true;
            this.OptionListBox.Location = new System.Drawing.Point(12, 45);
            this.OptionListBox.Name = "OptionListBox";
            this.OptionListBox.Size = new System.Drawing.Size(300, 310);
            this.OptionListBox.TabIndex = 2;
            // 
            // DrawerBox
            // 
            this.DrawerBox.Controls.Add(this.NoneButton);
            this.DrawerBox.Controls.Add(this.DrawerButton1);
            this.DrawerBox.Controls.Add(this.DrawerButton2);
            this.DrawerBox.Location = new System.Drawing.Point(12, 365);
            this.DrawerBox.Name = "DrawerBox";
            this.DrawerBox.Size = new System.Drawing.Size(300, 55);
            this.DrawerBox.TabIndex = 3;
            this.DrawerBox.TabStop = false;
            this.DrawerBox.Text = "Open the Drawer";
            // 
            // NoneButton
            // 
            this.NoneButton.Location = new System.Drawing.Point(10, 22);
            this.NoneButton.Name = "NoneButton";
            this.NoneButton.Size = new System.Drawing.Size(90, 24);
            this.NoneButton.TabIndex = 0;
            this.NoneButton.Text = "None";
            this.NoneButton.UseVisualStyleBackColor = true;
            // 
            // DrawerButton1
            // 
            this.DrawerButton1.Location = new System.Drawing.Point(105, 22);
            this.DrawerButton1.Name = "DrawerButton1";
            this.DrawerButton1.Size = new System.Drawing.Size(90, 24);
            this.DrawerButton1.TabIndex = 1;
            this.DrawerButton1.Text = "Drawer 1";
            this.DrawerButton1.UseVisualStyleBackColor = true;
            // 
            // DrawerButton2
            // 
            this.DrawerButton2.Location = new System.Drawing.Point(200, 22);
            this.DrawerButton2.Name = "DrawerButton2";
            this.DrawerButton2.Size = new System.Drawing.Size(90, 24);
            this.DrawerButton2.TabIndex = 2;
            this.DrawerButton2.Text = "Drawer 2";
            this.DrawerButton2.UseVisualStyleBackColor = true;
            // 
            // ShiftLevelLabel
            // 
            this.ShiftLevelLabel.Location = new System.Drawing.Point(12, 433);
            this.ShiftLevelLabel.Name = "ShiftLevelLabel";
            this.ShiftLevelLabel.Size = new System.Drawing.Size(160, 20);
            this.ShiftLevelLabel.TabIndex = 4;
            this.ShiftLevelLabel.Text = "Shift Level";
            // 
            // ShiftLevelBox
            // 
            this.ShiftLevelBox.Location = new System.Drawing.Point(178, 431);
            this.ShiftLevelBox.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.ShiftLevelBox.Name = "ShiftLevelBox";
            this.ShiftLevelBox.Size = new System.Drawing.Size(134, 23);
            this.ShiftLevelBox.TabIndex = 5;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 467);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(145, 39);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Location = new System.Drawing.Point(167, 467);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(145, 39);
            this.CancelDialogButton.TabIndex = 7;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // ClerkPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(324, 518);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ShiftLevelBox);
            this.Controls.Add(this.ShiftLevelLabel);
            this.Controls.Add(this.DrawerBox);
            this.Controls.Add(this.OptionListBox);
            this.Controls.Add(this.PersonalNoBox);
            this.Controls.Add(this.PersonalNoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClerkPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clerk";
            this.Load += new System.EventHandler(this.ClerkPGM_Load);
            this.DrawerBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShiftLevelBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label PersonalNoLabel;
        private System.Windows.Forms.TextBox PersonalNoBox;
        private System.Windows.Forms.CheckedListBox OptionListBox;
        private System.Windows.Forms.GroupBox DrawerBox;
        private System.Windows.Forms.RadioButton NoneButton;
        private System.Windows.Forms.RadioButton DrawerButton1;
        private System.Windows.Forms.RadioButton DrawerButton2;
        private System.Windows.Forms.Label ShiftLevelLabel;
        private System.Windows.Forms.NumericUpDown ShiftLevelBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelDialogButton;
    }
}

namespace JalleTec.Views
{
    partial class CheckTrackSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckTrackSetting));
            this.OKButton = new System.Windows.Forms.Button();
            this.CheckDepenceConsolidation = new System.Windows.Forms.CheckBox();
            this.CheckItemConsolidation = new System.Windows.Forms.CheckBox();
            this.SepWinNumSpinner = new System.Windows.Forms.ComboBox();
            this.NumberSubtablesLabel = new System.Windows.Forms.Label();
            this.DoSelectAllFinKeys = new System.Windows.Forms.CheckBox();
            this.StartTableNoInput = new System.Windows.Forms.TextBox();
            this.StartTablenumberLabel = new System.Windows.Forms.Label();
            this.StartCheckNoInput = new System.Windows.Forms.TextBox();
            this.MaxItemsDeptLabel = new System.Windows.Forms.Label();
            this.ResetAutoCheck = new System.Windows.Forms.CheckBox();
            this.AutoTablenumberLabel = new System.Windows.Forms.Label();
            this.UseAutoCheck = new System.Windows.Forms.CheckBox();
            this.UseAutoCheckFromStart = new System.Windows.Forms.CheckBox();
            this.EndCheckNoInput = new System.Windows.Forms.TextBox();
            this.EndTablenumberLabel = new System.Windows.Forms.Label();
            this.ManagerSepCheck = new System.Windows.Forms.CheckBox();
            this.ClerkSepCheck = new System.Windows.Forms.CheckBox();
            this.DoSepUsedSubCheck = new System.Windows.Forms.CheckBox();
            this.StartSepCheckNoInput = new System.Windows.Forms.TextBox();
            this.StartClerkTableLabel = new System.Windows.Forms.Label();
            this.SeparateCheckLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(15, 344);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(438, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CheckDepenceConsolidation
            // 
            this.CheckDepenceConsolidation.AutoSize = true;
            this.CheckDepenceConsolidation.Location = new System.Drawing.Point(246, 21);
            this.CheckDepenceConsolidation.Name = "CheckDepenceConsolidation";
            this.CheckDepenceConsolidation.Size = new System.Drawing.Size(195, 17);
            this.CheckDepenceConsolidation.TabIndex = 1;
            this.CheckDepenceConsolidation.Text = "Preparation/Condiments Cumulation";
            this.CheckDepenceConsolidation.UseVisualStyleBackColor = true;
            this.CheckDepenceConsolidation.CheckedChanged += new System.EventHandler(this.CheckDepenceConsolidation_CheckedChanged);
            // 
            // CheckItemConsolidation
            // 
            this.CheckItemConsolidation.AutoSize = true;
            this.CheckItemConsolidation.Location = new System.Drawing.Point(30, 21);
            this.CheckItemConsolidation.Name = "CheckItemConsolidation";
            this.CheckItemConsolidation.Size = new System.Drawing.Size(102, 17);
            this.CheckItemConsolidation.TabIndex = 2;
            this.CheckItemConsolidation.Text = "PLU Cumulation";
            this.CheckItemConsolidation.UseVisualStyleBackColor = true;
            this.CheckItemConsolidation.CheckedChanged += new System.EventHandler(this.CheckItemConsolidation_CheckedChanged);
            // 
            // SepWinNumSpinner
            // 
            this.SepWinNumSpinner.FormattingEnabled = true;
            this.SepWinNumSpinner.Location = new System.Drawing.Point(26, 308);
            this.SepWinNumSpinner.Name = "SepWinNumSpinner";
            this.SepWinNumSpinner.Size = new System.Drawing.Size(104, 21);
            this.SepWinNumSpinner.TabIndex = 22;
            // 
            // NumberSubtablesLabel
            // 
            this.NumberSubtablesLabel.AutoSize = true;
            this.NumberSubtablesLabel.Location = new System.Drawing.Point(136, 311);
            this.NumberSubtablesLabel.Name = "NumberSubtablesLabel";
            this.NumberSubtablesLabel.Size = new System.Drawing.Size(106, 13);
            this.NumberSubtablesLabel.TabIndex = 23;
            this.NumberSubtablesLabel.Text = "Number of Subtables";
            // 
            // DoSelectAllFinKeys
            // 
            this.DoSelectAllFinKeys.AutoSize = true;
            this.DoSelectAllFinKeys.Location = new System.Drawing.Point(246, 261);
            this.DoSelectAllFinKeys.Name = "DoSelectAllFinKeys";
            this.DoSelectAllFinKeys.Size = new System.Drawing.Size(152, 17);
            this.DoSelectAllFinKeys.TabIndex = 25;
            this.DoSelectAllFinKeys.Text = "Selection of Payment Keys";
            this.DoSelectAllFinKeys.UseVisualStyleBackColor = true;
            this.DoSelectAllFinKeys.CheckedChanged += new System.EventHandler(this.DoSelectAllFinKeys_CheckedChanged_1);
            // 
            // StartTableNoInput
            // 
            this.StartTableNoInput.Location = new System.Drawing.Point(28, 148);
            this.StartTableNoInput.Margin = new System.Windows.Forms.Padding(2);
            this.StartTableNoInput.Name = "StartTableNoInput";
            this.StartTableNoInput.Size = new System.Drawing.Size(104, 20);
            this.StartTableNoInput.TabIndex = 45;
            this.StartTableNoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartTableNoInput_KeyDown);
            this.StartTableNoInput.MouseLeave += new System.EventHandler(this.StartTableNoInput_MouseLeave);
            this.StartTableNoInput.Leave += new System.EventHandler(this.StartTableNoInput_MouseLeave);
            // 
            // StartTablenumberLabel
            // 
            this.StartTablenumberLabel.AutoSize = true;
            this.StartTablenumberLabel.Location = new System.Drawing.Point(138, 151);
            this.StartTablenumberLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.StartTablenumberLabel.Name = "StartTablenumberLabel";
            this.StartTablenumberLabel.Size = new System.Drawing.Size(94, 13);
            this.StartTablenumberLabel.TabIndex = 44;
            this.StartTablenumberLabel.Text = "Start Tablenumber";
            // 
            // StartCheckNoInput
            // 
            this.StartCheckNoInput.Location = new System.Drawing.Point(30, 43);
            this.StartCheckNoInput.Margin = new System.Windows.Forms.Padding(2);
            this.StartCheckNoInput.Name = "StartCheckNoInput";
            this.StartCheckNoInput.Size = new System.Drawing.Size(104, 20);
            this.StartCheckNoInput.TabIndex = 43;
            this.StartCheckNoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartCheckNoInput_KeyDown);
            this.StartCheckNoInput.MouseLeave += new System.EventHandler(this.StartCheckNoInput_MouseLeave);
            this.StartCheckNoInput.Leave += new System.EventHandler(this.StartCheckNoInput_MouseLeave);
            // 
            // MaxItemsDeptLabel
            // 
            this.MaxItemsDeptLabel.AutoSize = true;
            this.MaxItemsDeptLabel.Location = new System.Drawing.Point(140, 46);
            this.MaxItemsDeptLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MaxItemsDeptLabel.Name = "MaxItemsDeptLabel";
            this.MaxItemsDeptLabel.Size = new System.Drawing.Size(159, 13);
            this.MaxItemsDeptLabel.TabIndex = 42;
            this.MaxItemsDeptLabel.Text = "Tablenumber for Reopen Check";
            // 
            // ResetAutoCheck
            // 
            this.ResetAutoCheck.AutoSize = true;
            this.ResetAutoCheck.Location = new System.Drawing.Point(30, 126);
            this.ResetAutoCheck.Name = "ResetAutoCheck";
            this.ResetAutoCheck.Size = new System.Drawing.Size(149, 17);
            this.ResetAutoCheck.TabIndex = 52;
            this.ResetAutoCheck.Text = "Reset Auto Table Number";
            this.ResetAutoCheck.UseVisualStyleBackColor = true;
            this.ResetAutoCheck.CheckedChanged += new System.EventHandler(this.ResetAutoCheck_CheckedChanged);
            // 
            // AutoTablenumberLabel
            // 
            this.AutoTablenumberLabel.AutoSize = true;
            this.AutoTablenumberLabel.Location = new System.Drawing.Point(12, 78);
            this.AutoTablenumberLabel.Name = "AutoTablenumberLabel";
            this.AutoTablenumberLabel.Size = new System.Drawing.Size(94, 13);
            this.AutoTablenumberLabel.TabIndex = 55;
            this.AutoTablenumberLabel.Text = "Auto Tablenumber";
            // 
            // UseAutoCheck
            // 
            this.UseAutoCheck.AutoSize = true;
            this.UseAutoCheck.Location = new System.Drawing.Point(30, 103);
            this.UseAutoCheck.Name = "UseAutoCheck";
            this.UseAutoCheck.Size = new System.Drawing.Size(135, 17);
            this.UseAutoCheck.TabIndex = 57;
            this.UseAutoCheck.Text = "Use Auto Tablenumber";
            this.UseAutoCheck.UseVisualStyleBackColor = true;
            this.UseAutoCheck.CheckedChanged += new System.EventHandler(this.UseAutoCheck_CheckedChanged);
            // 
            // UseAutoCheckFromStart
            // 
            this.UseAutoCheckFromStart.AutoSize = true;
            this.UseAutoCheckFromStart.Location = new System.Drawing.Point(246, 103);
            this.UseAutoCheckFromStart.Name = "UseAutoCheckFromStart";
            this.UseAutoCheckFromStart.Size = new System.Drawing.Size(149, 17);
            this.UseAutoCheckFromStart.TabIndex = 56;
            this.UseAutoCheckFromStart.Text = "at the Start of Registration";
            this.UseAutoCheckFromStart.UseVisualStyleBackColor = true;
            this.UseAutoCheckFromStart.CheckedChanged += new System.EventHandler(this.UseAutoCheckFromStart_CheckedChanged);
            // 
            // EndCheckNoInput
            // 
            this.EndCheckNoInput.Location = new System.Drawing.Point(28, 172);
            this.EndCheckNoInput.Margin = new System.Windows.Forms.Padding(2);
            this.EndCheckNoInput.Name = "EndCheckNoInput";
            this.EndCheckNoInput.Size = new System.Drawing.Size(104, 20);
            this.EndCheckNoInput.TabIndex = 59;
            this.EndCheckNoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndCheckNoInput_KeyDown);
            this.EndCheckNoInput.MouseLeave += new System.EventHandler(this.EndCheckNoInput_MouseLeave);
            this.EndCheckNoInput.Leave += new System.EventHandler(this.EndCheckNoInput_MouseLeave);
            // 
            // EndTablenumberLabel
            // 
            this.EndTablenumberLabel.AutoSize = true;
            this.EndTablenumberLabel.Location = new System.Drawing.Point(138, 175);
            this.EndTablenumberLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.EndTablenumberLabel.Name = "EndTablenumberLabel";
            this.EndTablenumberLabel.Size = new System.Drawing.Size(91, 13);
            this.EndTablenumberLabel.TabIndex = 58;
            this.EndTablenumberLabel.Text = "End Tablenumber";
            // 
            // ManagerSepCheck
            // 
            this.ManagerSepCheck.AutoSize = true;
            this.ManagerSepCheck.Location = new System.Drawing.Point(28, 238);
            this.ManagerSepCheck.Name = "ManagerSepCheck";
            this.ManagerSepCheck.Size = new System.Drawing.Size(205, 17);
            this.ManagerSepCheck.TabIndex = 62;
            this.ManagerSepCheck.Text = "Manager can perform separate Check";
            this.ManagerSepCheck.UseVisualStyleBackColor = true;
            this.ManagerSepCheck.CheckedChanged += new System.EventHandler(this.ManagerSepCheck_CheckedChanged);
            // 
            // ClerkSepCheck
            // 
            this.ClerkSepCheck.AutoSize = true;
            this.ClerkSepCheck.Location = new System.Drawing.Point(246, 238);
            this.ClerkSepCheck.Name = "ClerkSepCheck";
            this.ClerkSepCheck.Size = new System.Drawing.Size(187, 17);
            this.ClerkSepCheck.TabIndex = 61;
            this.ClerkSepCheck.Text = "Clerk can perform separate Check";
            this.ClerkSepCheck.UseVisualStyleBackColor = true;
            this.ClerkSepCheck.CheckedChanged += new System.EventHandler(this.ClerkSepCheck_CheckedChanged);
            // 
            // DoSepUsedSubCheck
            // 
            this.DoSepUsedSubCheck.AutoSize = true;
            this.DoSepUsedSubCheck.Location = new System.Drawing.Point(28, 261);
            this.DoSepUsedSubCheck.Name = "DoSepUsedSubCheck";
            this.DoSepUsedSubCheck.Size = new System.Drawing.Size(137, 17);
            this.DoSepUsedSubCheck.TabIndex = 60;
            this.DoSepUsedSubCheck.Text = "Show Occupied Tables";
            this.DoSepUsedSubCheck.UseVisualStyleBackColor = true;
            this.DoSepUsedSubCheck.CheckedChanged += new System.EventHandler(this.DoSepUsedSubCheck_CheckedChanged);
            // 
            // StartSepCheckNoInput
            // 
            this.StartSepCheckNoInput.Location = new System.Drawing.Point(26, 283);
            this.StartSepCheckNoInput.Margin = new System.Windows.Forms.Padding(2);
            this.StartSepCheckNoInput.Name = "StartSepCheckNoInput";
            this.StartSepCheckNoInput.Size = new System.Drawing.Size(104, 20);
            this.StartSepCheckNoInput.TabIndex = 64;
            this.StartSepCheckNoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StartSepCheckNoInput_KeyDown);
            this.StartSepCheckNoInput.MouseLeave += new System.EventHandler(this.StartSepCheckNoInput_MouseLeave);
            this.StartSepCheckNoInput.Leave += new System.EventHandler(this.StartSepCheckNoInput_MouseLeave);
            // 
            // StartClerkTableLabel
            // 
            this.StartClerkTableLabel.AutoSize = true;
            this.StartClerkTableLabel.Location = new System.Drawing.Point(136, 286);
            this.StartClerkTableLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.StartClerkTableLabel.Name = "StartClerkTableLabel";
            this.StartClerkTableLabel.Size = new System.Drawing.Size(267, 13);
            this.StartClerkTableLabel.TabIndex = 63;
            this.StartClerkTableLabel.Text = "Start Tablenumber for clerk interrupt in Separate Check";
            // 
            // SeparateCheckLabel
            // 
            this.SeparateCheckLabel.AutoSize = true;
            this.SeparateCheckLabel.Location = new System.Drawing.Point(12, 213);
            this.SeparateCheckLabel.Name = "SeparateCheckLabel";
            this.SeparateCheckLabel.Size = new System.Drawing.Size(84, 13);
            this.SeparateCheckLabel.TabIndex = 65;
            this.SeparateCheckLabel.Text = "Separate Check";
            // 
            // CheckTrackSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 414);
            this.Controls.Add(this.SeparateCheckLabel);
            this.Controls.Add(this.StartSepCheckNoInput);
            this.Controls.Add(this.StartClerkTableLabel);
            this.Controls.Add(this.ManagerSepCheck);
            this.Controls.Add(this.ClerkSepCheck);
            this.Controls.Add(this.DoSepUsedSubCheck);
            this.Controls.Add(this.EndCheckNoInput);
            this.Controls.Add(this.EndTablenumberLabel);
            this.Controls.Add(this.UseAutoCheck);
            this.Controls.Add(this.UseAutoCheckFromStart);
            this.Controls.Add(this.AutoTablenumberLabel);
            this.Controls.Add(this.ResetAutoCheck);
            this.Controls.Add(this.StartTableNoInput);
            this.Controls.Add(this.StartTablenumberLabel);
            this.Controls.Add(this.StartCheckNoInput);
            this.Controls.Add(this.MaxItemsDeptLabel);
            this.Controls.Add(this.DoSelectAllFinKeys);
            this.Controls.Add(this.NumberSubtablesLabel);
            this.Controls.Add(this.SepWinNumSpinner);
            this.Controls.Add(this.CheckItemConsolidation);
            this.Controls.Add(this.CheckDepenceConsolidation);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckTrackSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Checktracking";
            this.Load += new System.EventHandler(this.SystemSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.CheckBox CheckDepenceConsolidation;
        private System.Windows.Forms.CheckBox CheckItemConsolidation;
        private System.Windows.Forms.ComboBox SepWinNumSpinner;
        private System.Windows.Forms.Label NumberSubtablesLabel;
        private System.Windows.Forms.CheckBox DoSelectAllFinKeys;
        private System.Windows.Forms.TextBox StartTableNoInput;
        private System.Windows.Forms.Label StartTablenumberLabel;
        private System.Windows.Forms.TextBox StartCheckNoInput;
        private System.Windows.Forms.Label MaxItemsDeptLabel;
        private System.Windows.Forms.CheckBox ResetAutoCheck;
        private System.Windows.Forms.Label AutoTablenumberLabel;
        private System.Windows.Forms.CheckBox UseAutoCheck;
        private System.Windows.Forms.CheckBox UseAutoCheckFromStart;
        private System.Windows.Forms.TextBox EndCheckNoInput;
        private System.Windows.Forms.Label EndTablenumberLabel;
        private System.Windows.Forms.CheckBox ManagerSepCheck;
        private System.Windows.Forms.CheckBox ClerkSepCheck;
        private System.Windows.Forms.CheckBox DoSepUsedSubCheck;
        private System.Windows.Forms.TextBox StartSepCheckNoInput;
        private System.Windows.Forms.Label StartClerkTableLabel;
        private System.Windows.Forms.Label SeparateCheckLabel;
    }
}

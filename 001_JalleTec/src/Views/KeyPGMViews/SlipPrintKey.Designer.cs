namespace JalleTec.Views.KeyPGMViews
{
    partial class SlipPrintKey
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.PrintSignArea = new System.Windows.Forms.CheckBox();
            this.CustDataEntry = new System.Windows.Forms.CheckBox();
            this.MaxPageLineCt = new System.Windows.Forms.TextBox();
            this.MaxRctLabel = new System.Windows.Forms.Label();
            this.VLDCtTextBox = new System.Windows.Forms.TextBox();
            this.LFCounterTextBox = new System.Windows.Forms.TextBox();
            this.VLDCtLabel = new System.Windows.Forms.Label();
            this.LFCounterLabel = new System.Windows.Forms.Label();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.addPGMGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.PrintSignArea);
            this.addPGMGroupBox.Controls.Add(this.CustDataEntry);
            this.addPGMGroupBox.Controls.Add(this.MaxPageLineCt);
            this.addPGMGroupBox.Controls.Add(this.MaxRctLabel);
            this.addPGMGroupBox.Controls.Add(this.VLDCtTextBox);
            this.addPGMGroupBox.Controls.Add(this.LFCounterTextBox);
            this.addPGMGroupBox.Controls.Add(this.VLDCtLabel);
            this.addPGMGroupBox.Controls.Add(this.LFCounterLabel);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 163);
            this.addPGMGroupBox.TabIndex = 7;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // PrintSignArea
            // 
            this.PrintSignArea.AutoSize = true;
            this.PrintSignArea.Location = new System.Drawing.Point(309, 132);
            this.PrintSignArea.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PrintSignArea.Name = "PrintSignArea";
            this.PrintSignArea.Size = new System.Drawing.Size(135, 17);
            this.PrintSignArea.TabIndex = 43;
            this.PrintSignArea.Text = "Print Field for Signature";
            this.PrintSignArea.UseVisualStyleBackColor = true;
            // 
            // CustDataEntry
            // 
            this.CustDataEntry.AutoSize = true;
            this.CustDataEntry.Location = new System.Drawing.Point(156, 132);
            this.CustDataEntry.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CustDataEntry.Name = "CustDataEntry";
            this.CustDataEntry.Size = new System.Drawing.Size(130, 17);
            this.CustDataEntry.TabIndex = 42;
            this.CustDataEntry.Text = "Input of Customerdata";
            this.CustDataEntry.UseVisualStyleBackColor = true;
            // 
            // MaxPageLineCt
            // 
            this.MaxPageLineCt.Location = new System.Drawing.Point(309, 59);
            this.MaxPageLineCt.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaxPageLineCt.Name = "MaxPageLineCt";
            this.MaxPageLineCt.Size = new System.Drawing.Size(76, 20);
            this.MaxPageLineCt.TabIndex = 41;
            this.MaxPageLineCt.Enter += new System.EventHandler(this.MaxPageLineCt_Enter);
            this.MaxPageLineCt.MouseLeave += new System.EventHandler(this.MaxPageLineCt_MouseLeave);
            // 
            // MaxRctLabel
            // 
            this.MaxRctLabel.AutoSize = true;
            this.MaxRctLabel.Location = new System.Drawing.Point(153, 62);
            this.MaxRctLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MaxRctLabel.Name = "MaxRctLabel";
            this.MaxRctLabel.Size = new System.Drawing.Size(118, 13);
            this.MaxRctLabel.TabIndex = 40;
            this.MaxRctLabel.Text = "Max. Numbers of Lines ";
            // 
            // VLDCtTextBox
            // 
            this.VLDCtTextBox.Location = new System.Drawing.Point(309, 94);
            this.VLDCtTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.VLDCtTextBox.Name = "VLDCtTextBox";
            this.VLDCtTextBox.Size = new System.Drawing.Size(76, 20);
            this.VLDCtTextBox.TabIndex = 39;
            this.VLDCtTextBox.Enter += new System.EventHandler(this.VLDCtTextBox_Enter);
            this.VLDCtTextBox.MouseLeave += new System.EventHandler(this.VLDCtTextBox_MouseLeave);
            // 
            // LFCounterTextBox
            // 
            this.LFCounterTextBox.Location = new System.Drawing.Point(309, 28);
            this.LFCounterTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.LFCounterTextBox.Name = "LFCounterTextBox";
            this.LFCounterTextBox.Size = new System.Drawing.Size(76, 20);
            this.LFCounterTextBox.TabIndex = 38;
            this.LFCounterTextBox.Enter += new System.EventHandler(this.LFCounterTextBox_Enter);
            this.LFCounterTextBox.MouseLeave += new System.EventHandler(this.LFCounterTextBox_MouseLeave);
            // 
            // VLDCtLabel
            // 
            this.VLDCtLabel.AutoSize = true;
            this.VLDCtLabel.Location = new System.Drawing.Point(153, 97);
            this.VLDCtLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.VLDCtLabel.Name = "VLDCtLabel";
            this.VLDCtLabel.Size = new System.Drawing.Size(118, 13);
            this.VLDCtLabel.TabIndex = 37;
            this.VLDCtLabel.Text = "Max. Numbers of Lines ";
            // 
            // LFCounterLabel
            // 
            this.LFCounterLabel.AutoSize = true;
            this.LFCounterLabel.Location = new System.Drawing.Point(153, 30);
            this.LFCounterLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LFCounterLabel.Name = "LFCounterLabel";
            this.LFCounterLabel.Size = new System.Drawing.Size(54, 13);
            this.LFCounterLabel.TabIndex = 36;
            this.LFCounterLabel.Text = "Line Feed";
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
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // SlipPrintKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "SlipPrintKey";
            this.Size = new System.Drawing.Size(738, 198);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox VLDCtTextBox;
        private System.Windows.Forms.TextBox LFCounterTextBox;
        private System.Windows.Forms.Label VLDCtLabel;
        private System.Windows.Forms.Label LFCounterLabel;
        private System.Windows.Forms.TextBox MaxPageLineCt;
        private System.Windows.Forms.Label MaxRctLabel;
        private System.Windows.Forms.CheckBox PrintSignArea;
        private System.Windows.Forms.CheckBox CustDataEntry;
    }
}

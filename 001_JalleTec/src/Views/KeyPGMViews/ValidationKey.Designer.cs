namespace JalleTec.Views.KeyPGMViews
{
    partial class ValidationKey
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
            this.addPGMGroupBox.Controls.Add(this.VLDCtTextBox);
            this.addPGMGroupBox.Controls.Add(this.LFCounterTextBox);
            this.addPGMGroupBox.Controls.Add(this.VLDCtLabel);
            this.addPGMGroupBox.Controls.Add(this.LFCounterLabel);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 99);
            this.addPGMGroupBox.TabIndex = 7;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
            // 
            // VLDCtTextBox
            // 
            this.VLDCtTextBox.Location = new System.Drawing.Point(309, 60);
            this.VLDCtTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.VLDCtTextBox.Name = "VLDCtTextBox";
            this.VLDCtTextBox.Size = new System.Drawing.Size(76, 20);
            this.VLDCtTextBox.TabIndex = 39;
            this.VLDCtTextBox.Enter += new System.EventHandler(this.VLDCtTextBox_Enter);
            this.VLDCtTextBox.MouseLeave += new System.EventHandler(this.VLDCtTextBox_MouseLeave);
            this.VLDCtTextBox.Leave += new System.EventHandler(this.VLDCtTextBox_MouseLeave);
            // 
            // LFCounterTextBox
            // 
            this.LFCounterTextBox.Location = new System.Drawing.Point(309, 28);
            this.LFCounterTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.LFCounterTextBox.Name = "LFCounterTextBox";
            this.LFCounterTextBox.Size = new System.Drawing.Size(76, 20);
            this.LFCounterTextBox.TabIndex = 38;
            this.LFCounterTextBox.Enter += new System.EventHandler(this.LFCounterTextBox_Enter);
            this.LFCounterTextBox.MouseLeave += new System.EventHandler(this.LFCounterTextBox_MouseLeave);
            this.LFCounterTextBox.Leave += new System.EventHandler(this.LFCounterTextBox_MouseLeave);
            // 
            // VLDCtLabel
            // 
            this.VLDCtLabel.AutoSize = true;
            this.VLDCtLabel.Location = new System.Drawing.Point(153, 63);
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
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(150, 81);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // ValidationKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ValidationKey";
            this.Size = new System.Drawing.Size(738, 140);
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
    }
}

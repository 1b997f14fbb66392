namespace JalleTec.Views.KeyPGMViews
{
    partial class OpenChkKey
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
        private void InitializeComponent()
        {
            addPGMGroupBox = new System.Windows.Forms.GroupBox();
            DisplayFloorPlan = new System.Windows.Forms.CheckBox();
            DisplayAllChecks = new System.Windows.Forms.CheckBox();
            addPGMLabel = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            addPGMGroupBox.Controls.Add(DisplayFloorPlan);
            addPGMGroupBox.Controls.Add(DisplayAllChecks);
            addPGMGroupBox.Controls.Add(addPGMLabel);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Size = new System.Drawing.Size(685, 66);
            addPGMGroupBox.TabIndex = 5;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += addPGMGroupBox_VisibleChanged;
            addPGMGroupBox.Layout += addPGMGroupBox_Layout;
            // 
            // DisplayFloorPlan
            // 
            DisplayFloorPlan.AutoSize = true;
            DisplayFloorPlan.Location = new System.Drawing.Point(353, 29);
            DisplayFloorPlan.Margin = new System.Windows.Forms.Padding(2);
            DisplayFloorPlan.Name = "DisplayFloorPlan";
            DisplayFloorPlan.Size = new System.Drawing.Size(99, 17);
            DisplayFloorPlan.TabIndex = 37;
            DisplayFloorPlan.Text = "Show Floorplan";
            DisplayFloorPlan.UseVisualStyleBackColor = true;
            DisplayFloorPlan.CheckedChanged += DisplayFloorPlan_CheckedChanged;
            // 
            // DisplayAllChecks
            // 
            DisplayAllChecks.AutoSize = true;
            DisplayAllChecks.Location = new System.Drawing.Point(168, 29);
            DisplayAllChecks.Margin = new System.Windows.Forms.Padding(2);
            DisplayAllChecks.Name = "DisplayAllChecks";
            DisplayAllChecks.Size = new System.Drawing.Size(101, 17);
            DisplayAllChecks.TabIndex = 36;
            DisplayAllChecks.Text = "Show all Tables";
            DisplayAllChecks.UseVisualStyleBackColor = true;
            DisplayAllChecks.CheckedChanged += DisplayAllChecks_CheckedChanged;
            // 
            // addPGMLabel
            // 
            addPGMLabel.AutoSize = true;
            addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            addPGMLabel.Location = new System.Drawing.Point(4, 30);
            addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            addPGMLabel.Name = "addPGMLabel";
            addPGMLabel.Size = new System.Drawing.Size(80, 13);
            addPGMLabel.TabIndex = 35;
            addPGMLabel.Text = "Additional PGM";
            // 
            // groupBox4
            // 
            groupBox4.Location = new System.Drawing.Point(530, 504);
            groupBox4.Margin = new System.Windows.Forms.Padding(2);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(2);
            groupBox4.Size = new System.Drawing.Size(150, 81);
            groupBox4.TabIndex = 28;
            groupBox4.TabStop = false;
            groupBox4.Text = "groupBox4";
            // 
            // OpenChkKey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "OpenChkKey";
            Size = new System.Drawing.Size(738, 103);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox DisplayFloorPlan;
        private System.Windows.Forms.CheckBox DisplayAllChecks;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}

namespace JalleTec.Views.KeyPGMViews
{
    partial class Open1Key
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
            OpenNumberCompulsory = new System.Windows.Forms.CheckBox();
            OpenValidationCompulsory = new System.Windows.Forms.CheckBox();
            OpenCustomerCompulsory = new System.Windows.Forms.CheckBox();
            OpenEatInCompulsor = new System.Windows.Forms.CheckBox();
            OpenCheckCompulsory = new System.Windows.Forms.CheckBox();
            addPGMLabel = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            addPGMGroupBox.Controls.Add(OpenNumberCompulsory);
            addPGMGroupBox.Controls.Add(OpenValidationCompulsory);
            addPGMGroupBox.Controls.Add(OpenCustomerCompulsory);
            addPGMGroupBox.Controls.Add(OpenEatInCompulsor);
            addPGMGroupBox.Controls.Add(OpenCheckCompulsory);
            addPGMGroupBox.Controls.Add(addPGMLabel);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Size = new System.Drawing.Size(685, 126);
            addPGMGroupBox.TabIndex = 3;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += addPGMGroupBox_VisibleChanged;
            addPGMGroupBox.Layout += addPGMGroupBox_Layout;
            // 
            // OpenNumberCompulsory
            // 
            OpenNumberCompulsory.AutoSize = true;
            OpenNumberCompulsory.Location = new System.Drawing.Point(131, 92);
            OpenNumberCompulsory.Margin = new System.Windows.Forms.Padding(2);
            OpenNumberCompulsory.Name = "OpenNumberCompulsory";
            OpenNumberCompulsory.Size = new System.Drawing.Size(181, 17);
            OpenNumberCompulsory.TabIndex = 40;
            OpenNumberCompulsory.Text = "No Compulsion No. of Customers";
            OpenNumberCompulsory.UseVisualStyleBackColor = true;
            OpenNumberCompulsory.CheckedChanged += OpenNumberCompulsory_CheckedChanged;
            // 
            // OpenValidationCompulsory
            // 
            OpenValidationCompulsory.AutoSize = true;
            OpenValidationCompulsory.Location = new System.Drawing.Point(402, 62);
            OpenValidationCompulsory.Margin = new System.Windows.Forms.Padding(2);
            OpenValidationCompulsory.Name = "OpenValidationCompulsory";
            OpenValidationCompulsory.Size = new System.Drawing.Size(169, 17);
            OpenValidationCompulsory.TabIndex = 39;
            OpenValidationCompulsory.Text = "No Compulsion of Receiptprint";
            OpenValidationCompulsory.UseVisualStyleBackColor = true;
            OpenValidationCompulsory.CheckedChanged += OpenValidationCompulsory_CheckedChanged;
            // 
            // OpenCustomerCompulsory
            // 
            OpenCustomerCompulsory.AutoSize = true;
            OpenCustomerCompulsory.Location = new System.Drawing.Point(131, 62);
            OpenCustomerCompulsory.Margin = new System.Windows.Forms.Padding(2);
            OpenCustomerCompulsory.Name = "OpenCustomerCompulsory";
            OpenCustomerCompulsory.Size = new System.Drawing.Size(177, 17);
            OpenCustomerCompulsory.TabIndex = 38;
            OpenCustomerCompulsory.Text = "No Compulsion of Referenceno.";
            OpenCustomerCompulsory.UseVisualStyleBackColor = true;
            OpenCustomerCompulsory.CheckedChanged += OpenCustomerCompulsory_CheckedChanged;
            // 
            // OpenEatInCompulsor
            // 
            OpenEatInCompulsor.AutoSize = true;
            OpenEatInCompulsor.Location = new System.Drawing.Point(402, 29);
            OpenEatInCompulsor.Margin = new System.Windows.Forms.Padding(2);
            OpenEatInCompulsor.Name = "OpenEatInCompulsor";
            OpenEatInCompulsor.Size = new System.Drawing.Size(190, 17);
            OpenEatInCompulsor.TabIndex = 37;
            OpenEatInCompulsor.Text = "No Compulsion of Take-Out/Eat-In";
            OpenEatInCompulsor.UseVisualStyleBackColor = true;
            OpenEatInCompulsor.CheckedChanged += OpenEatInCompulsor_CheckedChanged;
            // 
            // OpenCheckCompulsory
            // 
            OpenCheckCompulsory.AutoSize = true;
            OpenCheckCompulsory.Location = new System.Drawing.Point(131, 29);
            OpenCheckCompulsory.Margin = new System.Windows.Forms.Padding(2);
            OpenCheckCompulsory.Name = "OpenCheckCompulsory";
            OpenCheckCompulsory.Size = new System.Drawing.Size(139, 17);
            OpenCheckCompulsory.TabIndex = 36;
            OpenCheckCompulsory.Text = "No Compulsion of Table";
            OpenCheckCompulsory.UseVisualStyleBackColor = true;
            OpenCheckCompulsory.CheckedChanged += OpenCheckCompulsory_CheckedChanged;
            // 
            // addPGMLabel
            // 
            addPGMLabel.AutoSize = true;
            addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            addPGMLabel.Location = new System.Drawing.Point(14, 29);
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
            // Open1Key
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Name = "Open1Key";
            Size = new System.Drawing.Size(738, 171);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.CheckBox OpenEatInCompulsor;
        private System.Windows.Forms.CheckBox OpenCheckCompulsory;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox OpenNumberCompulsory;
        private System.Windows.Forms.CheckBox OpenValidationCompulsory;
        private System.Windows.Forms.CheckBox OpenCustomerCompulsory;
    }
}

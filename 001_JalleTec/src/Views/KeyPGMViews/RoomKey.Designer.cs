namespace JalleTec.Views.KeyPGMViews
{
    partial class RoomKey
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
            FixedRoomNo = new System.Windows.Forms.TextBox();
            FixedRoomNoLabel = new System.Windows.Forms.Label();
            CreditCardID = new System.Windows.Forms.TextBox();
            CreditCardIDLabel = new System.Windows.Forms.Label();
            addPGMLabel = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            addPGMGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            addPGMGroupBox.Controls.Add(FixedRoomNo);
            addPGMGroupBox.Controls.Add(FixedRoomNoLabel);
            addPGMGroupBox.Controls.Add(CreditCardID);
            addPGMGroupBox.Controls.Add(CreditCardIDLabel);
            addPGMGroupBox.Controls.Add(addPGMLabel);
            addPGMGroupBox.Controls.Add(groupBox4);
            addPGMGroupBox.Location = new System.Drawing.Point(20, 20);
            addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Name = "addPGMGroupBox";
            addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            addPGMGroupBox.Size = new System.Drawing.Size(685, 97);
            addPGMGroupBox.TabIndex = 7;
            addPGMGroupBox.TabStop = false;
            addPGMGroupBox.Text = "Key Programming";
            addPGMGroupBox.VisibleChanged += addPGMGroupBox_VisibleChanged;
            addPGMGroupBox.Layout += addPGMGroupBox_Layout;
            // 
            // FixedRoomNo
            // 
            FixedRoomNo.Location = new System.Drawing.Point(309, 54);
            FixedRoomNo.Margin = new System.Windows.Forms.Padding(2);
            FixedRoomNo.Name = "FixedRoomNo";
            FixedRoomNo.Size = new System.Drawing.Size(92, 20);
            FixedRoomNo.TabIndex = 41;
            FixedRoomNo.Enter += FixedRoomNo_Enter;
            FixedRoomNo.MouseLeave += FixedRoomNo_MouseLeave;
            // 
            // FixedRoomNoLabel
            // 
            FixedRoomNoLabel.AutoSize = true;
            FixedRoomNoLabel.Location = new System.Drawing.Point(153, 57);
            FixedRoomNoLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            FixedRoomNoLabel.Name = "FixedRoomNoLabel";
            FixedRoomNoLabel.Size = new System.Drawing.Size(101, 13);
            FixedRoomNoLabel.TabIndex = 40;
            FixedRoomNoLabel.Text = "Fixed Roomnumber ";
            // 
            // CreditCardID
            // 
            CreditCardID.Location = new System.Drawing.Point(309, 23);
            CreditCardID.Margin = new System.Windows.Forms.Padding(2);
            CreditCardID.Name = "CreditCardID";
            CreditCardID.Size = new System.Drawing.Size(92, 20);
            CreditCardID.TabIndex = 38;
            CreditCardID.Enter += CreditCardID_Enter;
            CreditCardID.MouseLeave += CreditCardID_MouseLeave;
            CreditCardID.Leave += CreditCardID_MouseLeave;
            // 
            // CreditCardIDLabel
            // 
            CreditCardIDLabel.AutoSize = true;
            CreditCardIDLabel.Location = new System.Drawing.Point(153, 25);
            CreditCardIDLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            CreditCardIDLabel.Name = "CreditCardIDLabel";
            CreditCardIDLabel.Size = new System.Drawing.Size(97, 13);
            CreditCardIDLabel.TabIndex = 36;
            CreditCardIDLabel.Text = "ID of the credit key";
            // 
            // addPGMLabel
            // 
            addPGMLabel.AutoSize = true;
            addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            addPGMLabel.Location = new System.Drawing.Point(13, 25);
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
            // RoomKey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(addPGMGroupBox);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "RoomKey";
            Size = new System.Drawing.Size(738, 132);
            addPGMGroupBox.ResumeLayout(false);
            addPGMGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox CreditCardID;
        private System.Windows.Forms.Label CreditCardIDLabel;
        private System.Windows.Forms.TextBox FixedRoomNo;
        private System.Windows.Forms.Label FixedRoomNoLabel;
    }
}

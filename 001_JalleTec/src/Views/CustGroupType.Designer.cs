using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views
{
    partial class CustGroupType : Form
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustGroupType));
            this.CustTypeBox = new System.Windows.Forms.GroupBox();
            this.BonusCardBox = new System.Windows.Forms.CheckBox();
            this.PrePaidBox = new System.Windows.Forms.CheckBox();
            this.PriceLvlBox = new System.Windows.Forms.CheckBox();
            this.PointsBox = new System.Windows.Forms.CheckBox();
            this.DiscountBox = new System.Windows.Forms.CheckBox();
            this.CustAccBox = new System.Windows.Forms.CheckBox();
            this.CardreaderBox = new System.Windows.Forms.GroupBox();
            this.InternalReaderBox = new System.Windows.Forms.CheckBox();
            this.LegicReaderBox = new System.Windows.Forms.CheckBox();
            this.TWN3ReaderBox = new System.Windows.Forms.CheckBox();
            this.NoneReaderBox = new System.Windows.Forms.CheckBox();
            this.DatabaseBox = new System.Windows.Forms.GroupBox();
            this.NoneDBBox = new System.Windows.Forms.CheckBox();
            this.ExternalDBBox = new System.Windows.Forms.CheckBox();
            this.InternalDBBox = new System.Windows.Forms.CheckBox();
            this.ReaderDBBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.CustTypeBox.SuspendLayout();
            this.CardreaderBox.SuspendLayout();
            this.DatabaseBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CustTypeBox
            // 
            this.CustTypeBox.Controls.Add(this.BonusCardBox);
            this.CustTypeBox.Controls.Add(this.PrePaidBox);
            this.CustTypeBox.Controls.Add(this.PriceLvlBox);
            this.CustTypeBox.Controls.Add(this.PointsBox);
            this.CustTypeBox.Controls.Add(this.DiscountBox);
            this.CustTypeBox.Controls.Add(this.CustAccBox);
            this.CustTypeBox.Location = new System.Drawing.Point(28, 25);
            this.CustTypeBox.Name = "CustTypeBox";
            this.CustTypeBox.Size = new System.Drawing.Size(514, 114);
            this.CustTypeBox.TabIndex = 0;
            this.CustTypeBox.TabStop = false;
            this.CustTypeBox.Text = "Type of Customer Card";
            // 
            // BonusCardBox
            // 
            this.BonusCardBox.AutoSize = true;
            this.BonusCardBox.Location = new System.Drawing.Point(368, 74);
            this.BonusCardBox.Name = "BonusCardBox";
            this.BonusCardBox.Size = new System.Drawing.Size(87, 19);
            this.BonusCardBox.TabIndex = 5;
            this.BonusCardBox.Text = "Bonus Card";
            this.BonusCardBox.UseVisualStyleBackColor = true;
            this.BonusCardBox.CheckedChanged += new System.EventHandler(this.BonusCardBox_CheckedChanged);
            // 
            // PrePaidBox
            // 
            this.PrePaidBox.AutoSize = true;
            this.PrePaidBox.Location = new System.Drawing.Point(196, 74);
            this.PrePaidBox.Name = "PrePaidBox";
            this.PrePaidBox.Size = new System.Drawing.Size(66, 19);
            this.PrePaidBox.TabIndex = 4;
            this.PrePaidBox.Text = "Prepaid";
            this.PrePaidBox.UseVisualStyleBackColor = true;
            this.PrePaidBox.CheckedChanged += new System.EventHandler(this.PrePaidBox_CheckedChanged);
            // 
            // PriceLvlBox
            // 
            this.PriceLvlBox.AutoSize = true;
            this.PriceLvlBox.Location = new System.Drawing.Point(16, 74);
            this.PriceLvlBox.Name = "PriceLvlBox";
            this.PriceLvlBox.Size = new System.Drawing.Size(76, 19);
            this.PriceLvlBox.TabIndex = 3;
            this.PriceLvlBox.Text = "Pricelevel";
            this.PriceLvlBox.UseVisualStyleBackColor = true;
            this.PriceLvlBox.CheckedChanged += new System.EventHandler(this.PriceLvlBox_CheckedChanged);
            // 
            // PointsBox
            // 
            this.PointsBox.AutoSize = true;
            this.PointsBox.Location = new System.Drawing.Point(368, 33);
            this.PointsBox.Name = "PointsBox";
            this.PointsBox.Size = new System.Drawing.Size(65, 19);
            this.PointsBox.TabIndex = 2;
            this.PointsBox.Text = "Points  ";
            this.PointsBox.UseVisualStyleBackColor = true;
            this.PointsBox.CheckedChanged += new System.EventHandler(this.PointsBox_CheckedChanged);
            // 
            // DiscountBox
            // 
            this.DiscountBox.AutoSize = true;
            this.DiscountBox.Location = new System.Drawing.Point(196, 33);
            this.DiscountBox.Name = "DiscountBox";
            this.DiscountBox.Size = new System.Drawing.Size(126, 19);
            this.DiscountBox.TabIndex = 1;
            this.DiscountBox.Text = "Standard Discount ";
            this.DiscountBox.UseVisualStyleBackColor = true;
            this.DiscountBox.CheckedChanged += new System.EventHandler(this.DiscountBox_CheckedChanged);
            // 
            // CustAccBox
            // 
            this.CustAccBox.AutoSize = true;
            this.CustAccBox.Location = new System.Drawing.Point(16, 33);
            this.CustAccBox.Name = "CustAccBox";
            this.CustAccBox.Size = new System.Drawing.Size(126, 19);
            this.CustAccBox.TabIndex = 0;
            this.CustAccBox.Text = "Customer Account";
            this.CustAccBox.UseVisualStyleBackColor = true;
            this.CustAccBox.CheckedChanged += new System.EventHandler(this.CustAccBox_CheckedChanged);
            // 
            // CardreaderBox
            // 
            this.CardreaderBox.Controls.Add(this.InternalReaderBox);
            this.CardreaderBox.Controls.Add(this.LegicReaderBox);
            this.CardreaderBox.Controls.Add(this.TWN3ReaderBox);
            this.CardreaderBox.Controls.Add(this.NoneReaderBox);
            this.CardreaderBox.Location = new System.Drawing.Point(28, 163);
            this.CardreaderBox.Name = "CardreaderBox";
            this.CardreaderBox.Size = new System.Drawing.Size(243, 144);
            this.CardreaderBox.TabIndex = 1;
            this.CardreaderBox.TabStop = false;
            this.CardreaderBox.Text = "Cardreader";
            // 
            // InternalReaderBox
            // 
            this.InternalReaderBox.AutoSize = true;
            this.InternalReaderBox.Location = new System.Drawing.Point(16, 102);
            this.InternalReaderBox.Name = "InternalReaderBox";
            this.InternalReaderBox.Size = new System.Drawing.Size(119, 19);
            this.InternalReaderBox.TabIndex = 3;
            this.InternalReaderBox.Text = "Integrated Reader";
            this.InternalReaderBox.UseVisualStyleBackColor = true;
            this.InternalReaderBox.CheckedChanged += new System.EventHandler(this.InternalReaderBox_CheckedChanged);
            // 
            // LegicReaderBox
            // 
            this.LegicReaderBox.AutoSize = true;
            this.LegicReaderBox.Location = new System.Drawing.Point(16, 77);
            this.LegicReaderBox.Name = "LegicReaderBox";
            this.LegicReaderBox.Size = new System.Drawing.Size(118, 19);
            this.LegicReaderBox.TabIndex = 2;
            this.LegicReaderBox.Text = "Legic Cardreader ";
            this.LegicReaderBox.UseVisualStyleBackColor = true;
            this.LegicReaderBox.CheckedChanged += new System.EventHandler(this.LegicReaderBox_CheckedChanged);
            // 
            // TWN3ReaderBox
            // 
            this.TWN3ReaderBox.AutoSize = true;
            this.TWN3ReaderBox.Location = new System.Drawing.Point(16, 52);
            this.TWN3ReaderBox.Name = "TWN3ReaderBox";
            this.TWN3ReaderBox.Size = new System.Drawing.Size(162, 19);
            this.TWN3ReaderBox.TabIndex = 1;
            this.TWN3ReaderBox.Text = "TWN3 MIFARE Cardreader";
            this.TWN3ReaderBox.UseVisualStyleBackColor = true;
            this.TWN3ReaderBox.CheckedChanged += new System.EventHandler(this.TWN3ReaderBox_CheckedChanged);
            // 
            // NoneReaderBox
            // 
            this.NoneReaderBox.Location = new System.Drawing.Point(16, 22);
            this.NoneReaderBox.Name = "NoneReaderBox";
            this.NoneReaderBox.Size = new System.Drawing.Size(104, 24);
            this.NoneReaderBox.TabIndex = 0;
            this.NoneReaderBox.Text = "None";
            this.NoneReaderBox.UseVisualStyleBackColor = true;
            this.NoneReaderBox.CheckedChanged += new System.EventHandler(this.NoneReaderBox_CheckedChanged);
            // 
            // DatabaseBox
            // 
            this.DatabaseBox.Controls.Add(this.NoneDBBox);
            this.DatabaseBox.Controls.Add(this.ExternalDBBox);
            this.DatabaseBox.Controls.Add(this.InternalDBBox);
            this.DatabaseBox.Controls.Add(this.ReaderDBBox);
            this.DatabaseBox.Location = new System.Drawing.Point(289, 163);
            this.DatabaseBox.Name = "DatabaseBox";
            this.DatabaseBox.Size = new System.Drawing.Size(253, 144);
            this.DatabaseBox.TabIndex = 2;
            this.DatabaseBox.TabStop = false;
            this.DatabaseBox.Text = "Database";
            // 
            // NoneDBBox
            // 
            this.NoneDBBox.Location = new System.Drawing.Point(15, 22);
            this.NoneDBBox.Name = "NoneDBBox";
            this.NoneDBBox.Size = new System.Drawing.Size(157, 24);
            this.NoneDBBox.TabIndex = 4;
            this.NoneDBBox.Text = "None";
            this.NoneDBBox.UseVisualStyleBackColor = true;
            this.NoneDBBox.CheckedChanged += new System.EventHandler(this.NoneDBBox_CheckedChanged);
            // 
            // ExternalDBBox
            // 
            this.ExternalDBBox.Location = new System.Drawing.Point(15, 102);
            this.ExternalDBBox.Name = "ExternalDBBox";
            this.ExternalDBBox.Size = new System.Drawing.Size(157, 19);
            this.ExternalDBBox.TabIndex = 2;
            this.ExternalDBBox.Text = "External Database";
            this.ExternalDBBox.UseVisualStyleBackColor = true;
            this.ExternalDBBox.CheckedChanged += new System.EventHandler(this.ExternalDBBox_CheckedChanged);
            // 
            // InternalDBBox
            // 
            this.InternalDBBox.AutoSize = true;
            this.InternalDBBox.Location = new System.Drawing.Point(15, 77);
            this.InternalDBBox.Name = "InternalDBBox";
            this.InternalDBBox.Size = new System.Drawing.Size(120, 19);
            this.InternalDBBox.TabIndex = 1;
            this.InternalDBBox.Text = "Internal Database ";
            this.InternalDBBox.UseVisualStyleBackColor = true;
            this.InternalDBBox.CheckedChanged += new System.EventHandler(this.InternalDBBox_CheckedChanged);
            // 
            // ReaderDBBox
            // 
            this.ReaderDBBox.Location = new System.Drawing.Point(15, 47);
            this.ReaderDBBox.Name = "ReaderDBBox";
            this.ReaderDBBox.Size = new System.Drawing.Size(157, 24);
            this.ReaderDBBox.TabIndex = 0;
            this.ReaderDBBox.Text = "Cardreader";
            this.ReaderDBBox.UseVisualStyleBackColor = true;
            this.ReaderDBBox.CheckedChanged += new System.EventHandler(this.ReaderDBBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(28, 328);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(514, 45);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CustGroupType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 393);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.DatabaseBox);
            this.Controls.Add(this.CardreaderBox);
            this.Controls.Add(this.CustTypeBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustGroupType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Group";
            this.Load += new System.EventHandler(this.CustGroupType_Load);
            this.CustTypeBox.ResumeLayout(false);
            this.CustTypeBox.PerformLayout();
            this.CardreaderBox.ResumeLayout(false);
            this.CardreaderBox.PerformLayout();
            this.DatabaseBox.ResumeLayout(false);
            this.DatabaseBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox CustTypeBox;
        private CheckBox BonusCardBox;
        private CheckBox PrePaidBox;
        private CheckBox PriceLvlBox;
        private CheckBox PointsBox;
        private CheckBox DiscountBox;
        private CheckBox CustAccBox;
        private GroupBox CardreaderBox;
        private CheckBox InternalReaderBox;
        private CheckBox LegicReaderBox;
        private CheckBox TWN3ReaderBox;
        private CheckBox NoneReaderBox;
        private GroupBox DatabaseBox;
        private CheckBox ExternalDBBox;
        private CheckBox InternalDBBox;
        private CheckBox ReaderDBBox;
        private Button OKButton;
        private CheckBox NoneDBBox;
    }
}

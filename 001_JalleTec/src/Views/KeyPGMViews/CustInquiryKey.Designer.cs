using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
    partial class CustInquiryKey
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pointsBox = new System.Windows.Forms.GroupBox();
            this.UseLastItem = new System.Windows.Forms.CheckBox();
            this.IgnoreNewPoints = new System.Windows.Forms.CheckBox();
            this.PointsAsValue = new System.Windows.Forms.CheckBox();
            this.addPGMLabel = new System.Windows.Forms.Label();
            this.minPointsTextBox = new System.Windows.Forms.TextBox();
            this.minPointsLabel = new System.Windows.Forms.Label();
            this.couponSystemLabel = new System.Windows.Forms.Label();
            this.couponSystemBox = new System.Windows.Forms.ComboBox();
            this.prePaidBox = new System.Windows.Forms.GroupBox();
            this.calcValueAsBox = new System.Windows.Forms.ComboBox();
            this.CalcValueAsLabel = new System.Windows.Forms.Label();
            this.taxComboBox = new System.Windows.Forms.ComboBox();
            this.taxLinkLabel = new System.Windows.Forms.Label();
            this.CardIsOnePurposeVoucher = new System.Windows.Forms.CheckBox();
            this.PayOutPrePaid = new System.Windows.Forms.CheckBox();
            this.voucherKeyBox = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.voucherKeyID = new System.Windows.Forms.Label();
            this.addPGMGroupBox.SuspendLayout();
            this.pointsBox.SuspendLayout();
            this.prePaidBox.SuspendLayout();
            this.voucherKeyBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // addPGMGroupBox
            // 
            this.addPGMGroupBox.Controls.Add(this.groupBox4);
            this.addPGMGroupBox.Controls.Add(this.pointsBox);
            this.addPGMGroupBox.Controls.Add(this.couponSystemLabel);
            this.addPGMGroupBox.Controls.Add(this.couponSystemBox);
            this.addPGMGroupBox.Location = new System.Drawing.Point(20, 15);
            this.addPGMGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.addPGMGroupBox.Size = new System.Drawing.Size(685, 208);
            this.addPGMGroupBox.TabIndex = 1;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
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
            // pointsBox
            // 
            this.pointsBox.Controls.Add(this.UseLastItem);
            this.pointsBox.Controls.Add(this.IgnoreNewPoints);
            this.pointsBox.Controls.Add(this.PointsAsValue);
            this.pointsBox.Controls.Add(this.addPGMLabel);
            this.pointsBox.Controls.Add(this.minPointsTextBox);
            this.pointsBox.Controls.Add(this.minPointsLabel);
            this.pointsBox.Location = new System.Drawing.Point(15, 60);
            this.pointsBox.Margin = new System.Windows.Forms.Padding(2);
            this.pointsBox.Name = "pointsBox";
            this.pointsBox.Padding = new System.Windows.Forms.Padding(2);
            this.pointsBox.Size = new System.Drawing.Size(655, 79);
            this.pointsBox.TabIndex = 27;
            this.pointsBox.TabStop = false;
            this.pointsBox.Text = "Points";
            // 
            // UseLastItem
            // 
            this.UseLastItem.AutoSize = true;
            this.UseLastItem.Location = new System.Drawing.Point(449, 25);
            this.UseLastItem.Margin = new System.Windows.Forms.Padding(2);
            this.UseLastItem.Name = "UseLastItem";
            this.UseLastItem.Size = new System.Drawing.Size(150, 17);
            this.UseLastItem.TabIndex = 34;
            this.UseLastItem.Text = "Use Amount from last PLU";
            this.UseLastItem.UseVisualStyleBackColor = true;
            this.UseLastItem.CheckedChanged += new System.EventHandler(this.UseLastItem_CheckedChanged);
            // 
            // IgnoreNewPoints
            // 
            this.IgnoreNewPoints.AutoSize = true;
            this.IgnoreNewPoints.Location = new System.Drawing.Point(286, 25);
            this.IgnoreNewPoints.Margin = new System.Windows.Forms.Padding(2);
            this.IgnoreNewPoints.Name = "IgnoreNewPoints";
            this.IgnoreNewPoints.Size = new System.Drawing.Size(111, 17);
            this.IgnoreNewPoints.TabIndex = 33;
            this.IgnoreNewPoints.Text = "Ignore new Points";
            this.IgnoreNewPoints.UseVisualStyleBackColor = true;
            this.IgnoreNewPoints.CheckedChanged += new System.EventHandler(this.IgnoreNewPoints_CheckedChanged);
            // 
            // PointsAsValue
            // 
            this.PointsAsValue.AutoSize = true;
            this.PointsAsValue.Location = new System.Drawing.Point(104, 25);
            this.PointsAsValue.Margin = new System.Windows.Forms.Padding(2);
            this.PointsAsValue.Name = "PointsAsValue";
            this.PointsAsValue.Size = new System.Drawing.Size(130, 17);
            this.PointsAsValue.TabIndex = 32;
            this.PointsAsValue.Text = "Use Points as Amount";
            this.PointsAsValue.UseVisualStyleBackColor = true;
            this.PointsAsValue.CheckedChanged += new System.EventHandler(this.PointsAsValue_CheckedChanged);
            // 
            // addPGMLabel
            // 
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = System.Drawing.SystemColors.Control;
            this.addPGMLabel.Location = new System.Drawing.Point(13, 26);
            this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
            this.addPGMLabel.TabIndex = 31;
            this.addPGMLabel.Text = "Additional PGM";
            // 
            // minPointsTextBox
            // 
            this.minPointsTextBox.Location = new System.Drawing.Point(286, 47);
            this.minPointsTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.minPointsTextBox.Name = "minPointsTextBox";
            this.minPointsTextBox.Size = new System.Drawing.Size(76, 20);
            this.minPointsTextBox.TabIndex = 29;
            this.minPointsTextBox.Text = "0";
            this.minPointsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minPointsTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.minPointsTextBox_KeyDown);
            this.minPointsTextBox.MouseLeave += new System.EventHandler(this.minPointsTextBox_MouseLeave);
            this.minPointsTextBox.Leave += new System.EventHandler(this.minPointsTextBox_MouseLeave);
            // 
            // minPointsLabel
            // 
            this.minPointsLabel.AutoSize = true;
            this.minPointsLabel.Location = new System.Drawing.Point(13, 50);
            this.minPointsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.minPointsLabel.Name = "minPointsLabel";
            this.minPointsLabel.Size = new System.Drawing.Size(171, 13);
            this.minPointsLabel.TabIndex = 30;
            this.minPointsLabel.Text = "Minimum Number of Points             ";
            // 
            // couponSystemLabel
            // 
            this.couponSystemLabel.AutoSize = true;
            this.couponSystemLabel.Location = new System.Drawing.Point(13, 28);
            this.couponSystemLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.couponSystemLabel.Name = "couponSystemLabel";
            this.couponSystemLabel.Size = new System.Drawing.Size(67, 13);
            this.couponSystemLabel.TabIndex = 26;
            this.couponSystemLabel.Text = "Use Key as: ";
            // 
            // couponSystemBox
            // 
            this.couponSystemBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.couponSystemBox.FormattingEnabled = true;
            this.couponSystemBox.Location = new System.Drawing.Point(118, 25);
            this.couponSystemBox.Margin = new System.Windows.Forms.Padding(2);
            this.couponSystemBox.Name = "couponSystemBox";
            this.couponSystemBox.Size = new System.Drawing.Size(174, 21);
            this.couponSystemBox.TabIndex = 25;
            this.couponSystemBox.SelectedIndexChanged += new System.EventHandler(this.couponSystemBox_SelectedIndexChanged);
            // 
            // prePaidBox
            // 
            this.prePaidBox.Controls.Add(this.calcValueAsBox);
            this.prePaidBox.Controls.Add(this.CalcValueAsLabel);
            this.prePaidBox.Controls.Add(this.taxComboBox);
            this.prePaidBox.Controls.Add(this.taxLinkLabel);
            this.prePaidBox.Controls.Add(this.CardIsOnePurposeVoucher);
            this.prePaidBox.Controls.Add(this.PayOutPrePaid);
            this.prePaidBox.Location = new System.Drawing.Point(35, 250);
            this.prePaidBox.Margin = new System.Windows.Forms.Padding(2);
            this.prePaidBox.Name = "prePaidBox";
            this.prePaidBox.Padding = new System.Windows.Forms.Padding(2);
            this.prePaidBox.Size = new System.Drawing.Size(655, 132);
            this.prePaidBox.TabIndex = 30;
            this.prePaidBox.TabStop = false;
            this.prePaidBox.Text = "PrePaid";
            // 
            // calcValueAsBox
            // 
            this.calcValueAsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcValueAsBox.FormattingEnabled = true;
            this.calcValueAsBox.Location = new System.Drawing.Point(104, 28);
            this.calcValueAsBox.Margin = new System.Windows.Forms.Padding(2);
            this.calcValueAsBox.Name = "calcValueAsBox";
            this.calcValueAsBox.Size = new System.Drawing.Size(174, 21);
            this.calcValueAsBox.TabIndex = 48;
            // 
            // CalcValueAsLabel
            // 
            this.CalcValueAsLabel.AutoSize = true;
            this.CalcValueAsLabel.Location = new System.Drawing.Point(13, 30);
            this.CalcValueAsLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CalcValueAsLabel.Name = "CalcValueAsLabel";
            this.CalcValueAsLabel.Size = new System.Drawing.Size(93, 13);
            this.CalcValueAsLabel.TabIndex = 47;
            this.CalcValueAsLabel.Text = "Post as:                ";
            // 
            // taxComboBox
            // 
            this.taxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.taxComboBox.FormattingEnabled = true;
            this.taxComboBox.Location = new System.Drawing.Point(104, 91);
            this.taxComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.taxComboBox.Name = "taxComboBox";
            this.taxComboBox.Size = new System.Drawing.Size(174, 21);
            this.taxComboBox.TabIndex = 46;
            // 
            // taxLinkLabel
            // 
            this.taxLinkLabel.AutoSize = true;
            this.taxLinkLabel.Location = new System.Drawing.Point(13, 93);
            this.taxLinkLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.taxLinkLabel.Name = "taxLinkLabel";
            this.taxLinkLabel.Size = new System.Drawing.Size(48, 13);
            this.taxLinkLabel.TabIndex = 45;
            this.taxLinkLabel.Text = "Tax Link";
            // 
            // CardIsOnePurposeVoucher
            // 
            this.CardIsOnePurposeVoucher.AutoSize = true;
            this.CardIsOnePurposeVoucher.Location = new System.Drawing.Point(285, 61);
            this.CardIsOnePurposeVoucher.Margin = new System.Windows.Forms.Padding(2);
            this.CardIsOnePurposeVoucher.Name = "CardIsOnePurposeVoucher";
            this.CardIsOnePurposeVoucher.Size = new System.Drawing.Size(143, 17);
            this.CardIsOnePurposeVoucher.TabIndex = 34;
            this.CardIsOnePurposeVoucher.Text = "Sell AddOn Coupon        ";
            this.CardIsOnePurposeVoucher.UseVisualStyleBackColor = true;
            this.CardIsOnePurposeVoucher.CheckedChanged += new System.EventHandler(this.CardIsOnePurposeVoucher_CheckedChanged);
            // 
            // PayOutPrePaid
            // 
            this.PayOutPrePaid.AutoSize = true;
            this.PayOutPrePaid.Location = new System.Drawing.Point(104, 61);
            this.PayOutPrePaid.Margin = new System.Windows.Forms.Padding(2);
            this.PayOutPrePaid.Name = "PayOutPrePaid";
            this.PayOutPrePaid.Size = new System.Drawing.Size(128, 17);
            this.PayOutPrePaid.TabIndex = 33;
            this.PayOutPrePaid.Text = "Use as Coupon Sales";
            this.PayOutPrePaid.UseVisualStyleBackColor = true;
            this.PayOutPrePaid.CheckedChanged += new System.EventHandler(this.PayOutPrePaid_CheckedChanged);
            // 
            // voucherKeyBox
            // 
            this.voucherKeyBox.Controls.Add(this.textBox1);
            this.voucherKeyBox.Controls.Add(this.voucherKeyID);
            this.voucherKeyBox.Location = new System.Drawing.Point(35, 415);
            this.voucherKeyBox.Margin = new System.Windows.Forms.Padding(2);
            this.voucherKeyBox.Name = "voucherKeyBox";
            this.voucherKeyBox.Padding = new System.Windows.Forms.Padding(2);
            this.voucherKeyBox.Size = new System.Drawing.Size(655, 61);
            this.voucherKeyBox.TabIndex = 31;
            this.voucherKeyBox.TabStop = false;
            this.voucherKeyBox.Text = "Voucher";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(285, 23);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(76, 20);
            this.textBox1.TabIndex = 29;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_MouseLeave);
            // 
            // voucherKeyID
            // 
            this.voucherKeyID.AutoSize = true;
            this.voucherKeyID.Location = new System.Drawing.Point(13, 26);
            this.voucherKeyID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.voucherKeyID.Name = "voucherKeyID";
            this.voucherKeyID.Size = new System.Drawing.Size(108, 13);
            this.voucherKeyID.TabIndex = 30;
            this.voucherKeyID.Text = "KeyID of Voucherkey";
            // 
            // CustInquiryKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.voucherKeyBox);
            this.Controls.Add(this.prePaidBox);
            this.Controls.Add(this.addPGMGroupBox);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CustInquiryKey";
            this.Size = new System.Drawing.Size(738, 1083);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            this.pointsBox.ResumeLayout(false);
            this.pointsBox.PerformLayout();
            this.prePaidBox.ResumeLayout(false);
            this.prePaidBox.PerformLayout();
            this.voucherKeyBox.ResumeLayout(false);
            this.voucherKeyBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private bool isChanged;
        private const int KeyPrice = 4;
        private const int PGMLink = 17;
        private const int ItemPGM = 5;

        private bool IsKeyAsPrePaid = false;
        private bool IsKeyAsVoucher = false;
        private bool IsPayOutPrePaid = false;
        private int IsGetMinPoints = 0;
        private bool IsPointsAsValue = false;
        private bool IsIgnoreNewPoints = false;
        private bool IsUseLastItem = false;
        private bool IsCardIsOnePurposeVoucher = false;
        private int IsGetCalcValueAs = 0;
        private int IsGetOnePurposeVoucherTax = 0;
        private int IsGetVoucherKeyID = 0;
        public System.Windows.Forms.GroupBox addPGMGroupBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox pointsBox;
        private System.Windows.Forms.CheckBox IgnoreNewPoints;
        private System.Windows.Forms.CheckBox PointsAsValue;
        private System.Windows.Forms.Label addPGMLabel;
        private System.Windows.Forms.TextBox minPointsTextBox;
        private System.Windows.Forms.Label minPointsLabel;
        private System.Windows.Forms.Label couponSystemLabel;
        private System.Windows.Forms.ComboBox couponSystemBox;
        private System.Windows.Forms.CheckBox UseLastItem;
        private System.Windows.Forms.GroupBox prePaidBox;
        private System.Windows.Forms.ComboBox calcValueAsBox;
        private System.Windows.Forms.Label CalcValueAsLabel;
        private System.Windows.Forms.ComboBox taxComboBox;
        private System.Windows.Forms.Label taxLinkLabel;
        private System.Windows.Forms.CheckBox CardIsOnePurposeVoucher;
        private System.Windows.Forms.CheckBox PayOutPrePaid;
        private System.Windows.Forms.GroupBox voucherKeyBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label voucherKeyID;
        public static DataGridView AddOnValue { get; set; }
        public static int RowIndex { get; set; }
        public static int KeyNum { get; set; }
    }
}

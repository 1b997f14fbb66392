using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views
{
    partial class MnyDecPGM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Button OKButton;
        private Label label1;
        private TextBox nameTextBox;
        private GroupBox CalculateBox;
        private CheckBox CreditBox;
        private CheckBox CheckBox;
        private CheckBox ChargeBox;
        private CheckBox CashBox;
        private GroupBox inputBox;
        private CheckBox amountBox;
        private CheckBox quantityBox;
        private TextBox ValueInput;
        private Label label2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param 
        ///     name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MnyDecPGM));
            this.OKButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.CalculateBox = new System.Windows.Forms.GroupBox();
            this.ChargeBox = new System.Windows.Forms.CheckBox();
            this.CashBox = new System.Windows.Forms.CheckBox();
            this.inputBox = new System.Windows.Forms.GroupBox();
            this.amountBox = new System.Windows.Forms.CheckBox();
            this.quantityBox = new System.Windows.Forms.CheckBox();
            this.ValueInput = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CreditBox = new System.Windows.Forms.CheckBox();
            this.CheckBox = new System.Windows.Forms.CheckBox();
            this.CalculateBox.SuspendLayout();
            this.inputBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(28, 288);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(243, 41);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Descriptor";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(137, 33);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(134, 20);
            this.nameTextBox.TabIndex = 4;
            this.nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nameTextBox_KeyDown);
            this.nameTextBox.MouseLeave += new System.EventHandler(this.nameTextBox_MouseLeave);
            // 
            // CalculateBox
            // 
            this.CalculateBox.Controls.Add(this.CreditBox);
            this.CalculateBox.Controls.Add(this.CheckBox);
            this.CalculateBox.Controls.Add(this.ChargeBox);
            this.CalculateBox.Controls.Add(this.CashBox);
            this.CalculateBox.Location = new System.Drawing.Point(28, 98);
            this.CalculateBox.Name = "CalculateBox";
            this.CalculateBox.Size = new System.Drawing.Size(243, 92);
            this.CalculateBox.TabIndex = 5;
            this.CalculateBox.TabStop = false;
            this.CalculateBox.Text = "Calculate as";
            // 
            // ChargeBox
            // 
            this.ChargeBox.AutoSize = true;
            this.ChargeBox.Location = new System.Drawing.Point(134, 32);
            this.ChargeBox.Name = "ChargeBox";
            this.ChargeBox.Size = new System.Drawing.Size(71, 17);
            this.ChargeBox.TabIndex = 1;
            this.ChargeBox.Text = "CHARGE";
            this.ChargeBox.UseVisualStyleBackColor = true;
            this.ChargeBox.CheckedChanged += new System.EventHandler(this.ChargeBox_CheckedChanged);
            // 
            // CashBox
            // 
            this.CashBox.AutoSize = true;
            this.CashBox.Location = new System.Drawing.Point(19, 32);
            this.CashBox.Name = "CashBox";
            this.CashBox.Size = new System.Drawing.Size(55, 17);
            this.CashBox.TabIndex = 0;
            this.CashBox.Text = "CASH";
            this.CashBox.UseVisualStyleBackColor = true;
            this.CashBox.CheckedChanged += new System.EventHandler(this.CashBox_CheckedChanged);
            // 
            // inputBox
            // 
            this.inputBox.Controls.Add(this.amountBox);
            this.inputBox.Controls.Add(this.quantityBox);
            this.inputBox.Location = new System.Drawing.Point(28, 205);
            this.inputBox.Name = "inputBox";
            this.inputBox.Size = new System.Drawing.Size(243, 64);
            this.inputBox.TabIndex = 6;
            this.inputBox.TabStop = false;
            this.inputBox.Text = "Input is:";
            // 
            // amountBox
            // 
            this.amountBox.AutoSize = true;
            this.amountBox.Location = new System.Drawing.Point(134, 32);
            this.amountBox.Name = "amountBox";
            this.amountBox.Size = new System.Drawing.Size(62, 17);
            this.amountBox.TabIndex = 1;
            this.amountBox.Text = "Amount";
            this.amountBox.UseVisualStyleBackColor = true;
            this.amountBox.CheckedChanged += new System.EventHandler(this.amountBox_CheckedChanged);
            // 
            // quantityBox
            // 
            this.quantityBox.AutoSize = true;
            this.quantityBox.Location = new System.Drawing.Point(19, 32);
            this.quantityBox.Name = "quantityBox";
            this.quantityBox.Size = new System.Drawing.Size(65, 17);
            this.quantityBox.TabIndex = 0;
            this.quantityBox.Text = "Quantity";
            this.quantityBox.UseVisualStyleBackColor = true;
            this.quantityBox.CheckedChanged += new System.EventHandler(this.quantityBox_CheckedChanged);
            // 
            // ValueInput
            // 
            this.ValueInput.Location = new System.Drawing.Point(137, 62);
            this.ValueInput.Name = "ValueInput";
            this.ValueInput.Size = new System.Drawing.Size(134, 20);
            this.ValueInput.TabIndex = 8;
            this.ValueInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ValueInput_KeyDown);
            this.ValueInput.MouseLeave += new System.EventHandler(this.ValueInput_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Value";
            // 
            // CreditBox
            // 
            this.CreditBox.AutoSize = true;
            this.CreditBox.Location = new System.Drawing.Point(134, 55);
            this.CreditBox.Name = "CreditBox";
            this.CreditBox.Size = new System.Drawing.Size(66, 17);
            this.CreditBox.TabIndex = 3;
            this.CreditBox.Text = "CREDIT";
            this.CreditBox.UseVisualStyleBackColor = true;
            this.CreditBox.CheckedChanged += new System.EventHandler(this.CreditBox_CheckedChanged);
            // 
            // CheckBox
            // 
            this.CheckBox.AutoSize = true;
            this.CheckBox.Location = new System.Drawing.Point(19, 55);
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Size = new System.Drawing.Size(62, 17);
            this.CheckBox.TabIndex = 2;
            this.CheckBox.Text = "CHECK";
            this.CheckBox.UseVisualStyleBackColor = true;
            this.CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // MnyDecPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 345);
            this.Controls.Add(this.ValueInput);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.inputBox);
            this.Controls.Add(this.CalculateBox);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OKButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MnyDecPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Money Declaration";
            this.Load += new System.EventHandler(this.MnyDecPGM_Load);
            this.CalculateBox.ResumeLayout(false);
            this.CalculateBox.PerformLayout();
            this.inputBox.ResumeLayout(false);
            this.inputBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

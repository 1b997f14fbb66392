using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalleTec.Views
{
    partial class TaxPGM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        // delared components
        private GroupBox RoundBox;
        private CheckBox CommercialBox;
        private CheckBox CutBox;
        private GroupBox TaxKindBox;
        private CheckBox AddOnBox;
        private CheckBox AddInBox;
        private Button OKButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaxPGM));
            RoundBox = new GroupBox();
            CommercialBox = new CheckBox();
            CutBox = new CheckBox();
            TaxKindBox = new GroupBox();
            AddOnBox = new CheckBox();
            AddInBox = new CheckBox();
            OKButton = new Button();
            RoundBox.SuspendLayout();
            TaxKindBox.SuspendLayout();
            SuspendLayout();
            // 
            // RoundBox
            // 
            RoundBox.Controls.Add(CommercialBox);
            RoundBox.Controls.Add(CutBox);
            RoundBox.Location = new Point(12, 35);
            RoundBox.Name = "RoundBox";
            RoundBox.Size = new Size(284, 100);
            RoundBox.TabIndex = 0;
            RoundBox.TabStop = false;
            RoundBox.Text = "Rounding";
            // 
            // CommercialBox
            // 
            CommercialBox.AutoSize = true;
            CommercialBox.Location = new Point(156, 37);
            CommercialBox.Name = "CommercialBox";
            CommercialBox.Size = new Size(91, 19);
            CommercialBox.TabIndex = 1;
            CommercialBox.Text = "Commercial";
            CommercialBox.UseVisualStyleBackColor = true;
            CommercialBox.CheckedChanged += new System.EventHandler(CommercialBox_CheckedChanged);
            // 
            // CutBox
            // 
            CutBox.AutoSize = true;
            CutBox.Location = new Point(22, 37);
            CutBox.Name = "CutBox";
            CutBox.Size = new Size(45, 19);
            CutBox.TabIndex = 0;
            CutBox.Text = "Cut";
            CutBox.UseVisualStyleBackColor = true;
            CutBox.CheckedChanged += new System.EventHandler(CutBox_CheckedChanged);
            // 
            // TaxKindBox
            // 
            TaxKindBox.Controls.Add(AddOnBox);
            TaxKindBox.Controls.Add(AddInBox);
            TaxKindBox.Location = new Point(12, 159);
            TaxKindBox.Name = "TaxKindBox";
            TaxKindBox.Size = new Size(284, 100);
            TaxKindBox.TabIndex = 0;
            TaxKindBox.TabStop = false;
            TaxKindBox.Text = "Kind of Tax  ";
            // 
            // AddOnBox
            // 
            AddOnBox.AutoSize = true;
            AddOnBox.Location = new Point(162, 46);
            AddOnBox.Name = "AddOnBox";
            AddOnBox.Size = new Size(67, 19);
            AddOnBox.TabIndex = 4;
            AddOnBox.Text = "Add On";
            AddOnBox.UseVisualStyleBackColor = true;
            AddOnBox.CheckedChanged += new System.EventHandler(AddOnBox_CheckedChanged);
            // 
            // AddInBox
            // 
            AddInBox.AutoSize = true;
            AddInBox.Location = new Point(22, 46);
            AddInBox.Name = "AddInBox";
            AddInBox.Size = new Size(88, 19);
            AddInBox.TabIndex = 3;
            AddInBox.Text = "Add In(VAT)";
            AddInBox.UseVisualStyleBackColor = true;
            AddInBox.CheckedChanged += new System.EventHandler(AddInBox_CheckedChanged);
            // 
            // OKButton
            // 
            OKButton.Location = new Point(12, 289);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(284, 47);
            OKButton.TabIndex = 1;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // TaxPGM
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(315, 366);
            Controls.Add(OKButton);
            Controls.Add(TaxKindBox);
            Controls.Add(RoundBox);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TaxPGM";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tax Table";
            Load += new System.EventHandler(TaxPGM_Load);
            RoundBox.ResumeLayout(false);
            RoundBox.PerformLayout();
            TaxKindBox.ResumeLayout(false);
            TaxKindBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}

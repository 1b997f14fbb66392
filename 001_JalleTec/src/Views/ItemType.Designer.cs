namespace JalleTec.Views
{
    partial class ItemType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemType));
            this.NormalPLUBox = new System.Windows.Forms.CheckBox();
            this.SinglePLUBox = new System.Windows.Forms.CheckBox();
            this.PreparationBox = new System.Windows.Forms.CheckBox();
            this.CondimentBox = new System.Windows.Forms.CheckBox();
            this.BottleReturnBox = new System.Windows.Forms.CheckBox();
            this.ScalePLUBox = new System.Windows.Forms.CheckBox();
            this.PetrolItemBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NormalPLUBox
            // 
            this.NormalPLUBox.AutoSize = true;
            this.NormalPLUBox.Location = new System.Drawing.Point(31, 25);
            this.NormalPLUBox.Name = "NormalPLUBox";
            this.NormalPLUBox.Size = new System.Drawing.Size(90, 19);
            this.NormalPLUBox.TabIndex = 0;
            this.NormalPLUBox.Text = "Normal PLU";
            this.NormalPLUBox.UseVisualStyleBackColor = true;
            this.NormalPLUBox.CheckedChanged += new System.EventHandler(this.NormalPLUBox_CheckedChanged);
            // 
            // SinglePLUBox
            // 
            this.SinglePLUBox.AutoSize = true;
            this.SinglePLUBox.Location = new System.Drawing.Point(31, 59);
            this.SinglePLUBox.Name = "SinglePLUBox";
            this.SinglePLUBox.Size = new System.Drawing.Size(82, 19);
            this.SinglePLUBox.TabIndex = 1;
            this.SinglePLUBox.Text = "Single PLU";
            this.SinglePLUBox.UseVisualStyleBackColor = true;
            this.SinglePLUBox.CheckedChanged += new System.EventHandler(this.SinglePLUBox_CheckedChanged);
            // 
            // PreparationBox
            // 
            this.PreparationBox.AutoSize = true;
            this.PreparationBox.Location = new System.Drawing.Point(31, 96);
            this.PreparationBox.Name = "PreparationBox";
            this.PreparationBox.Size = new System.Drawing.Size(87, 19);
            this.PreparationBox.TabIndex = 2;
            this.PreparationBox.Text = "Preparation";
            this.PreparationBox.UseVisualStyleBackColor = true;
            this.PreparationBox.CheckedChanged += new System.EventHandler(this.PreparationBox_CheckedChanged);
            // 
            // CondimentBox
            // 
            this.CondimentBox.AutoSize = true;
            this.CondimentBox.Location = new System.Drawing.Point(31, 131);
            this.CondimentBox.Name = "CondimentBox";
            this.CondimentBox.Size = new System.Drawing.Size(86, 19);
            this.CondimentBox.TabIndex = 3;
            this.CondimentBox.Text = "Condiment";
            this.CondimentBox.UseVisualStyleBackColor = true;
            this.CondimentBox.CheckedChanged += new System.EventHandler(this.CondimentBox_CheckedChanged);
            // 
            // BottleReturnBox
            // 
            this.BottleReturnBox.AutoSize = true;
            this.BottleReturnBox.Location = new System.Drawing.Point(31, 167);
            this.BottleReturnBox.Name = "BottleReturnBox";
            this.BottleReturnBox.Size = new System.Drawing.Size(119, 19);
            this.BottleReturnBox.TabIndex = 4;
            this.BottleReturnBox.Text = "Bottle Return PLU";
            this.BottleReturnBox.UseVisualStyleBackColor = true;
            this.BottleReturnBox.CheckedChanged += new System.EventHandler(this.BottleReturnBox_CheckedChanged);
            // 
            // ScalePLUBox
            // 
            this.ScalePLUBox.AutoSize = true;
            this.ScalePLUBox.Location = new System.Drawing.Point(31, 204);
            this.ScalePLUBox.Name = "ScalePLUBox";
            this.ScalePLUBox.Size = new System.Drawing.Size(77, 19);
            this.ScalePLUBox.TabIndex = 5;
            this.ScalePLUBox.Text = "Scale PLU";
            this.ScalePLUBox.UseVisualStyleBackColor = true;
            this.ScalePLUBox.CheckedChanged += new System.EventHandler(this.ScalePLUBox_CheckedChanged);
            // 
            // PetrolItemBox
            // 
            this.PetrolItemBox.AutoSize = true;
            this.PetrolItemBox.Location = new System.Drawing.Point(31, 241);
            this.PetrolItemBox.Name = "PetrolItemBox";
            this.PetrolItemBox.Size = new System.Drawing.Size(166, 19);
            this.PetrolItemBox.TabIndex = 6;
            this.PetrolItemBox.Text = "Price with 3 Decimal Digits";
            this.PetrolItemBox.UseVisualStyleBackColor = true;
            this.PetrolItemBox.CheckedChanged += new System.EventHandler(this.PetrolItemBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(15, 280);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(182, 30);
            this.OKButton.TabIndex = 7;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ItemType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 331);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.PetrolItemBox);
            this.Controls.Add(this.ScalePLUBox);
            this.Controls.Add(this.BottleReturnBox);
            this.Controls.Add(this.CondimentBox);
            this.Controls.Add(this.PreparationBox);
            this.Controls.Add(this.SinglePLUBox);
            this.Controls.Add(this.NormalPLUBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ItemType";
            this.Load += new System.EventHandler(this.ItemType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox NormalPLUBox;
        private System.Windows.Forms.CheckBox SinglePLUBox;
        private System.Windows.Forms.CheckBox PreparationBox;
        private System.Windows.Forms.CheckBox CondimentBox;
        private System.Windows.Forms.CheckBox BottleReturnBox;
        private System.Windows.Forms.CheckBox ScalePLUBox;
        private System.Windows.Forms.CheckBox PetrolItemBox;
        private System.Windows.Forms.Button OKButton;
    }
}

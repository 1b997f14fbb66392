namespace JalleTec.Views
{
    partial class AddPLUPGM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPLUPGM));
            this.noSalesItem = new System.Windows.Forms.CheckBox();
            this.orderPLU = new System.Windows.Forms.CheckBox();
            this.weeklyPLU = new System.Windows.Forms.CheckBox();
            this.returnPLU = new System.Windows.Forms.CheckBox();
            this.staffPLU = new System.Windows.Forms.CheckBox();
            this.allowSubset = new System.Windows.Forms.CheckBox();
            this.stockPLU = new System.Windows.Forms.CheckBox();
            this.LotSizeLabel = new System.Windows.Forms.Label();
            this.lotSizeTextBox = new System.Windows.Forms.TextBox();
            this.unitTextBox = new System.Windows.Forms.TextBox();
            this.UnitWeigthLabel = new System.Windows.Forms.Label();
            this.UnitMeasureLabel = new System.Windows.Forms.Label();
            this.PriceUnitLabel = new System.Windows.Forms.Label();
            this.measureComboBox = new System.Windows.Forms.ComboBox();
            this.priceComboBox = new System.Windows.Forms.ComboBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.OrderLabelcomboBox = new System.Windows.Forms.ComboBox();
            this.OrderLabel = new System.Windows.Forms.Label();
            this.addTextEntryCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // noSalesItem
            // 
            this.noSalesItem.AutoSize = true;
            this.noSalesItem.Location = new System.Drawing.Point(21, 34);
            this.noSalesItem.Name = "noSalesItem";
            this.noSalesItem.Size = new System.Drawing.Size(91, 17);
            this.noSalesItem.TabIndex = 0;
            this.noSalesItem.Text = "No sales PLU";
            this.noSalesItem.UseVisualStyleBackColor = true;
            this.noSalesItem.CheckedChanged += new System.EventHandler(this.noSalesItem_CheckedChanged);
            // 
            // orderPLU
            // 
            this.orderPLU.AutoSize = true;
            this.orderPLU.Location = new System.Drawing.Point(21, 78);
            this.orderPLU.Name = "orderPLU";
            this.orderPLU.Size = new System.Drawing.Size(76, 17);
            this.orderPLU.TabIndex = 1;
            this.orderPLU.Text = "Order PLU";
            this.orderPLU.UseVisualStyleBackColor = true;
            this.orderPLU.CheckedChanged += new System.EventHandler(this.orderPLU_CheckedChanged);
            // 
            // weeklyPLU
            // 
            this.weeklyPLU.AutoSize = true;
            this.weeklyPLU.Location = new System.Drawing.Point(173, 78);
            this.weeklyPLU.Name = "weeklyPLU";
            this.weeklyPLU.Size = new System.Drawing.Size(115, 17);
            this.weeklyPLU.TabIndex = 2;
            this.weeklyPLU.Text = "Weekly Order PLU";
            this.weeklyPLU.UseVisualStyleBackColor = true;
            this.weeklyPLU.CheckedChanged += new System.EventHandler(this.weeklyPLU_CheckedChanged);
            // 
            // returnPLU
            // 
            this.returnPLU.AutoSize = true;
            this.returnPLU.Location = new System.Drawing.Point(21, 119);
            this.returnPLU.Name = "returnPLU";
            this.returnPLU.Size = new System.Drawing.Size(82, 17);
            this.returnPLU.TabIndex = 3;
            this.returnPLU.Text = "Return PLU";
            this.returnPLU.UseVisualStyleBackColor = true;
            this.returnPLU.CheckedChanged += new System.EventHandler(this.returnPLU_CheckedChanged);
            // 
            // staffPLU
            // 
            this.staffPLU.AutoSize = true;
            this.staffPLU.Location = new System.Drawing.Point(21, 156);
            this.staffPLU.Name = "staffPLU";
            this.staffPLU.Size = new System.Drawing.Size(72, 17);
            this.staffPLU.TabIndex = 4;
            this.staffPLU.Text = "Staff PLU";
            this.staffPLU.UseVisualStyleBackColor = true;
            this.staffPLU.CheckedChanged += new System.EventHandler(this.staffPLU_CheckedChanged);
            // 
            // allowSubset
            // 
            this.allowSubset.AutoSize = true;
            this.allowSubset.Location = new System.Drawing.Point(173, 34);
            this.allowSubset.Name = "allowSubset";
            this.allowSubset.Size = new System.Drawing.Size(87, 17);
            this.allowSubset.TabIndex = 5;
            this.allowSubset.Text = "Allow Subset";
            this.allowSubset.UseVisualStyleBackColor = true;
            this.allowSubset.CheckedChanged += new System.EventHandler(this.allowSubset_CheckedChanged);
            // 
            // stockPLU
            // 
            this.stockPLU.AutoSize = true;
            this.stockPLU.Location = new System.Drawing.Point(173, 119);
            this.stockPLU.Name = "stockPLU";
            this.stockPLU.Size = new System.Drawing.Size(78, 17);
            this.stockPLU.TabIndex = 6;
            this.stockPLU.Text = "Stock PLU";
            this.stockPLU.UseVisualStyleBackColor = true;
            this.stockPLU.CheckedChanged += new System.EventHandler(this.stockPLU_CheckedChanged);
            // 
            // LotSizeLabel
            // 
            this.LotSizeLabel.AutoSize = true;
            this.LotSizeLabel.Location = new System.Drawing.Point(18, 211);
            this.LotSizeLabel.Name = "LotSizeLabel";
            this.LotSizeLabel.Size = new System.Drawing.Size(48, 13);
            this.LotSizeLabel.TabIndex = 7;
            this.LotSizeLabel.Text = "Lot Size ";
            // 
            // lotSizeTextBox
            // 
            this.lotSizeTextBox.Location = new System.Drawing.Point(111, 211);
            this.lotSizeTextBox.Name = "lotSizeTextBox";
            this.lotSizeTextBox.Size = new System.Drawing.Size(100, 20);
            this.lotSizeTextBox.TabIndex = 8;
            this.lotSizeTextBox.Enter += new System.EventHandler(this.lotSizeTextBox_Enter);
            this.lotSizeTextBox.MouseLeave += new System.EventHandler(this.lotSizeTextBox_MouseLeave);
            // 
            // unitTextBox
            // 
            this.unitTextBox.Location = new System.Drawing.Point(111, 247);
            this.unitTextBox.Name = "unitTextBox";
            this.unitTextBox.Size = new System.Drawing.Size(100, 20);
            this.unitTextBox.TabIndex = 10;
            this.unitTextBox.Enter += new System.EventHandler(this.unitTextBox_Enter);
            this.unitTextBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.unitTextBox_MouseMove);
            // 
            // UnitWeigthLabel
            // 
            this.UnitWeigthLabel.AutoSize = true;
            this.UnitWeigthLabel.Location = new System.Drawing.Point(18, 247);
            this.UnitWeigthLabel.Name = "UnitWeigthLabel";
            this.UnitWeigthLabel.Size = new System.Drawing.Size(66, 13);
            this.UnitWeigthLabel.TabIndex = 9;
            this.UnitWeigthLabel.Text = "Unit Weight ";
            // 
            // UnitMeasureLabel
            // 
            this.UnitMeasureLabel.AutoSize = true;
            this.UnitMeasureLabel.Location = new System.Drawing.Point(21, 298);
            this.UnitMeasureLabel.Name = "UnitMeasureLabel";
            this.UnitMeasureLabel.Size = new System.Drawing.Size(105, 13);
            this.UnitMeasureLabel.TabIndex = 11;
            this.UnitMeasureLabel.Text = "Unit of Measurement";
            // 
            // PriceUnitLabel
            // 
            this.PriceUnitLabel.AutoSize = true;
            this.PriceUnitLabel.Location = new System.Drawing.Point(21, 349);
            this.PriceUnitLabel.Name = "PriceUnitLabel";
            this.PriceUnitLabel.Size = new System.Drawing.Size(53, 13);
            this.PriceUnitLabel.TabIndex = 12;
            this.PriceUnitLabel.Text = "Price Unit";
            // 
            // measureComboBox
            // 
            this.measureComboBox.Font = new System.Drawing.Font("Arial", 10F);
            this.measureComboBox.FormattingEnabled = true;
            this.measureComboBox.Location = new System.Drawing.Point(21, 313);
            this.measureComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.measureComboBox.Name = "measureComboBox";
            this.measureComboBox.Size = new System.Drawing.Size(136, 24);
            this.measureComboBox.TabIndex = 28;
            // 
            // priceComboBox
            // 
            this.priceComboBox.Font = new System.Drawing.Font("Arial", 10F);
            this.priceComboBox.FormattingEnabled = true;
            this.priceComboBox.Location = new System.Drawing.Point(21, 364);
            this.priceComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.priceComboBox.Name = "priceComboBox";
            this.priceComboBox.Size = new System.Drawing.Size(136, 24);
            this.priceComboBox.TabIndex = 29;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(21, 460);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(267, 40);
            this.OKButton.TabIndex = 30;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // OrderLabelcomboBox
            // 
            this.OrderLabelcomboBox.Font = new System.Drawing.Font("Arial", 10F);
            this.OrderLabelcomboBox.FormattingEnabled = true;
            this.OrderLabelcomboBox.Location = new System.Drawing.Point(21, 414);
            this.OrderLabelcomboBox.Margin = new System.Windows.Forms.Padding(2);
            this.OrderLabelcomboBox.Name = "OrderLabelcomboBox";
            this.OrderLabelcomboBox.Size = new System.Drawing.Size(136, 24);
            this.OrderLabelcomboBox.TabIndex = 32;
            // 
            // OrderLabel
            // 
            this.OrderLabel.AutoSize = true;
            this.OrderLabel.Location = new System.Drawing.Point(21, 399);
            this.OrderLabel.Name = "OrderLabel";
            this.OrderLabel.Size = new System.Drawing.Size(62, 13);
            this.OrderLabel.TabIndex = 31;
            this.OrderLabel.Text = "Order-Label";
            // 
            // addTextEntryCheckBox
            // 
            this.addTextEntryCheckBox.AutoSize = true;
            this.addTextEntryCheckBox.Location = new System.Drawing.Point(173, 156);
            this.addTextEntryCheckBox.Name = "addTextEntryCheckBox";
            this.addTextEntryCheckBox.Size = new System.Drawing.Size(122, 17);
            this.addTextEntryCheckBox.TabIndex = 33;
            this.addTextEntryCheckBox.Text = "Additional Text entry";
            this.addTextEntryCheckBox.UseVisualStyleBackColor = true;
            this.addTextEntryCheckBox.CheckedChanged += new System.EventHandler(this.addTextEntryCheckBox_CheckedChanged);
            // 
            // AddPLUPGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 522);
            this.Controls.Add(this.addTextEntryCheckBox);
            this.Controls.Add(this.OrderLabelcomboBox);
            this.Controls.Add(this.OrderLabel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.priceComboBox);
            this.Controls.Add(this.measureComboBox);
            this.Controls.Add(this.PriceUnitLabel);
            this.Controls.Add(this.UnitMeasureLabel);
            this.Controls.Add(this.unitTextBox);
            this.Controls.Add(this.UnitWeigthLabel);
            this.Controls.Add(this.lotSizeTextBox);
            this.Controls.Add(this.LotSizeLabel);
            this.Controls.Add(this.stockPLU);
            this.Controls.Add(this.allowSubset);
            this.Controls.Add(this.staffPLU);
            this.Controls.Add(this.returnPLU);
            this.Controls.Add(this.weeklyPLU);
            this.Controls.Add(this.orderPLU);
            this.Controls.Add(this.noSalesItem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPLUPGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddItemPGM";
            this.Load += new System.EventHandler(this.AddItemPGM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox noSalesItem;
        private System.Windows.Forms.CheckBox orderPLU;
        private System.Windows.Forms.CheckBox weeklyPLU;
        private System.Windows.Forms.CheckBox returnPLU;
        private System.Windows.Forms.CheckBox staffPLU;
        private System.Windows.Forms.CheckBox allowSubset;
        private System.Windows.Forms.CheckBox stockPLU;
        private System.Windows.Forms.Label LotSizeLabel;
        private System.Windows.Forms.TextBox lotSizeTextBox;
        private System.Windows.Forms.TextBox unitTextBox;
        private System.Windows.Forms.Label UnitWeigthLabel;
        private System.Windows.Forms.Label UnitMeasureLabel;
        private System.Windows.Forms.Label PriceUnitLabel;
        private System.Windows.Forms.ComboBox measureComboBox;
        private System.Windows.Forms.ComboBox priceComboBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.ComboBox OrderLabelcomboBox;
        private System.Windows.Forms.Label OrderLabel;
        private System.Windows.Forms.CheckBox addTextEntryCheckBox;
    }
}

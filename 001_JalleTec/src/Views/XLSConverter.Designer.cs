namespace JalleTec.Views
{
    partial class XLSConverter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XLSConverter));
            this.ConverterLabel = new System.Windows.Forms.Label();
            this.ConverterCombo = new System.Windows.Forms.ComboBox();
            this.FileTypeLabel = new System.Windows.Forms.Label();
            this.FileTypeSpinner = new System.Windows.Forms.ComboBox();
            this.PositionGrid = new System.Windows.Forms.DataGridView();
            this.CsvPosColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePosColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultLabel = new System.Windows.Forms.Label();
            this.DefaultEntry = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PositionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ConverterLabel
            // 
            this.ConverterLabel.AutoSize = true;
            this.ConverterLabel.Location = new System.Drawing.Point(12, 15);
            this.ConverterLabel.Name = "ConverterLabel";
            this.ConverterLabel.Size = new System.Drawing.Size(75, 13);
            this.ConverterLabel.TabIndex = 1;
            this.ConverterLabel.Text = "Converter file";
            // 
            // ConverterCombo
            // 
            this.ConverterCombo.FormattingEnabled = true;
            this.ConverterCombo.Location = new System.Drawing.Point(160, 12);
            this.ConverterCombo.Name = "ConverterCombo";
            this.ConverterCombo.Size = new System.Drawing.Size(323, 21);
            this.ConverterCombo.TabIndex = 2;
            this.ConverterCombo.SelectedIndexChanged += new System.EventHandler(this.ConverterCombo_SelectedIndexChanged);
            // 
            // FileTypeLabel
            // 
            this.FileTypeLabel.AutoSize = true;
            this.FileTypeLabel.Location = new System.Drawing.Point(12, 42);
            this.FileTypeLabel.Name = "FileTypeLabel";
            this.FileTypeLabel.Size = new System.Drawing.Size(59, 13);
            this.FileTypeLabel.TabIndex = 3;
            this.FileTypeLabel.Text = "Import";
            // 
            // FileTypeSpinner
            // 
            this.FileTypeSpinner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FileTypeSpinner.FormattingEnabled = true;
            this.FileTypeSpinner.Location = new System.Drawing.Point(160, 39);
            this.FileTypeSpinner.Name = "FileTypeSpinner";
            this.FileTypeSpinner.Size = new System.Drawing.Size(200, 21);
            this.FileTypeSpinner.TabIndex = 4;
            // 
            // PositionGrid
            // 
            this.PositionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PositionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CsvPosColumn,
            this.FilePosColumn});
            this.PositionGrid.Location = new System.Drawing.Point(12, 68);
            this.PositionGrid.Name = "PositionGrid";
            this.PositionGrid.RowHeadersWidth = 30;
            this.PositionGrid.Size = new System.Drawing.Size(471, 220);
            this.PositionGrid.TabIndex = 5;
            // 
            // CsvPosColumn
            // 
            this.CsvPosColumn.HeaderText = "CSV column";
            this.CsvPosColumn.Name = "CsvPosColumn";
            this.CsvPosColumn.Width = 200;
            // 
            // FilePosColumn
            // 
            this.FilePosColumn.HeaderText = "File field";
            this.FilePosColumn.Name = "FilePosColumn";
            this.FilePosColumn.Width = 200;
            // 
            // DefaultLabel
            // 
            this.DefaultLabel.AutoSize = true;
            this.DefaultLabel.Location = new System.Drawing.Point(12, 299);
            this.DefaultLabel.Name = "DefaultLabel";
            this.DefaultLabel.Size = new System.Drawing.Size(64, 13);
            this.DefaultLabel.TabIndex = 6;
            this.DefaultLabel.Text = "New record";
            // 
            // DefaultEntry
            // 
            this.DefaultEntry.Location = new System.Drawing.Point(12, 316);
            this.DefaultEntry.Name = "DefaultEntry";
            this.DefaultEntry.Size = new System.Drawing.Size(471, 20);
            this.DefaultEntry.TabIndex = 7;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 346);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(471, 48);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // XLSConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 406);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.DefaultEntry);
            this.Controls.Add(this.DefaultLabel);
            this.Controls.Add(this.PositionGrid);
            this.Controls.Add(this.FileTypeSpinner);
            this.Controls.Add(this.FileTypeLabel);
            this.Controls.Add(this.ConverterCombo);
            this.Controls.Add(this.ConverterLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XLSConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Converter";
            this.Load += new System.EventHandler(this.XLSConverter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PositionGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ConverterLabel;
        private System.Windows.Forms.ComboBox ConverterCombo;
        private System.Windows.Forms.Label FileTypeLabel;
        private System.Windows.Forms.ComboBox FileTypeSpinner;
        private System.Windows.Forms.DataGridView PositionGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CsvPosColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePosColumn;
        private System.Windows.Forms.Label DefaultLabel;
        private System.Windows.Forms.TextBox DefaultEntry;
        private System.Windows.Forms.Button OKButton;
    }
}

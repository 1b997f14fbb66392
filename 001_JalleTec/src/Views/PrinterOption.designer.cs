namespace JalleTec.Views
{
    partial class PrinterOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox BackupBox;
        private System.Windows.Forms.CheckBox UseOrderCtrl;
        private System.Windows.Forms.CheckBox SinglePriceBox;
        private System.Windows.Forms.CheckBox PLUNumberBox;
        private System.Windows.Forms.CheckBox DashlineBox;
        private System.Windows.Forms.CheckBox PLUCumulationBox;
        private System.Windows.Forms.CheckBox PrepCumulationBox;
        private System.Windows.Forms.CheckBox OderSortBox;
        private System.Windows.Forms.CheckBox BigLetterBox;
        private System.Windows.Forms.GroupBox OrderControlBox;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox IgnoreBox;
        private System.Windows.Forms.CheckBox NoCutBox;
        private System.Windows.Forms.CheckBox CumSingleOrderBox;
        private System.Windows.Forms.CheckBox SingleOrderBox;
        private System.Windows.Forms.CheckBox PrinterNameBox;
        private System.Windows.Forms.CheckBox TableNumBox;
        private System.Windows.Forms.CheckBox BalanceBox;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox AcousticsBox;
        private System.Windows.Forms.CheckBox DryCleaningBox;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox DeptSortBox;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterOption));
            this.BackupBox = new System.Windows.Forms.CheckBox();
            this.UseOrderCtrl = new System.Windows.Forms.CheckBox();
            this.SinglePriceBox = new System.Windows.Forms.CheckBox();
            this.PLUNumberBox = new System.Windows.Forms.CheckBox();
            this.DashlineBox = new System.Windows.Forms.CheckBox();
            this.PLUCumulationBox = new System.Windows.Forms.CheckBox();
            this.PrepCumulationBox = new System.Windows.Forms.CheckBox();
            this.OderSortBox = new System.Windows.Forms.CheckBox();
            this.BigLetterBox = new System.Windows.Forms.CheckBox();
            this.OrderControlBox = new System.Windows.Forms.GroupBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.AcousticsBox = new System.Windows.Forms.CheckBox();
            this.DryCleaningBox = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.DeptSortBox = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.IgnoreBox = new System.Windows.Forms.CheckBox();
            this.NoCutBox = new System.Windows.Forms.CheckBox();
            this.CumSingleOrderBox = new System.Windows.Forms.CheckBox();
            this.SingleOrderBox = new System.Windows.Forms.CheckBox();
            this.PrinterNameBox = new System.Windows.Forms.CheckBox();
            this.TableNumBox = new System.Windows.Forms.CheckBox();
            this.BalanceBox = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.OrderControlBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackupBox
            // 
            this.BackupBox.AutoSize = true;
            this.BackupBox.Location = new System.Drawing.Point(18, 12);
            this.BackupBox.Name = "BackupBox";
            this.BackupBox.Size = new System.Drawing.Size(182, 19);
            this.BackupBox.TabIndex = 0;
            this.BackupBox.Text = "Show no Backup-Printer Error";
            this.BackupBox.UseVisualStyleBackColor = true;
            this.BackupBox.CheckedChanged += new System.EventHandler(this.BackupBox_CheckedChanged);
            // 
            // UseOrderCtrl
            // 
            this.UseOrderCtrl.AutoSize = true;
            this.UseOrderCtrl.Location = new System.Drawing.Point(18, 48);
            this.UseOrderCtrl.Name = "UseOrderCtrl";
            this.UseOrderCtrl.Size = new System.Drawing.Size(121, 19);
            this.UseOrderCtrl.TabIndex = 1;
            this.UseOrderCtrl.Text = "Use Order Control";
            this.UseOrderCtrl.UseVisualStyleBackColor = true;
            this.UseOrderCtrl.CheckedChanged += new System.EventHandler(this.UseOrderCtrl_CheckedChanged);
            // 
            // SinglePriceBox
            // 
            this.SinglePriceBox.AutoSize = true;
            this.SinglePriceBox.Location = new System.Drawing.Point(6, 22);
            this.SinglePriceBox.Name = "SinglePriceBox";
            this.SinglePriceBox.Size = new System.Drawing.Size(115, 19);
            this.SinglePriceBox.TabIndex = 2;
            this.SinglePriceBox.Text = "Print Single Price";
            this.SinglePriceBox.UseVisualStyleBackColor = true;
            this.SinglePriceBox.CheckedChanged += new System.EventHandler(this.SinglePriceBox_CheckedChanged);
            // 
            // PLUNumberBox
            // 
            this.PLUNumberBox.AutoSize = true;
            this.PLUNumberBox.Location = new System.Drawing.Point(212, 22);
            this.PLUNumberBox.Name = "PLUNumberBox";
            this.PLUNumberBox.Size = new System.Drawing.Size(122, 19);
            this.PLUNumberBox.TabIndex = 3;
            this.PLUNumberBox.Text = "Print PLU Number";
            this.PLUNumberBox.UseVisualStyleBackColor = true;
            this.PLUNumberBox.CheckedChanged += new System.EventHandler(this.PLUNumberBox_CheckedChanged);
            // 
            // DashlineBox
            // 
            this.DashlineBox.AutoSize = true;
            this.DashlineBox.Location = new System.Drawing.Point(426, 22);
            this.DashlineBox.Name = "DashlineBox";
            this.DashlineBox.Size = new System.Drawing.Size(99, 19);
            this.DashlineBox.TabIndex = 4;
            this.DashlineBox.Text = "Print Dashline";
            this.DashlineBox.UseVisualStyleBackColor = true;
            this.DashlineBox.CheckedChanged += new System.EventHandler(this.DashlineBox_CheckedChanged);
            // 
            // PLUCumulationBox
            // 
            this.PLUCumulationBox.AutoSize = true;
            this.PLUCumulationBox.Location = new System.Drawing.Point(6, 55);
            this.PLUCumulationBox.Name = "PLUCumulationBox";
            this.PLUCumulationBox.Size = new System.Drawing.Size(116, 19);
            this.PLUCumulationBox.TabIndex = 5;
            this.PLUCumulationBox.Text = "PLU Cumulation ";
            this.PLUCumulationBox.UseVisualStyleBackColor = true;
            this.PLUCumulationBox.CheckedChanged += new System.EventHandler(this.PLUCumulationBox_CheckedChanged);
            // 
            // PrepCumulationBox
            // 
            this.PrepCumulationBox.AutoSize = true;
            this.PrepCumulationBox.Location = new System.Drawing.Point(212, 47);
            this.PrepCumulationBox.Name = "PrepCumulationBox";
            this.PrepCumulationBox.Size = new System.Drawing.Size(160, 34);
            this.PrepCumulationBox.TabIndex = 6;
            this.PrepCumulationBox.Text = "Preparation/Condiments \r\nCumulation";
            this.PrepCumulationBox.UseVisualStyleBackColor = true;
            this.PrepCumulationBox.CheckedChanged += new System.EventHandler(this.PrepCumulationBox_CheckedChanged);
            // 
            // OderSortBox
            // 
            this.OderSortBox.AutoSize = true;
            this.OderSortBox.Location = new System.Drawing.Point(6, 91);
            this.OderSortBox.Name = "OderSortBox";
            this.OderSortBox.Size = new System.Drawing.Size(136, 19);
            this.OderSortBox.TabIndex = 7;
            this.OderSortBox.Text = "Sort by Ordergroups ";
            this.OderSortBox.UseVisualStyleBackColor = true;
            this.OderSortBox.CheckedChanged += new System.EventHandler(this.OderSortBox_CheckedChanged);
            // 
            // BigLetterBox
            // 
            this.BigLetterBox.AutoSize = true;
            this.BigLetterBox.Location = new System.Drawing.Point(6, 126);
            this.BigLetterBox.Name = "BigLetterBox";
            this.BigLetterBox.Size = new System.Drawing.Size(76, 19);
            this.BigLetterBox.TabIndex = 8;
            this.BigLetterBox.Text = "Big Letter";
            this.BigLetterBox.UseVisualStyleBackColor = true;
            this.BigLetterBox.CheckedChanged += new System.EventHandler(this.BigLetterBox_CheckedChanged);
            // 
            // OrderControlBox
            // 
            this.OrderControlBox.Controls.Add(this.checkBox22);
            this.OrderControlBox.Controls.Add(this.AcousticsBox);
            this.OrderControlBox.Controls.Add(this.DryCleaningBox);
            this.OrderControlBox.Controls.Add(this.checkBox19);
            this.OrderControlBox.Controls.Add(this.checkBox18);
            this.OrderControlBox.Controls.Add(this.DeptSortBox);
            this.OrderControlBox.Controls.Add(this.checkBox14);
            this.OrderControlBox.Controls.Add(this.IgnoreBox);
            this.OrderControlBox.Controls.Add(this.NoCutBox);
            this.OrderControlBox.Controls.Add(this.CumSingleOrderBox);
            this.OrderControlBox.Controls.Add(this.SingleOrderBox);
            this.OrderControlBox.Controls.Add(this.PrinterNameBox);
            this.OrderControlBox.Controls.Add(this.TableNumBox);
            this.OrderControlBox.Controls.Add(this.BalanceBox);
            this.OrderControlBox.Controls.Add(this.SinglePriceBox);
            this.OrderControlBox.Controls.Add(this.BigLetterBox);
            this.OrderControlBox.Controls.Add(this.PLUNumberBox);
            this.OrderControlBox.Controls.Add(this.OderSortBox);
            this.OrderControlBox.Controls.Add(this.DashlineBox);
            this.OrderControlBox.Controls.Add(this.PrepCumulationBox);
            this.OrderControlBox.Controls.Add(this.PLUCumulationBox);
            this.OrderControlBox.Location = new System.Drawing.Point(12, 82);
            this.OrderControlBox.Name = "OrderControlBox";
            this.OrderControlBox.Size = new System.Drawing.Size(621, 277);
            this.OrderControlBox.TabIndex = 9;
            this.OrderControlBox.TabStop = false;
            this.OrderControlBox.Text = "Additional Order Control";
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(426, 236);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(96, 19);
            this.checkBox22.TabIndex = 22;
            this.checkBox22.Text = "--------------";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.Visible = false;
            // 
            // AcousticsBox
            // 
            this.AcousticsBox.AutoSize = true;
            this.AcousticsBox.Location = new System.Drawing.Point(212, 237);
            this.AcousticsBox.Name = "AcousticsBox";
            this.AcousticsBox.Size = new System.Drawing.Size(192, 19);
            this.AcousticsBox.TabIndex = 21;
            this.AcousticsBox.Text = "Acoustic Signal on Orderprinter";
            this.AcousticsBox.UseVisualStyleBackColor = true;
            this.AcousticsBox.CheckedChanged += new System.EventHandler(this.AcousticsBox_CheckedChanged);
            // 
            // DryCleaningBox
            // 
            this.DryCleaningBox.Location = new System.Drawing.Point(6, 236);
            this.DryCleaningBox.Name = "DryCleaningBox";
            this.DryCleaningBox.Size = new System.Drawing.Size(163, 19);
            this.DryCleaningBox.TabIndex = 20;
            this.DryCleaningBox.Text = "Create Dry Cleaning Talon ";
            this.DryCleaningBox.UseVisualStyleBackColor = true;
            this.DryCleaningBox.CheckedChanged += new System.EventHandler(this.DryCleaningBox_CheckedChanged);
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(426, 55);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(66, 19);
            this.checkBox19.TabIndex = 19;
            this.checkBox19.Text = "--------";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(426, 91);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(71, 19);
            this.checkBox18.TabIndex = 18;
            this.checkBox18.Text = "---------";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Visible = false;
            // 
            // DeptSortBox
            // 
            this.DeptSortBox.AutoSize = true;
            this.DeptSortBox.Location = new System.Drawing.Point(212, 91);
            this.DeptSortBox.Name = "DeptSortBox";
            this.DeptSortBox.Size = new System.Drawing.Size(135, 19);
            this.DeptSortBox.TabIndex = 17;
            this.DeptSortBox.Text = "Sort by Departement";
            this.DeptSortBox.UseVisualStyleBackColor = true;
            this.DeptSortBox.CheckedChanged += new System.EventHandler(this.DeptSortBox_CheckedChanged);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(426, 200);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(96, 19);
            this.checkBox14.TabIndex = 16;
            this.checkBox14.Text = "--------------";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Visible = false;
            // 
            // IgnoreBox
            // 
            this.IgnoreBox.AutoSize = true;
            this.IgnoreBox.Location = new System.Drawing.Point(212, 200);
            this.IgnoreBox.Name = "IgnoreBox";
            this.IgnoreBox.Size = new System.Drawing.Size(134, 19);
            this.IgnoreBox.TabIndex = 15;
            this.IgnoreBox.Text = "Ignore Order Groups";
            this.IgnoreBox.UseVisualStyleBackColor = true;
            this.IgnoreBox.CheckedChanged += new System.EventHandler(this.IgnoreBox_CheckedChanged);
            // 
            // NoCutBox
            // 
            this.NoCutBox.AutoSize = true;
            this.NoCutBox.Location = new System.Drawing.Point(6, 200);
            this.NoCutBox.Name = "NoCutBox";
            this.NoCutBox.Size = new System.Drawing.Size(163, 19);
            this.NoCutBox.TabIndex = 14;
            this.NoCutBox.Text = "No Cut after Orderchange";
            this.NoCutBox.UseVisualStyleBackColor = true;
            this.NoCutBox.CheckedChanged += new System.EventHandler(this.NoCutBox_CheckedChanged);
            // 
            // CumSingleOrderBox
            // 
            this.CumSingleOrderBox.AutoSize = true;
            this.CumSingleOrderBox.Location = new System.Drawing.Point(426, 163);
            this.CumSingleOrderBox.Name = "CumSingleOrderBox";
            this.CumSingleOrderBox.Size = new System.Drawing.Size(174, 19);
            this.CumSingleOrderBox.TabIndex = 13;
            this.CumSingleOrderBox.Text = "Cumulate Single Order Print";
            this.CumSingleOrderBox.UseVisualStyleBackColor = true;
            this.CumSingleOrderBox.CheckedChanged += new System.EventHandler(this.CumSingleOrderBox_CheckedChanged);
            // 
            // SingleOrderBox
            // 
            this.SingleOrderBox.AutoSize = true;
            this.SingleOrderBox.Location = new System.Drawing.Point(212, 163);
            this.SingleOrderBox.Name = "SingleOrderBox";
            this.SingleOrderBox.Size = new System.Drawing.Size(122, 19);
            this.SingleOrderBox.TabIndex = 12;
            this.SingleOrderBox.Text = "Single Order Print ";
            this.SingleOrderBox.UseVisualStyleBackColor = true;
            this.SingleOrderBox.CheckedChanged += new System.EventHandler(this.SingleOrderBox_CheckedChanged);
            // 
            // PrinterNameBox
            // 
            this.PrinterNameBox.AutoSize = true;
            this.PrinterNameBox.Location = new System.Drawing.Point(6, 163);
            this.PrinterNameBox.Name = "PrinterNameBox";
            this.PrinterNameBox.Size = new System.Drawing.Size(176, 19);
            this.PrinterNameBox.TabIndex = 11;
            this.PrinterNameBox.Text = "Printername on Orderprinter";
            this.PrinterNameBox.UseVisualStyleBackColor = true;
            this.PrinterNameBox.CheckedChanged += new System.EventHandler(this.PrinterNameBox_CheckedChanged);
            // 
            // TableNumBox
            // 
            this.TableNumBox.AutoSize = true;
            this.TableNumBox.Location = new System.Drawing.Point(426, 126);
            this.TableNumBox.Name = "TableNumBox";
            this.TableNumBox.Size = new System.Drawing.Size(162, 19);
            this.TableNumBox.TabIndex = 10;
            this.TableNumBox.Text = "Print Tablenumber at End ";
            this.TableNumBox.UseVisualStyleBackColor = true;
            this.TableNumBox.CheckedChanged += new System.EventHandler(this.TableNumBox_CheckedChanged);
            // 
            // BalanceBox
            // 
            this.BalanceBox.AutoSize = true;
            this.BalanceBox.Location = new System.Drawing.Point(212, 126);
            this.BalanceBox.Name = "BalanceBox";
            this.BalanceBox.Size = new System.Drawing.Size(117, 19);
            this.BalanceBox.TabIndex = 9;
            this.BalanceBox.Text = "Balance on Order";
            this.BalanceBox.UseVisualStyleBackColor = true;
            this.BalanceBox.CheckedChanged += new System.EventHandler(this.BalanceBox_CheckedChanged);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(12, 377);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(621, 48);
            this.OKButton.TabIndex = 10;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // PrinterOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 450);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.OrderControlBox);
            this.Controls.Add(this.UseOrderCtrl);
            this.Controls.Add(this.BackupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer Option";
            this.Load += new System.EventHandler(this.PrinterOption_Load);
            this.OrderControlBox.ResumeLayout(false);
            this.OrderControlBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OKButton;
    }
}

namespace JalleTec.Views
{
	public partial class AdditionalSetting : global::System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::JalleTec.Views.AdditionalSetting));
			this.OKButton = new global::System.Windows.Forms.Button();
			this.CheckPriceEntry = new global::System.Windows.Forms.CheckBox();
			this.CentsRounding = new global::System.Windows.Forms.CheckBox();
			this.StorageCombo = new global::System.Windows.Forms.ComboBox();
			this.StorageLabel = new global::System.Windows.Forms.Label();
			this.Rounding = new global::System.Windows.Forms.Label();
			this.StockLabel = new global::System.Windows.Forms.Label();
			this.ErrorMsgStockMinus = new global::System.Windows.Forms.CheckBox();
			this.ErrorMsgStockMinimum = new global::System.Windows.Forms.CheckBox();
			this.IncreaseStockRFMode = new global::System.Windows.Forms.CheckBox();
			this.TimeAttendanceLabel = new global::System.Windows.Forms.Label();
			this.TimeAttendCompulsory = new global::System.Windows.Forms.CheckBox();
			this.TimeAttendNote = new global::System.Windows.Forms.CheckBox();
			this.EndDrawerTextBox = new global::System.Windows.Forms.TextBox();
			this.EndDwLabel = new global::System.Windows.Forms.Label();
			this.OpenDrawerTextBox = new global::System.Windows.Forms.TextBox();
			this.OpenDwLabel = new global::System.Windows.Forms.Label();
			this.KeyloggerLabel = new global::System.Windows.Forms.Label();
			this.StartAutoStoreLogCat = new global::System.Windows.Forms.CheckBox();
			this.UseKeyLogger = new global::System.Windows.Forms.CheckBox();
			this.DrawerLabel = new global::System.Windows.Forms.Label();
			this.unitComboBox = new global::System.Windows.Forms.ComboBox();
			this.unitLabel = new global::System.Windows.Forms.Label();
			this.LogCatAsFile = new global::System.Windows.Forms.CheckBox();
			this.logOutEntry = new global::System.Windows.Forms.TextBox();
			this.logoutLabel = new global::System.Windows.Forms.Label();
			base.SuspendLayout();
			this.OKButton.Location = new global::System.Drawing.Point(21, 350);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new global::System.Drawing.Size(593, 48);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new global::System.EventHandler(this.OKButton_Click);
			this.CheckPriceEntry.AutoSize = true;
			this.CheckPriceEntry.Location = new global::System.Drawing.Point(492, 62);
			this.CheckPriceEntry.Name = "CheckPriceEntry";
			this.CheckPriceEntry.Size = new global::System.Drawing.Size(111, 17);
			this.CheckPriceEntry.TabIndex = 1;
			this.CheckPriceEntry.Text = "Check Price Entry";
			this.CheckPriceEntry.UseVisualStyleBackColor = true;
			this.CheckPriceEntry.CheckedChanged += new global::System.EventHandler(this.CheckPriceEntry_CheckedChanged);
			this.CentsRounding.AutoSize = true;
			this.CentsRounding.Location = new global::System.Drawing.Point(167, 62);
			this.CentsRounding.Name = "CentsRounding";
			this.CentsRounding.Size = new global::System.Drawing.Size(102, 17);
			this.CentsRounding.TabIndex = 2;
			this.CentsRounding.Text = "Cents Rounding";
			this.CentsRounding.UseVisualStyleBackColor = true;
			this.CentsRounding.CheckedChanged += new global::System.EventHandler(this.CentsRounding_CheckedChanged);
			this.StorageCombo.FormattingEnabled = true;
			this.StorageCombo.Location = new global::System.Drawing.Point(167, 29);
			this.StorageCombo.Name = "StorageCombo";
			this.StorageCombo.Size = new global::System.Drawing.Size(104, 21);
			this.StorageCombo.TabIndex = 22;
			this.StorageLabel.AutoSize = true;
			this.StorageLabel.Location = new global::System.Drawing.Point(28, 32);
			this.StorageLabel.Name = "StorageLabel";
			this.StorageLabel.Size = new global::System.Drawing.Size(84, 13);
			this.StorageLabel.TabIndex = 23;
			this.StorageLabel.Text = "Storage location";
			this.Rounding.AutoSize = true;
			this.Rounding.Location = new global::System.Drawing.Point(28, 63);
			this.Rounding.Name = "Rounding";
			this.Rounding.Size = new global::System.Drawing.Size(53, 13);
			this.Rounding.TabIndex = 24;
			this.Rounding.Text = "Rounding";
			this.StockLabel.AutoSize = true;
			this.StockLabel.Location = new global::System.Drawing.Point(28, 98);
			this.StockLabel.Name = "StockLabel";
			this.StockLabel.Size = new global::System.Drawing.Size(100, 13);
			this.StockLabel.TabIndex = 27;
			this.StockLabel.Text = "Stock Management";
			this.ErrorMsgStockMinus.AutoSize = true;
			this.ErrorMsgStockMinus.Location = new global::System.Drawing.Point(167, 97);
			this.ErrorMsgStockMinus.Name = "ErrorMsgStockMinus";
			this.ErrorMsgStockMinus.Size = new global::System.Drawing.Size(201, 17);
			this.ErrorMsgStockMinus.TabIndex = 26;
			this.ErrorMsgStockMinus.Text = "Error when current Stock is negative ";
			this.ErrorMsgStockMinus.UseVisualStyleBackColor = true;
			this.ErrorMsgStockMinus.CheckedChanged += new global::System.EventHandler(this.ErrorMsgStockMinus_CheckedChanged);
			this.ErrorMsgStockMinimum.AutoSize = true;
			this.ErrorMsgStockMinimum.Location = new global::System.Drawing.Point(167, 121);
			this.ErrorMsgStockMinimum.Name = "ErrorMsgStockMinimum";
			this.ErrorMsgStockMinimum.Size = new global::System.Drawing.Size(229, 17);
			this.ErrorMsgStockMinimum.TabIndex = 25;
			this.ErrorMsgStockMinimum.Text = "Error when current Stock is below Minimum";
			this.ErrorMsgStockMinimum.UseVisualStyleBackColor = true;
			this.ErrorMsgStockMinimum.CheckedChanged += new global::System.EventHandler(this.ErrorMsgStockMinimum_CheckedChanged);
			this.IncreaseStockRFMode.AutoSize = true;
			this.IncreaseStockRFMode.Location = new global::System.Drawing.Point(167, 144);
			this.IncreaseStockRFMode.Name = "IncreaseStockRFMode";
			this.IncreaseStockRFMode.Size = new global::System.Drawing.Size(252, 17);
			this.IncreaseStockRFMode.TabIndex = 28;
			this.IncreaseStockRFMode.Text = "Increase Stock when using RF-Key or RF-Mode";
			this.IncreaseStockRFMode.UseVisualStyleBackColor = true;
			this.IncreaseStockRFMode.CheckedChanged += new global::System.EventHandler(this.IncreaseStockRFMode_CheckedChanged);
			this.TimeAttendanceLabel.AutoSize = true;
			this.TimeAttendanceLabel.Location = new global::System.Drawing.Point(28, 175);
			this.TimeAttendanceLabel.Name = "TimeAttendanceLabel";
			this.TimeAttendanceLabel.Size = new global::System.Drawing.Size(88, 13);
			this.TimeAttendanceLabel.TabIndex = 31;
			this.TimeAttendanceLabel.Text = "Time Attendance";
			this.TimeAttendCompulsory.AutoSize = true;
			this.TimeAttendCompulsory.Location = new global::System.Drawing.Point(167, 174);
			this.TimeAttendCompulsory.Name = "TimeAttendCompulsory";
			this.TimeAttendCompulsory.Size = new global::System.Drawing.Size(163, 17);
			this.TimeAttendCompulsory.TabIndex = 30;
			this.TimeAttendCompulsory.Text = "Time Attendance compulsory";
			this.TimeAttendCompulsory.UseVisualStyleBackColor = true;
			this.TimeAttendCompulsory.CheckedChanged += new global::System.EventHandler(this.TimeAttendCompulsory_CheckedChanged);
			this.TimeAttendNote.AutoSize = true;
			this.TimeAttendNote.Location = new global::System.Drawing.Point(386, 174);
			this.TimeAttendNote.Name = "TimeAttendNote";
			this.TimeAttendNote.Size = new global::System.Drawing.Size(142, 17);
			this.TimeAttendNote.TabIndex = 29;
			this.TimeAttendNote.Text = "Time Attendance advice";
			this.TimeAttendNote.UseVisualStyleBackColor = true;
			this.TimeAttendNote.CheckedChanged += new global::System.EventHandler(this.TimeAttendNote_CheckedChanged);
			this.EndDrawerTextBox.Location = new global::System.Drawing.Point(167, 261);
			this.EndDrawerTextBox.Margin = new global::System.Windows.Forms.Padding(2);
			this.EndDrawerTextBox.Name = "EndDrawerTextBox";
			this.EndDrawerTextBox.Size = new global::System.Drawing.Size(76, 20);
			this.EndDrawerTextBox.TabIndex = 45;
			this.EndDrawerTextBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EndDrawerTextBox_KeyDown);
			this.EndDrawerTextBox.MouseLeave += new global::System.EventHandler(this.EndDrawerTextBox_MouseLeave);
			this.EndDrawerTextBox.Leave += new global::System.EventHandler(this.EndDrawerTextBox_MouseLeave);
			this.EndDwLabel.AutoSize = true;
			this.EndDwLabel.Location = new global::System.Drawing.Point(269, 264);
			this.EndDwLabel.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.EndDwLabel.Name = "EndDwLabel";
			this.EndDwLabel.Size = new global::System.Drawing.Size(138, 13);
			this.EndDwLabel.TabIndex = 44;
			this.EndDwLabel.Text = "End Drawer Alarm (Minutes)";
			this.OpenDrawerTextBox.Location = new global::System.Drawing.Point(167, 229);
			this.OpenDrawerTextBox.Margin = new global::System.Windows.Forms.Padding(2);
			this.OpenDrawerTextBox.Name = "OpenDrawerTextBox";
			this.OpenDrawerTextBox.Size = new global::System.Drawing.Size(76, 20);
			this.OpenDrawerTextBox.TabIndex = 43;
			this.OpenDrawerTextBox.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.OpenDrawerTextBox_KeyDown);
			this.OpenDrawerTextBox.MouseLeave += new global::System.EventHandler(this.OpenDrawerTextBox_MouseLeave);
			this.OpenDrawerTextBox.Leave += new global::System.EventHandler(this.OpenDrawerTextBox_MouseLeave);
			this.OpenDwLabel.AutoSize = true;
			this.OpenDwLabel.Location = new global::System.Drawing.Point(269, 232);
			this.OpenDwLabel.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.OpenDwLabel.Name = "OpenDwLabel";
			this.OpenDwLabel.Size = new global::System.Drawing.Size(150, 13);
			this.OpenDwLabel.TabIndex = 42;
			this.OpenDwLabel.Text = "Drawer Open Alarm (Seconds)";
			this.KeyloggerLabel.AutoSize = true;
			this.KeyloggerLabel.Location = new global::System.Drawing.Point(28, 294);
			this.KeyloggerLabel.Name = "KeyloggerLabel";
			this.KeyloggerLabel.Size = new global::System.Drawing.Size(54, 13);
			this.KeyloggerLabel.TabIndex = 48;
			this.KeyloggerLabel.Text = "Keylogger";
			this.StartAutoStoreLogCat.AutoSize = true;
			this.StartAutoStoreLogCat.Location = new global::System.Drawing.Point(167, 293);
			this.StartAutoStoreLogCat.Name = "StartAutoStoreLogCat";
			this.StartAutoStoreLogCat.Size = new global::System.Drawing.Size(155, 17);
			this.StartAutoStoreLogCat.TabIndex = 47;
			this.StartAutoStoreLogCat.Text = "Create Logfile automatically";
			this.StartAutoStoreLogCat.UseVisualStyleBackColor = true;
			this.StartAutoStoreLogCat.CheckedChanged += new global::System.EventHandler(this.StartAutoStoreLogCat_CheckedChanged);
			this.UseKeyLogger.AutoSize = true;
			this.UseKeyLogger.Location = new global::System.Drawing.Point(167, 316);
			this.UseKeyLogger.Name = "UseKeyLogger";
			this.UseKeyLogger.Size = new global::System.Drawing.Size(95, 17);
			this.UseKeyLogger.TabIndex = 46;
			this.UseKeyLogger.Text = "Use Keylogger";
			this.UseKeyLogger.UseVisualStyleBackColor = true;
			this.UseKeyLogger.CheckedChanged += new global::System.EventHandler(this.UseKeyLogger_CheckedChanged);
			this.DrawerLabel.AutoSize = true;
			this.DrawerLabel.Location = new global::System.Drawing.Point(28, 232);
			this.DrawerLabel.Name = "DrawerLabel";
			this.DrawerLabel.Size = new global::System.Drawing.Size(41, 13);
			this.DrawerLabel.TabIndex = 49;
			this.DrawerLabel.Text = "Drawer";
			this.unitComboBox.FormattingEnabled = true;
			this.unitComboBox.Location = new global::System.Drawing.Point(303, 60);
			this.unitComboBox.Name = "unitComboBox";
			this.unitComboBox.Size = new global::System.Drawing.Size(104, 21);
			this.unitComboBox.TabIndex = 50;
			this.unitLabel.AutoSize = true;
			this.unitLabel.Location = new global::System.Drawing.Point(413, 63);
			this.unitLabel.Name = "unitLabel";
			this.unitLabel.Size = new global::System.Drawing.Size(26, 13);
			this.unitLabel.TabIndex = 51;
			this.unitLabel.Text = "Unit";
			this.LogCatAsFile.AutoSize = true;
			this.LogCatAsFile.Location = new global::System.Drawing.Point(386, 294);
			this.LogCatAsFile.Name = "LogCatAsFile";
			this.LogCatAsFile.Size = new global::System.Drawing.Size(142, 17);
			this.LogCatAsFile.TabIndex = 52;
			this.LogCatAsFile.Text = "Store Logentries into File";
			this.LogCatAsFile.UseVisualStyleBackColor = true;
			this.LogCatAsFile.CheckedChanged += new global::System.EventHandler(this.LogCatAsFile_CheckedChanged);
			this.logOutEntry.Location = new global::System.Drawing.Point(167, 196);
			this.logOutEntry.Margin = new global::System.Windows.Forms.Padding(2);
			this.logOutEntry.Name = "logOutEntry";
			this.logOutEntry.Size = new global::System.Drawing.Size(76, 20);
			this.logOutEntry.TabIndex = 54;
			this.logOutEntry.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.logOutEntry_KeyDown);
			this.logOutEntry.MouseLeave += new global::System.EventHandler(this.logOutEntry_MouseLeave);
			this.logOutEntry.Leave += new global::System.EventHandler(this.logOutEntry_MouseLeave);
			this.logoutLabel.AutoSize = true;
			this.logoutLabel.Location = new global::System.Drawing.Point(269, 199);
			this.logoutLabel.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
			this.logoutLabel.Name = "logoutLabel";
			this.logoutLabel.Size = new global::System.Drawing.Size(147, 13);
			this.logoutLabel.TabIndex = 53;
			this.logoutLabel.Text = "Automatic logout after x hours";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(637, 413);
			base.Controls.Add(this.logOutEntry);
			base.Controls.Add(this.logoutLabel);
			base.Controls.Add(this.LogCatAsFile);
			base.Controls.Add(this.unitLabel);
			base.Controls.Add(this.unitComboBox);
			base.Controls.Add(this.DrawerLabel);
			base.Controls.Add(this.KeyloggerLabel);
			base.Controls.Add(this.StartAutoStoreLogCat);
			base.Controls.Add(this.UseKeyLogger);
			base.Controls.Add(this.EndDrawerTextBox);
			base.Controls.Add(this.EndDwLabel);
			base.Controls.Add(this.OpenDrawerTextBox);
			base.Controls.Add(this.OpenDwLabel);
			base.Controls.Add(this.TimeAttendanceLabel);
			base.Controls.Add(this.TimeAttendCompulsory);
			base.Controls.Add(this.TimeAttendNote);
			base.Controls.Add(this.IncreaseStockRFMode);
			base.Controls.Add(this.StockLabel);
			base.Controls.Add(this.ErrorMsgStockMinus);
			base.Controls.Add(this.ErrorMsgStockMinimum);
			base.Controls.Add(this.Rounding);
			base.Controls.Add(this.StorageLabel);
			base.Controls.Add(this.StorageCombo);
			base.Controls.Add(this.CentsRounding);
			base.Controls.Add(this.CheckPriceEntry);
			base.Controls.Add(this.OKButton);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AdditionalSetting";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AdditionalSetting";
			base.Load += new global::System.EventHandler(this.SystemSetting_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Button OKButton;

		private global::System.Windows.Forms.CheckBox CheckPriceEntry;

		private global::System.Windows.Forms.CheckBox CentsRounding;

		private global::System.Windows.Forms.ComboBox StorageCombo;

		private global::System.Windows.Forms.Label StorageLabel;

		private global::System.Windows.Forms.Label Rounding;

		private global::System.Windows.Forms.Label StockLabel;

		private global::System.Windows.Forms.CheckBox ErrorMsgStockMinus;

		private global::System.Windows.Forms.CheckBox ErrorMsgStockMinimum;

		private global::System.Windows.Forms.CheckBox IncreaseStockRFMode;

		private global::System.Windows.Forms.Label TimeAttendanceLabel;

		private global::System.Windows.Forms.CheckBox TimeAttendCompulsory;

		private global::System.Windows.Forms.CheckBox TimeAttendNote;

		private global::System.Windows.Forms.TextBox EndDrawerTextBox;

		private global::System.Windows.Forms.Label EndDwLabel;

		private global::System.Windows.Forms.TextBox OpenDrawerTextBox;

		private global::System.Windows.Forms.Label OpenDwLabel;

		private global::System.Windows.Forms.Label KeyloggerLabel;

		private global::System.Windows.Forms.CheckBox StartAutoStoreLogCat;

		private global::System.Windows.Forms.CheckBox UseKeyLogger;

		private global::System.Windows.Forms.Label DrawerLabel;

		private global::System.Windows.Forms.ComboBox unitComboBox;

		private global::System.Windows.Forms.Label unitLabel;

		private global::System.Windows.Forms.CheckBox LogCatAsFile;

		private global::System.Windows.Forms.TextBox logOutEntry;

		private global::System.Windows.Forms.Label logoutLabel;
	}
}

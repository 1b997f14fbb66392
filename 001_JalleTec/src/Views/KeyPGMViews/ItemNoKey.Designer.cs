namespace JalleTec.Views.KeyPGMViews
{
	partial class ItemNoKey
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
			this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
			this.itemGroupCombo = new System.Windows.Forms.ComboBox();
			this.fixPLULabel = new System.Windows.Forms.Label();
			this.itemSearch = new System.Windows.Forms.CheckBox();
			this.keyBoardShown = new System.Windows.Forms.CheckBox();
			this.addPGMLabel = new System.Windows.Forms.Label();
			this.addPGMGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// addPGMGroupBox
			// 
			this.addPGMGroupBox.Controls.Add(this.itemGroupCombo);
			this.addPGMGroupBox.Controls.Add(this.fixPLULabel);
			this.addPGMGroupBox.Controls.Add(this.itemSearch);
			this.addPGMGroupBox.Controls.Add(this.keyBoardShown);
			this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
			this.addPGMGroupBox.Location = new System.Drawing.Point(27, 22);
			this.addPGMGroupBox.Name = "addPGMGroupBox";
			this.addPGMGroupBox.Size = new System.Drawing.Size(685, 84);
			this.addPGMGroupBox.TabIndex = 1;
			this.addPGMGroupBox.TabStop = false;
			this.addPGMGroupBox.Text = "Key Programming";
			this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
			this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
			// 
			// itemGroupCombo
			// 
			this.itemGroupCombo.AllowDrop = true;
			this.itemGroupCombo.FormattingEnabled = true;
			this.itemGroupCombo.Location = new System.Drawing.Point(285, 25);
			this.itemGroupCombo.Margin = new System.Windows.Forms.Padding(2);
			this.itemGroupCombo.Name = "itemGroupCombo";
			this.itemGroupCombo.Size = new System.Drawing.Size(174, 21);
			this.itemGroupCombo.TabIndex = 29;
			// 
			// fixPLULabel
			// 
			this.fixPLULabel.AutoSize = true;
			this.fixPLULabel.Location = new System.Drawing.Point(15, 25);
			this.fixPLULabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.fixPLULabel.Name = "fixPLULabel";
			this.fixPLULabel.Size = new System.Drawing.Size(44, 13);
			this.fixPLULabel.TabIndex = 28;
			this.fixPLULabel.Text = "Fix PLU";
			// 
			// itemSearch
			// 
			this.itemSearch.AutoSize = true;
			this.itemSearch.Location = new System.Drawing.Point(285, 57);
			this.itemSearch.Margin = new System.Windows.Forms.Padding(2);
			this.itemSearch.Name = "itemSearch";
			this.itemSearch.Size = new System.Drawing.Size(100, 17);
			this.itemSearch.TabIndex = 20;
			this.itemSearch.Text = "Item Searchkey";
			this.itemSearch.UseVisualStyleBackColor = true;
			this.itemSearch.CheckedChanged += new System.EventHandler(this.itemSearch_CheckedChanged);
			// 
			// keyBoardShown
			// 
			this.keyBoardShown.AutoSize = true;
			this.keyBoardShown.Location = new System.Drawing.Point(104, 57);
			this.keyBoardShown.Margin = new System.Windows.Forms.Padding(2);
			this.keyBoardShown.Name = "keyBoardShown";
			this.keyBoardShown.Size = new System.Drawing.Size(101, 17);
			this.keyBoardShown.TabIndex = 17;
			this.keyBoardShown.Text = "Show Keyboard";
			this.keyBoardShown.UseVisualStyleBackColor = true;
			this.keyBoardShown.CheckedChanged += new System.EventHandler(this.keyBoardShown_CheckedChanged);
			// 
			// addPGMLabel
			// 
			this.addPGMLabel.AutoSize = true;
			this.addPGMLabel.Location = new System.Drawing.Point(15, 57);
			this.addPGMLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.addPGMLabel.Name = "addPGMLabel";
			this.addPGMLabel.Size = new System.Drawing.Size(80, 13);
			this.addPGMLabel.TabIndex = 16;
			this.addPGMLabel.Text = "Additional PGM";
			// 
			// ItemNoKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.addPGMGroupBox);
			this.Name = "ItemNoKey";
			this.Size = new System.Drawing.Size(738, 136);
			this.addPGMGroupBox.ResumeLayout(false);
			this.addPGMGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.GroupBox addPGMGroupBox;
		private System.Windows.Forms.Label fixPLULabel;
		private System.Windows.Forms.CheckBox itemSearch;
		private System.Windows.Forms.CheckBox keyBoardShown;
		private System.Windows.Forms.Label addPGMLabel;
		private System.Windows.Forms.ComboBox itemGroupCombo;
	}
}

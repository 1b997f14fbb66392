/*
 * A WinForms control that edits the link cell of one row in a static DataGridView. Each layout of
 * the group box localizes the labels, refills the combo and selects the entry that matches the
 * row's link cell. Hiding the group box writes the selected entry back to that cell.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalleTec.Views.KeyPGMViews
{
	public class TextRecallKey : UserControl
	{
		private const int KeyPrice = 4;
		private const int PGMLink = 17;
		/// <summary>
		/// Column index of the row's PGM string, which is parsed on every layout.
		/// </summary>
		private const int ItemPGM = 5;

		private IContainer components;

		public GroupBox addPGMGroupBox;

		private ComboBox keyGroupCombo;

		private Label OrderPrinter;
		/// <summary>
		/// These are static, so every instance shares one grid and row, and both must be set before
		/// the group box first lays out.
		/// </summary>
		public static DataGridView AddOnValue { get; set; }
		public static int RowIndex { get; set; }
		public static int KeyNum { get; set; }

		public TextRecallKey()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This runs on every layout pass, so the combo is refilled and re-selected from the grid
		/// each time, which discards a choice not yet saved.
		/// </summary>
		private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
		{
			SetTextLanguage();
			SetDefaultValues();

			EBCD KeyPGM = new EBCD();
			KeyPGM.fromFormatedString(System.Text.Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

			SetPGMValue(KeyPGM);
		}

		private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
		{
			// The value is saved only on hiding, not on showing.
			if (!addPGMGroupBox.Visible)
				GetPGMValue();
		}

		private void SetPGMValue(JalleTec.Tools.EBCD KeyPGM)
		{
			// FindStringExact matches a whole entry, ignoring case; FindString's prefix match is
			// only for a link cut to 24 characters. -1 on no match selects the free-form entry at
			// index 0 instead.
			keyGroupCombo.SelectedIndex = keyGroupCombo.FindStringExact(AddOnValue[PGMLink, RowIndex].Value.ToString());
			if (keyGroupCombo.SelectedIndex < 0)
				keyGroupCombo.SelectedIndex = keyGroupCombo.FindString(AddOnValue[PGMLink, RowIndex].Value.ToString());
			if (keyGroupCombo.SelectedIndex < 0)
				keyGroupCombo.SelectedIndex = 0;
		}
		private void GetPGMValue()
		{
			// After a layout, SetPGMValue has left at least index 0 selected, so the free-form
			// choice writes its localized text into the cell.
			AddOnValue[PGMLink, RowIndex].Value = keyGroupCombo.SelectedItem.ToString();
		}

		private void SetTextLanguage()
		{
			this.addPGMGroupBox.Text = LangHandler.GetFieldString(SID.Key_Programming);
			this.OrderPrinter.Text = LangHandler.GetFieldString(SID.Text_Recall);
			List<string> lsSettingsDescriptor = FileHandler.GetDescriptor(FileHandler.SettingsSectors.KEY_RECALL_TEXT, 1);
			keyGroupCombo.Items.Clear();
			// Free-form is added first so that it sits at index 0, the fallback when the link
			// matches no descriptor.
			keyGroupCombo.Items.Add(LangHandler.GetFieldString(SID.free_form));
			keyGroupCombo.Items.AddRange(lsSettingsDescriptor.ToArray());
		}

		private void SetDefaultValues()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.addPGMGroupBox = new System.Windows.Forms.GroupBox();
			this.keyGroupCombo = new System.Windows.Forms.ComboBox();
			this.OrderPrinter = new System.Windows.Forms.Label();
			this.addPGMGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// addPGMGroupBox
			// 
			this.addPGMGroupBox.Controls.Add(this.keyGroupCombo);
			this.addPGMGroupBox.Controls.Add(this.OrderPrinter);
			this.addPGMGroupBox.Location = new System.Drawing.Point(27, 28);
			this.addPGMGroupBox.Name = "addPGMGroupBox";
			this.addPGMGroupBox.Size = new System.Drawing.Size(685, 72);
			this.addPGMGroupBox.TabIndex = 2;
			this.addPGMGroupBox.TabStop = false;
			this.addPGMGroupBox.Text = "Key Programming";
			this.addPGMGroupBox.VisibleChanged += new System.EventHandler(this.addPGMGroupBox_VisibleChanged);
			this.addPGMGroupBox.Layout += new System.Windows.Forms.LayoutEventHandler(this.addPGMGroupBox_Layout);
			// 
			// keyGroupCombo
			// 
			this.keyGroupCombo.FormattingEnabled = true;
			this.keyGroupCombo.Location = new System.Drawing.Point(106, 25);
			this.keyGroupCombo.Margin = new System.Windows.Forms.Padding(2);
			this.keyGroupCombo.Name = "keyGroupCombo";
			this.keyGroupCombo.Size = new System.Drawing.Size(174, 21);
			this.keyGroupCombo.TabIndex = 47;
			// 
			// OrderPrinter
			// 
			this.OrderPrinter.AutoSize = true;
			this.OrderPrinter.Location = new System.Drawing.Point(17, 28);
			this.OrderPrinter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.OrderPrinter.Name = "OrderPrinter";
			this.OrderPrinter.Size = new System.Drawing.Size(61, 13);
			this.OrderPrinter.TabIndex = 46;
			this.OrderPrinter.Text = "Text Recall";
			// 
			// TextRecallKey
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.addPGMGroupBox);
			this.Name = "TextRecallKey";
			this.Size = new System.Drawing.Size(738, 123);
			this.addPGMGroupBox.ResumeLayout(false);
			this.addPGMGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

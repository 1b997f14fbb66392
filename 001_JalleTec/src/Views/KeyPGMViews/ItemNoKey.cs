/*
 * Edits two option flags and one linked entry for a key row held in a shared DataGridView. On
 * layout, the flags cell is decoded with EBCD into the checkboxes, and the link cell picks a combo
 * entry. Checkbox events keep the bool fields current. Hiding the group box encodes the fields and
 * the combo back into the same two cells. The static grid, row and key number must be set before
 * the control is built.
 */
using System;
using System.Text;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
	public partial class ItemNoKey : UserControl
	{
		private const int KeyPrice = 4;
		private const int PGMLink = 17;
		private const int ItemPGM = 5;

		private bool IsKeyBoardShown;
		private bool IsItemSearch;
		/// <summary>
		/// True once the grid cells have been read for the current showing; reset when the group
		/// box hides, so the next showing reads them again.
		/// </summary>
		private bool IsLoaded;

		public static DataGridView AddOnValue { get; set; }

		public static int RowIndex { get; set; }

		public static int KeyNum { get; set; }

		public ItemNoKey()
		{
			InitializeComponent();

			// KeyNum is read here, so it must be set before construction; the 20-pixel cut matches
			// the second row being hidden in the layout handler for keys 13 and 24.
			if (KeyNum == 13 || KeyNum == 24)
				addPGMGroupBox.Size = new System.Drawing.Size(addPGMGroupBox.Size.Width, addPGMGroupBox.Size.Height - 20);
		}

		/// <summary>
		/// This runs on every layout pass, but the checkboxes and combo are reloaded from the grid
		/// cells only on the first pass after the values were last written back.
		/// </summary>
		private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
		{
			// Runs before SetPGMValue so the combo already holds its entries when index 0 or a
			// named item is selected.
			SetTextLanguage();

			if (!IsLoaded)
			{
				EBCD KeyPGM = new EBCD();
				KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

				SetPGMValue(KeyPGM);
				IsLoaded = true;
			}

			if (KeyNum == 13 || KeyNum == 24)
			{
				addPGMLabel.Visible = false;
				itemSearch.Visible = false;
				keyBoardShown.Visible = false;
			}
		}

		private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
		{
			if (!addPGMGroupBox.Visible)
			{
				GetPGMValue();
				IsLoaded = false;
			}
		}

		private void SetPGMValue(EBCD KeyPGM)
		{
			IsKeyBoardShown = KeyPGM.GetBitData(1, 1);
			IsItemSearch = KeyPGM.GetBitData(2, 1);

			string sLinkedPGM = (string)AddOnValue[PGMLink, RowIndex].Value;

			// A blank or whitespace-only link selects the first entry, matching the single space
			// GetPGMValue writes for that entry.
			if (string.IsNullOrEmpty(sLinkedPGM.Trim()))
				itemGroupCombo.SelectedIndex = 0;
			else
				itemGroupCombo.SelectedItem = sLinkedPGM;

			keyBoardShown.Checked = IsKeyBoardShown;
			itemSearch.Checked = IsItemSearch;
		}

		private void GetPGMValue()
		{
			// Built from a new EBCD, so only the two flags set below end up in the cell.
			EBCD KeyPGM = new EBCD();

			KeyPGM.ChangeBitData(IsKeyBoardShown, 1, 1);
			KeyPGM.ChangeBitData(IsItemSearch, 2, 1);

			AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);

			// With no selection (index -1) neither branch runs and the link cell keeps its
			// previous value.
			if (itemGroupCombo.SelectedIndex == 0)
				AddOnValue[PGMLink, RowIndex].Value = " ";
			else if (itemGroupCombo.SelectedIndex > 0)
				AddOnValue[PGMLink, RowIndex].Value = itemGroupCombo.SelectedItem;
		}

		private void SetTextLanguage()
		{
			addPGMGroupBox.Text = LangHandler.GetFieldString(693);
			addPGMLabel.Text = LangHandler.GetFieldString(694);

			if (KeyNum == 13)
				fixPLULabel.Text = LangHandler.GetFieldString(738);
			else if (KeyNum == 24)
				fixPLULabel.Text = LangHandler.GetFieldString(742);
			else if (KeyNum == 21)
				fixPLULabel.Text = LangHandler.GetFieldString(790);
			else
				fixPLULabel.Text = LangHandler.GetFieldString(735);

			keyBoardShown.Text = LangHandler.GetFieldString(736);
			itemSearch.Text = LangHandler.GetFieldString(737);

			if (itemGroupCombo.Items.Count == 0)
			{
				itemGroupCombo.Items.Add(LangHandler.GetFieldString(721));

				if (KeyNum == 13)
					itemGroupCombo.Items.AddRange(FileHandler.GetDescriptor((int)FileHandler.FileIndex.ItemGroup, 2).ToArray());
				else if (KeyNum == 24)
					itemGroupCombo.Items.AddRange(FileHandler.GetDescriptor((int)FileHandler.FileIndex.Department, 2).ToArray());
				else if (KeyNum == 21)
					itemGroupCombo.Items.AddRange(FileHandler.GetDescriptor((int)FileHandler.FileIndex.CommonGoods, 2).ToArray());
				else
					itemGroupCombo.Items.AddRange(FileHandler.GetDescriptor((int)FileHandler.FileIndex.ItemPrice, 2).ToArray());
			}
		}

		private void keyBoardShown_CheckedChanged(object sender, EventArgs e)
		{
			IsKeyBoardShown = keyBoardShown.Checked;
		}

		private void itemSearch_CheckedChanged(object sender, EventArgs e)
		{
			IsItemSearch = itemSearch.Checked;
		}
	}
}

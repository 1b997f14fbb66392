/*
 * Shows three key option flags from the flags cell of a shared DataGridView row as checkboxes and
 * writes them back. Each layout pass re-reads the cell into the bool fields and checkboxes, and
 * checkbox events update the fields. Hiding the group box encodes the fields into the cell.
 */
using System;
using System.Text;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
	public partial class LoanKey : UserControl
	{
		private const int KeyPrice = 4;
		private const int PGMLink = 17;
		private const int ItemPGM = 5;

		private bool DoRctPrinting;
		private bool DoPrintSignArea;
		private bool DoOpenDrawer;

		/// <summary>
		/// Static, shared by every LoanKey, and set by the caller before the group box lays out.
		/// </summary>
		public static DataGridView AddOnValue { get; set; }

		public static int RowIndex { get; set; }

		public static int KeyNum { get; set; }

		public LoanKey()
		{
			InitializeComponent();
		}

		private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
		{
			SetTextLanguage();

			// There is no load guard here, so the cell is decoded again on every layout pass.
			EBCD KeyPGM = new EBCD();
			KeyPGM.fromFormatedString(Encoding.ASCII.GetBytes((string)AddOnValue[ItemPGM, RowIndex].Value));

			SetPGMValue(KeyPGM);
		}

		private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
		{
			if (!addPGMGroupBox.Visible)
				GetPGMValue();
		}

		private void SetPGMValue(EBCD KeyPGM)
		{
			// Each flag's position pair must match the one used in GetPGMValue, or a saved flag
			// reads back as a different one.
			DoRctPrinting = KeyPGM.GetBitData(1, 2);
			DoPrintSignArea = KeyPGM.GetBitData(1, 4);
			DoOpenDrawer = KeyPGM.GetBitData(2, 1);

			RctPrinting.Checked = DoRctPrinting;
			PrintSignArea.Checked = DoPrintSignArea;
			ClerkOpenDrawer.Checked = DoOpenDrawer;
		}

		private void GetPGMValue()
		{
			// Starts from a new EBCD, so only these three flags are written to the cell.
			EBCD KeyPGM = new EBCD();

			KeyPGM.ChangeBitData(DoRctPrinting, 1, 2);
			KeyPGM.ChangeBitData(DoPrintSignArea, 1, 4);
			KeyPGM.ChangeBitData(DoOpenDrawer, 2, 1);

			AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
		}

		private void SetTextLanguage()
		{
			addPGMGroupBox.Text = LangHandler.GetFieldString(693);
			addPGMLabel.Text = LangHandler.GetFieldString(694);
			drawerLabel.Text = LangHandler.GetFieldString(708);
			RctPrinting.Text = LangHandler.GetFieldString(698);
			PrintSignArea.Text = LangHandler.GetFieldString(703);
			ClerkOpenDrawer.Text = LangHandler.GetFieldString(709);
		}

		private void ClerkOpenDrawer_CheckedChanged(object sender, EventArgs e)
		{
			DoOpenDrawer = ClerkOpenDrawer.Checked;
		}

		private void RctPrinting_CheckedChanged(object sender, EventArgs e)
		{
			DoRctPrinting = RctPrinting.Checked;
		}

		private void PrintSignArea_CheckedChanged(object sender, EventArgs e)
		{
			DoPrintSignArea = PrintSignArea.Checked;
		}
	}
}

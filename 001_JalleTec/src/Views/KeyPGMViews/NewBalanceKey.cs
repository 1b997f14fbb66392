/*
 * Maps four key option flags between the flags cell of a shared DataGridView row and checkboxes.
 * Each layout pass decodes the cell into the bool fields and boxes, and checkbox events update the
 * fields. Hiding the group box encodes the fields back into the cell.
 */
using System;
using System.Text;
using System.Windows.Forms;

using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Views.KeyPGMViews
{
	public partial class NewBalanceKey : UserControl
	{
		private const int KeyPrice = 4;
		private const int PGMLink = 17;
		private const int ItemPGM = 5;

		private bool DoPostRctPrinting;
		private bool DoPrintRctCopy;
		private bool DoPrintCheckEAN;
		private bool DoOpenDrawer;

		/// <summary>
		/// Static grid and row shared by every instance; the caller sets them before the group box
		/// lays out, since the layout handler reads them.
		/// </summary>
		public static DataGridView AddOnValue { get; set; }

		public static int RowIndex { get; set; }

		public static int KeyNum { get; set; }

		public NewBalanceKey()
		{
			InitializeComponent();
		}

		private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
		{
			SetTextLanguage();

			EBCD KeyPGM = new EBCD();
			// The cell value is cast to string and ASCII-encoded, so it must hold the string form
			// that GetPGMValue writes.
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
			DoPostRctPrinting = KeyPGM.GetBitData(1, 1);
			DoPrintRctCopy = KeyPGM.GetBitData(5, 1);
			// Position pairs here mirror GetPGMValue exactly; DoPrintCheckEAN uses (8, 2) on both
			// sides.
			DoPrintCheckEAN = KeyPGM.GetBitData(8, 2);
			DoOpenDrawer = KeyPGM.GetBitData(2, 1);

			doPostRctPrinting.Checked = DoPostRctPrinting;
			doPrintRctCopy.Checked = DoPrintRctCopy;
			doPrintCheckEAN.Checked = DoPrintCheckEAN;
			doOpenDrawer.Checked = DoOpenDrawer;
		}

		private void GetPGMValue()
		{
			// A new EBCD is filled, so only these four flags reach the cell.
			EBCD KeyPGM = new EBCD();

			KeyPGM.ChangeBitData(DoPostRctPrinting, 1, 1);
			KeyPGM.ChangeBitData(DoPrintRctCopy, 5, 1);
			KeyPGM.ChangeBitData(DoPrintCheckEAN, 8, 2);
			KeyPGM.ChangeBitData(DoOpenDrawer, 2, 1);

			AddOnValue[ItemPGM, RowIndex].Value = KeyPGM.toString(20);
		}

		/// <summary>
		/// Called on each layout pass, so every text is fetched from LangHandler again each time.
		/// </summary>
		private void SetTextLanguage()
		{
			addPGMGroupBox.Text = LangHandler.GetFieldString(693);
			receiptLabel.Text = LangHandler.GetFieldString(696);
			drawerLabel.Text = LangHandler.GetFieldString(708);
			doPostRctPrinting.Text = LangHandler.GetFieldString(697);
			doPrintRctCopy.Text = LangHandler.GetFieldString(698);
			doPrintCheckEAN.Text = LangHandler.GetFieldString(734);
			doOpenDrawer.Text = LangHandler.GetFieldString(709);
		}

		private void doPostRctPrinting_CheckedChanged(object sender, EventArgs e)
		{
			DoPostRctPrinting = doPostRctPrinting.Checked;
		}

		private void doPrintRctCopy_CheckedChanged(object sender, EventArgs e)
		{
			DoPrintRctCopy = doPrintRctCopy.Checked;
		}

		private void doPrintCheckEAN_CheckedChanged(object sender, EventArgs e)
		{
			DoPrintCheckEAN = doPrintCheckEAN.Checked;
		}

		private void doOpenDrawer_CheckedChanged(object sender, EventArgs e)
		{
			DoOpenDrawer = doOpenDrawer.Checked;
		}
	}
}

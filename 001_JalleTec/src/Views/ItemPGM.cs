/*
 * Dialog that edits one item's programming record, held as a formatted string in ItemValue that
 * the caller sets before showing the form and reads back after an OK result. On load the string is
 * parsed with EBCD into static digit fields and control states, and then SetValidOption enables,
 * hides or moves groups according to PGMFile. The check boxes and color buttons keep those static
 * fields current through their event handlers, and this also happens when the load code sets them,
 * so the handlers rebuild each digit from the boxes. OK writes the fields and the commission and
 * selective-item boxes into a freshly parsed EBCD and formats the result back into ItemValue.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
	/// <summary>
	/// Modal editor whose result is carried in ItemValue together with DialogResult.OK.
	/// </summary>
	public class ItemPGM : Form
	{
		/// <summary>
		/// Masks 1, 2, 4 and 8 passed to the EBCD bit calls. The calls shown here use BIT0 to BIT2,
		/// so three flags are packed into each digit position.
		/// </summary>
		public readonly int BIT0 = 1;

		public readonly int BIT1 = 2;

		public readonly int BIT2 = 4;

		public readonly int BIT3 = 8;

		/// <summary>
		/// The digit fields are static, so every ItemPGM instance shares them and they keep their
		/// values after a dialog closes. SetPGMValue reloads each one, except ColorValue for file
		/// 5. D1 holds hash PLU (1), full hash PLU (2) and inline stock (4).
		/// </summary>
		private static int D1;

		/// <summary>
		/// Price mode: 0 normal, 2 minus, 4 zero. The three exclusive price boxes assign the whole
		/// value rather than setting bits.
		/// </summary>
		private static int D2;

		/// <summary>
		/// 0 is tax free and 1 to 6 are the tax links. A tax handler changes it only when its box
		/// becomes checked, so unchecking a box keeps the last choice.
		/// </summary>
		private static int TaxValue;

		/// <summary>
		/// Single order print (1), drink dispenser (2), print order immediately (4).
		/// </summary>
		private static int D4;

		/// <summary>
		/// Inverse order print (1), cumulate single order (2), negative stock allowed (4).
		/// </summary>
		private static int D5;

		/// <summary>
		/// Age 18 (1), age 16 (2), ignore order change (4). The age handlers assign the whole
		/// value, and ignoreOrderChange sets or clears bit 4 on its own.
		/// </summary>
		private static int D6;

		/// <summary>
		/// Discount locked (1), follows department (2), blocked (4).
		/// </summary>
		private static int D7;

		/// <summary>
		/// No eat-in (1), free price entry (2), belated price input (4).
		/// </summary>
		private static int D8;

		/// <summary>
		/// Read from and written to position 9. The entry box limits it to one digit in the range 0
		/// to 4.
		/// </summary>
		private static int MaxDecimalDigit;

		/// <summary>
		/// Item sort: 0 key position, 1 alphabetical, 2 PLU number. The three exclusive sort boxes
		/// assign it.
		/// </summary>
		private static int D10;

		/// <summary>
		/// PLU number on key (2), PLU price on key (4). Bit 1 is not tied to any box here, so it
		/// passes through unchanged.
		/// </summary>
		private static int D11;

		/// <summary>
		/// 0 means no color, and 1 to 16 select Black through White in the order of the color
		/// buttons. It is read and written with the arguments 11, 2, and both steps are skipped
		/// when PGMFile is 5.
		/// </summary>
		private static int ColorValue;

		/// <summary>
		/// Read and written with the arguments 13, 2. The entry box accepts up to two decimal
		/// digits, so it ranges from 0 to 99.
		/// </summary>
		private static int MaxInputValue;

		private IContainer components;

		private Button OKButton;

		private GroupBox SelectiveItemBox;

		private CheckBox SelectivePLU_9;

		private CheckBox SelectivePLU_8;

		private CheckBox SelectivePLU_7;

		private CheckBox SelectivePLU_6;

		private CheckBox SelectivePLU_5;

		private CheckBox SelectivePLU_4;

		private CheckBox SelectivePLU_3;

		private CheckBox SelectivePLU_2;

		private CheckBox SelectivePLU_1;

		private GroupBox CommisionBox;

		private CheckBox Commision_9;

		private CheckBox Commision_8;

		private CheckBox Commision_7;

		private CheckBox Commision_6;

		private CheckBox Commision_5;

		private CheckBox Commision_4;

		private CheckBox Commision_3;

		private CheckBox Commision_2;

		private CheckBox Commision_1;

		private GroupBox Tax;

		private CheckBox TaxBox6;

		private CheckBox TaxBox2;

		private CheckBox TaxBox5;

		private CheckBox TaxBox4;

		private CheckBox TaxBox3;

		private CheckBox TaxBox1;

		private CheckBox TaxFree;

		private GroupBox PricePGMBox;

		private CheckBox BlockedBox;

		private GroupBox PluSetting;

		private CheckBox NoEatIn;

		private CheckBox DrinkDispBox;

		private CheckBox DiscountLockedBox;

		private CheckBox FollowCheckBox;

		private GroupBox AgeControl;

		private GroupBox OrderControl;

		private CheckBox OrderImmediatelyBox;

		private CheckBox SingleOrderBox;

		private GroupBox StockControl;

		private CheckBox InlineStockBox;

		private Label MaxInputLabel;

		private TextBox MaxQtyInputBox;

		private CheckBox FullHashBox;

		private CheckBox HashPluBox;

		private CheckBox BelatedPriceBox;

		private CheckBox FreePriceBox;

		private CheckBox ZeroPriceBox;

		private CheckBox MinusPriceBox;

		private CheckBox NormalPriceBox;

		private Label MaxDecDigitBox;

		private TextBox MaxDigitEntryBox;

		private GroupBox ItemColorBox;

		private Button WhiteButton;

		private Button SilverButton;

		private Button AquaButton;

		private Button FuchsiaButton;

		private Button BlueButton;

		private Button YellowButton;

		private Button LimeButton;

		private Button RedButton;

		private Button TealButton;

		private Button GrayButton;

		private Button PurpleButton;

		private Button NavyButton;

		private Button OliveButton;

		private Button GreenButton;

		private Button MaroonButton;

		private Button BlackButton;

		private CheckBox InversOrderBox;

		private CheckBox CumulateSingleOrderBox;

		private CheckBox NormalOrderBox;

		private CheckBox NegativeStockBox;

		private CheckBox AgeControl16Box;

		private CheckBox AgeControl18Box;

		private GroupBox KeyOptions;

		private CheckBox PLUPriceonKey;

		private CheckBox PLUNumOnKey;

		private GroupBox ItemSort;

		private CheckBox PLUNumber;

		private CheckBox Alphabetical;

		private CheckBox KeyPosition;

		/// <summary>
		/// Sits in the order control group but drives bit 4 of D6, the same digit as the age boxes.
		/// Its state changes the value that the age handlers assign.
		/// </summary>
		private CheckBox ignoreOrderChange;

		/// <summary>
		/// Must hold a string that EBCD can parse before the form loads, because Load converts it
		/// to ASCII bytes and parses it. After loading it holds the reformatted string, and after
		/// OK it holds the edited one.
		/// </summary>
		public string ItemValue
		{
			get;
			set;
		}

		/// <summary>
		/// Selects which options are offered: 3 and 5 restrict the form, and any other value leaves
		/// every group enabled. When it is 5, the color digits are neither read nor written.
		/// </summary>
		public int PGMFile
		{
			get;
			set;
		}

		/// <summary>
		/// Texts are replaced right after the designer creates the controls, so the designer
		/// captions are never shown.
		/// </summary>
		public ItemPGM()
		{
			InitializeComponent();
			SetTextLanguage();
		}

		/// <summary>
		/// Colors are applied before SetPGMValue marks the stored color with "X". SetValidOption
		/// runs last, so disabling or hiding controls does not stop their states from loading.
		/// </summary>
		private void ItemPGM_Load(object sender, EventArgs e)
		{
			// Both groups are placed below the form's client area and only take visible positions
			// in file 5.
			KeyOptions.Visible = false;
			ItemSort.Visible = false;
			// These are the 16 standard palette colors, and ColorValue numbers 1 to 16 follow this
			// order.
			BlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);
			MaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);
			GreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);
			OliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);
			NavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);
			PurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);
			TealButton.BackColor = Color.FromArgb(255, 0, 128, 128);
			SilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);
			GrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);
			RedButton.BackColor = Color.FromArgb(255, 255, 0, 0);
			LimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);
			YellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);
			BlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);
			FuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);
			AquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);
			WhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);
			// White text on dark buttons and black on light ones keeps the "X" selection mark
			// readable.
			BlackButton.ForeColor = Color.White;
			MaroonButton.ForeColor = Color.White;
			GreenButton.ForeColor = Color.White;
			OliveButton.ForeColor = Color.White;
			NavyButton.ForeColor = Color.White;
			PurpleButton.ForeColor = Color.White;
			TealButton.ForeColor = Color.White;
			SilverButton.ForeColor = Color.Black;
			GrayButton.ForeColor = Color.Black;
			RedButton.ForeColor = Color.White;
			LimeButton.ForeColor = Color.Black;
			YellowButton.ForeColor = Color.Black;
			BlueButton.ForeColor = Color.White;
			FuchsiaButton.ForeColor = Color.Black;
			AquaButton.ForeColor = Color.Black;
			WhiteButton.ForeColor = Color.Black;
			SetPGMValue();
			SetValidOption(PGMFile);
		}

		/// <summary>
		/// Values are stored in ItemValue before DialogResult is set, so a caller that sees OK
		/// reads the edited string. Closing the dialog any other way leaves ItemValue as
		/// SetPGMValue formatted it.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
		{
			GetPGMValue();
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Disabling or hiding a control here does not change its Checked state or its digit bits,
		/// so values loaded from the string are still written back on OK.
		/// </summary>
		private void SetValidOption(int FileNo)
		{
			switch (FileNo)
			{
			// File 3 locks stock, color, blocked, belated price, hash, follow-department, drink
			// dispenser, inverse order and eat-in options.
			case 3:
				InversOrderBox.Enabled = false;
				NegativeStockBox.Enabled = false;
				ItemColorBox.Enabled = false;
				DrinkDispBox.Enabled = false;
				StockControl.Enabled = false;
				InlineStockBox.Enabled = false;
				NegativeStockBox.Enabled = false;
				BlockedBox.Enabled = false;
				BelatedPriceBox.Enabled = false;
				HashPluBox.Enabled = false;
				FullHashBox.Enabled = false;
				FollowCheckBox.Enabled = false;
				NoEatIn.Enabled = false;
				break;
			// File 5 swaps the color and stock groups for the key options and item sort groups by
			// hiding the first pair and moving the second pair onto their positions.
			case 5:
				FollowCheckBox.Enabled = false;
				HashPluBox.Enabled = false;
				FullHashBox.Enabled = false;
				InlineStockBox.Enabled = false;
				InversOrderBox.Enabled = false;
				DrinkDispBox.Enabled = false;
				BlockedBox.Enabled = false;
				BelatedPriceBox.Enabled = false;
				ItemColorBox.Visible = false;
				StockControl.Visible = false;
				KeyOptions.Visible = true;
				KeyOptions.Location = StockControl.Location;
				ItemSort.Visible = true;
				ItemSort.Location = ItemColorBox.Location;
				break;
			}
		}

		/// <summary>
		/// Starts from a fresh parse of ItemValue rather than an empty EBCD, so the write calls
		/// change only the positions named here on top of the existing content.
		/// </summary>
		private void GetPGMValue()
		{
			EBCD eBCD = new EBCD();
			eBCD.fromFormatedString(Encoding.ASCII.GetBytes(ItemValue));
			eBCD.SetDigitData(1, 1, D1);
			eBCD.SetDigitData(2, 1, D2);
			eBCD.SetDigitData(3, 1, TaxValue);
			eBCD.SetDigitData(4, 1, D4);
			eBCD.SetDigitData(5, 1, D5);
			eBCD.SetDigitData(6, 1, D6);
			eBCD.SetDigitData(7, 1, D7);
			eBCD.SetDigitData(8, 1, D8);
			eBCD.SetDigitData(9, 1, MaxDecimalDigit);
			eBCD.SetDigitData(10, 1, D10);
			// D11 is written before the color, so for files other than 5 the two-digit color write
			// at 11 comes last.
			eBCD.SetDigitData(11, 1, D11);
			if (PGMFile != 5)
			{
				eBCD.SetDigitData(11, 2, ColorValue);
			}
			eBCD.SetDigitData(13, 2, MaxInputValue);
			// Commission flags 1 to 9 fill positions 15 to 17, three per position at bit values 1,
			// 2 and 4. Selective items follow in the same pattern at 18 to 20. These boxes have no
			// handlers, so their current Checked state is read directly.
			eBCD.ChangeBitData(Commision_1.Checked, 15, BIT0);
			eBCD.ChangeBitData(Commision_2.Checked, 15, BIT1);
			eBCD.ChangeBitData(Commision_3.Checked, 15, BIT2);
			eBCD.ChangeBitData(Commision_4.Checked, 16, BIT0);
			eBCD.ChangeBitData(Commision_5.Checked, 16, BIT1);
			eBCD.ChangeBitData(Commision_6.Checked, 16, BIT2);
			eBCD.ChangeBitData(Commision_7.Checked, 17, BIT0);
			eBCD.ChangeBitData(Commision_8.Checked, 17, BIT1);
			eBCD.ChangeBitData(Commision_9.Checked, 17, BIT2);
			eBCD.ChangeBitData(SelectivePLU_1.Checked, 18, BIT0);
			eBCD.ChangeBitData(SelectivePLU_2.Checked, 18, BIT1);
			eBCD.ChangeBitData(SelectivePLU_3.Checked, 18, BIT2);
			eBCD.ChangeBitData(SelectivePLU_4.Checked, 19, BIT0);
			eBCD.ChangeBitData(SelectivePLU_5.Checked, 19, BIT1);
			eBCD.ChangeBitData(SelectivePLU_6.Checked, 19, BIT2);
			eBCD.ChangeBitData(SelectivePLU_7.Checked, 20, BIT0);
			eBCD.ChangeBitData(SelectivePLU_8.Checked, 20, BIT1);
			eBCD.ChangeBitData(SelectivePLU_9.Checked, 20, BIT2);
			// The argument 20 matches the highest position written above.
			ItemValue = eBCD.toString(20);
		}

		/// <summary>
		/// Loads the static fields first and then sets the boxes. Setting a box fires its handler,
		/// which may rewrite the same static field from the box states. For example, D2 read as 2
		/// ends as 2, because checking Normal sets 0 and checking Minus then sets 2.
		/// </summary>
		private void SetPGMValue()
		{
			EBCD eBCD = new EBCD();
			eBCD.fromFormatedString(Encoding.ASCII.GetBytes(ItemValue));
			D1 = eBCD.GetDigitData(1, 1);
			D2 = eBCD.GetDigitData(2, 1);
			TaxValue = eBCD.GetDigitData(3, 1);
			D4 = eBCD.GetDigitData(4, 1);
			D5 = eBCD.GetDigitData(5, 1);
			D6 = eBCD.GetDigitData(6, 1);
			D7 = eBCD.GetDigitData(7, 1);
			D8 = eBCD.GetDigitData(8, 1);
			D10 = eBCD.GetDigitData(10, 1);
			D11 = eBCD.GetDigitData(11, 1);
			MaxDecimalDigit = eBCD.GetDigitData(9, 1);
			// In file 5 ColorValue keeps whatever an earlier dialog left in the static field. The
			// color group is hidden in that file, so the resulting mark is not visible.
			if (PGMFile != 5)
			{
				ColorValue = eBCD.GetDigitData(11, 2);
			}
			MaxInputValue = eBCD.GetDigitData(13, 2);
			SetBitDataValue(eBCD);
			// Checking the matching box runs its handler, which sets TaxValue to the same number
			// and unchecks the others. A value above 6 checks no box and is written back
			// unchanged.
			switch (TaxValue)
			{
			case 0:
				TaxFree.Checked = true;
				break;
			case 1:
				TaxBox1.Checked = true;
				break;
			case 2:
				TaxBox2.Checked = true;
				break;
			case 3:
				TaxBox3.Checked = true;
				break;
			case 4:
				TaxBox4.Checked = true;
				break;
			case 5:
				TaxBox5.Checked = true;
				break;
			case 6:
				TaxBox6.Checked = true;
				break;
			}
			// Only the mark is set here and ColorValue is left as read. 0 or a value above 16
			// marks no button.
			switch (ColorValue)
			{
			case 1:
				BlackButton.Text = "X";
				break;
			case 2:
				MaroonButton.Text = "X";
				break;
			case 3:
				GreenButton.Text = "X";
				break;
			case 4:
				OliveButton.Text = "X";
				break;
			case 5:
				NavyButton.Text = "X";
				break;
			case 6:
				PurpleButton.Text = "X";
				break;
			case 7:
				TealButton.Text = "X";
				break;
			case 8:
				SilverButton.Text = "X";
				break;
			case 9:
				GrayButton.Text = "X";
				break;
			case 10:
				RedButton.Text = "X";
				break;
			case 11:
				LimeButton.Text = "X";
				break;
			case 12:
				YellowButton.Text = "X";
				break;
			case 13:
				BlueButton.Text = "X";
				break;
			case 14:
				FuchsiaButton.Text = "X";
				break;
			case 15:
				AquaButton.Text = "X";
				break;
			case 16:
				WhiteButton.Text = "X";
				break;
			}
			// Setting these texts raises TextChanged, which runs the entry validation. A stored
			// decimal digit above 4 therefore shows the error box during load and becomes 0.
			MaxDigitEntryBox.Text = MaxDecimalDigit.ToString();
			MaxQtyInputBox.Text = MaxInputValue.ToString();
			Commision_1.Checked = eBCD.GetBitData(15, BIT0);
			Commision_2.Checked = eBCD.GetBitData(15, BIT1);
			Commision_3.Checked = eBCD.GetBitData(15, BIT2);
			Commision_4.Checked = eBCD.GetBitData(16, BIT0);
			Commision_5.Checked = eBCD.GetBitData(16, BIT1);
			Commision_6.Checked = eBCD.GetBitData(16, BIT2);
			Commision_7.Checked = eBCD.GetBitData(17, BIT0);
			Commision_8.Checked = eBCD.GetBitData(17, BIT1);
			Commision_9.Checked = eBCD.GetBitData(17, BIT2);
			SelectivePLU_1.Checked = eBCD.GetBitData(18, BIT0);
			SelectivePLU_2.Checked = eBCD.GetBitData(18, BIT1);
			SelectivePLU_3.Checked = eBCD.GetBitData(18, BIT2);
			SelectivePLU_4.Checked = eBCD.GetBitData(19, BIT0);
			SelectivePLU_5.Checked = eBCD.GetBitData(19, BIT1);
			SelectivePLU_6.Checked = eBCD.GetBitData(19, BIT2);
			SelectivePLU_7.Checked = eBCD.GetBitData(20, BIT0);
			SelectivePLU_8.Checked = eBCD.GetBitData(20, BIT1);
			SelectivePLU_9.Checked = eBCD.GetBitData(20, BIT2);
			// The parsed EBCD is not changed in between, so this only round-trips ItemValue
			// through parsing and formatting.
			ItemValue = eBCD.toString(20);
		}

		/// <summary>
		/// The seven tax boxes act as one radio group. Each handler, when its box becomes checked,
		/// sets TaxValue to its number and unchecks the other six. Those unchecks fire handlers
		/// that do nothing, because their boxes are now unchecked.
		/// </summary>
		private void TaxFree_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxFree.Checked)
			{
				TaxValue = 0;
				TaxBox1.Checked = false;
				TaxBox2.Checked = false;
				TaxBox3.Checked = false;
				TaxBox4.Checked = false;
				TaxBox5.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox1.Checked)
			{
				TaxValue = 1;
				TaxFree.Checked = false;
				TaxBox2.Checked = false;
				TaxBox3.Checked = false;
				TaxBox4.Checked = false;
				TaxBox5.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox2.Checked)
			{
				TaxValue = 2;
				TaxFree.Checked = false;
				TaxBox1.Checked = false;
				TaxBox3.Checked = false;
				TaxBox4.Checked = false;
				TaxBox5.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox3.Checked)
			{
				TaxValue = 3;
				TaxFree.Checked = false;
				TaxBox2.Checked = false;
				TaxBox1.Checked = false;
				TaxBox4.Checked = false;
				TaxBox5.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox4.Checked)
			{
				TaxValue = 4;
				TaxFree.Checked = false;
				TaxBox2.Checked = false;
				TaxBox3.Checked = false;
				TaxBox1.Checked = false;
				TaxBox5.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox5_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox5.Checked)
			{
				TaxValue = 5;
				TaxFree.Checked = false;
				TaxBox2.Checked = false;
				TaxBox3.Checked = false;
				TaxBox4.Checked = false;
				TaxBox1.Checked = false;
				TaxBox6.Checked = false;
			}
		}

		private void TaxBox6_CheckedChanged(object sender, EventArgs e)
		{
			if (TaxBox6.Checked)
			{
				TaxValue = 6;
				TaxFree.Checked = false;
				TaxBox2.Checked = false;
				TaxBox3.Checked = false;
				TaxBox4.Checked = false;
				TaxBox5.Checked = false;
				TaxBox1.Checked = false;
			}
		}

		/// <summary>
		/// Each color button clears every mark first. A second click on the selected color sets
		/// ColorValue to 0 and leaves no mark. For example, with ColorValue 1, clicking Black gives
		/// 0, and clicking Maroon gives 2 with Maroon marked.
		/// </summary>
		private void BlackButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 1)
			{
				BlackButton.Text = "X";
				ColorValue = 1;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void MaroonButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 2)
			{
				MaroonButton.Text = "X";
				ColorValue = 2;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void GreenButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 3)
			{
				GreenButton.Text = "X";
				ColorValue = 3;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void OliveButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 4)
			{
				OliveButton.Text = "X";
				ColorValue = 4;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void NavyButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 5)
			{
				NavyButton.Text = "X";
				ColorValue = 5;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void PurpleButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 6)
			{
				PurpleButton.Text = "X";
				ColorValue = 6;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void TealButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 7)
			{
				TealButton.Text = "X";
				ColorValue = 7;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void SilverButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 8)
			{
				SilverButton.Text = "X";
				ColorValue = 8;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void GrayButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 9)
			{
				GrayButton.Text = "X";
				ColorValue = 9;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void RedButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 10)
			{
				RedButton.Text = "X";
				ColorValue = 10;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void LimeButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 11)
			{
				LimeButton.Text = "X";
				ColorValue = 11;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void YellowButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 12)
			{
				YellowButton.Text = "X";
				ColorValue = 12;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void BlueButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 13)
			{
				BlueButton.Text = "X";
				ColorValue = 13;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void FuchsiaButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 14)
			{
				FuchsiaButton.Text = "X";
				ColorValue = 14;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void AquaButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 15)
			{
				AquaButton.Text = "X";
				ColorValue = 15;
			}
			else
			{
				ColorValue = 0;
			}
		}

		private void WhiteButton_Click(object sender, EventArgs e)
		{
			ClearColorButton();
			if (ColorValue != 16)
			{
				WhiteButton.Text = "X";
				ColorValue = 16;
			}
			else
			{
				ColorValue = 0;
			}
		}

		/// <summary>
		/// Clearing all 16 texts before marking one keeps at most one button marked.
		/// </summary>
		private void ClearColorButton()
		{
			BlackButton.Text = string.Empty;
			MaroonButton.Text = string.Empty;
			GreenButton.Text = string.Empty;
			OliveButton.Text = string.Empty;
			NavyButton.Text = string.Empty;
			PurpleButton.Text = string.Empty;
			TealButton.Text = string.Empty;
			SilverButton.Text = string.Empty;
			GrayButton.Text = string.Empty;
			RedButton.Text = string.Empty;
			LimeButton.Text = string.Empty;
			YellowButton.Text = string.Empty;
			BlueButton.Text = string.Empty;
			FuchsiaButton.Text = string.Empty;
			AquaButton.Text = string.Empty;
			WhiteButton.Text = string.Empty;
		}

		/// <summary>
		/// Bit value 2 of D7 is set. The dependent groups are only disabled, and their checked
		/// states and digit bits are kept and written on OK.
		/// </summary>
		private void FollowCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (FollowCheckBox.Checked)
			{
				D7 |= 2;
				DiscountLockedBox.Enabled = false;
				NoEatIn.Enabled = false;
				SelectiveItemBox.Enabled = false;
				AgeControl.Enabled = false;
				Tax.Enabled = false;
				CommisionBox.Enabled = false;
			}
			else
			{
				// 13 is binary 1101, so only bit value 2 is cleared. For example, 7 becomes 5.
				D7 &= 13;
				DiscountLockedBox.Enabled = true;
				NoEatIn.Enabled = true;
				SelectiveItemBox.Enabled = true;
				AgeControl.Enabled = true;
				Tax.Enabled = true;
				CommisionBox.Enabled = true;
			}
		}

		private void DiscountLockedBox_CheckedChanged(object sender, EventArgs e)
		{
			if (DiscountLockedBox.Checked)
			{
				D7 |= 1;
			}
			else
			{
				// 14 keeps bits 2, 4 and 8 and clears bit 1. For example, 5 becomes 4.
				D7 &= 14;
			}
		}

		private void DrinkDispBox_CheckedChanged(object sender, EventArgs e)
		{
			if (DrinkDispBox.Checked)
			{
				D4 |= 2;
			}
			else
			{
				D4 &= 13;
			}
		}

		private void NoEatIn_CheckedChanged(object sender, EventArgs e)
		{
			if (NoEatIn.Checked)
			{
				D8 |= 1;
			}
			else
			{
				D8 &= 14;
			}
		}

		private void BlockedBox_CheckedChanged(object sender, EventArgs e)
		{
			if (BlockedBox.Checked)
			{
				D7 |= 4;
			}
			else
			{
				// 11 is binary 1011, so only bit value 4 is cleared. For example, 6 becomes 2.
				D7 &= 11;
			}
		}

		/// <summary>
		/// Normal, minus and zero price act as one radio group and assign D2 directly. Unchecking
		/// one by hand leaves D2 at its last value.
		/// </summary>
		private void NormalPriceBox_CheckedChanged(object sender, EventArgs e)
		{
			if (NormalPriceBox.Checked)
			{
				MinusPriceBox.Checked = false;
				ZeroPriceBox.Checked = false;
				D2 = 0;
			}
		}

		private void MinusPriceBox_CheckedChanged(object sender, EventArgs e)
		{
			if (MinusPriceBox.Checked)
			{
				NormalPriceBox.Checked = false;
				ZeroPriceBox.Checked = false;
				D2 = 2;
			}
		}

		private void ZeroPriceBox_CheckedChanged(object sender, EventArgs e)
		{
			if (ZeroPriceBox.Checked)
			{
				NormalPriceBox.Checked = false;
				MinusPriceBox.Checked = false;
				D2 = 4;
			}
		}

		/// <summary>
		/// Unchecking free price also unchecks belated price. That handler clears bit 4, so belated
		/// input never stays set without free price entry.
		/// </summary>
		private void FreePriceBox_CheckedChanged(object sender, EventArgs e)
		{
			if (FreePriceBox.Checked)
			{
				D8 |= 2;
			}
			else
			{
				D8 &= 13;
				BelatedPriceBox.Checked = false;
			}
		}

		/// <summary>
		/// Checking belated price forces free price on, which sets bit 2 through that box's
		/// handler. For example, D8 of 0 becomes 6.
		/// </summary>
		private void BelatedPriceBox_CheckedChanged(object sender, EventArgs e)
		{
			if (BelatedPriceBox.Checked)
			{
				D8 |= 4;
				FreePriceBox.Checked = true;
			}
			else
			{
				D8 &= 11;
			}
		}

		private void HashPluBox_CheckedChanged(object sender, EventArgs e)
		{
			if (HashPluBox.Checked)
			{
				D1 |= 1;
			}
			else
			{
				D1 &= 14;
			}
		}

		private void FullHashBox_CheckedChanged(object sender, EventArgs e)
		{
			if (FullHashBox.Checked)
			{
				D1 |= 2;
			}
			else
			{
				D1 &= 13;
			}
		}

		/// <summary>
		/// Shared validator for the decimal digit box, also called from Enter and TextChanged.
		/// Invalid text restores the previous field value and shows an error. For example, "12"
		/// fails the length check, "a" fails the digit check, "7" is reset to 0, and empty text
		/// parses as 0.
		/// </summary>
		private void MaxDigitEntryBox_MouseLeave(object sender, EventArgs e)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(MaxDigitEntryBox.Text.ToString());
			// The length is checked on ASCII bytes. Non-ASCII characters become '?', which then
			// fails the digit check.
			if (bytes.Length > 1)
			{
				MaxDigitEntryBox.Text = MaxDecimalDigit.ToString();
				MessageBox.Show("Only one digit is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < bytes.Length; i++)
			{
				// 48 to 57 are the ASCII codes for '0' to '9'.
				if (bytes[i] < 48 || bytes[i] > 57)
				{
					MaxDigitEntryBox.Text = MaxDecimalDigit.ToString();
					MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				int.TryParse(MaxDigitEntryBox.Text.ToString(), out MaxDecimalDigit);
				// Values above 4 reset both the field and the text to 0 instead of to the previous
				// value.
				if (MaxDecimalDigit > 4)
				{
					MaxDecimalDigit = 0;
					MaxDigitEntryBox.Text = MaxDecimalDigit.ToString();
					MessageBox.Show("Only values between 1 to 4 are allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			// A failed parse of empty text yields 0. Writing the number back normalizes the box,
			// so empty text becomes "0".
			int.TryParse(MaxDigitEntryBox.Text.ToString(), out MaxDecimalDigit);
			MaxDigitEntryBox.Text = MaxDecimalDigit.ToString();
		}

		/// <summary>
		/// Enter and TextChanged validate immediately, so the field follows every keystroke rather
		/// than waiting for the mouse to leave.
		/// </summary>
		private void MaxDigitEntryBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				MaxDigitEntryBox_MouseLeave(sender, e);
			}
		}

		private void MaxDigitEntryBox_TextChanged(object sender, EventArgs e)
		{
			MaxDigitEntryBox_MouseLeave(sender, e);
		}

		/// <summary>
		/// Same validation for the quantity box: up to two ASCII digits with no range limit. For
		/// example, "05" becomes 5 and shows as "5", "100" restores the previous value, and empty
		/// text becomes 0.
		/// </summary>
		private void MaxQtyInputBox_MouseLeave(object sender, EventArgs e)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(MaxQtyInputBox.Text.ToString());
			if (bytes.Length > 2)
			{
				MaxQtyInputBox.Text = MaxInputValue.ToString();
				MessageBox.Show("Only two digit is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < bytes.Length; i++)
			{
				if (bytes[i] < 48 || bytes[i] > 57)
				{
					MaxQtyInputBox.Text = MaxInputValue.ToString();
					MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			int.TryParse(MaxQtyInputBox.Text.ToString(), out MaxInputValue);
			MaxQtyInputBox.Text = MaxInputValue.ToString();
		}

		private void MaxQtyInputBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				MaxQtyInputBox_MouseLeave(sender, e);
			}
		}

		private void MaxQtyInputBox_TextChanged(object sender, EventArgs e)
		{
			MaxQtyInputBox_MouseLeave(sender, e);
		}

		/// <summary>
		/// Inline stock is bit 4 of D1. Negative stock is bit 4 of D5 instead, although both boxes
		/// sit in the same group.
		/// </summary>
		private void InlineStockBox_CheckedChanged(object sender, EventArgs e)
		{
			if (InlineStockBox.Checked)
			{
				D1 |= 4;
			}
			else
			{
				D1 &= 11;
			}
		}

		private void NegativeStockBox_CheckedChanged(object sender, EventArgs e)
		{
			if (NegativeStockBox.Checked)
			{
				D5 |= 4;
			}
			else
			{
				D5 &= 11;
			}
		}

		/// <summary>
		/// Keeps only bit value 4 (negative stock) of digit 5. It also unchecks single, inverse and
		/// cumulate order print, so their boxes match the cleared bits. Unchecking normal order
		/// changes nothing.
		/// </summary>
		private void NormalOrderBox_CheckedChanged(object sender, EventArgs e)
		{
			if (NormalOrderBox.Checked)
			{
				// For example, 7 becomes 4 and 3 becomes 0.
				D5 &= 4;
				SingleOrderBox.Checked = false;
				InversOrderBox.Checked = false;
				CumulateSingleOrderBox.Checked = false;
			}
		}

		/// <summary>
		/// Checking inverse or cumulate order does not uncheck normal order. Only single order
		/// print does.
		/// </summary>
		private void InversOrderBox_CheckedChanged(object sender, EventArgs e)
		{
			if (InversOrderBox.Checked)
			{
				D5 |= 1;
			}
			else
			{
				D5 &= 14;
			}
		}

		/// <summary>
		/// Single order print lives in D4 bit 1, not in D5. Checking it unchecks normal order,
		/// which leaves D5 untouched because that handler only acts on a check.
		/// </summary>
		private void SingleOrderBox_CheckedChanged(object sender, EventArgs e)
		{
			if (SingleOrderBox.Checked)
			{
				D4 |= 1;
				NormalOrderBox.Checked = false;
			}
			else
			{
				D4 &= 14;
			}
		}

		private void CumulateSingleOrderBox_CheckedChanged(object sender, EventArgs e)
		{
			if (CumulateSingleOrderBox.Checked)
			{
				D5 |= 2;
			}
			else
			{
				D5 &= 13;
			}
		}

		private void OrderImmediatelyBox_CheckedChanged(object sender, EventArgs e)
		{
			if (OrderImmediatelyBox.Checked)
			{
				D4 |= 4;
			}
			else
			{
				D4 &= 11;
			}
		}

		/// <summary>
		/// The age boxes exclude each other. Checking one assigns D6 as its own bit plus 4 when
		/// ignoreOrderChange is checked, which clears any other bits. For example, age 16 with
		/// ignore checked gives 6.
		/// </summary>
		private void AgeControl16Box_CheckedChanged(object sender, EventArgs e)
		{
			if (AgeControl16Box.Checked)
			{
				AgeControl18Box.Checked = false;
				if (ignoreOrderChange.Checked)
				{
					D6 = 6;
				}
				else
				{
					D6 = 2;
				}
			}
			else
			{
				// 13 clears only bit 2, so the ignore bit survives. For example, 6 becomes 4.
				D6 &= 13;
			}
		}

		private void AgeControl18Box_CheckedChanged(object sender, EventArgs e)
		{
			if (AgeControl18Box.Checked)
			{
				AgeControl16Box.Checked = false;
				if (ignoreOrderChange.Checked)
				{
					D6 = 5;
				}
				else
				{
					D6 = 1;
				}
			}
			else
			{
				// 14 clears only bit 1. For example, 5 becomes 4.
				D6 &= 14;
			}
		}

		/// <summary>
		/// Sets or clears bit 4 alone. During load it is set after the age boxes, so their
		/// assignment is completed here. For example, an age 18 assignment of 1 becomes 5.
		/// </summary>
		private void ignoreOrderChange_CheckedChanged(object sender, EventArgs e)
		{
			if (ignoreOrderChange.Checked)
			{
				D6 |= 4;
			}
			else
			{
				D6 &= 11;
			}
		}

		private void PLUNumOnKey_CheckedChanged(object sender, EventArgs e)
		{
			if (PLUNumOnKey.Checked)
			{
				D11 |= 2;
			}
			else
			{
				D11 &= 13;
			}
		}

		private void PLUPriceonKey_CheckedChanged(object sender, EventArgs e)
		{
			if (PLUPriceonKey.Checked)
			{
				D11 |= 4;
			}
			else
			{
				D11 &= 11;
			}
		}

		/// <summary>
		/// The three sort boxes act as one radio group assigning D10 to 0, 1 or 2. Unchecking one
		/// by hand leaves D10 unchanged.
		/// </summary>
		private void KeyPosition_CheckedChanged(object sender, EventArgs e)
		{
			if (KeyPosition.Checked)
			{
				D10 = 0;
				Alphabetical.Checked = false;
				PLUNumber.Checked = false;
			}
		}

		private void Alphabetical_CheckedChanged(object sender, EventArgs e)
		{
			if (Alphabetical.Checked)
			{
				D10 = 1;
				KeyPosition.Checked = false;
				PLUNumber.Checked = false;
			}
		}

		private void PLUNumber_CheckedChanged(object sender, EventArgs e)
		{
			if (PLUNumber.Checked)
			{
				D10 = 2;
				KeyPosition.Checked = false;
				Alphabetical.Checked = false;
			}
		}

		/// <summary>
		/// Each assignment fires the box's handler only when the state actually changes, so a flag
		/// already matching the box leaves its digit field as read.
		/// </summary>
		private void SetBitDataValue(EBCD Value)
		{
			HashPluBox.Checked = Value.GetBitData(1, BIT0);
			FullHashBox.Checked = Value.GetBitData(1, BIT1);
			InlineStockBox.Checked = Value.GetBitData(1, BIT2);
			// Normal is checked before minus and zero so that a set bit can uncheck it. If both
			// bits are set, zero is applied last and D2 ends as 4.
			NormalPriceBox.Checked = true;
			MinusPriceBox.Checked = Value.GetBitData(2, BIT1);
			ZeroPriceBox.Checked = Value.GetBitData(2, BIT2);
			// Normal order is checked first, which reduces D5 to its negative-stock bit. The
			// inverse and cumulate boxes that follow then set their bits again.
			NormalOrderBox.Checked = true;
			SingleOrderBox.Checked = Value.GetBitData(4, BIT0);
			DrinkDispBox.Checked = Value.GetBitData(4, BIT1);
			OrderImmediatelyBox.Checked = Value.GetBitData(4, BIT2);
			InversOrderBox.Checked = Value.GetBitData(5, BIT0);
			CumulateSingleOrderBox.Checked = Value.GetBitData(5, BIT1);
			NegativeStockBox.Checked = Value.GetBitData(5, BIT2);
			// Age boxes precede ignoreOrderChange, so each age handler sees ignore unchecked and
			// assigns 1 or 2 before bit 4 is added.
			AgeControl18Box.Checked = Value.GetBitData(6, BIT0);
			AgeControl16Box.Checked = Value.GetBitData(6, BIT1);
			ignoreOrderChange.Checked = Value.GetBitData(6, BIT2);
			DiscountLockedBox.Checked = Value.GetBitData(7, BIT0);
			FollowCheckBox.Checked = Value.GetBitData(7, BIT1);
			BlockedBox.Checked = Value.GetBitData(7, BIT2);
			NoEatIn.Checked = Value.GetBitData(8, BIT0);
			FreePriceBox.Checked = Value.GetBitData(8, BIT1);
			BelatedPriceBox.Checked = Value.GetBitData(8, BIT2);
			// Key position is checked first as the default. A set bit 1 or 2 in position 10 then
			// switches the sort to alphabetical or PLU number.
			KeyPosition.Checked = true;
			Alphabetical.Checked = Value.GetBitData(10, BIT0);
			PLUNumber.Checked = Value.GetBitData(10, BIT1);
			PLUNumOnKey.Checked = Value.GetBitData(11, BIT1);
			PLUPriceonKey.Checked = Value.GetBitData(11, BIT2);
		}

		/// <summary>
		/// Strings are taken from consecutive language indexes starting at ItemPGMPos, so the order
		/// of these lines must match the language table. Adding a control in the middle shifts
		/// every later caption.
		/// </summary>
		private void SetTextLanguage()
		{
			int itemPGMPos = LangHandler.ItemPGMPos;
			base.Text = LangHandler.GetFieldString(itemPGMPos++);
			PluSetting.Text = LangHandler.GetFieldString(itemPGMPos++);
			FollowCheckBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			DiscountLockedBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			DrinkDispBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			NoEatIn.Text = LangHandler.GetFieldString(itemPGMPos++);
			OrderControl.Text = LangHandler.GetFieldString(itemPGMPos++);
			NormalOrderBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			InversOrderBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			SingleOrderBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			CumulateSingleOrderBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			OrderImmediatelyBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			PricePGMBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			BlockedBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			NormalPriceBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			MinusPriceBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			ZeroPriceBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			FreePriceBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			BelatedPriceBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			HashPluBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			FullHashBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			MaxInputLabel.Text = LangHandler.GetFieldString(itemPGMPos++);
			MaxDecDigitBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			Tax.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxFree.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox1.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox2.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox3.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox4.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox5.Text = LangHandler.GetFieldString(itemPGMPos++);
			TaxBox6.Text = LangHandler.GetFieldString(itemPGMPos++);
			AgeControl.Text = LangHandler.GetFieldString(itemPGMPos++);
			AgeControl16Box.Text = LangHandler.GetFieldString(itemPGMPos++);
			AgeControl18Box.Text = LangHandler.GetFieldString(itemPGMPos++);
			StockControl.Text = LangHandler.GetFieldString(itemPGMPos++);
			InlineStockBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			NegativeStockBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			ItemColorBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectiveItemBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_1.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_2.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_3.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_4.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_5.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_6.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_7.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_8.Text = LangHandler.GetFieldString(itemPGMPos++);
			SelectivePLU_9.Text = LangHandler.GetFieldString(itemPGMPos++);
			CommisionBox.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_1.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_2.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_3.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_4.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_5.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_6.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_7.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_8.Text = LangHandler.GetFieldString(itemPGMPos++);
			Commision_9.Text = LangHandler.GetFieldString(itemPGMPos++);
			KeyOptions.Text = LangHandler.GetFieldString(itemPGMPos++);
			PLUNumOnKey.Text = LangHandler.GetFieldString(itemPGMPos++);
			PLUPriceonKey.Text = LangHandler.GetFieldString(itemPGMPos++);
			ItemSort.Text = LangHandler.GetFieldString(itemPGMPos++);
			KeyPosition.Text = LangHandler.GetFieldString(itemPGMPos++);
			Alphabetical.Text = LangHandler.GetFieldString(itemPGMPos++);
			PLUNumber.Text = LangHandler.GetFieldString(itemPGMPos++);
			// This caption uses a fixed index outside the running sequence.
			ignoreOrderChange.Text = LangHandler.GetFieldString(1384);
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose, not from the finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the CheckedChanged, Click and text handlers, so the Checked
		/// assignments made during load run the digit handlers. The commission and selective boxes
		/// get no handlers and are read only on OK.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalleTec.Views.ItemPGM));
			this.OKButton = new System.Windows.Forms.Button();
			this.SelectiveItemBox = new System.Windows.Forms.GroupBox();
			this.SelectivePLU_9 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_8 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_7 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_6 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_5 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_4 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_3 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_2 = new System.Windows.Forms.CheckBox();
			this.SelectivePLU_1 = new System.Windows.Forms.CheckBox();
			this.ItemSort = new System.Windows.Forms.GroupBox();
			this.PLUNumber = new System.Windows.Forms.CheckBox();
			this.Alphabetical = new System.Windows.Forms.CheckBox();
			this.KeyPosition = new System.Windows.Forms.CheckBox();
			this.CommisionBox = new System.Windows.Forms.GroupBox();
			this.Commision_9 = new System.Windows.Forms.CheckBox();
			this.Commision_8 = new System.Windows.Forms.CheckBox();
			this.Commision_7 = new System.Windows.Forms.CheckBox();
			this.Commision_6 = new System.Windows.Forms.CheckBox();
			this.Commision_5 = new System.Windows.Forms.CheckBox();
			this.Commision_4 = new System.Windows.Forms.CheckBox();
			this.Commision_3 = new System.Windows.Forms.CheckBox();
			this.Commision_2 = new System.Windows.Forms.CheckBox();
			this.Commision_1 = new System.Windows.Forms.CheckBox();
			this.KeyOptions = new System.Windows.Forms.GroupBox();
			this.PLUPriceonKey = new System.Windows.Forms.CheckBox();
			this.PLUNumOnKey = new System.Windows.Forms.CheckBox();
			this.Tax = new System.Windows.Forms.GroupBox();
			this.TaxBox6 = new System.Windows.Forms.CheckBox();
			this.TaxBox2 = new System.Windows.Forms.CheckBox();
			this.TaxBox5 = new System.Windows.Forms.CheckBox();
			this.TaxBox4 = new System.Windows.Forms.CheckBox();
			this.TaxBox3 = new System.Windows.Forms.CheckBox();
			this.TaxBox1 = new System.Windows.Forms.CheckBox();
			this.TaxFree = new System.Windows.Forms.CheckBox();
			this.PricePGMBox = new System.Windows.Forms.GroupBox();
			this.MaxDecDigitBox = new System.Windows.Forms.Label();
			this.MaxDigitEntryBox = new System.Windows.Forms.TextBox();
			this.MaxInputLabel = new System.Windows.Forms.Label();
			this.MaxQtyInputBox = new System.Windows.Forms.TextBox();
			this.FullHashBox = new System.Windows.Forms.CheckBox();
			this.HashPluBox = new System.Windows.Forms.CheckBox();
			this.BelatedPriceBox = new System.Windows.Forms.CheckBox();
			this.FreePriceBox = new System.Windows.Forms.CheckBox();
			this.ZeroPriceBox = new System.Windows.Forms.CheckBox();
			this.MinusPriceBox = new System.Windows.Forms.CheckBox();
			this.NormalPriceBox = new System.Windows.Forms.CheckBox();
			this.BlockedBox = new System.Windows.Forms.CheckBox();
			this.StockControl = new System.Windows.Forms.GroupBox();
			this.NegativeStockBox = new System.Windows.Forms.CheckBox();
			this.InlineStockBox = new System.Windows.Forms.CheckBox();
			this.OrderControl = new System.Windows.Forms.GroupBox();
			this.OrderImmediatelyBox = new System.Windows.Forms.CheckBox();
			this.CumulateSingleOrderBox = new System.Windows.Forms.CheckBox();
			this.SingleOrderBox = new System.Windows.Forms.CheckBox();
			this.InversOrderBox = new System.Windows.Forms.CheckBox();
			this.NormalOrderBox = new System.Windows.Forms.CheckBox();
			this.AgeControl = new System.Windows.Forms.GroupBox();
			this.AgeControl18Box = new System.Windows.Forms.CheckBox();
			this.AgeControl16Box = new System.Windows.Forms.CheckBox();
			this.PluSetting = new System.Windows.Forms.GroupBox();
			this.NoEatIn = new System.Windows.Forms.CheckBox();
			this.DrinkDispBox = new System.Windows.Forms.CheckBox();
			this.DiscountLockedBox = new System.Windows.Forms.CheckBox();
			this.FollowCheckBox = new System.Windows.Forms.CheckBox();
			this.ItemColorBox = new System.Windows.Forms.GroupBox();
			this.WhiteButton = new System.Windows.Forms.Button();
			this.SilverButton = new System.Windows.Forms.Button();
			this.AquaButton = new System.Windows.Forms.Button();
			this.FuchsiaButton = new System.Windows.Forms.Button();
			this.BlueButton = new System.Windows.Forms.Button();
			this.YellowButton = new System.Windows.Forms.Button();
			this.LimeButton = new System.Windows.Forms.Button();
			this.RedButton = new System.Windows.Forms.Button();
			this.TealButton = new System.Windows.Forms.Button();
			this.GrayButton = new System.Windows.Forms.Button();
			this.PurpleButton = new System.Windows.Forms.Button();
			this.NavyButton = new System.Windows.Forms.Button();
			this.OliveButton = new System.Windows.Forms.Button();
			this.GreenButton = new System.Windows.Forms.Button();
			this.MaroonButton = new System.Windows.Forms.Button();
			this.BlackButton = new System.Windows.Forms.Button();
			this.ignoreOrderChange = new System.Windows.Forms.CheckBox();
			this.SelectiveItemBox.SuspendLayout();
			this.ItemSort.SuspendLayout();
			this.CommisionBox.SuspendLayout();
			this.KeyOptions.SuspendLayout();
			this.Tax.SuspendLayout();
			this.PricePGMBox.SuspendLayout();
			this.StockControl.SuspendLayout();
			this.OrderControl.SuspendLayout();
			this.AgeControl.SuspendLayout();
			this.PluSetting.SuspendLayout();
			this.ItemColorBox.SuspendLayout();
			this.SuspendLayout();
			this.OKButton.Location = new System.Drawing.Point(10, 390);
			this.OKButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(666, 31);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_9);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_8);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_7);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_6);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_5);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_4);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_3);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_2);
			this.SelectiveItemBox.Controls.Add(this.SelectivePLU_1);
			this.SelectiveItemBox.Location = new System.Drawing.Point(10, 281);
			this.SelectiveItemBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectiveItemBox.Name = "SelectiveItemBox";
			this.SelectiveItemBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectiveItemBox.Size = new System.Drawing.Size(328, 94);
			this.SelectiveItemBox.TabIndex = 1;
			this.SelectiveItemBox.TabStop = false;
			this.SelectiveItemBox.Text = "Selective Items";
			this.SelectivePLU_9.AutoSize = true;
			this.SelectivePLU_9.Location = new System.Drawing.Point(221, 62);
			this.SelectivePLU_9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_9.Name = "SelectivePLU_9";
			this.SelectivePLU_9.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_9.TabIndex = 8;
			this.SelectivePLU_9.Text = "Selective PLU 9";
			this.SelectivePLU_9.UseVisualStyleBackColor = true;
			this.SelectivePLU_8.AutoSize = true;
			this.SelectivePLU_8.Location = new System.Drawing.Point(112, 62);
			this.SelectivePLU_8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_8.Name = "SelectivePLU_8";
			this.SelectivePLU_8.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_8.TabIndex = 7;
			this.SelectivePLU_8.Text = "Selective PLU 8";
			this.SelectivePLU_8.UseVisualStyleBackColor = true;
			this.SelectivePLU_7.AutoSize = true;
			this.SelectivePLU_7.Location = new System.Drawing.Point(5, 62);
			this.SelectivePLU_7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_7.Name = "SelectivePLU_7";
			this.SelectivePLU_7.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_7.TabIndex = 6;
			this.SelectivePLU_7.Text = "Selective PLU 7";
			this.SelectivePLU_7.UseVisualStyleBackColor = true;
			this.SelectivePLU_6.AutoSize = true;
			this.SelectivePLU_6.Location = new System.Drawing.Point(221, 41);
			this.SelectivePLU_6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_6.Name = "SelectivePLU_6";
			this.SelectivePLU_6.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_6.TabIndex = 5;
			this.SelectivePLU_6.Text = "Selective PLU 6";
			this.SelectivePLU_6.UseVisualStyleBackColor = true;
			this.SelectivePLU_5.AutoSize = true;
			this.SelectivePLU_5.Location = new System.Drawing.Point(112, 41);
			this.SelectivePLU_5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_5.Name = "SelectivePLU_5";
			this.SelectivePLU_5.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_5.TabIndex = 4;
			this.SelectivePLU_5.Text = "Selective PLU 5";
			this.SelectivePLU_5.UseVisualStyleBackColor = true;
			this.SelectivePLU_4.AutoSize = true;
			this.SelectivePLU_4.Location = new System.Drawing.Point(5, 41);
			this.SelectivePLU_4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_4.Name = "SelectivePLU_4";
			this.SelectivePLU_4.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_4.TabIndex = 3;
			this.SelectivePLU_4.Text = "Selective PLU 4";
			this.SelectivePLU_4.UseVisualStyleBackColor = true;
			this.SelectivePLU_3.AutoSize = true;
			this.SelectivePLU_3.Location = new System.Drawing.Point(221, 18);
			this.SelectivePLU_3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_3.Name = "SelectivePLU_3";
			this.SelectivePLU_3.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_3.TabIndex = 2;
			this.SelectivePLU_3.Text = "Selective PLU 3";
			this.SelectivePLU_3.UseVisualStyleBackColor = true;
			this.SelectivePLU_2.AutoSize = true;
			this.SelectivePLU_2.Location = new System.Drawing.Point(112, 19);
			this.SelectivePLU_2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_2.Name = "SelectivePLU_2";
			this.SelectivePLU_2.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_2.TabIndex = 1;
			this.SelectivePLU_2.Text = "Selective PLU 2";
			this.SelectivePLU_2.UseVisualStyleBackColor = true;
			this.SelectivePLU_1.AutoSize = true;
			this.SelectivePLU_1.Location = new System.Drawing.Point(5, 19);
			this.SelectivePLU_1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SelectivePLU_1.Name = "SelectivePLU_1";
			this.SelectivePLU_1.Size = new System.Drawing.Size(103, 17);
			this.SelectivePLU_1.TabIndex = 0;
			this.SelectivePLU_1.Text = "Selective PLU 1";
			this.SelectivePLU_1.UseVisualStyleBackColor = true;
			this.ItemSort.Controls.Add(this.PLUNumber);
			this.ItemSort.Controls.Add(this.Alphabetical);
			this.ItemSort.Controls.Add(this.KeyPosition);
			this.ItemSort.Location = new System.Drawing.Point(57, 427);
			this.ItemSort.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ItemSort.Name = "ItemSort";
			this.ItemSort.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ItemSort.Size = new System.Drawing.Size(222, 83);
			this.ItemSort.TabIndex = 12;
			this.ItemSort.TabStop = false;
			this.ItemSort.Text = "Item Sort";
			this.PLUNumber.AutoSize = true;
			this.PLUNumber.Location = new System.Drawing.Point(5, 60);
			this.PLUNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PLUNumber.Name = "PLUNumber";
			this.PLUNumber.Size = new System.Drawing.Size(87, 17);
			this.PLUNumber.TabIndex = 3;
			this.PLUNumber.Text = "PLU Number";
			this.PLUNumber.UseVisualStyleBackColor = true;
			this.PLUNumber.CheckedChanged += new System.EventHandler(PLUNumber_CheckedChanged);
			this.Alphabetical.AutoSize = true;
			this.Alphabetical.Location = new System.Drawing.Point(5, 39);
			this.Alphabetical.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Alphabetical.Name = "Alphabetical";
			this.Alphabetical.Size = new System.Drawing.Size(84, 17);
			this.Alphabetical.TabIndex = 2;
			this.Alphabetical.Text = "Alphabetical";
			this.Alphabetical.UseVisualStyleBackColor = true;
			this.Alphabetical.CheckedChanged += new System.EventHandler(Alphabetical_CheckedChanged);
			this.KeyPosition.AutoSize = true;
			this.KeyPosition.Location = new System.Drawing.Point(5, 19);
			this.KeyPosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.KeyPosition.Name = "KeyPosition";
			this.KeyPosition.Size = new System.Drawing.Size(84, 17);
			this.KeyPosition.TabIndex = 1;
			this.KeyPosition.Text = "Key Position";
			this.KeyPosition.UseVisualStyleBackColor = true;
			this.KeyPosition.CheckedChanged += new System.EventHandler(KeyPosition_CheckedChanged);
			this.CommisionBox.Controls.Add(this.Commision_9);
			this.CommisionBox.Controls.Add(this.Commision_8);
			this.CommisionBox.Controls.Add(this.Commision_7);
			this.CommisionBox.Controls.Add(this.Commision_6);
			this.CommisionBox.Controls.Add(this.Commision_5);
			this.CommisionBox.Controls.Add(this.Commision_4);
			this.CommisionBox.Controls.Add(this.Commision_3);
			this.CommisionBox.Controls.Add(this.Commision_2);
			this.CommisionBox.Controls.Add(this.Commision_1);
			this.CommisionBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommisionBox.Location = new System.Drawing.Point(344, 281);
			this.CommisionBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.CommisionBox.Name = "CommisionBox";
			this.CommisionBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.CommisionBox.Size = new System.Drawing.Size(332, 94);
			this.CommisionBox.TabIndex = 9;
			this.CommisionBox.TabStop = false;
			this.CommisionBox.Text = "Commision";
			this.Commision_9.AutoSize = true;
			this.Commision_9.Location = new System.Drawing.Point(196, 62);
			this.Commision_9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_9.Name = "Commision_9";
			this.Commision_9.Size = new System.Drawing.Size(85, 17);
			this.Commision_9.TabIndex = 8;
			this.Commision_9.Text = "Commision 9";
			this.Commision_9.UseVisualStyleBackColor = true;
			this.Commision_8.AutoSize = true;
			this.Commision_8.Location = new System.Drawing.Point(100, 62);
			this.Commision_8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_8.Name = "Commision_8";
			this.Commision_8.Size = new System.Drawing.Size(85, 17);
			this.Commision_8.TabIndex = 7;
			this.Commision_8.Text = "Commision 8";
			this.Commision_8.UseVisualStyleBackColor = true;
			this.Commision_7.AutoSize = true;
			this.Commision_7.Location = new System.Drawing.Point(5, 62);
			this.Commision_7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_7.Name = "Commision_7";
			this.Commision_7.Size = new System.Drawing.Size(85, 17);
			this.Commision_7.TabIndex = 6;
			this.Commision_7.Text = "Commision 7";
			this.Commision_7.UseVisualStyleBackColor = true;
			this.Commision_6.AutoSize = true;
			this.Commision_6.Location = new System.Drawing.Point(196, 41);
			this.Commision_6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_6.Name = "Commision_6";
			this.Commision_6.Size = new System.Drawing.Size(85, 17);
			this.Commision_6.TabIndex = 5;
			this.Commision_6.Text = "Commision 6";
			this.Commision_6.UseVisualStyleBackColor = true;
			this.Commision_5.AutoSize = true;
			this.Commision_5.Location = new System.Drawing.Point(100, 41);
			this.Commision_5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_5.Name = "Commision_5";
			this.Commision_5.Size = new System.Drawing.Size(85, 17);
			this.Commision_5.TabIndex = 4;
			this.Commision_5.Text = "Commision 5";
			this.Commision_5.UseVisualStyleBackColor = true;
			this.Commision_4.AutoSize = true;
			this.Commision_4.Location = new System.Drawing.Point(5, 41);
			this.Commision_4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_4.Name = "Commision_4";
			this.Commision_4.Size = new System.Drawing.Size(85, 17);
			this.Commision_4.TabIndex = 3;
			this.Commision_4.Text = "Commision 4";
			this.Commision_4.UseVisualStyleBackColor = true;
			this.Commision_3.AutoSize = true;
			this.Commision_3.Location = new System.Drawing.Point(196, 19);
			this.Commision_3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_3.Name = "Commision_3";
			this.Commision_3.Size = new System.Drawing.Size(85, 17);
			this.Commision_3.TabIndex = 2;
			this.Commision_3.Text = "Commision 3";
			this.Commision_3.UseVisualStyleBackColor = true;
			this.Commision_2.AutoSize = true;
			this.Commision_2.Location = new System.Drawing.Point(100, 19);
			this.Commision_2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_2.Name = "Commision_2";
			this.Commision_2.Size = new System.Drawing.Size(85, 17);
			this.Commision_2.TabIndex = 1;
			this.Commision_2.Text = "Commision 2";
			this.Commision_2.UseVisualStyleBackColor = true;
			this.Commision_1.AutoSize = true;
			this.Commision_1.Location = new System.Drawing.Point(5, 19);
			this.Commision_1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Commision_1.Name = "Commision_1";
			this.Commision_1.Size = new System.Drawing.Size(85, 17);
			this.Commision_1.TabIndex = 0;
			this.Commision_1.Text = "Commision 1";
			this.Commision_1.UseVisualStyleBackColor = true;
			this.KeyOptions.Controls.Add(this.PLUPriceonKey);
			this.KeyOptions.Controls.Add(this.PLUNumOnKey);
			this.KeyOptions.Location = new System.Drawing.Point(497, 426);
			this.KeyOptions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.KeyOptions.Name = "KeyOptions";
			this.KeyOptions.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.KeyOptions.Size = new System.Drawing.Size(142, 83);
			this.KeyOptions.TabIndex = 12;
			this.KeyOptions.TabStop = false;
			this.KeyOptions.Text = "Key Options";
			this.PLUPriceonKey.AutoSize = true;
			this.PLUPriceonKey.Location = new System.Drawing.Point(5, 41);
			this.PLUPriceonKey.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PLUPriceonKey.Name = "PLUPriceonKey";
			this.PLUPriceonKey.Size = new System.Drawing.Size(110, 17);
			this.PLUPriceonKey.TabIndex = 3;
			this.PLUPriceonKey.Text = "PLU Price on Key";
			this.PLUPriceonKey.UseVisualStyleBackColor = true;
			this.PLUPriceonKey.CheckedChanged += new System.EventHandler(PLUPriceonKey_CheckedChanged);
			this.PLUNumOnKey.AutoSize = true;
			this.PLUNumOnKey.Location = new System.Drawing.Point(5, 19);
			this.PLUNumOnKey.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PLUNumOnKey.Name = "PLUNumOnKey";
			this.PLUNumOnKey.Size = new System.Drawing.Size(90, 17);
			this.PLUNumOnKey.TabIndex = 2;
			this.PLUNumOnKey.Text = "PLU# on Key";
			this.PLUNumOnKey.UseVisualStyleBackColor = true;
			this.PLUNumOnKey.CheckedChanged += new System.EventHandler(PLUNumOnKey_CheckedChanged);
			this.Tax.Controls.Add(this.TaxBox6);
			this.Tax.Controls.Add(this.TaxBox2);
			this.Tax.Controls.Add(this.TaxBox5);
			this.Tax.Controls.Add(this.TaxBox4);
			this.Tax.Controls.Add(this.TaxBox3);
			this.Tax.Controls.Add(this.TaxBox1);
			this.Tax.Controls.Add(this.TaxFree);
			this.Tax.Location = new System.Drawing.Point(565, 10);
			this.Tax.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Tax.Name = "Tax";
			this.Tax.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Tax.Size = new System.Drawing.Size(112, 177);
			this.Tax.TabIndex = 10;
			this.Tax.TabStop = false;
			this.Tax.Text = "Tax Link";
			this.TaxBox6.AutoSize = true;
			this.TaxBox6.Location = new System.Drawing.Point(5, 150);
			this.TaxBox6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox6.Name = "TaxBox6";
			this.TaxBox6.Size = new System.Drawing.Size(76, 17);
			this.TaxBox6.TabIndex = 6;
			this.TaxBox6.Text = "Tax Link 6";
			this.TaxBox6.UseVisualStyleBackColor = true;
			this.TaxBox6.CheckedChanged += new System.EventHandler(TaxBox6_CheckedChanged);
			this.TaxBox2.AutoSize = true;
			this.TaxBox2.Location = new System.Drawing.Point(5, 63);
			this.TaxBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox2.Name = "TaxBox2";
			this.TaxBox2.Size = new System.Drawing.Size(76, 17);
			this.TaxBox2.TabIndex = 5;
			this.TaxBox2.Text = "Tax Link 2";
			this.TaxBox2.UseVisualStyleBackColor = true;
			this.TaxBox2.CheckedChanged += new System.EventHandler(TaxBox2_CheckedChanged);
			this.TaxBox5.AutoSize = true;
			this.TaxBox5.Location = new System.Drawing.Point(5, 128);
			this.TaxBox5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox5.Name = "TaxBox5";
			this.TaxBox5.Size = new System.Drawing.Size(76, 17);
			this.TaxBox5.TabIndex = 4;
			this.TaxBox5.Text = "Tax Link 5";
			this.TaxBox5.UseVisualStyleBackColor = true;
			this.TaxBox5.CheckedChanged += new System.EventHandler(TaxBox5_CheckedChanged);
			this.TaxBox4.AutoSize = true;
			this.TaxBox4.Location = new System.Drawing.Point(5, 107);
			this.TaxBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox4.Name = "TaxBox4";
			this.TaxBox4.Size = new System.Drawing.Size(76, 17);
			this.TaxBox4.TabIndex = 3;
			this.TaxBox4.Text = "Tax Link 4";
			this.TaxBox4.UseVisualStyleBackColor = true;
			this.TaxBox4.CheckedChanged += new System.EventHandler(TaxBox4_CheckedChanged);
			this.TaxBox3.AutoSize = true;
			this.TaxBox3.Location = new System.Drawing.Point(5, 85);
			this.TaxBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox3.Name = "TaxBox3";
			this.TaxBox3.Size = new System.Drawing.Size(76, 17);
			this.TaxBox3.TabIndex = 2;
			this.TaxBox3.Text = "Tax Link 3";
			this.TaxBox3.UseVisualStyleBackColor = true;
			this.TaxBox3.CheckedChanged += new System.EventHandler(TaxBox3_CheckedChanged);
			this.TaxBox1.AutoSize = true;
			this.TaxBox1.Location = new System.Drawing.Point(5, 42);
			this.TaxBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxBox1.Name = "TaxBox1";
			this.TaxBox1.Size = new System.Drawing.Size(76, 17);
			this.TaxBox1.TabIndex = 1;
			this.TaxBox1.Text = "Tax Link 1";
			this.TaxBox1.UseVisualStyleBackColor = true;
			this.TaxBox1.CheckedChanged += new System.EventHandler(TaxBox1_CheckedChanged);
			this.TaxFree.AutoSize = true;
			this.TaxFree.Location = new System.Drawing.Point(6, 20);
			this.TaxFree.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TaxFree.Name = "TaxFree";
			this.TaxFree.Size = new System.Drawing.Size(68, 17);
			this.TaxFree.TabIndex = 0;
			this.TaxFree.Text = "Tax Free";
			this.TaxFree.UseVisualStyleBackColor = true;
			this.TaxFree.CheckedChanged += new System.EventHandler(TaxFree_CheckedChanged);
			this.PricePGMBox.Controls.Add(this.MaxDecDigitBox);
			this.PricePGMBox.Controls.Add(this.MaxDigitEntryBox);
			this.PricePGMBox.Controls.Add(this.MaxInputLabel);
			this.PricePGMBox.Controls.Add(this.MaxQtyInputBox);
			this.PricePGMBox.Controls.Add(this.FullHashBox);
			this.PricePGMBox.Controls.Add(this.HashPluBox);
			this.PricePGMBox.Controls.Add(this.BelatedPriceBox);
			this.PricePGMBox.Controls.Add(this.FreePriceBox);
			this.PricePGMBox.Controls.Add(this.ZeroPriceBox);
			this.PricePGMBox.Controls.Add(this.MinusPriceBox);
			this.PricePGMBox.Controls.Add(this.NormalPriceBox);
			this.PricePGMBox.Controls.Add(this.BlockedBox);
			this.PricePGMBox.Location = new System.Drawing.Point(187, 10);
			this.PricePGMBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PricePGMBox.Name = "PricePGMBox";
			this.PricePGMBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PricePGMBox.Size = new System.Drawing.Size(365, 177);
			this.PricePGMBox.TabIndex = 11;
			this.PricePGMBox.TabStop = false;
			this.PricePGMBox.Text = "Price Entry";
			this.MaxDecDigitBox.AutoSize = true;
			this.MaxDecDigitBox.Location = new System.Drawing.Point(6, 142);
			this.MaxDecDigitBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.MaxDecDigitBox.Name = "MaxDecDigitBox";
			this.MaxDecDigitBox.Size = new System.Drawing.Size(100, 13);
			this.MaxDecDigitBox.TabIndex = 11;
			this.MaxDecDigitBox.Text = "Max. Decimal Digits";
			this.MaxDigitEntryBox.Location = new System.Drawing.Point(128, 137);
			this.MaxDigitEntryBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.MaxDigitEntryBox.Name = "MaxDigitEntryBox";
			this.MaxDigitEntryBox.Size = new System.Drawing.Size(34, 20);
			this.MaxDigitEntryBox.TabIndex = 10;
			this.MaxDigitEntryBox.TextChanged += new System.EventHandler(MaxDigitEntryBox_TextChanged);
			this.MaxDigitEntryBox.KeyDown += new System.Windows.Forms.KeyEventHandler(MaxDigitEntryBox_KeyDown);
			this.MaxDigitEntryBox.MouseLeave += new System.EventHandler(MaxDigitEntryBox_MouseLeave);
			this.MaxInputLabel.AutoSize = true;
			this.MaxInputLabel.Location = new System.Drawing.Point(6, 110);
			this.MaxInputLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.MaxInputLabel.Name = "MaxInputLabel";
			this.MaxInputLabel.Size = new System.Drawing.Size(111, 13);
			this.MaxInputLabel.TabIndex = 9;
			this.MaxInputLabel.Text = "Max. Input of Quantity";
			this.MaxQtyInputBox.Location = new System.Drawing.Point(128, 108);
			this.MaxQtyInputBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.MaxQtyInputBox.Name = "MaxQtyInputBox";
			this.MaxQtyInputBox.Size = new System.Drawing.Size(34, 20);
			this.MaxQtyInputBox.TabIndex = 8;
			this.MaxQtyInputBox.TextChanged += new System.EventHandler(MaxQtyInputBox_TextChanged);
			this.MaxQtyInputBox.KeyDown += new System.Windows.Forms.KeyEventHandler(MaxQtyInputBox_KeyDown);
			this.MaxQtyInputBox.MouseLeave += new System.EventHandler(MaxQtyInputBox_MouseLeave);
			this.FullHashBox.AutoSize = true;
			this.FullHashBox.Location = new System.Drawing.Point(120, 85);
			this.FullHashBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.FullHashBox.Name = "FullHashBox";
			this.FullHashBox.Size = new System.Drawing.Size(94, 17);
			this.FullHashBox.TabIndex = 7;
			this.FullHashBox.Text = "Full Hash PLU";
			this.FullHashBox.UseVisualStyleBackColor = true;
			this.FullHashBox.CheckedChanged += new System.EventHandler(FullHashBox_CheckedChanged);
			this.HashPluBox.AutoSize = true;
			this.HashPluBox.Location = new System.Drawing.Point(6, 85);
			this.HashPluBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.HashPluBox.Name = "HashPluBox";
			this.HashPluBox.Size = new System.Drawing.Size(75, 17);
			this.HashPluBox.TabIndex = 6;
			this.HashPluBox.Text = "Hash PLU";
			this.HashPluBox.UseVisualStyleBackColor = true;
			this.HashPluBox.CheckedChanged += new System.EventHandler(HashPluBox_CheckedChanged);
			this.BelatedPriceBox.AutoSize = true;
			this.BelatedPriceBox.Location = new System.Drawing.Point(120, 63);
			this.BelatedPriceBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.BelatedPriceBox.Name = "BelatedPriceBox";
			this.BelatedPriceBox.Size = new System.Drawing.Size(112, 17);
			this.BelatedPriceBox.TabIndex = 5;
			this.BelatedPriceBox.Text = "Belated Priceinput";
			this.BelatedPriceBox.UseVisualStyleBackColor = true;
			this.BelatedPriceBox.CheckedChanged += new System.EventHandler(BelatedPriceBox_CheckedChanged);
			this.FreePriceBox.AutoSize = true;
			this.FreePriceBox.Location = new System.Drawing.Point(6, 63);
			this.FreePriceBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.FreePriceBox.Name = "FreePriceBox";
			this.FreePriceBox.Size = new System.Drawing.Size(101, 17);
			this.FreePriceBox.TabIndex = 4;
			this.FreePriceBox.Text = "Free Price Entry";
			this.FreePriceBox.UseVisualStyleBackColor = true;
			this.FreePriceBox.CheckedChanged += new System.EventHandler(FreePriceBox_CheckedChanged);
			this.ZeroPriceBox.AutoSize = true;
			this.ZeroPriceBox.Location = new System.Drawing.Point(254, 42);
			this.ZeroPriceBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ZeroPriceBox.Name = "ZeroPriceBox";
			this.ZeroPriceBox.Size = new System.Drawing.Size(75, 17);
			this.ZeroPriceBox.TabIndex = 3;
			this.ZeroPriceBox.Text = "Zero Price";
			this.ZeroPriceBox.UseVisualStyleBackColor = true;
			this.ZeroPriceBox.CheckedChanged += new System.EventHandler(ZeroPriceBox_CheckedChanged);
			this.MinusPriceBox.AutoSize = true;
			this.MinusPriceBox.Location = new System.Drawing.Point(120, 42);
			this.MinusPriceBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.MinusPriceBox.Name = "MinusPriceBox";
			this.MinusPriceBox.Size = new System.Drawing.Size(81, 17);
			this.MinusPriceBox.TabIndex = 2;
			this.MinusPriceBox.Text = "Minus Price";
			this.MinusPriceBox.UseVisualStyleBackColor = true;
			this.MinusPriceBox.CheckedChanged += new System.EventHandler(MinusPriceBox_CheckedChanged);
			this.NormalPriceBox.AutoSize = true;
			this.NormalPriceBox.Location = new System.Drawing.Point(6, 42);
			this.NormalPriceBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.NormalPriceBox.Name = "NormalPriceBox";
			this.NormalPriceBox.Size = new System.Drawing.Size(86, 17);
			this.NormalPriceBox.TabIndex = 1;
			this.NormalPriceBox.Text = "Normal Price";
			this.NormalPriceBox.UseVisualStyleBackColor = true;
			this.NormalPriceBox.CheckedChanged += new System.EventHandler(NormalPriceBox_CheckedChanged);
			this.BlockedBox.AutoSize = true;
			this.BlockedBox.Location = new System.Drawing.Point(5, 20);
			this.BlockedBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.BlockedBox.Name = "BlockedBox";
			this.BlockedBox.Size = new System.Drawing.Size(89, 17);
			this.BlockedBox.TabIndex = 0;
			this.BlockedBox.Text = "Blocked PLU";
			this.BlockedBox.UseVisualStyleBackColor = true;
			this.BlockedBox.CheckedChanged += new System.EventHandler(BlockedBox_CheckedChanged);
			this.StockControl.Controls.Add(this.NegativeStockBox);
			this.StockControl.Controls.Add(this.InlineStockBox);
			this.StockControl.Location = new System.Drawing.Point(307, 192);
			this.StockControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.StockControl.Name = "StockControl";
			this.StockControl.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.StockControl.Size = new System.Drawing.Size(142, 83);
			this.StockControl.TabIndex = 12;
			this.StockControl.TabStop = false;
			this.StockControl.Text = "Stock Control";
			this.NegativeStockBox.AutoSize = true;
			this.NegativeStockBox.Location = new System.Drawing.Point(5, 42);
			this.NegativeStockBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.NegativeStockBox.Name = "NegativeStockBox";
			this.NegativeStockBox.Size = new System.Drawing.Size(128, 17);
			this.NegativeStockBox.TabIndex = 1;
			this.NegativeStockBox.Text = "Allow Negative Stock";
			this.NegativeStockBox.UseVisualStyleBackColor = true;
			this.NegativeStockBox.CheckedChanged += new System.EventHandler(NegativeStockBox_CheckedChanged);
			this.InlineStockBox.AutoSize = true;
			this.InlineStockBox.Location = new System.Drawing.Point(5, 20);
			this.InlineStockBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.InlineStockBox.Name = "InlineStockBox";
			this.InlineStockBox.Size = new System.Drawing.Size(114, 17);
			this.InlineStockBox.TabIndex = 0;
			this.InlineStockBox.Text = "Inline Stockcontrol";
			this.InlineStockBox.UseVisualStyleBackColor = true;
			this.InlineStockBox.CheckedChanged += new System.EventHandler(InlineStockBox_CheckedChanged);
			this.OrderControl.Controls.Add(this.ignoreOrderChange);
			this.OrderControl.Controls.Add(this.OrderImmediatelyBox);
			this.OrderControl.Controls.Add(this.CumulateSingleOrderBox);
			this.OrderControl.Controls.Add(this.SingleOrderBox);
			this.OrderControl.Controls.Add(this.InversOrderBox);
			this.OrderControl.Controls.Add(this.NormalOrderBox);
			this.OrderControl.Location = new System.Drawing.Point(10, 127);
			this.OrderControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.OrderControl.Name = "OrderControl";
			this.OrderControl.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.OrderControl.Size = new System.Drawing.Size(172, 148);
			this.OrderControl.TabIndex = 13;
			this.OrderControl.TabStop = false;
			this.OrderControl.Text = "Order Control";
			this.OrderImmediatelyBox.AutoSize = true;
			this.OrderImmediatelyBox.Location = new System.Drawing.Point(6, 107);
			this.OrderImmediatelyBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.OrderImmediatelyBox.Name = "OrderImmediatelyBox";
			this.OrderImmediatelyBox.Size = new System.Drawing.Size(147, 17);
			this.OrderImmediatelyBox.TabIndex = 4;
			this.OrderImmediatelyBox.Text = "Printing Order immediately";
			this.OrderImmediatelyBox.UseVisualStyleBackColor = true;
			this.OrderImmediatelyBox.CheckedChanged += new System.EventHandler(OrderImmediatelyBox_CheckedChanged);
			this.CumulateSingleOrderBox.AutoSize = true;
			this.CumulateSingleOrderBox.Location = new System.Drawing.Point(6, 85);
			this.CumulateSingleOrderBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.CumulateSingleOrderBox.Name = "CumulateSingleOrderBox";
			this.CumulateSingleOrderBox.Size = new System.Drawing.Size(155, 17);
			this.CumulateSingleOrderBox.TabIndex = 3;
			this.CumulateSingleOrderBox.Text = "Cumulate Single Order Print";
			this.CumulateSingleOrderBox.UseVisualStyleBackColor = true;
			this.CumulateSingleOrderBox.CheckedChanged += new System.EventHandler(CumulateSingleOrderBox_CheckedChanged);
			this.SingleOrderBox.AutoSize = true;
			this.SingleOrderBox.Location = new System.Drawing.Point(6, 63);
			this.SingleOrderBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SingleOrderBox.Name = "SingleOrderBox";
			this.SingleOrderBox.Size = new System.Drawing.Size(108, 17);
			this.SingleOrderBox.TabIndex = 2;
			this.SingleOrderBox.Text = "Single Order Print";
			this.SingleOrderBox.UseVisualStyleBackColor = true;
			this.SingleOrderBox.CheckedChanged += new System.EventHandler(SingleOrderBox_CheckedChanged);
			this.InversOrderBox.AutoSize = true;
			this.InversOrderBox.Location = new System.Drawing.Point(6, 42);
			this.InversOrderBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.InversOrderBox.Name = "InversOrderBox";
			this.InversOrderBox.Size = new System.Drawing.Size(108, 17);
			this.InversOrderBox.TabIndex = 1;
			this.InversOrderBox.Text = "Invers Order Print";
			this.InversOrderBox.UseVisualStyleBackColor = true;
			this.InversOrderBox.CheckedChanged += new System.EventHandler(InversOrderBox_CheckedChanged);
			this.NormalOrderBox.AutoSize = true;
			this.NormalOrderBox.Location = new System.Drawing.Point(6, 20);
			this.NormalOrderBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.NormalOrderBox.Name = "NormalOrderBox";
			this.NormalOrderBox.Size = new System.Drawing.Size(112, 17);
			this.NormalOrderBox.TabIndex = 0;
			this.NormalOrderBox.Text = "Normal Order Print";
			this.NormalOrderBox.UseVisualStyleBackColor = true;
			this.NormalOrderBox.CheckedChanged += new System.EventHandler(NormalOrderBox_CheckedChanged);
			this.AgeControl.Controls.Add(this.AgeControl18Box);
			this.AgeControl.Controls.Add(this.AgeControl16Box);
			this.AgeControl.Location = new System.Drawing.Point(187, 192);
			this.AgeControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.AgeControl.Name = "AgeControl";
			this.AgeControl.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.AgeControl.Size = new System.Drawing.Size(115, 83);
			this.AgeControl.TabIndex = 14;
			this.AgeControl.TabStop = false;
			this.AgeControl.Text = "Age Control";
			this.AgeControl18Box.AutoSize = true;
			this.AgeControl18Box.Location = new System.Drawing.Point(6, 42);
			this.AgeControl18Box.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.AgeControl18Box.Name = "AgeControl18Box";
			this.AgeControl18Box.Size = new System.Drawing.Size(96, 17);
			this.AgeControl18Box.TabIndex = 1;
			this.AgeControl18Box.Text = "Age Control 18";
			this.AgeControl18Box.UseVisualStyleBackColor = true;
			this.AgeControl18Box.CheckedChanged += new System.EventHandler(AgeControl18Box_CheckedChanged);
			this.AgeControl16Box.AutoSize = true;
			this.AgeControl16Box.Location = new System.Drawing.Point(6, 20);
			this.AgeControl16Box.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.AgeControl16Box.Name = "AgeControl16Box";
			this.AgeControl16Box.Size = new System.Drawing.Size(96, 17);
			this.AgeControl16Box.TabIndex = 0;
			this.AgeControl16Box.Text = "Age Control 16";
			this.AgeControl16Box.UseVisualStyleBackColor = true;
			this.AgeControl16Box.CheckedChanged += new System.EventHandler(AgeControl16Box_CheckedChanged);
			this.PluSetting.Controls.Add(this.NoEatIn);
			this.PluSetting.Controls.Add(this.DrinkDispBox);
			this.PluSetting.Controls.Add(this.DiscountLockedBox);
			this.PluSetting.Controls.Add(this.FollowCheckBox);
			this.PluSetting.Location = new System.Drawing.Point(10, 10);
			this.PluSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PluSetting.Name = "PluSetting";
			this.PluSetting.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PluSetting.Size = new System.Drawing.Size(172, 112);
			this.PluSetting.TabIndex = 15;
			this.PluSetting.TabStop = false;
			this.PluSetting.Text = "PLU Settings";
			this.NoEatIn.AutoSize = true;
			this.NoEatIn.Location = new System.Drawing.Point(6, 85);
			this.NoEatIn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.NoEatIn.Name = "NoEatIn";
			this.NoEatIn.Size = new System.Drawing.Size(121, 17);
			this.NoEatIn.TabIndex = 3;
			this.NoEatIn.Text = "No Eat-In/Take-Out";
			this.NoEatIn.UseVisualStyleBackColor = true;
			this.NoEatIn.CheckedChanged += new System.EventHandler(NoEatIn_CheckedChanged);
			this.DrinkDispBox.AutoSize = true;
			this.DrinkDispBox.Location = new System.Drawing.Point(6, 63);
			this.DrinkDispBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.DrinkDispBox.Name = "DrinkDispBox";
			this.DrinkDispBox.Size = new System.Drawing.Size(120, 17);
			this.DrinkDispBox.TabIndex = 2;
			this.DrinkDispBox.Text = "Drinkdispenser PLU";
			this.DrinkDispBox.UseVisualStyleBackColor = true;
			this.DrinkDispBox.CheckedChanged += new System.EventHandler(DrinkDispBox_CheckedChanged);
			this.DiscountLockedBox.AutoSize = true;
			this.DiscountLockedBox.Location = new System.Drawing.Point(6, 42);
			this.DiscountLockedBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.DiscountLockedBox.Name = "DiscountLockedBox";
			this.DiscountLockedBox.Size = new System.Drawing.Size(107, 17);
			this.DiscountLockedBox.TabIndex = 1;
			this.DiscountLockedBox.Text = "Discount Locked";
			this.DiscountLockedBox.UseVisualStyleBackColor = true;
			this.DiscountLockedBox.CheckedChanged += new System.EventHandler(DiscountLockedBox_CheckedChanged);
			this.FollowCheckBox.AutoSize = true;
			this.FollowCheckBox.Location = new System.Drawing.Point(6, 20);
			this.FollowCheckBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.FollowCheckBox.Name = "FollowCheckBox";
			this.FollowCheckBox.Size = new System.Drawing.Size(143, 17);
			this.FollowCheckBox.TabIndex = 0;
			this.FollowCheckBox.Text = "PLU Follows Department";
			this.FollowCheckBox.UseVisualStyleBackColor = true;
			this.FollowCheckBox.CheckedChanged += new System.EventHandler(FollowCheckBox_CheckedChanged);
			this.ItemColorBox.Controls.Add(this.WhiteButton);
			this.ItemColorBox.Controls.Add(this.SilverButton);
			this.ItemColorBox.Controls.Add(this.AquaButton);
			this.ItemColorBox.Controls.Add(this.FuchsiaButton);
			this.ItemColorBox.Controls.Add(this.BlueButton);
			this.ItemColorBox.Controls.Add(this.YellowButton);
			this.ItemColorBox.Controls.Add(this.LimeButton);
			this.ItemColorBox.Controls.Add(this.RedButton);
			this.ItemColorBox.Controls.Add(this.TealButton);
			this.ItemColorBox.Controls.Add(this.GrayButton);
			this.ItemColorBox.Controls.Add(this.PurpleButton);
			this.ItemColorBox.Controls.Add(this.NavyButton);
			this.ItemColorBox.Controls.Add(this.OliveButton);
			this.ItemColorBox.Controls.Add(this.GreenButton);
			this.ItemColorBox.Controls.Add(this.MaroonButton);
			this.ItemColorBox.Controls.Add(this.BlackButton);
			this.ItemColorBox.Location = new System.Drawing.Point(454, 192);
			this.ItemColorBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ItemColorBox.Name = "ItemColorBox";
			this.ItemColorBox.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ItemColorBox.Size = new System.Drawing.Size(222, 83);
			this.ItemColorBox.TabIndex = 16;
			this.ItemColorBox.TabStop = false;
			this.ItemColorBox.Text = "Item Color";
			this.WhiteButton.Location = new System.Drawing.Point(190, 47);
			this.WhiteButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.WhiteButton.Name = "WhiteButton";
			this.WhiteButton.Size = new System.Drawing.Size(22, 21);
			this.WhiteButton.TabIndex = 14;
			this.WhiteButton.UseVisualStyleBackColor = true;
			this.WhiteButton.Click += new System.EventHandler(WhiteButton_Click);
			this.SilverButton.Location = new System.Drawing.Point(190, 20);
			this.SilverButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.SilverButton.Name = "SilverButton";
			this.SilverButton.Size = new System.Drawing.Size(22, 21);
			this.SilverButton.TabIndex = 13;
			this.SilverButton.UseVisualStyleBackColor = true;
			this.SilverButton.Click += new System.EventHandler(SilverButton_Click);
			this.AquaButton.Location = new System.Drawing.Point(164, 47);
			this.AquaButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.AquaButton.Name = "AquaButton";
			this.AquaButton.Size = new System.Drawing.Size(22, 21);
			this.AquaButton.TabIndex = 12;
			this.AquaButton.UseVisualStyleBackColor = true;
			this.AquaButton.Click += new System.EventHandler(AquaButton_Click);
			this.FuchsiaButton.Location = new System.Drawing.Point(137, 47);
			this.FuchsiaButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.FuchsiaButton.Name = "FuchsiaButton";
			this.FuchsiaButton.Size = new System.Drawing.Size(22, 21);
			this.FuchsiaButton.TabIndex = 11;
			this.FuchsiaButton.UseVisualStyleBackColor = true;
			this.FuchsiaButton.Click += new System.EventHandler(FuchsiaButton_Click);
			this.BlueButton.Location = new System.Drawing.Point(110, 47);
			this.BlueButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.BlueButton.Name = "BlueButton";
			this.BlueButton.Size = new System.Drawing.Size(22, 21);
			this.BlueButton.TabIndex = 10;
			this.BlueButton.UseVisualStyleBackColor = true;
			this.BlueButton.Click += new System.EventHandler(BlueButton_Click);
			this.YellowButton.Location = new System.Drawing.Point(84, 47);
			this.YellowButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.YellowButton.Name = "YellowButton";
			this.YellowButton.Size = new System.Drawing.Size(22, 21);
			this.YellowButton.TabIndex = 9;
			this.YellowButton.UseVisualStyleBackColor = true;
			this.YellowButton.Click += new System.EventHandler(YellowButton_Click);
			this.LimeButton.Location = new System.Drawing.Point(59, 47);
			this.LimeButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.LimeButton.Name = "LimeButton";
			this.LimeButton.Size = new System.Drawing.Size(22, 21);
			this.LimeButton.TabIndex = 8;
			this.LimeButton.UseVisualStyleBackColor = true;
			this.LimeButton.Click += new System.EventHandler(LimeButton_Click);
			this.RedButton.Location = new System.Drawing.Point(32, 47);
			this.RedButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.RedButton.Name = "RedButton";
			this.RedButton.Size = new System.Drawing.Size(22, 21);
			this.RedButton.TabIndex = 7;
			this.RedButton.UseVisualStyleBackColor = true;
			this.RedButton.Click += new System.EventHandler(RedButton_Click);
			this.TealButton.Location = new System.Drawing.Point(164, 20);
			this.TealButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.TealButton.Name = "TealButton";
			this.TealButton.Size = new System.Drawing.Size(22, 21);
			this.TealButton.TabIndex = 6;
			this.TealButton.UseVisualStyleBackColor = true;
			this.TealButton.Click += new System.EventHandler(TealButton_Click);
			this.GrayButton.Location = new System.Drawing.Point(6, 47);
			this.GrayButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.GrayButton.Name = "GrayButton";
			this.GrayButton.Size = new System.Drawing.Size(22, 21);
			this.GrayButton.TabIndex = 6;
			this.GrayButton.UseVisualStyleBackColor = true;
			this.GrayButton.Click += new System.EventHandler(GrayButton_Click);
			this.PurpleButton.Location = new System.Drawing.Point(137, 20);
			this.PurpleButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.PurpleButton.Name = "PurpleButton";
			this.PurpleButton.Size = new System.Drawing.Size(22, 21);
			this.PurpleButton.TabIndex = 5;
			this.PurpleButton.UseVisualStyleBackColor = true;
			this.PurpleButton.Click += new System.EventHandler(PurpleButton_Click);
			this.NavyButton.Location = new System.Drawing.Point(110, 20);
			this.NavyButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.NavyButton.Name = "NavyButton";
			this.NavyButton.Size = new System.Drawing.Size(22, 21);
			this.NavyButton.TabIndex = 4;
			this.NavyButton.UseVisualStyleBackColor = true;
			this.NavyButton.Click += new System.EventHandler(NavyButton_Click);
			this.OliveButton.Location = new System.Drawing.Point(84, 20);
			this.OliveButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.OliveButton.Name = "OliveButton";
			this.OliveButton.Size = new System.Drawing.Size(22, 21);
			this.OliveButton.TabIndex = 3;
			this.OliveButton.UseVisualStyleBackColor = true;
			this.OliveButton.Click += new System.EventHandler(OliveButton_Click);
			this.GreenButton.Location = new System.Drawing.Point(58, 20);
			this.GreenButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.GreenButton.Name = "GreenButton";
			this.GreenButton.Size = new System.Drawing.Size(22, 21);
			this.GreenButton.TabIndex = 2;
			this.GreenButton.UseVisualStyleBackColor = true;
			this.GreenButton.Click += new System.EventHandler(GreenButton_Click);
			this.MaroonButton.Location = new System.Drawing.Point(32, 20);
			this.MaroonButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.MaroonButton.Name = "MaroonButton";
			this.MaroonButton.Size = new System.Drawing.Size(22, 21);
			this.MaroonButton.TabIndex = 1;
			this.MaroonButton.UseVisualStyleBackColor = true;
			this.MaroonButton.Click += new System.EventHandler(MaroonButton_Click);
			this.BlackButton.Location = new System.Drawing.Point(6, 20);
			this.BlackButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.BlackButton.Name = "BlackButton";
			this.BlackButton.Size = new System.Drawing.Size(22, 21);
			this.BlackButton.TabIndex = 0;
			this.BlackButton.UseVisualStyleBackColor = true;
			this.BlackButton.Click += new System.EventHandler(BlackButton_Click);
			this.ignoreOrderChange.AutoSize = true;
			this.ignoreOrderChange.Location = new System.Drawing.Point(5, 125);
			this.ignoreOrderChange.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.ignoreOrderChange.Name = "ignoreOrderChange";
			this.ignoreOrderChange.Size = new System.Drawing.Size(121, 17);
			this.ignoreOrderChange.TabIndex = 5;
			this.ignoreOrderChange.Text = "Ignore Orderchange";
			this.ignoreOrderChange.UseVisualStyleBackColor = true;
			this.ignoreOrderChange.CheckedChanged += new System.EventHandler(ignoreOrderChange_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(692, 434);
			base.Controls.Add(this.KeyOptions);
			base.Controls.Add(this.ItemSort);
			base.Controls.Add(this.ItemColorBox);
			base.Controls.Add(this.Tax);
			base.Controls.Add(this.PricePGMBox);
			base.Controls.Add(this.StockControl);
			base.Controls.Add(this.OrderControl);
			base.Controls.Add(this.AgeControl);
			base.Controls.Add(this.PluSetting);
			base.Controls.Add(this.OKButton);
			base.Controls.Add(this.CommisionBox);
			base.Controls.Add(this.SelectiveItemBox);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ItemPGM";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ItemPGM";
			base.Load += new System.EventHandler(ItemPGM_Load);
			this.SelectiveItemBox.ResumeLayout(false);
			this.SelectiveItemBox.PerformLayout();
			this.ItemSort.ResumeLayout(false);
			this.ItemSort.PerformLayout();
			this.CommisionBox.ResumeLayout(false);
			this.CommisionBox.PerformLayout();
			this.KeyOptions.ResumeLayout(false);
			this.KeyOptions.PerformLayout();
			this.Tax.ResumeLayout(false);
			this.Tax.PerformLayout();
			this.PricePGMBox.ResumeLayout(false);
			this.PricePGMBox.PerformLayout();
			this.StockControl.ResumeLayout(false);
			this.StockControl.PerformLayout();
			this.OrderControl.ResumeLayout(false);
			this.OrderControl.PerformLayout();
			this.AgeControl.ResumeLayout(false);
			this.AgeControl.PerformLayout();
			this.PluSetting.ResumeLayout(false);
			this.PluSetting.PerformLayout();
			this.ItemColorBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

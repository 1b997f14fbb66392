/*
 * Shows a modal WinForms dialog for customer-points settings: a points value, a percentage box,
 * nine group point values, a rounding choice and three flags. The flags and the rounding choice
 * are stored inside the digit string PGMValue. The caller fills the string properties before
 * showing the form. On Load, SetPGMValue parses PGMValue with EBCD into the fields D5 and D15 and
 * fills the controls. The checkbox handlers keep D5 and D15 in step while the dialog is open, and
 * OK writes both back into PGMValue and copies the text boxes into the properties.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Views
{
	public class CustPoints : System.Windows.Forms.Form
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.TextBox PointsEntryGroup9;
		private System.Windows.Forms.TextBox PointsEntryGroup8;
		private System.Windows.Forms.TextBox PointsEntryGroup7;
		private System.Windows.Forms.TextBox PointsEntryGroup6;
		private System.Windows.Forms.TextBox PointsEntryGroup5;
		private System.Windows.Forms.TextBox PointsEntryGroup4;
		private System.Windows.Forms.TextBox PointsEntryGroup3;
		private System.Windows.Forms.TextBox PointsEntryGroup2;
		private System.Windows.Forms.TextBox PointsEntryGroup1;
		private System.Windows.Forms.TextBox PointsAllEntryBox;
		private System.Windows.Forms.Label DiscGroupBox9;
		private System.Windows.Forms.Label DiscGroupBox8;
		private System.Windows.Forms.Label DiscGroupBox7;
		private System.Windows.Forms.Label DiscGroupBox6;
		private System.Windows.Forms.Label DiscGroupBox5;
		private System.Windows.Forms.Label DiscGroupBox4;
		private System.Windows.Forms.Label DiscGroupBox3;
		private System.Windows.Forms.Label DiscGroupBox2;
		private System.Windows.Forms.Label DiscGroupBox1;
		private System.Windows.Forms.Label AllDiscBox;
		private System.Windows.Forms.CheckBox PrintNewBox;
		private System.Windows.Forms.CheckBox PrintTotalBox;
		private System.Windows.Forms.CheckBox NoPartPaymentBox;
		private System.Windows.Forms.GroupBox RoundBox;
		private System.Windows.Forms.CheckBox CommercialBox;
		private System.Windows.Forms.CheckBox CutBox;
		private System.Windows.Forms.GroupBox AdditionalPGMBox;
		private System.Windows.Forms.TextBox PointsValueEntry;
		private System.Windows.Forms.Label PointsValue;

		/// <summary>
		/// Working copies of digit 5 and digit 15 of PGMValue. D5 holds the rounding choice (0
		/// none, 0x01 Commercial, 0x02 Cut), and D15 holds the flag bits named below.
		/// </summary>
		private int D5,D15;

		// D15
		public readonly int BIT0 = 0x01;
		public readonly int BIT1 = 0x02;
		public readonly int BIT2 = 0x04;
		public readonly int BIT3 = 0x08;

		#region Properties

		/// <summary>
		/// Copied into PointsValueEntry unchanged on load, while the group values are reformatted.
		/// </summary>
		public string ValuePoints { get; set; }

		public string AllPoints { get; set; }

		public string Points_1 { get; set; }
		public string Points_2 { get; set; }
		public string Points_3 { get; set; }
		public string Points_4 { get; set; }
		public string Points_5 { get; set; }
		public string Points_6 { get; set; }
		public string Points_7 { get; set; }
		public string Points_8 { get; set; }
		public string Points_9 { get; set; }

		/// <summary>
		/// Must be set before the form loads, because Encoding.ASCII.GetBytes throws on null.
		/// </summary>
		public string PGMValue { get; set; }

		#endregion

		public CustPoints()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it overwrites the designer texts of controls
			// that must already exist.
			SetTextLanguage();
		}

		private void CustPoints_Load(object sender, EventArgs e)
		{
			// The controls are filled on Load rather than in the constructor, because the caller
			// sets the properties after construction.
			SetPGMValue();
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			// Runs before Close so the caller can read the updated properties once ShowDialog
			// returns OK.
			GetPGMValue();
			DialogResult = DialogResult.OK;
			Close();
		}


		private void SetPGMValue()
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue));

			// Reads one digit each at positions 5 and 15; the checkbox handlers then change only
			// these copies.
			D5 = bcd.GetDigitData(5, 1);
			D15 = bcd.GetDigitData(15, 1);

			PointsAllEntryBox.Text = GetCorrectValueString(AllPoints);
			PointsEntryGroup2.Text = GetCorrectValueString(Points_2);
			PointsEntryGroup1.Text = GetCorrectValueString(Points_1);
			PointsEntryGroup3.Text = GetCorrectValueString(Points_3);
			PointsEntryGroup4.Text = GetCorrectValueString(Points_4);
			PointsEntryGroup5.Text = GetCorrectValueString(Points_5);
			PointsEntryGroup6.Text = GetCorrectValueString(Points_6);
			PointsEntryGroup7.Text = GetCorrectValueString(Points_7);
			PointsEntryGroup8.Text = GetCorrectValueString(Points_8);
			PointsEntryGroup9.Text = GetCorrectValueString(Points_9);

			PointsValueEntry.Text = ValuePoints;

			// A value of 1 checks Commercial and 2 checks Cut; any other value leaves both
			// unchecked. Checking a box fires its CheckedChanged handler, which writes back the
			// same D5.
			switch (D5)
			{
				case 0x01:
					CommercialBox.Checked = true;
					break;
				case 0x02:
					CutBox.Checked = true;
					break;
			}

			// Each assignment fires a handler that sets or clears its own bit in D15, so the other
			// bits read from the string are kept.
			PrintNewBox.Checked = bcd.GetBitData(15, BIT0);
			PrintTotalBox.Checked = bcd.GetBitData(15, BIT1);
			NoPartPaymentBox.Checked = bcd.GetBitData(15, BIT2);
		}

		private void GetPGMValue()
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(this.PGMValue));

			// The string is parsed again so that only digits 5 and 15 are replaced and every other
			// digit of PGMValue stays as it was.
			bcd.SetDigitData(5, 1, D5);
			bcd.SetDigitData(15, 1, D15);

			PGMValue = bcd.toString(20);

			// Text is stored as typed; the dot stripping in GetCorrectValueString applies only
			// when the form loads.
			AllPoints = PointsAllEntryBox.Text;
			Points_2 = PointsEntryGroup2.Text;
			Points_1 = PointsEntryGroup1.Text;
			Points_3 = PointsEntryGroup3.Text;
			Points_4 = PointsEntryGroup4.Text;
			Points_5 = PointsEntryGroup5.Text;
			Points_6 = PointsEntryGroup6.Text;
			Points_7 = PointsEntryGroup7.Text;
			Points_8 = PointsEntryGroup8.Text;
			Points_9 = PointsEntryGroup9.Text;
			ValuePoints = PointsValueEntry.Text;
		}

		private void SetTextLanguage()
		{
			// The labels take consecutive string indices from CustPointsStart, so these sixteen
			// lines must stay in the order of the language table. Cut and Commercial use their own
			// fixed indices instead.
			int label = LangHandler.CustPointsStart;

			AdditionalPGMBox.Text = LangHandler.GetFieldString(label++);
			PrintNewBox.Text = LangHandler.GetFieldString(label++);
			PrintTotalBox.Text = LangHandler.GetFieldString(label++);
			NoPartPaymentBox.Text = LangHandler.GetFieldString(label++);
			RoundBox.Text = LangHandler.GetFieldString(label++);
			PointsValue.Text = LangHandler.GetFieldString(label++);
			AllDiscBox.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox1.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox2.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox3.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox4.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox5.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox6.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox7.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox8.Text = LangHandler.GetFieldString(label++);
			DiscGroupBox9.Text = LangHandler.GetFieldString(label++);
			CutBox.Text = LangHandler.GetFieldString(LangHandler.PointsCut);
			CommercialBox.Text = LangHandler.GetFieldString(LangHandler.PointsCommercial);
		}

		/// <summary>
		/// Together with the Commercial handler, this makes the pair act like radio buttons. Trace
		/// for checking Cut while Commercial is checked: D5 becomes 0, unchecking Commercial runs
		/// its handler (D5 stays 0), then D5 becomes 0x02. Setting D5 after the uncheck is what
		/// leaves 0x02 in place. Unchecking Cut leaves D5 at 0.
		/// </summary>
		private void CutBox_CheckedChanged(object sender, EventArgs e)
		{
			D5 = 0;

			if (CutBox.Checked)
			{
				CommercialBox.Checked = false;
				D5 = 0x02;
			}
		}

		/// <summary>
		/// Mirrors the Cut handler: D5 ends at 0x01 when checked and at 0 when unchecked.
		/// </summary>
		private void CommercialBox_CheckedChanged(object sender, EventArgs e)
		{
			D5 = 0;

			if (CommercialBox.Checked)
			{
				CutBox.Checked = false;
				D5 = 0x01;
			}
		}

		/// <summary>
		/// Changes bit 0 only. For example, D15 = 0x06 becomes 0x07 when checked and returns to
		/// 0x06 when unchecked.
		/// </summary>
		private void PrintNewBox_CheckedChanged(object sender, EventArgs e)
		{
			// set bit 0
			if (PrintNewBox.Checked)
				D15 |= BIT0;
			// clear bit 0
			else
				D15 &= (~BIT0);
		}

		private void PrintTotalBox_CheckedChanged(object sender, EventArgs e)
		{
			// set bit 1
			if (PrintTotalBox.Checked)
				D15 |= BIT1;
			// clear bit 1
			else
				D15 &= (~BIT1);
		}

		private void NoPartPaymentBox_CheckedChanged(object sender, EventArgs e)
		{
			// set bit 2
			if (NoPartPaymentBox.Checked)
				D15 |= BIT2;
			// clear bit 2
			else
				D15 &= (~BIT2);
		}

		#region Input checks

		/// <summary>
		/// When the pointer leaves the box, the text is passed through EBCD and back, so it shows
		/// in EBCD.ToString form. The nine group boxes below repeat this for their own text.
		/// </summary>
		private void PointsAllEntryBox_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsAllEntryBox.Text.ToString()));

			PointsAllEntryBox.Text = bcd.ToString();
		}

		private void PointsEntryGroup1_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup1.Text.ToString()));

			PointsEntryGroup1.Text = bcd.ToString();
		}

		private void PointsEntryGroup2_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup2.Text.ToString()));

			PointsEntryGroup2.Text = bcd.ToString();
		}

		private void PointsEntryGroup3_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup3.Text.ToString()));

			PointsEntryGroup3.Text = bcd.ToString();
		}

		private void PointsEntryGroup4_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup4.Text.ToString()));

			PointsEntryGroup4.Text = bcd.ToString();
		}

		private void PointsEntryGroup5_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup5.Text.ToString()));

			PointsEntryGroup5.Text = bcd.ToString();
		}

		private void PointsEntryGroup6_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup6.Text.ToString()));

			PointsEntryGroup6.Text = bcd.ToString();
		}

		private void PointsEntryGroup7_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup7.Text.ToString()));

			PointsEntryGroup7.Text = bcd.ToString();
		}

		private void PointsEntryGroup8_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup8.Text.ToString()));

			PointsEntryGroup8.Text = bcd.ToString();
		}

		private void PointsEntryGroup9_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsEntryGroup9.Text.ToString()));

			PointsEntryGroup9.Text = bcd.ToString();
		}

		/// <summary>
		/// Unlike the point boxes, the value box is formatted with toFormatedDpString(2, false). On
		/// load, however, ValuePoints is shown without this formatting.
		/// </summary>
		private void PointsValueEntry_MouseLeave(object sender, EventArgs e)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(PointsValueEntry.Text.ToString()));

			PointsValueEntry.Text = bcd.toFormatedDpString(2, false);
		}

		#endregion

		/// <summary>
		/// Dots are removed before parsing, so "12.50" is parsed as "1250". A null argument throws
		/// at the ToString call.
		/// </summary>
		private string GetCorrectValueString(string pointValue)
		{
			EBCD bcd = new EBCD();
			bcd.fromFormatedString(Encoding.ASCII.GetBytes(pointValue.ToString().Replace(".", "")));

			return bcd.ToString();
		}

		/// <summary>
		/// Frees the designer component container together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-built layout. It also hooks up Load, the OK click, the CheckedChanged handlers
		/// and the MouseLeave reformatting of every entry box.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustPoints));
			this.OKButton = new System.Windows.Forms.Button();
			this.PointsEntryGroup9 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup8 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup7 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup6 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup5 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup4 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup3 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup2 = new System.Windows.Forms.TextBox();
			this.PointsEntryGroup1 = new System.Windows.Forms.TextBox();
			this.PointsAllEntryBox = new System.Windows.Forms.TextBox();
			this.DiscGroupBox9 = new System.Windows.Forms.Label();
			this.DiscGroupBox8 = new System.Windows.Forms.Label();
			this.DiscGroupBox7 = new System.Windows.Forms.Label();
			this.DiscGroupBox6 = new System.Windows.Forms.Label();
			this.DiscGroupBox5 = new System.Windows.Forms.Label();
			this.DiscGroupBox4 = new System.Windows.Forms.Label();
			this.DiscGroupBox3 = new System.Windows.Forms.Label();
			this.DiscGroupBox2 = new System.Windows.Forms.Label();
			this.DiscGroupBox1 = new System.Windows.Forms.Label();
			this.AllDiscBox = new System.Windows.Forms.Label();
			this.PrintNewBox = new System.Windows.Forms.CheckBox();
			this.PrintTotalBox = new System.Windows.Forms.CheckBox();
			this.NoPartPaymentBox = new System.Windows.Forms.CheckBox();
			this.RoundBox = new System.Windows.Forms.GroupBox();
			this.CommercialBox = new System.Windows.Forms.CheckBox();
			this.CutBox = new System.Windows.Forms.CheckBox();
			this.AdditionalPGMBox = new System.Windows.Forms.GroupBox();
			this.PointsValueEntry = new System.Windows.Forms.TextBox();
			this.PointsValue = new System.Windows.Forms.Label();
			this.RoundBox.SuspendLayout();
			this.AdditionalPGMBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(12, 480);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(333, 42);
			this.OKButton.TabIndex = 41;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// PointsEntryGroup9
			// 
			this.PointsEntryGroup9.Location = new System.Drawing.Point(255, 438);
			this.PointsEntryGroup9.Name = "PointsEntryGroup9";
			this.PointsEntryGroup9.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup9.TabIndex = 40;
			this.PointsEntryGroup9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup9.MouseLeave += new System.EventHandler(this.PointsEntryGroup9_MouseLeave);
			// 
			// PointsEntryGroup8
			// 
			this.PointsEntryGroup8.Location = new System.Drawing.Point(255, 408);
			this.PointsEntryGroup8.Name = "PointsEntryGroup8";
			this.PointsEntryGroup8.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup8.TabIndex = 39;
			this.PointsEntryGroup8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup8.MouseLeave += new System.EventHandler(this.PointsEntryGroup8_MouseLeave);
			// 
			// PointsEntryGroup7
			// 
			this.PointsEntryGroup7.Location = new System.Drawing.Point(255, 378);
			this.PointsEntryGroup7.Name = "PointsEntryGroup7";
			this.PointsEntryGroup7.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup7.TabIndex = 38;
			this.PointsEntryGroup7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup7.MouseLeave += new System.EventHandler(this.PointsEntryGroup7_MouseLeave);
			// 
			// PointsEntryGroup6
			// 
			this.PointsEntryGroup6.Location = new System.Drawing.Point(255, 348);
			this.PointsEntryGroup6.Name = "PointsEntryGroup6";
			this.PointsEntryGroup6.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup6.TabIndex = 37;
			this.PointsEntryGroup6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup6.MouseLeave += new System.EventHandler(this.PointsEntryGroup6_MouseLeave);
			// 
			// PointsEntryGroup5
			// 
			this.PointsEntryGroup5.Location = new System.Drawing.Point(255, 316);
			this.PointsEntryGroup5.Name = "PointsEntryGroup5";
			this.PointsEntryGroup5.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup5.TabIndex = 36;
			this.PointsEntryGroup5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup5.MouseLeave += new System.EventHandler(this.PointsEntryGroup5_MouseLeave);
			// 
			// PointsEntryGroup4
			// 
			this.PointsEntryGroup4.Location = new System.Drawing.Point(255, 287);
			this.PointsEntryGroup4.Name = "PointsEntryGroup4";
			this.PointsEntryGroup4.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup4.TabIndex = 35;
			this.PointsEntryGroup4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup4.MouseLeave += new System.EventHandler(this.PointsEntryGroup4_MouseLeave);
			// 
			// PointsEntryGroup3
			// 
			this.PointsEntryGroup3.Location = new System.Drawing.Point(255, 258);
			this.PointsEntryGroup3.Name = "PointsEntryGroup3";
			this.PointsEntryGroup3.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup3.TabIndex = 34;
			this.PointsEntryGroup3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup3.MouseLeave += new System.EventHandler(this.PointsEntryGroup3_MouseLeave);
			// 
			// PointsEntryGroup2
			// 
			this.PointsEntryGroup2.Location = new System.Drawing.Point(255, 227);
			this.PointsEntryGroup2.Name = "PointsEntryGroup2";
			this.PointsEntryGroup2.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup2.TabIndex = 33;
			this.PointsEntryGroup2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup2.MouseLeave += new System.EventHandler(this.PointsEntryGroup2_MouseLeave);
			// 
			// PointsEntryGroup1
			// 
			this.PointsEntryGroup1.Location = new System.Drawing.Point(255, 198);
			this.PointsEntryGroup1.Name = "PointsEntryGroup1";
			this.PointsEntryGroup1.Size = new System.Drawing.Size(90, 23);
			this.PointsEntryGroup1.TabIndex = 32;
			this.PointsEntryGroup1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsEntryGroup1.MouseLeave += new System.EventHandler(this.PointsEntryGroup1_MouseLeave);
			// 
			// PointsAllEntryBox
			// 
			this.PointsAllEntryBox.Location = new System.Drawing.Point(255, 168);
			this.PointsAllEntryBox.Name = "PointsAllEntryBox";
			this.PointsAllEntryBox.Size = new System.Drawing.Size(90, 23);
			this.PointsAllEntryBox.TabIndex = 31;
			this.PointsAllEntryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsAllEntryBox.MouseLeave += new System.EventHandler(this.PointsAllEntryBox_MouseLeave);
			// 
			// DiscGroupBox9
			// 
			this.DiscGroupBox9.AutoSize = true;
			this.DiscGroupBox9.Location = new System.Drawing.Point(12, 441);
			this.DiscGroupBox9.Name = "DiscGroupBox9";
			this.DiscGroupBox9.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox9.TabIndex = 30;
			this.DiscGroupBox9.Text = "Points, Discount Group 9";
			// 
			// DiscGroupBox8
			// 
			this.DiscGroupBox8.AutoSize = true;
			this.DiscGroupBox8.Location = new System.Drawing.Point(12, 411);
			this.DiscGroupBox8.Name = "DiscGroupBox8";
			this.DiscGroupBox8.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox8.TabIndex = 29;
			this.DiscGroupBox8.Text = "Points, Discount Group 8";
			// 
			// DiscGroupBox7
			// 
			this.DiscGroupBox7.AutoSize = true;
			this.DiscGroupBox7.Location = new System.Drawing.Point(12, 381);
			this.DiscGroupBox7.Name = "DiscGroupBox7";
			this.DiscGroupBox7.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox7.TabIndex = 28;
			this.DiscGroupBox7.Text = "Points, Discount Group 7";
			// 
			// DiscGroupBox6
			// 
			this.DiscGroupBox6.AutoSize = true;
			this.DiscGroupBox6.Location = new System.Drawing.Point(12, 351);
			this.DiscGroupBox6.Name = "DiscGroupBox6";
			this.DiscGroupBox6.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox6.TabIndex = 27;
			this.DiscGroupBox6.Text = "Points, Discount Group 6";
			// 
			// DiscGroupBox5
			// 
			this.DiscGroupBox5.AutoSize = true;
			this.DiscGroupBox5.Location = new System.Drawing.Point(12, 321);
			this.DiscGroupBox5.Name = "DiscGroupBox5";
			this.DiscGroupBox5.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox5.TabIndex = 26;
			this.DiscGroupBox5.Text = "Points, Discount Group 5";
			// 
			// DiscGroupBox4
			// 
			this.DiscGroupBox4.AutoSize = true;
			this.DiscGroupBox4.Location = new System.Drawing.Point(12, 291);
			this.DiscGroupBox4.Name = "DiscGroupBox4";
			this.DiscGroupBox4.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox4.TabIndex = 25;
			this.DiscGroupBox4.Text = "Points, Discount Group 4";
			// 
			// DiscGroupBox3
			// 
			this.DiscGroupBox3.AutoSize = true;
			this.DiscGroupBox3.Location = new System.Drawing.Point(12, 261);
			this.DiscGroupBox3.Name = "DiscGroupBox3";
			this.DiscGroupBox3.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox3.TabIndex = 24;
			this.DiscGroupBox3.Text = "Points, Discount Group 3";
			// 
			// DiscGroupBox2
			// 
			this.DiscGroupBox2.AutoSize = true;
			this.DiscGroupBox2.Location = new System.Drawing.Point(12, 231);
			this.DiscGroupBox2.Name = "DiscGroupBox2";
			this.DiscGroupBox2.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox2.TabIndex = 23;
			this.DiscGroupBox2.Text = "Points, Discount Group 2";
			// 
			// DiscGroupBox1
			// 
			this.DiscGroupBox1.AutoSize = true;
			this.DiscGroupBox1.Location = new System.Drawing.Point(12, 201);
			this.DiscGroupBox1.Name = "DiscGroupBox1";
			this.DiscGroupBox1.Size = new System.Drawing.Size(138, 15);
			this.DiscGroupBox1.TabIndex = 22;
			this.DiscGroupBox1.Text = "Points, Discount Group 1";
			// 
			// AllDiscBox
			// 
			this.AllDiscBox.AutoSize = true;
			this.AllDiscBox.Location = new System.Drawing.Point(12, 171);
			this.AllDiscBox.Name = "AllDiscBox";
			this.AllDiscBox.Size = new System.Drawing.Size(100, 15);
			this.AllDiscBox.TabIndex = 21;
			this.AllDiscBox.Text = "Points %, all PLUs";
			// 
			// PrintNewBox
			// 
			this.PrintNewBox.AutoSize = true;
			this.PrintNewBox.Location = new System.Drawing.Point(15, 22);
			this.PrintNewBox.Name = "PrintNewBox";
			this.PrintNewBox.Size = new System.Drawing.Size(112, 19);
			this.PrintNewBox.TabIndex = 42;
			this.PrintNewBox.Text = "Print new Points";
			this.PrintNewBox.UseVisualStyleBackColor = true;
			this.PrintNewBox.CheckedChanged += new System.EventHandler(this.PrintNewBox_CheckedChanged);
			// 
			// PrintTotalBox
			// 
			this.PrintTotalBox.AutoSize = true;
			this.PrintTotalBox.Location = new System.Drawing.Point(15, 47);
			this.PrintTotalBox.Name = "PrintTotalBox";
			this.PrintTotalBox.Size = new System.Drawing.Size(112, 19);
			this.PrintTotalBox.TabIndex = 43;
			this.PrintTotalBox.Text = "Print Totalpoints";
			this.PrintTotalBox.UseVisualStyleBackColor = true;
			this.PrintTotalBox.CheckedChanged += new System.EventHandler(this.PrintTotalBox_CheckedChanged);
			// 
			// NoPartPaymentBox
			// 
			this.NoPartPaymentBox.AutoSize = true;
			this.NoPartPaymentBox.Location = new System.Drawing.Point(15, 72);
			this.NoPartPaymentBox.Name = "NoPartPaymentBox";
			this.NoPartPaymentBox.Size = new System.Drawing.Size(168, 19);
			this.NoPartPaymentBox.TabIndex = 44;
			this.NoPartPaymentBox.Text = "No Part Payement possible";
			this.NoPartPaymentBox.UseVisualStyleBackColor = true;
			this.NoPartPaymentBox.CheckedChanged += new System.EventHandler(this.NoPartPaymentBox_CheckedChanged);
			// 
			// RoundBox
			// 
			this.RoundBox.Controls.Add(this.CommercialBox);
			this.RoundBox.Controls.Add(this.CutBox);
			this.RoundBox.Location = new System.Drawing.Point(214, 14);
			this.RoundBox.Name = "RoundBox";
			this.RoundBox.Size = new System.Drawing.Size(131, 109);
			this.RoundBox.TabIndex = 45;
			this.RoundBox.TabStop = false;
			this.RoundBox.Text = "Round Points";
			// 
			// CommercialBox
			// 
			this.CommercialBox.AutoSize = true;
			this.CommercialBox.Location = new System.Drawing.Point(15, 47);
			this.CommercialBox.Name = "CommercialBox";
			this.CommercialBox.Size = new System.Drawing.Size(91, 19);
			this.CommercialBox.TabIndex = 1;
			this.CommercialBox.Text = "Commercial";
			this.CommercialBox.UseVisualStyleBackColor = true;
			this.CommercialBox.CheckedChanged += new System.EventHandler(this.CommercialBox_CheckedChanged);
			// 
			// CutBox
			// 
			this.CutBox.AutoSize = true;
			this.CutBox.Location = new System.Drawing.Point(15, 22);
			this.CutBox.Name = "CutBox";
			this.CutBox.Size = new System.Drawing.Size(45, 19);
			this.CutBox.TabIndex = 0;
			this.CutBox.Text = "Cut";
			this.CutBox.UseVisualStyleBackColor = true;
			this.CutBox.CheckedChanged += new System.EventHandler(this.CutBox_CheckedChanged);
			// 
			// AdditionalPGMBox
			// 
			this.AdditionalPGMBox.Controls.Add(this.PrintNewBox);
			this.AdditionalPGMBox.Controls.Add(this.PrintTotalBox);
			this.AdditionalPGMBox.Controls.Add(this.NoPartPaymentBox);
			this.AdditionalPGMBox.Location = new System.Drawing.Point(12, 14);
			this.AdditionalPGMBox.Name = "AdditionalPGMBox";
			this.AdditionalPGMBox.Size = new System.Drawing.Size(196, 109);
			this.AdditionalPGMBox.TabIndex = 46;
			this.AdditionalPGMBox.TabStop = false;
			this.AdditionalPGMBox.Text = "Additional PGM";
			// 
			// PointsValueEntry
			// 
			this.PointsValueEntry.Location = new System.Drawing.Point(255, 136);
			this.PointsValueEntry.Name = "PointsValueEntry";
			this.PointsValueEntry.Size = new System.Drawing.Size(90, 23);
			this.PointsValueEntry.TabIndex = 48;
			this.PointsValueEntry.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PointsValueEntry.MouseLeave += new System.EventHandler(this.PointsValueEntry_MouseLeave);
			// 
			// PointsValue
			// 
			this.PointsValue.AutoSize = true;
			this.PointsValue.Location = new System.Drawing.Point(12, 139);
			this.PointsValue.Name = "PointsValue";
			this.PointsValue.Size = new System.Drawing.Size(115, 15);
			this.PointsValue.TabIndex = 47;
			this.PointsValue.Text = "Value per 100 Points ";
			// 
			// CustPoints
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 546);
			this.Controls.Add(this.PointsValueEntry);
			this.Controls.Add(this.PointsValue);
			this.Controls.Add(this.AdditionalPGMBox);
			this.Controls.Add(this.RoundBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.PointsEntryGroup9);
			this.Controls.Add(this.PointsEntryGroup8);
			this.Controls.Add(this.PointsEntryGroup7);
			this.Controls.Add(this.PointsEntryGroup6);
			this.Controls.Add(this.PointsEntryGroup5);
			this.Controls.Add(this.PointsEntryGroup4);
			this.Controls.Add(this.PointsEntryGroup3);
			this.Controls.Add(this.PointsEntryGroup2);
			this.Controls.Add(this.PointsEntryGroup1);
			this.Controls.Add(this.PointsAllEntryBox);
			this.Controls.Add(this.DiscGroupBox9);
			this.Controls.Add(this.DiscGroupBox8);
			this.Controls.Add(this.DiscGroupBox7);
			this.Controls.Add(this.DiscGroupBox6);
			this.Controls.Add(this.DiscGroupBox5);
			this.Controls.Add(this.DiscGroupBox4);
			this.Controls.Add(this.DiscGroupBox3);
			this.Controls.Add(this.DiscGroupBox2);
			this.Controls.Add(this.DiscGroupBox1);
			this.Controls.Add(this.AllDiscBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustPoints";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CustPoints";
			this.Load += new System.EventHandler(this.CustPoints_Load);
			this.RoundBox.ResumeLayout(false);
			this.RoundBox.PerformLayout();
			this.AdditionalPGMBox.ResumeLayout(false);
			this.AdditionalPGMBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}

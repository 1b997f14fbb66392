/*
 * Manages a DataGridView of customer-group records. CreateListView builds the grid's columns from
 * a column configuration that FileHandler may replace, then loads semicolon-separated lines from a
 * file as rows, and finally applies widths, alignment and column order. The configuration lives in
 * the static ConfigString array, which the width-change handler and SaveListView update and write
 * back, so CreateListView must run before either of them. Cell handlers check numeric input,
 * reformat edited values through EBCD into fixed-width text, fill the blank cells of a row with
 * defaults, and open per-type settings dialogs on double-click. The static IsChanged flag records
 * edits and confirmed dialogs, and SaveListView returns it.
 */
using System.Text;
using System.IO;
using System;
using System.Windows.Forms;
using System.Data;

using JalleTec.Views;
using JalleTec.Tools;
using JalleTec.Language;

namespace JalleTec.Datas
{
    /// <summary>
    /// All state is static, so every instance shares one configuration, one change flag and one
    /// init flag.
    /// </summary>
    class CustomerGroup
    {
		//Indicate that the datagridview is on the way to be updated.
		//We use this flag to make sure that some event function are ignore 
		private static bool isDuringInit= true;
		/// <summary>
		/// Set by CellEndEdit and by confirmed dialogs in CellDoubleClick; nothing in this class
		/// clears it, and SaveListView reports it.
		/// </summary>
		private static bool IsChanged = false;
		/// <summary>
		/// Element 0 holds an identifier, followed by one triple per column of header text, width
		/// and display index. Column J's width is therefore at 3J+2 and its display index at 3J+3.
		/// </summary>
		private static string [] ConfigString;
		
		public void CreateListView(DataGridView GroupView, string FileName)
		{
			// Clear(out) the dataGridView
			GroupView.DataSource = null;
       	    GroupView.Rows.Clear();
       	   	
			// Defaults for 22 columns, 67 entries in all. For example, column 1 is "Name" with
			// width 200 and display index 1, and column 0 has width 0, so it is hidden.
			ConfigString = new string [] 
			{ //8000042
				//  ID,  WIDTH,  VISIBLE,  FIELDNAME
				"8000042", " ","0", "0",
				"Name",  "200", "1", "TYPE",
				"150",  "2", "PGM", "250",
				"3", "AllRate", "0", "4",
				"RATE_1",  "0", "5", "RATE_2",
				"0", "6", "RATE_3", "0",
				"7", "RATE_4", "0", "8",
				"RATE_5",  "0", "9", "RATE_6",
				"0", "10", "RATE_7", "0",
				"11", "RATE_8", "0", "12",
				"RATE_9",  "0", "13", "Amount",
				"0", "14", "Discount", "0",
				"15", "Quantity", "0", "16",
				"Limit",  "0", "17", "DeptLink",
				"0", "18", "FutureUse_4", "0",
				"19", "FutureUse_5", "0", "20",
                "ID",  "0", "21"
			};
			
			//Align Right
			DataGridViewContentAlignment[] DCA = new DataGridViewContentAlignment []{
				DataGridViewContentAlignment.NotSet,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
               DataGridViewContentAlignment.MiddleRight,
               DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
				DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleLeft
			};
			
			// The defaults are handed to FileHandler.ReadConfigFile and its result replaces them;
			// every index used below assumes the returned array keeps the same triple layout.
			ConfigString = JalleTec.Tools.FileHandler.ReadConfigFile(ConfigString);
			
			//Move Text To Left
			GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

			//Create new Header
			int I = 1;
			DataTable DT = new DataTable();
       	    DT.Columns.AddRange(new DataColumn[]{
			                    new DataColumn(ConfigString[I]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3]),
			                    new DataColumn(ConfigString[I += 3])
			                   });
       	    // Binding the table makes the grid generate one column per DataColumn, and the loops
       	    // below address those columns by index.
       	    GroupView.DataSource = DT;


			// For the default array, Index is (67 - 1) / 3 = 22, one pass per column, and II walks
			// the width slots 2, 5, 8 and so on. Column 1 reads ConfigString[5] = "200", so it
			// becomes 200 pixels wide and right-aligned; a width of 0 hides the column instead,
			// and a non-numeric width throws out of this method.
			int II = 2;
			int Index = (ConfigString.Length - 1) / 3;
			for (int J = 0; J < Index; J++)
			{
				int width = int.Parse(ConfigString[II]);
				if (width == 0)
				{
					GroupView.Columns[J].Visible = false;
				}
				else
				{
					GroupView.Columns[J].Width = width;
					GroupView.Columns[J].DefaultCellStyle.Alignment = DCA[J];
				}
				II += 3;
			}

			// Any failure ends reading but keeps the rows added before it. Failures include a
			// missing file, a line with fewer than three fields, or a non-numeric third field.
			try
			{
				// Open and read the entire file.
               foreach (string spot in File.ReadLines(FileName))
               {
                   // Read file fields. 
                   string[] fld = spot.Split(';');
                    // Normalises the third field as an integer before the row is added, so "007"
                    // is stored as "7".
                    int NoX = int.Parse(fld[2]);
                    fld[2] = NoX.ToString();
                   // Add a row to the DataGridView. 
                   DT.AddFields(fld);
               }
         	}
			catch (Exception)
			{
		    }

			// J runs 3, 6 ... up to three times the column count (66 for 22 columns), so column
			// TheCount takes its display index from ConfigString[3 * (TheCount + 1)].
			int TheCount = 0;
			// Set Header Positions
			for (int J = 3; J <= DT.Columns.Count * 3; J += 3)
			{
				int displayIndex = int.Parse(ConfigString[J]);
				GroupView.Columns[TheCount].DisplayIndex = displayIndex;
				TheCount++;
			}
			
			// Re-Enable GUI Events
			isDuringInit = false;
		}
		
		/// <summary>
		/// Copies each column's current display index back into the same slots CreateListView read.
		/// It then writes the whole array, including widths recorded by the width handler, through
		/// FileHandler.WriteConfigFile, and returns whether any edit or confirmed dialog happened.
		/// ConfigString is filled only by CreateListView, so that must have run first.
		/// </summary>
		public bool SaveListView(DataGridView FuncView, string FileName)
		{
			int TheCount = 0;
			// Get Header Positions
			for (int J = 3; J <= FuncView.Columns.Count * 3; J += 3)
			{
				ConfigString[J] = FuncView.Columns[TheCount].DisplayIndex.ToString();
				TheCount++;
			}
			
			JalleTec.Tools.FileHandler.WriteConfigFile(ConfigString);
			return IsChanged;
		}	

		
		/********************** Event Functions *********************/
		//Occurs when a column's width changes.
		//sender	The source of the event.
		//e	A DataGridViewColumnEventArgs that contains the event data.
		public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, Object sender, DataGridViewColumnEventArgs e)
		{
			// Width changes raised while CreateListView is still setting widths are ignored, so
			// only later resizing reaches the configuration.
			if (isDuringInit) return;
			// Column 4 maps to slot 4 * 3 + 2 = 14, its width entry; SaveListView later writes the
			// stored value out.
			int WidthIndex = (e.Column.Index * 3) + 2;
			ConfigString[WidthIndex] = FuncView.Columns[e.Column.Index].Width.ToString();
		}
		
		// Occurs when data in a cell is committed to the DataGridView data source.
		// sender	The DataGridView that hosts the cell.
		// e	A DataGridViewCellEventArgs that contains the event data. 
		public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
		{
			// Reformats the edited cell into the fixed-width text used for its column; this does
			// nothing while CreateListView is running.
			if (isDuringInit) return;
			try
			{
				// The change flag is set before any formatting, so it stays set even when
				// formatting throws and the catch below swallows the error, as it does for a null
				// cell value.
				IsChanged = true;
				EBCD W = new EBCD();

				byte[] hlp;
				switch (e.ColumnIndex)
				{
					// Editing the name first fills every other blank cell of the row with
					// defaults, then pads the name left-aligned to at least 24 characters.
					case 1:
						CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
						break;
					case 18:
					case 19:
					case 20:
						FuncView[e.ColumnIndex,e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength( FuncView[e.ColumnIndex,e.RowIndex].Value.ToString(),24));
						break;
					// In the numeric columns, the cell text is turned into ASCII bytes, parsed by
					// EBCD and written back right-aligned to a fixed width. Columns 5-15 and 17
					// pass 2 to toFormatedDpString, column 4 passes 0, and column 16 passes 4 with
					// width 8.
					case 2:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", W.toString(1));
						break;
					case 3:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", W.toString(20));
						break;
					case 4:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", W.toFormatedDpString(0, false));
						break;
					case 5:
					case 6:
					case 7:
					case 8:
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
					case 14:
					case 15:
					case 17:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", W.toFormatedDpString(2, false));
						break;
					case 16:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,8}", W.toFormatedDpString(4, false));
						break;
					case 21:
						hlp = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
						W.fromFormatedString(hlp);
						FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,2}", W.ToString(2));
						break;
				}
			}
			catch (Exception)
			{
			}
		}	
		
		// Occurs when a cell is validating.
		// sender	The DataGridView that is validating the cell.
		// e	A DataGridViewCellValidatingEventArgs that contains the event data.
		public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Dots and spaces are removed before checking, so "1 234.50" is checked as "123450",
			// and an empty value passes. Unlike the other handlers, this one is not gated by the
			// init flag.
			String x = e.FormattedValue.ToString().Replace(".", "");
			x = x.Replace(" ", "");
			byte[] ASCIIValues;
			
			switch (e.ColumnIndex)
			{
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
				case 21:
					ASCIIValues = Encoding.ASCII.GetBytes(x);
					for (int i = 0; i < ASCIIValues.Length; i++)
					{
						// Bytes 48 to 57 are the ASCII digits 0-9, and characters outside ASCII
						// are encoded as '?' and rejected too. On the first bad character, the
						// cell is reset to "0", validation is cancelled so focus stays in the
						// cell, and the error message is shown once.
						if (ASCIIValues[i] < 48 || ASCIIValues[i] > 57)
						{
							FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
							e.Cancel = true;
							MessageBox.Show("Only Numeric is allowed", "Entry Error",
							                MessageBoxButtons.OK,
							                MessageBoxIcon.Error);

							FuncView.Update();
							FuncView.Refresh();
							// Ends the character loop only; the outer break then leaves the
							// switch.
							break;
						}
					}
					break;
			}
		}
		
		public bool AllFieldsInsert(DataGridView FuncView)
		{
			return true;
		}
		
		/**
		  * Open the property form of the customers group.
		  **/ 
		public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0) return; // Nothing Found
			if (e.RowIndex >= FuncView.RowCount -1 ) return; //Do not change Gruppe 0
			switch (e.ColumnIndex)
			{
				//PGM TYPE SELECT
				case 2:
                    // Column 2 holds the numeric program type and column 3 its value. The dialog
                    // is titled with the name from column 1, and a type that cannot be parsed is
                    // shown as 0.
                    CustGroupType FormType = new CustGroupType();
		    		FormType.Text = FuncView[1,e.RowIndex].Value.ToString();
		    		try
		    		{
		    			FormType.PGMType = int.Parse(FuncView[e.ColumnIndex,e.RowIndex].Value.ToString());
		    		}
		    		catch (Exception)
		    		{
		    			FormType.PGMType = 0;
		    		}
		    		FormType.PGMValue = FuncView[e.ColumnIndex+1,e.RowIndex].Value.ToString();

					if (FormType.ShowDialog() == DialogResult.OK)
			   		{
			   		    IsChanged = true;
			   			FuncView[e.ColumnIndex,e.RowIndex].Value = FormType.PGMType;
                        FuncView[e.ColumnIndex + 1, e.RowIndex].Value = FormType.PGMValue;
			   		    if (FuncView.CurrentRow == null) return;
			   		    
		    			// After confirming, the current cell moves one column right in the same
		    			// row; Math.Min clamps the row to the last one.
		    			FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 0, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex + 1];
			   		}
					break;
				// Which dialog column 3 opens depends on the type in column 2, read with TryParse,
				// so a blank or non-numeric type selects case 0.
				case 3:
					//Child PGM
                    int PGMTyp = int.TryParse(FuncView[e.ColumnIndex - 1, e.RowIndex].Value.ToString(), out int childType) ? childType : 0;
                    switch (PGMTyp)
					{
						// Type 0 edits column 3 together with columns 15 and 17, which carry
						// Discount and Limit under the default headers.
						case 0:
							//Open Customer Account Settings
							CustAccount CAccoutSettings = new CustAccount();
							CAccoutSettings.Text = JalleTec.Language.LangHandler.GetFieldString(JalleTec.Language.LangHandler.CustAccout);
							CAccoutSettings.PGMValue = FuncView[e.ColumnIndex,e.RowIndex].Value.ToString();
							CAccoutSettings.AddOn = FuncView[e.ColumnIndex+12,e.RowIndex].Value.ToString();
							CAccoutSettings.Kredit = FuncView[e.ColumnIndex+14,e.RowIndex].Value.ToString();
							
							if (CAccoutSettings.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   			FuncView[e.ColumnIndex, e.RowIndex].Value = CAccoutSettings.PGMValue;
					   			FuncView[e.ColumnIndex + 12, e.RowIndex].Value = CAccoutSettings.AddOn;
					   			FuncView[e.ColumnIndex + 14, e.RowIndex].Value = CAccoutSettings.Kredit;
					   		}
							break;
						// Type 1 edits columns 4 to 13 (AllRate and RATE_1 to RATE_9 by default)
						// and leaves column 3 itself unchanged.
						case 1:
							//Open Customer Standard Discount Settings
							CustDiscount CStdDiscount = new CustDiscount();
							CStdDiscount.Text = LangHandler.GetFieldString(LangHandler.CustStdDiscount);
							
							CStdDiscount.AllDiscount = FuncView[e.ColumnIndex+1,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_1 = FuncView[e.ColumnIndex+2,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_2 = FuncView[e.ColumnIndex+3,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_3 = FuncView[e.ColumnIndex+4,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_4 = FuncView[e.ColumnIndex+5,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_5 = FuncView[e.ColumnIndex+6,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_6 = FuncView[e.ColumnIndex+7,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_7 = FuncView[e.ColumnIndex+8,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_8 = FuncView[e.ColumnIndex+9,e.RowIndex].Value.ToString();
							CStdDiscount.Discount_9 = FuncView[e.ColumnIndex+10,e.RowIndex].Value.ToString();
							
							if (CStdDiscount.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   			FuncView[e.ColumnIndex+1, e.RowIndex].Value = CStdDiscount.AllDiscount;
					   			FuncView[e.ColumnIndex+2, e.RowIndex].Value = CStdDiscount.Discount_1;
					   			FuncView[e.ColumnIndex+3, e.RowIndex].Value = CStdDiscount.Discount_2;
					   			FuncView[e.ColumnIndex+4, e.RowIndex].Value = CStdDiscount.Discount_3;
					   			FuncView[e.ColumnIndex+5, e.RowIndex].Value = CStdDiscount.Discount_4;
					   			FuncView[e.ColumnIndex+6, e.RowIndex].Value = CStdDiscount.Discount_5;
					   			FuncView[e.ColumnIndex+7, e.RowIndex].Value = CStdDiscount.Discount_6;
					   			FuncView[e.ColumnIndex+8, e.RowIndex].Value = CStdDiscount.Discount_7;
					   			FuncView[e.ColumnIndex+9, e.RowIndex].Value = CStdDiscount.Discount_8;
					   			FuncView[e.ColumnIndex+10, e.RowIndex].Value = CStdDiscount.Discount_9;
					   		}
							break;
						// Type 2 edits column 3, columns 4 to 13 and column 14 (Amount by
						// default).
						case 2:
							//Open Customer Points Settings
							CustPoints CPoints = new CustPoints();
							CPoints.Text = LangHandler.GetFieldString(LangHandler.CustPoints);
							
							CPoints.PGMValue = FuncView[e.ColumnIndex,e.RowIndex].Value.ToString();
							CPoints.AllPoints = FuncView[e.ColumnIndex+1,e.RowIndex].Value.ToString();
							CPoints.Points_1 = FuncView[e.ColumnIndex+2,e.RowIndex].Value.ToString();
							CPoints.Points_2 = FuncView[e.ColumnIndex+3,e.RowIndex].Value.ToString();
							CPoints.Points_3 = FuncView[e.ColumnIndex+4,e.RowIndex].Value.ToString();
							CPoints.Points_4 = FuncView[e.ColumnIndex+5,e.RowIndex].Value.ToString();
							CPoints.Points_5 = FuncView[e.ColumnIndex+6,e.RowIndex].Value.ToString();
							CPoints.Points_6 = FuncView[e.ColumnIndex+7,e.RowIndex].Value.ToString();
							CPoints.Points_7 = FuncView[e.ColumnIndex+8,e.RowIndex].Value.ToString();
							CPoints.Points_8 = FuncView[e.ColumnIndex+9,e.RowIndex].Value.ToString();
							CPoints.Points_9 = FuncView[e.ColumnIndex+10,e.RowIndex].Value.ToString();
							CPoints.ValuePoints = FuncView[e.ColumnIndex+11,e.RowIndex].Value.ToString();
							
							if (CPoints.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   			FuncView[e.ColumnIndex, e.RowIndex].Value = CPoints.PGMValue;
					   			FuncView[e.ColumnIndex+1, e.RowIndex].Value = CPoints.AllPoints;
					   			FuncView[e.ColumnIndex+2, e.RowIndex].Value = CPoints.Points_1;
					   			FuncView[e.ColumnIndex+3, e.RowIndex].Value = CPoints.Points_2;
					   			FuncView[e.ColumnIndex+4, e.RowIndex].Value = CPoints.Points_3;
					   			FuncView[e.ColumnIndex+5, e.RowIndex].Value = CPoints.Points_4;
					   			FuncView[e.ColumnIndex+6, e.RowIndex].Value = CPoints.Points_5;
					   			FuncView[e.ColumnIndex+7, e.RowIndex].Value = CPoints.Points_6;
					   			FuncView[e.ColumnIndex+8, e.RowIndex].Value = CPoints.Points_7;
					   			FuncView[e.ColumnIndex+9, e.RowIndex].Value = CPoints.Points_8;
					   			FuncView[e.ColumnIndex+10, e.RowIndex].Value = CPoints.Points_9;
					   			FuncView[e.ColumnIndex+11, e.RowIndex].Value = CPoints.ValuePoints;
					   		}
							break;
						// Types 3 and 4 edit only column 3.
						case 3:
							//Price Sift Level
							CustPriceSft PriceSift = new CustPriceSft();
							PriceSift.Text = LangHandler.GetFieldString(LangHandler.CustPrcLvl);
							
							PriceSift.PGMValue = FuncView[e.ColumnIndex,e.RowIndex].Value.ToString();
							if (PriceSift.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   			FuncView[e.ColumnIndex, e.RowIndex].Value = PriceSift.PGMValue;
					   		}
							break;
						case 4:
							//PrePaid
							CustPrePaid PrePaidSettings = new CustPrePaid();
							PrePaidSettings.Text = LangHandler.GetFieldString(LangHandler.CustPrepaid);
							PrePaidSettings.PGMValue = FuncView[e.ColumnIndex,e.RowIndex].Value.ToString();
							if (PrePaidSettings.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   			FuncView[e.ColumnIndex, e.RowIndex].Value = PrePaidSettings.PGMValue;
					   		}
							break;
						// Type 5 edits column 3 with columns 4, 14 and 18 (AllRate, Amount and
						// DeptLink by default).
						case 5:
							// KundenNr Eintrag 3 Bonuscard
							// betragsrate Betrag Max Betrag wertminus 1 Maxamount
							// Anzahltage  Anzahltage 2 
							CustBonusCard CBonusCardSettings = new CustBonusCard();
							
							CBonusCardSettings.Text = LangHandler.GetFieldString(LangHandler.CustBonusCard);
							CBonusCardSettings.PGMValue = FuncView[e.ColumnIndex,e.RowIndex].Value.ToString();
							CBonusCardSettings.RateValue = FuncView[e.ColumnIndex+1,e.RowIndex].Value.ToString();
							CBonusCardSettings.AMTValue = FuncView[e.ColumnIndex+11,e.RowIndex].Value.ToString();
							CBonusCardSettings.DeptValue = FuncView[e.ColumnIndex+15,e.RowIndex].Value.ToString();
							
							if (CBonusCardSettings.ShowDialog() == DialogResult.OK)
					   		{
					   		    IsChanged = true;
					   		    FuncView[e.ColumnIndex,e.RowIndex].Value = CBonusCardSettings.PGMValue;
					   		    FuncView[e.ColumnIndex+1,e.RowIndex].Value = CBonusCardSettings.RateValue;
					   		    FuncView[e.ColumnIndex+11,e.RowIndex].Value = CBonusCardSettings.AMTValue;
					   		    FuncView[e.ColumnIndex+15,e.RowIndex].Value = CBonusCardSettings.DeptValue;
					   		}
					   		break;
					}
					// After any type, including one with no dialog, the current cell moves down
					// one row in the same column. Math.Min keeps it on the last row: with 5 rows,
					// a current index of 4 stays at 4.
					if (FuncView.CurrentRow != null)
					{
		    			FuncView.CurrentCell = 
		    				FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
					}
					break;
			}
		}
		
		public void PGMGridView_KeyDown(DataGridView FuncView, Object sender, KeyEventArgs e)
		{
		}
		
		// Create an empty Article / Fill its fileds with default values.
		public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
		{
			//  These are Ebcd variable names that are needed to
			//  convert a Ebcd variable into a other representation like ASCII.
			
			EBCD dummyvar2 = new EBCD();
			
			// Every numeric default is formatted from this zero value, using the same widths
			// CellEndEdit uses for each column.
			dummyvar2.SetInt(0);
			
			for (int i = 0; i < FuncView.Columns.Count; i++)
			{
				// Only blank cells other than the one being edited are filled. A DBNull cell from
				// the bound DataTable prints as an empty string and counts as blank, while a null
				// value throws to the caller.
				if (i != ColumnNo && FuncView[i, RowIndexNo].Value.ToString() == "")
				{
					switch (i)
					{
						case 0: 
							// Column 0, hidden under the default widths, gets the marker "-u".
							FuncView[i, RowIndexNo].Value = "-u";
							break;
						case 1:
						case 18:
						case 19:
						case 20:
							// Text columns become blanks padded to 24 characters.
							FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
							break;
						case 2:
							FuncView[i, RowIndexNo].Value = String.Format("{0,10}", dummyvar2.toString(10));
							break;
						case 3:
							FuncView[i, RowIndexNo].Value = String.Format("{0,20}", dummyvar2.toString(20));
							break;
						case 4:
							FuncView[i, RowIndexNo].Value = String.Format("{0,10}", dummyvar2.toFormatedDpString(0, false));
							break;
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
						case 11:
						case 12:
						case 13:
						case 14:
						case 15:
						case 17:
							FuncView[i, RowIndexNo].Value = String.Format("{0,10}", dummyvar2.toFormatedDpString(2, false));
							break;
						case 16:
							FuncView[i, RowIndexNo].Value = String.Format("{0,8}", dummyvar2.toFormatedDpString(4, false));
							break;
						case 21:
							FuncView[i, RowIndexNo].Value = String.Format("{0,2}", dummyvar2.ToString(2));
							break;
					}
				}
			}
		}
    }
}

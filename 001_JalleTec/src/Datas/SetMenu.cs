/*
 * Loads set-menu lines from a semicolon-separated file into a seven-column DataGridView and
 * normalises edited cells to fixed-width text. CreateListView must run first: it fills the static
 * ConfigString, an ID followed by one name, width and display-position triple per column, which
 * the width handler and SaveListView then update and write back. The static isDuringInit flag
 * keeps the width and edit handlers idle while the grid is built, and the static IsChanged flag,
 * set by edits and dialog choices, is what SaveListView returns. Double-click and Enter drive
 * SelectionBox dialogs through SelectionBox's static fields to pick a row type and then an item or
 * value, and split the choice into code and name cells.
 */
using JalleTec.Defines;
using JalleTec.Tools;
using JalleTec.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    // Setmenu Objekt
    internal class SetMenu
    {
        /// <summary>
        /// Assigned false only at the end of CreateListView, so the width and edit handlers ignore
        /// every event raised before the first load finishes.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Layout: index 0 holds the ID, then column c uses index 3c+1 for its header, 3c+2 for its
        /// width and 3c+3 for its display position. It is null until CreateListView runs, so
        /// SaveListView and the width handler need that call first.
        /// </summary>
        private static string[] ConfigString;

        /// <summary>
        /// Set by CellEndEdit and by accepted dialogs on double-click; SaveListView returns it.
        /// </summary>
        private static bool IsChanged = false;

		/// <summary>
		/// Builds the grid from the column config and the data file, then restores the saved column
		/// order.
		/// </summary>
		public void CreateListView(DataGridView ItemView, string FileName)
        {
			// The grid is unbound first because WinForms does not allow Rows.Clear on a data-bound
			// grid. With user row adding enabled, the grid shows a trailing placeholder row, which
			// the handlers below skip with RowCount - 2.
			ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;
			                                                          // first = SetMenu_ID
            ConfigString = new string[] { "8000050", " ", "0", "0", "MainName", "250", "1", "Type", "90", "2", "RandomCode", "200", "3", "ItemName", "250", "4", "Price", "200", "5", "MaxQTY", "150", "6" };
			// One alignment per column index; the width loop indexes this array, so the config
			// must not describe more than seven columns.
			var ConfigAligment = new DataGridViewContentAlignment[] {
																DataGridViewContentAlignment.NotSet,
																DataGridViewContentAlignment.MiddleLeft,
																DataGridViewContentAlignment.MiddleRight,
																DataGridViewContentAlignment.MiddleRight,
																DataGridViewContentAlignment.MiddleLeft,
																DataGridViewContentAlignment.MiddleRight,
																DataGridViewContentAlignment.MiddleRight };

			// The defaults are handed to FileHandler.ReadConfigFile and the array it returns
			// replaces them, so stored headers, widths and positions win.
			ConfigString = FileHandler.ReadConfigFile(ConfigString);
			ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
			// Headers sit every third entry starting at 1: indices 1, 4, 7, 10, 13, 16 and 19.
			int next = 1;
            DataTable OutputRecord = new DataTable();
            OutputRecord.Columns.AddRange(new DataColumn[] {
				new DataColumn(ConfigString[next]),
                new DataColumn(ConfigString[next += 3]),
                new DataColumn(ConfigString[next += 3]),
                new DataColumn(ConfigString[next += 3]),
                new DataColumn(ConfigString[next += 3]),
                new DataColumn(ConfigString[next += 3]),
                new DataColumn(ConfigString[next += 3])
            });

			ItemView.DataSource = OutputRecord;

			// Widths sit at 2, 5, ..., 20. With the 22 default entries, NoCol = (22 - 1) / 3 = 7.
			// A width of 0 hides the column, which is how the default config hides column 0.
			next = 2;																												// data position of width
            int NoCol = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < NoCol; i++,next +=3)
			{
				int width = int.Parse(ConfigString[next]);
				if (width == 0) 			ItemView.Columns[i].Visible = false;
				else { ItemView.Columns[i].Width = width; ItemView.Columns[i].DefaultCellStyle.Alignment = ConfigAligment[i];
				}
			}

            try
            {
                // Each file line is one row with fields separated by ';'. A missing file ends
                // loading silently; longer lines are cut to the column count, and shorter lines
                // leave the remaining columns empty.
                foreach (string line in File.ReadLines(FileName))
                    OutputRecord.AddFields(line.Split(';'));
            }
            catch(Exception){}

            int col = 0;

            // Positions sit at 3, 6, ..., 21, one per bound column. They are applied after binding
            // because the columns exist only once DataSource is set.
            for (int i = 3; i <= OutputRecord.Columns.Count * 3; i+= 3 )
            {
                int position = int.Parse(ConfigString[i]);
                ItemView.Columns[col].DisplayIndex = position;

                col++;
            }

            isDuringInit = false;
        }

		// save setmenu function        
		public bool SaveListView(DataGridView FuncView, string FileName)
		{
            // Copies each column's current DisplayIndex into its position slot, writes the whole
            // config, including widths kept by the width handler, and reports IsChanged. Grid data
            // is not written here.
            int col = 0;

            for (int i = 3; i <= FuncView.Columns.Count * 3; i+= 3 )
            {
                ConfigString[i] = FuncView.Columns[col].DisplayIndex.ToString();
                col++;
            }

            FileHandler.WriteConfigFile(ConfigString);
            return(IsChanged);
        }

		// function for changing column width
		public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            // Binding and sizing in CreateListView also raise this event; the flag keeps those
            // widths from overwriting the config.
            if (isDuringInit) return;

            // Width slot for column c is 3c + 2; e.g. column 4 maps to index 14.
            int pos = e.Column.Index * 3 + 2;
            ConfigString[pos] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        // procedure for handling a manual set value in the DataGridView
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (isDuringInit) return;

            // A cell value whose conversion throws leaves the typed value unchanged.
            try
            {
                // Set before any formatting, so an edit counts as a change even if the conversion
                // below fails.
                IsChanged = true;
                EBCD xd = new EBCD();
                byte[] xs;
                switch (e.ColumnIndex)
                {
                    case 1:                        
                    case 4:
                        // Text columns 1 and 4 are cut to 24 characters and padded on the right to
                        // at least 24.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 2:
                        // Numeric cells are parsed by EBCD from their ASCII bytes and rewritten in
                        // its format, so the grid always shows the normalised form.
                        xs = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        xd.fromFormatedString(xs);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", xd.ToString(1));
                        break;
                    case 3:
                        // Column 3 is cut to 16 characters and padded on the right.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 5:
                        xs = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        xd.fromFormatedString(xs);
                        // Column 5 is formatted by EBCD with argument 2 and right-aligned in 10
                        // characters; column 6 below uses argument 4 and 8 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", xd.toFormatedDpString(2, false));
                        break;
                    case 6:
                        xs = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        xd.fromFormatedString(xs);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,8}", xd.toFormatedDpString(4, false));
                        break;
                }
            }
            catch (Exception) { }
        }

        // procedure CheckBox Entries 
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Dots and spaces are removed before checking, so a formatted entry such as "1.50" is
            // checked as "150".
            String formattedValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            // Only the type column (2) and columns 5 and 6 are checked; the other columns accept
            // any text.
            if (e.ColumnIndex == 2 || (e.ColumnIndex >= 5 && e.ColumnIndex <= 6))
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(formattedValue);
                bool Warning = false;

                for (int i = 0; i < b.Length; i++)
                {             
                    // Only the ASCII digits 0x30 to 0x39 pass. On failure the cell is reset to "0"
                    // and e.Cancel keeps focus in the cell.
                    if (b[i] < 0x30 || b[i] > 0x39)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        FuncView.Update(); FuncView.Refresh();
                        break;
                    }

                    // The type column (2) is limited to 9, matching its one-character width in
                    // PGMGridView_CellEndEdit.
                    Int32 l = Int32.Parse(formattedValue);

                    // Example: "12" in column 2 parses to 12, which is above 9, so Warning is set.
                    if (e.ColumnIndex == 2 && l > 9) Warning = true;
                }

                // An empty entry skips the loop and is accepted.
                if (Warning)
                {
                    FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                    e.Cancel = true;
                    MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }                                                        
            }

        }

        /// <summary>
        /// Handles a double-click on the type column (2) or the item code column (3) by opening
        /// selection dialogs.
        /// </summary>
        public void  PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {  
            // Header clicks have row index -1.
            if (e.RowIndex < 0) return;

            // Example: with four data rows RowCount is 5, so row 4, the new-row placeholder, is
            // ignored.
            if (e.RowIndex > FuncView.RowCount - 2) return;

            var TypeSelector = new SelectionBox(0, 0);

			// Updating the output table
			if (e.ColumnIndex == 2)
			{
				TypeSelector.Text = FuncView[1, e.RowIndex].Value.ToString();
				// SelectionBox is configured through static fields set before ShowDialog and read
				// afterwards, so the next dialog must be set up only after SelectPos and Value are
				// read.
				SelectionBox.SpecOperation = 4;
				SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
				SelectionBox.ContentValues.Clear();
				SelectionBox.ContentValues.AddRange(new Funccodes().GetPulldownKeys());

				if (TypeSelector.ShowDialog() == DialogResult.OK)
				{
                    IsChanged = true;
					// Second dialog: the list shown depends on the type picked in the first one.
					var FunctionSelector = new SelectionBox(51, 1);
					FunctionSelector.Text = FuncView[1, e.RowIndex].Value.ToString();

					// Read before the static fields are reset for the second dialog.
					int pos = SelectionBox.SelectPos;
					
					SelectionBox.SpecOperation = 4;
					SelectionBox.ContentValues.Clear();
					SelectionBox.Value = "";

					// Type 0 lists items read from file; type 1 uses SpecOperation 7 instead of a
					// list. Any other type opens with an empty list and SpecOperation 4.
					switch (pos)
					{
						case 0:
							SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2); break;
						case 1: SelectionBox.SpecOperation = 7; break;
					}

					// The selected value must be non-empty; on cancel or an empty choice the row
					// is left as it was, though IsChanged stays set from the first dialog.
					if (FunctionSelector.ShowDialog() == DialogResult.OK && SelectionBox.Value.Length > 0)
					{						
						// The type cell stores the picked position, so it lines up with the keys'
						// order in GetPulldownKeys.
						FuncView[e.ColumnIndex, e.RowIndex].Value = pos;

						if (pos == 0)
                        {
							char[] separ = { ' ', '-' };
							// Example: "1234 - Big Burger" splits on spaces and hyphens into
							// "1234", "Big", "Burger"; column 3 gets "1234" and column 4 gets "Big
							// Burger". A hyphen inside a name becomes a space.
							string[] substring = SelectionBox.Value.Split(separ, StringSplitOptions.RemoveEmptyEntries);

							FuncView[3, e.RowIndex].Value = substring[0];

							for (int k = 2; k < substring.Length; k++) substring[1] += " " + substring[k];

							FuncView[4, e.RowIndex].Value = substring.Length > 1 ? substring[1] : "";
						} else {
							// For non-item types the code cell is blanked and column 4 holds the
							// chosen value as is.
							FuncView[3, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
							FuncView[4, e.RowIndex].Value = SelectionBox.Value;
						}


						// Moves down one row in the same column, clamped to the last row index,
						// which is the placeholder.
						if (FuncView.CurrentRow != null) FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
					}
                }
			}

			// if given an Item, scan for the right item
			if (e.ColumnIndex == 3 && int.TryParse(FuncView[e.ColumnIndex - 1, e.RowIndex].Value.ToString(), out int lineType) && lineType == 0)
			{
				// Reached only for type 0 rows. A type cell that holds no number, as on a new
				// line, opens nothing.
				var ItemSelector = new SelectionBox(51, 1);
				// The item list is loaded the same way as for type 0 in the type dialog.
				ItemSelector.Text = FuncView[1, e.RowIndex].Value.ToString();

				var pos = SelectionBox.SelectPos;
				SelectionBox.SpecOperation = 4;
				SelectionBox.ContentValues.Clear();
            
				// Replaces the list object rather than filling it, as in the type branch.
				SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);

				SelectionBox.Value = "";

                if (ItemSelector.ShowDialog() == DialogResult.OK )
				{
                    IsChanged = true;

					if (SelectionBox.Value.Length > 0)	// in case someone presses enter without selecting an item
					{
						char[] separ = { ' ', '-' };
						// Split and join as in the type branch above.
						string[] substring = SelectionBox.Value.Split(separ, StringSplitOptions.RemoveEmptyEntries);

						FuncView[3, e.RowIndex].Value = substring[0];

						for (int k = 2; k < substring.Length; k++) substring[1] += " " + substring[k];

						FuncView[4, e.RowIndex].Value = substring.Length > 1 ? substring[1] : "";

						if (FuncView.CurrentRow != null) FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }
         
        /// <summary>
        /// Handles Enter: on the last data row in column 1 it appends a copy of that row; in
        /// columns 2 and 3 it opens the same dialogs as double-click.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return ) return;

			// Read before a row is added, so the dialogs below still target the row where Enter
			// was pressed.
			int CRow = FuncView.CurrentRow.Index;
			int CCol = FuncView.CurrentCell.ColumnIndex;

			// As on double-click, the new-row placeholder opens no dialog.
			if (CRow > FuncView.RowCount - 2) return;


            // create next row if editing item in last
            if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 1)
            {            
                //duplicate row for last row but one
                DataTable DT = (DataTable)FuncView.DataSource;
                // Example: with four data rows, CRow 3 is the last one; a new DataTable row 4 is
                // added and filled from row 3.
                DataRow NR = DT.NewRow();
                DT.Rows.Add(NR);

                for (int i = 0; i < FuncView.Columns.Count; i++) { NR[i] = FuncView[i, CRow].Value; }
            }

            // Unlike double-click, this path sets no IsChanged and does not move to the next row.
            var TypeSelector = new SelectionBox(0, 0);


            // Updating the output table
            if (CCol == 2)
            {
                TypeSelector.Text = FuncView[1, CRow].Value.ToString();
                SelectionBox.SpecOperation = 4;
                SelectionBox.Value = FuncView[CCol, CRow].Value.ToString();
                SelectionBox.ContentValues.Clear();
                SelectionBox.ContentValues.AddRange(new Funccodes().GetPulldownKeys());

                if (TypeSelector.ShowDialog() == DialogResult.OK)
                {
                    var FunctionSelector = new SelectionBox(51, 1);
                    FunctionSelector.Text = FuncView[1, CRow].Value.ToString();

                    int pos = SelectionBox.SelectPos;

                    SelectionBox.SpecOperation = 4;
                    SelectionBox.ContentValues.Clear();
                    SelectionBox.Value = "";

                    switch (pos)
                    {
                        case 0:
                            SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2); break;
                        case 1: SelectionBox.SpecOperation = 7; break;
                    }

                    // Same selection flow as in PGMGridView_CellDoubleClick.
                    if (FunctionSelector.ShowDialog() == DialogResult.OK && SelectionBox.Value.Length > 0)
                    {
                        FuncView[CCol, CRow].Value = pos;

                        if (pos == 0)
                        {
                            char[] separ = { ' ', '-' };
                            string[] substring = SelectionBox.Value.Split(separ, StringSplitOptions.RemoveEmptyEntries);

                            FuncView[3, CRow].Value = substring[0];

                            for (int k = 2; k < substring.Length; k++) substring[1] += " " + substring[k];

                            FuncView[4, CRow].Value = substring.Length > 1 ? substring[1] : "";
                        }
                        else
                        {
                            FuncView[3, CRow].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                            FuncView[4, CRow].Value = SelectionBox.Value;
                        }

                    }

                }
            }

            // if given an Item, scan for the right item
            if (CCol == 3 && int.TryParse(FuncView[CCol - 1, CRow].Value.ToString(), out int lineType) && lineType == 0)
            {
                // Reached only for type 0 rows. A type cell that holds no number, as on a new
                // line, opens nothing.
                var ItemSelector = new SelectionBox(51, 1);
                ItemSelector.Text = FuncView[1, CRow].Value.ToString();

                var pos = SelectionBox.SelectPos;
                SelectionBox.SpecOperation = 4;
                SelectionBox.ContentValues.Clear();

                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);

                SelectionBox.Value = "";

                // Here OK and a non-empty value are tested together before splitting.
                if (ItemSelector.ShowDialog() == DialogResult.OK && SelectionBox.Value.Length > 0)
                {

                    // in case someone presses enter without selecting an item

                    char[] separ = { ' ', '-' };
                    string[] substring = SelectionBox.Value.Split(separ, StringSplitOptions.RemoveEmptyEntries);

                    FuncView[3, CRow].Value = substring[0];

                    for (int k = 2; k < substring.Length; k++) substring[1] += " " + substring[k];

                    FuncView[4, CRow].Value = substring.Length > 1 ? substring[1] : "";
                }
            }
        }
        /// <summary>
        /// Returns true for every grid without reading it.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills each empty cell of one row with its default, then restripes all rows.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // One EBCD holding 0 supplies the numeric defaults for columns 2, 5 and 6.
            EBCD xd = new EBCD(); xd.SetInt(0);

            // ColumnNo is left untouched unless it is 0, in which case every column, column 0
            // included, gets a default. Only cells whose text is empty are filled, so a DBNull
            // value from the DataTable counts as empty.
            for (int i = 0; i < FuncView.Columns.Count; i++)
                if (i != ColumnNo || ColumnNo == 0)
                    if (FuncView[i, RowIndexNo].Value.ToString() == "")
                        switch (i)
                        {
                            case 0:
                                // Column 0 holds the ID and is hidden by the default config.
                                FuncView[i, RowIndexNo].Value = "-u"; break;
                            case 1:
                            case 4:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24)); break;
                            case 2:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,1}", xd.ToString(1)); break;
                            case 3:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16)); break;
                            case 5:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,10}", xd.toFormatedDpString(2, false)); break;
                            case 6:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,8}", xd.toFormatedDpString(4, false)); break;
                        };


            // even-odd row func
            foreach (DataGridViewRow r in FuncView.Rows)
            {
                // Every row is recoloured on each call: odd indices light grey, even indices
                // white, so inserted rows keep the stripes aligned.
                if (r.Index % 2 == 1)
                { FuncView.Rows[r.Index].DefaultCellStyle.BackColor = Color.FromArgb(0XF5, 0XF5, 0XF5); }
                else
                { FuncView.Rows[r.Index].DefaultCellStyle.BackColor = Color.FromArgb(0XFF, 0XFF, 0XFF); }
            }
        }

    }

}

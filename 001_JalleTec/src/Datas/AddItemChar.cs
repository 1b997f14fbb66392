/*
 * Builds a ten-column DataGridView editor for semicolon-separated item lines, keeping each
 * column's header, width and display position in a shared configuration array that FileHandler
 * reads and writes. CreateListView must run first: it fills that array, binds a DataTable, loads
 * the file, and clears the init flag that the handlers check before doing anything. After that,
 * the grid's events are routed to the handlers here. They normalise cells after an edit, check
 * numeric entries in columns 3–9, fill column 1 from a selection dialog, copy the last row on
 * Enter, search cell text, and record width changes in the array. SaveListView stores the display
 * order and reports whether anything was edited. All state lives in static fields, so every
 * instance shares one layout, one change flag and one check gate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using JalleTec.Tools;
using System.IO;

namespace JalleTec.Datas
{
    class AddItemChar
    {
        /// <summary>
        /// Stays true until the first CreateListView finishes. While it is set, the width and
        /// end-edit handlers return early, so events the grid raises during binding and column
        /// sizing do not touch the cells or the config array.
        /// </summary>
        static Boolean isDuringInit = true;
        /// <summary>
        /// Gate for PGMGridView_CellValueChanged: 0 lets the next change in columns 3–9 be checked,
        /// and a value above 0 makes it skip. CellEndEdit resets it to 0, and each checked or
        /// skipped change sets it to 1.
        /// </summary>
        static int LastEntry = 0;
        /// <summary>
        /// Set by CellEndEdit and by a confirmed selection dialog; SaveListView returns it.
        /// </summary>
        static Boolean IsChanged = false;
        /// <summary>
        /// After entry 0 it holds one triple per grid column k: 3k+1 is the header, 3k+2 the width
        /// (0 hides the column) and 3k+3 the display index. Ten columns give 31 entries. It is
        /// filled by CreateListView, which must run before any member that indexes it.
        /// </summary>
        static String[] ConfigString;


        /// <summary>
        /// Clears the grid, builds the layout and binds an empty DataTable before loading rows.
        /// Widths and visibility are set before rows arrive; display order is applied last.
        /// </summary>
        public void CreateListView(DataGridView ItemView, String FileName)
        {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();

            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            //The feature number in the ConfigString must be identical with the Database field.
            // The Gridview coloums in this method must have the same order like the DB fields.

            // The width,Column header text and string order is available in the String

            ConfigString = new String[] { "8000941", " ", 
                                                  "0", "0", "RandomCode",
                                                  "200", "1", "ItemName",
                                                  "250", "2", "PriceLevel",
                                                  "50", "3", "Replace",
                                                  "50", "7", "DoDisplay",
                                                  "50", "4", "DoReceipt",
                                                  "50", "5", "DoOrder",
                                                  "50", "6", "Item_ID_4",
                                                  "0", "8", "Item_ID_5",
                                                  "0", "9" };

            // the Alignment of the Gridview coloums in this method must have the same order like the DB fields.
            DataGridViewContentAlignment[] Alignment = { DataGridViewContentAlignment.NotSet,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleLeft,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight,
                                                         DataGridViewContentAlignment.MiddleRight};
            
            // The array ReadConfigFile returns replaces the defaults, and the index arithmetic
            // below expects the same 31-entry layout. With the defaults, column 0 has header " "
            // and width 0, so it is hidden. Column 1 has header "RandomCode", width 200 and
            // display index 1.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            ItemView.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;

            int Fieldnumber = 1;
            DataTable dt = new DataTable();
            // Headers come from entries 1, 4, 7 … 28, i.e. every 3k+1. The grid columns generated
            // from the bound table follow this order, which is why ItemView.Columns[i] below is
            // column i of the table.
            dt.Columns.AddRange(new DataColumn[] {new DataColumn(ConfigString[Fieldnumber]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                     new DataColumn(ConfigString[Fieldnumber += 3]),
                                                 });
            
            ItemView.DataSource = dt;
      
            int local_Fieldnumber = 2;
            // (31 − 1) / 3 gives 10 columns. The width of column i is read from entry 2 + 3i, so
            // column 2 reads entry 8, which is 250 by default.
            int ItemSize = (ConfigString.Length-1) / 3;
            for (int i = 0; i < ItemSize; i++)
            {
                
                int width = int.Parse(ConfigString[local_Fieldnumber]);
                // A width of 0 hides the column and leaves its width and alignment unchanged.
                if ( width == 0)
                {
                    ItemView.Columns[i].Visible = false;
                } else
                {
                    ItemView.Columns[i].Width = width;
                    // Alignment is matched by column position, so its first entry, NotSet, belongs
                    // to column 0.
                    ItemView.Columns[i].DefaultCellStyle.Alignment = Alignment[i];
                }

                local_Fieldnumber += 3;
            }


            try
            {
                int skipped = 0;
                // File.ReadLines reads the file line by line. An exception from opening or reading
                // the file goes to the outer catch, which keeps the rows already added and shows
                // no message.
                foreach (string read in File.ReadLines(FileName))
                {
                    String[] Fields = read.Split(';');

                    // Field 4 is normalised through int, e.g. " 007" becomes "7". A line with
                    // fewer than five fields, a non-numeric field 4 or more fields than columns
                    // throws; such a line is skipped, counted and reported after loading.
                    try
                    {
                        int val = int.Parse(Fields[4]);
                        Fields[4] = val.ToString();
                        // The split strings fill the columns in order, so field k lands in column
                        // k; missing trailing fields leave those cells empty.
                        dt.Rows.Add(Fields);
                    }
                    catch (Exception)
                    {
                        skipped++;
                    }
                }
                if (skipped > 0)
                {
                    MessageBox.Show(skipped.ToString() + " line(s) could not be read", "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch(Exception)
            {
            }

            // Hier Set Display Index auf Indexnumber  0-3
            int Index = 0;
            // Display indexes are read from entries 3, 6 … 30 (dt.Columns.Count × 3 = 30), and
            // entry i goes to column i/3 − 1. With the defaults, column 4 gets display index 7 and
            // column 5 gets 4, so the shown order differs from the column order.
            for (int i = 3; i <= (dt.Columns.Count * 3); i += 3)
            {
                int SetIndex = int.Parse(ConfigString[i]);
                ItemView.Columns[Index].DisplayIndex = SetIndex;
                Index++;
            }



            // Only from here on do the handlers act on events.
            isDuringInit = false;
        }

        /// <summary>
        /// Writes each column's current display index into slot 3k+3 and passes the whole array to
        /// FileHandler.WriteConfigFile. Widths were already kept current by
        /// PGMGridView_ColumnWidthChanged. Returns IsChanged.
        /// </summary>
        public Boolean SaveListView(DataGridView FuncView, String FileName)
        {
            int ObjIndex = 0;

            for (int i = 3; i <= (FuncView.Columns.Count * 3); i += 3)
            {
                ConfigString[i] = FuncView.Columns[ObjIndex].DisplayIndex.ToString();
                ObjIndex++;
            }

            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }

          
            // The width slot of column k is 3k+2, so resizing column 3 updates entry 11. The value
            // stays in memory until SaveListView writes the array.
            int foundIndex = (e.Column.Index * 3)+2;
            ConfigString[foundIndex] = FuncView.Columns[e.Column.Index].Width.ToString();
           
        }

        /// <summary>
        /// Normalises the edited cell according to its column. Any exception thrown while doing so
        /// is swallowed, leaving the cell as it stands with IsChanged already set.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            try
            {
                IsChanged = true;
                

                // Check elements      ---------------------------
                EBCD Ergebniswert = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 1:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // CreateEmptyRecord first fills the row's other empty cells with defaults.
                        // The entry then goes through MyLib.MinLength with 16, and the "{0,-16}"
                        // format left-aligns it and pads it with spaces to at least 16 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-" + 16.ToString() + "}", MyLib.MinLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 2:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // Column 2 gets the same treatment with MyLib.MaxLength and a width of 24.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-" + 24.ToString() + "}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 3 :
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        // The text is converted to ASCII bytes, parsed by EBCD.fromFormatedString
                        // and written back as EBCD.ToString(1). "{0,1}" only pads an empty result
                        // to one space.
                        Byte[] FormatString = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        Ergebniswert.fromFormatedString(FormatString);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", Ergebniswert.ToString(1));
                        break;

                    // Column 4 gets the same conversion here, although CreateEmptyRecord fills an
                    // empty column 4 with a value 20 characters wide.
                    case 4:
                        FormatString = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        Ergebniswert.fromFormatedString(FormatString);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", Ergebniswert.ToString(1));
                        break;

                    
                }


            } catch (Exception)
            {

            }

            // Re-arms the check in PGMGridView_CellValueChanged for the next change in columns
            // 3–9.
            LastEntry = 0;
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with row index −1.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Row RowCount − 1 is the grid's placeholder for adding rows (AllowUserToAddRows is
            // on), so only data rows open the dialog.
            if (e.RowIndex > FuncView.RowCount - 2)
            {
                return;
            }

            if (e.ColumnIndex == 1)
            {
                JalleTec.Views.SelectionBox ToSelIndate = new Views.SelectionBox(4,0);

                ToSelIndate.Text = FuncView[1, e.RowIndex].Value.ToString();

                // SelectionBox is set up through static members before ShowDialog, and the chosen
                // text is read back from the same static Value afterwards.
                JalleTec.Views.SelectionBox.SpecOperation = 4;
                JalleTec.Views.SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                JalleTec.Views.SelectionBox.ContentValues.Clear();
                // ContentValues is filled from FileHandler.GetItemsFromFile(4, 1, 2).
                JalleTec.Views.SelectionBox.ContentValues = JalleTec.Tools.FileHandler.GetItemsFromFile(4, 1, 2);
                if (ToSelIndate.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;

                    if (JalleTec.Views.SelectionBox.Value.Length > 0)
                    {
                        char[] delimiter = { ' ', '-' };
                        // Splitting on spaces and hyphens with empty parts removed keeps only the
                        // first token. A selection of "12 - Item" writes "12" into column 1.
                        String[] seperator = JalleTec.Views.SelectionBox.Value.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        FuncView[1, e.RowIndex].Value = seperator[0];

                        if (FuncView.CurrentRow != null)
                        {
                            // Moves the current cell one row down in the same column, clamped to
                            // the last row, which is the placeholder.
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }

                }
            }
            
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int Line = FuncView.CurrentRow.Index;
                int X = FuncView.CurrentCell.ColumnIndex;
                
                // Only Enter on the last data row (RowCount − 2, just above the placeholder) in
                // columns 0–2 adds a row. The new row is appended to the bound DataTable first and
                // then receives a copy of every value of the current row. CurrentRow must be set
                // when Enter is pressed.
                if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex < 3))
                {
                    DataTable source = (DataTable)FuncView.DataSource;
                    DataRow newRow = source.NewRow();
                    source.Rows.Add(newRow);
                    for (int i = 0; i < FuncView.Columns.Count; i++)
                    { 
                        newRow[i] = FuncView[i, Line].Value;
                    }
                    
                }
            }
            
        }

        public void PGMGridView_CellValueChanged(DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only columns 3–9 are checked, and only while LastEntry is 0.
            if ((e.ColumnIndex >= 3) && (e.ColumnIndex <= 9))
            {
                if (LastEntry > 0)
                {
                    LastEntry = 1;
                    return;
                }

                // Dots and spaces are removed before checking, so "1.0" is read as 10, which is
                // too high in column 5.
                String Eingabe = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().Replace(".", "").Replace(" ", "");
                // Characters outside ASCII are encoded as '?', so they fail the digit test.
                Byte[] Zeichen = System.Text.Encoding.ASCII.GetBytes(Eingabe);
                Boolean ToHigh = false;

                for (int i = 0; i < Zeichen.Length; i++)
                {
                    // 48–57 are the ASCII codes of '0'–'9'. When the character being tested falls
                    // outside them, the cell is set to "0", a message is shown and the loop stops.
                    if ((Zeichen[i] < 48) || (Zeichen[i] > 57))
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        FuncView.Update();
                        FuncView.Refresh();
                        break;
                    }

                    // The whole cleaned value is parsed on each pass. Column 3 accepts 0–9 and
                    // columns 4–9 accept 0 or 1, so "7" passes in column 3 but sets ToHigh in
                    // column 6. An empty value skips the loop and passes.
                    int Wert = int.Parse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().Replace(".", "").Replace(" ", ""));
                    if (e.ColumnIndex == 3)
                    {
                        if (Wert > 9)
                        {
                            ToHigh = true;
                        }
                    }
                    else if (Wert > 1)
                    {
                        ToHigh = true;
                    }
                }

                if (ToHigh)
                {
                    FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                    MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                LastEntry = 1;
            }
        }

        public Boolean AllFieldsInsert(DataGridView FuncView)
        {

            return true;
        }
  
        /// <summary>
        /// Fills every empty cell of the given row with a default, except the cell in ColumnNo;
        /// column 0 is never exempt because the test requires ColumnNo != 0. Cells are compared
        /// with "", so a DBNull from the table counts as empty. Afterwards all rows are re-striped.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD FillBCD = new EBCD();
            FillBCD.SetInt(0);
            for (int index = 0; index < FuncView.Columns.Count; index++)
            {
                if ((index == ColumnNo) && ColumnNo != 0)
                {
                    continue;
                }
                if (FuncView[index, RowIndexNo].Value.ToString() == "")
                {
                    switch (index)
                    {
                        case 0:// RandomCode
                            FuncView[index, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                            // Columns 1 and 2 get blanks left-aligned to 16 and 24 characters, the
                            // widths CellEndEdit applies.
                            FuncView[index, RowIndexNo].Value = String.Format("{0,-" + 16.ToString() + "}", MyLib.MaxLength("   ",16));
                            break;
                        case 2:
                            FuncView[index, RowIndexNo].Value = String.Format("{0,-" + 24.ToString() + "}", MyLib.MaxLength("   ",24));
                            break;
                        case 3:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            // FillBCD holds 0 (set by SetInt above). Columns 3 and 5–9 get its
                            // one-place form, and column 4 gets ToString(20) right-aligned to 20.
                            FuncView[index, RowIndexNo].Value = String.Format("{0,1}", FillBCD.ToString(1));
                            break;
                        case 4:
                            FuncView[index, RowIndexNo].Value = String.Format("{0,20}", FillBCD.ToString(20));
                            break;
                    }
                }
            }
            foreach (System.Windows.Forms.DataGridViewRow Reihe in FuncView.Rows)
            {
                // Odd row indexes are painted light grey (245, 245, 245) and even ones white, so
                // rows 1 and 3 are grey and rows 0, 2 and 4 are white. Every row is repainted on
                // each call.
                if (Reihe.Index % 2 == 1)
                {
                    FuncView.Rows[Reihe.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                } else
                {
                    FuncView.Rows[Reihe.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
            
        }
        /// <summary>
        /// Searches case-insensitively onward from the cell to the right of the current one. The
        /// first visible, non-null cell whose text contains SearchString becomes the current cell.
        /// The search does not wrap, so without a hit the current cell stays put.
        /// </summary>
        public void StartSearch(DataGridView FuncView, String SearchString, Boolean forward)
        {
            int Line = FuncView.CurrentRow.Index;
            int X = FuncView.CurrentCell.ColumnIndex + 1;
            Boolean firstcall = true;
            for (int i = 0; i < FuncView.RowCount; i++)
            {

                // On the first pass i jumps to the current row and j to the next column. If that
                // is past the last column (current column 9 of 10 gives X = 10), the inner loop
                // breaks and the search continues at column 0 of the next row.
                if (firstcall)
                {
                    i = Line;
                }

                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (firstcall)
                    {
                        firstcall = false;
                        j = X;
                        if (j >= FuncView.Columns.Count)
                        {
                            break;
                        }
                    }

                    if (FuncView.Columns[j].Visible && (FuncView.Rows[i].Cells[j].Value != null) && FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower()))
                    {
                        X = j;
                        Line = i;
                        FuncView.CurrentCell = FuncView.Rows[Line].Cells[X];
                        return;
                    }
                }
            }
        }

    }
}

/*
 * Drives an editable DataGridView of condiment entries backed by a DataTable. CreateListView must
 * run first: it builds seven columns from a layout array, loads semicolon-separated lines from a
 * file, and clears the static isDuringInit flag that the width and end-edit handlers check. The
 * layout array ConfigString is static and shared by every instance; the width handler and
 * SaveListView write back into it, and SaveListView hands it to FileHandler.WriteConfigFile. The
 * edit handlers pad, cut or reformat cell text and refuse non-numeric or too large values. They
 * fill columns 2 and 4 from a code lookup or from a JalleTec.Views.SelectionBox dialog, whose
 * static members carry both the input and the choice.
 */
namespace JalleTec.Datas {
    using JalleTec.Tools;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    internal class CondimentGroup {
        /// <summary>
        /// Static, so shared by every instance. It is true until the end of CreateListView, and
        /// nothing in this class sets it back to true. While it is true, the width and end-edit
        /// handlers return at once, so widths set during setup are not written back into
        /// ConfigString.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Zero unless the previous cell change was an unmatched column 2 code.
        /// PGMGridView_CellValueChanged uses it to let the first unmatched change pass without
        /// opening a dialog.
        /// </summary>
        private static int LastEntry = 0;
        /// <summary>
        /// Set by any finished cell edit and by an OK in the double-click dialog, and returned by
        /// SaveListView. Nothing here clears it.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Layout array: entry 0, then for column m its header name at 3m+1, its width at 3m+2 and
        /// its display index at 3m+3. Seven columns give 1 + 7*3 = 22 entries.
        /// </summary>
        private static string[] ConfigString;

        public void CreateListView(DataGridView ItemView, string FileName) {
            // Rows.Clear is not allowed on a grid bound to a data source, so the source is
            // detached first.
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;


            // Default layout, handed to FileHandler.ReadConfigFile, whose result replaces it. A
            // width of "0" hides a column, so by default columns 0, 3, 5 and 6 are hidden. The
            // display indexes put ItemName (column 4, index 3) before PriceSft (column 3, index
            // 4).
            ConfigString = new string[] { "8000052", " ", "0", "0",
                                                   "MainName", "250", "1",
                                                   "RandomCode", "200", "2",
                                                   "PriceSft", "0", "4",
                                                   "ItemName", "250", "3",
                                                   "KeyWidth", "0", "5",
                                                   "KeyHight", "0", "6"};

            // Alignment per column index. Entry 0 is NotSet, and entries are applied only to
            // visible columns.
            DataGridViewContentAlignment[] Allign = { DataGridViewContentAlignment.NotSet,
                                                      DataGridViewContentAlignment.MiddleLeft,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleLeft,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleRight
                                                      };

            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // i steps through 1, 4, 7 … 19, the name slot of each of the seven triples, which
            // gives the DataTable its column headers.
            int i = 1;
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[i]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3])});
            ItemView.DataSource = table;

            // n is the triple count, (22 - 1) / 3 = 7 for the default array. j walks the width
            // slots 2, 5, 8 and so on. A width of 0 hides the column; any other width sets both
            // the width and the alignment.
            int j = 2;
            int n = (ConfigString.Length - 1) / 3;
            for (int m = 0; m < n; m++) {
                int w = int.Parse(ConfigString[j]);
                if (w == 0) {
                    ItemView.Columns[m].Visible = false;
                } else {
                    ItemView.Columns[m].Width = w;
                    ItemView.Columns[m].DefaultCellStyle.Alignment = Allign[m];
                };
                j += 3;
            }

            // Any exception ends loading silently, for example a missing file. Rows added before it
            // stay. A line with more fields than the table has columns is cut; one with fewer
            // fields leaves the remaining cells empty.
            try {
                foreach (string newline in File.ReadLines(FileName)) {
                    string[] vs = newline.Split(';');
                    table.AddFields(vs);
                }
            } catch (Exception) {
            }
            // Display indexes are applied after the rows are loaded, from slots 3, 6 … up to
            // Columns.Count * 3, which is 21 for seven columns.
            int z = 0;
            for (int x = 3; x <= table.Columns.Count * 3; x += 3) {
                int y = int.Parse(ConfigString[x]);
                ItemView.Columns[z].DisplayIndex = y; z++;
            }
            // From here on, width and end-edit events count as user changes and are recorded.
            isDuringInit = false;
        }//method

        /// <summary>
        /// Copies the current display order into slots 3, 6 and so on, then writes the whole array,
        /// including widths already recorded by PGMGridView_ColumnWidthChanged. The caller learns
        /// whether any cell was edited.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName) {
            int m = 0;
            for (int i = 3; i <= FuncView.Columns.Count * 3; i += 3) {
                ConfigString[i] = FuncView.Columns[m].DisplayIndex.ToString(); m++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, Object sender, DataGridViewColumnEventArgs e) {
            if (isDuringInit) {
                return;
            }
            // The width slot for column c is 3c + 2, so resizing column 4 writes slot 14, the
            // ItemName width. Nothing reaches the file until SaveListView.
            int i = e.Column.Index * 3 + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Normalises the edited cell's text. IsChanged is set before any check, so ending an edit
        /// without a change still counts. Any exception, such as a cell whose value is null, leaves
        /// the cell as typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e) {
            if (isDuringInit) {
                return;
            }
            try {
                IsChanged = true;
                EBCD tl = new EBCD();
                switch (e.ColumnIndex) {
                    // Columns 1 and 2 are cut to 16 characters and padded with spaces on the right
                    // to exactly 16. Column 4 is handled the same way with 24.
                    case 1:
                    case 2:
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 16));
                        break;

                    case 4:
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 24));
                        break;

                    // Numeric columns are parsed into an EBCD value from their ASCII text and
                    // written back as its ToString(1) text. The {0,1} format pads only an empty
                    // result.
                    case 3:
                    case 5:
                    case 6:
                        byte[] source = Encoding.ASCII.GetBytes(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        tl.fromFormatedString(source);
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,1}", tl.ToString(1));
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Checks the text of columns 3, 5 and 6 before it is committed. Dots and spaces are
        /// removed first, so "1.5" is checked as "15" and refused as above 9, while "0.7" becomes
        /// "07" and passes as 7. An empty entry skips the loop and passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e) {
            string newValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex) {
                case 3:
                case 5:
                case 6:
                    byte[] source = Encoding.ASCII.GetBytes(newValue);
                    Boolean NoValue = false;
                    for (int i = 0; i < source.Length; i++) {
                        // A byte outside '0' to '9' resets the cell to "0", cancels validation and
                        // reports the error.
                        if (source[i] < 0x30 || source[i] > 0x39) {
                            FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                        }

                        // A value above 9 sets NoValue.
                        int newVal = int.Parse(newValue);

                        switch (e.ColumnIndex) {
                            case 3:
                            case 5:
                            case 6:
                                if (newVal > 9) {
                                    NoValue = true;
                                }
                                break;
                        }
                    }
                    // Cancelling keeps the focus in the cell until an accepted value is entered.
                    if (NoValue) {
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Double-clicking column 2 of a stored row opens a list for picking a code. Other columns
        /// do nothing.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) // Ignore double clicks on the header row.
            {
                return;
            }
            if (e.RowIndex > FuncView.RowCount - 2) //last row
            {
                return;
            }

            // SelectionBox passes its input and result through static members. SpecOperation,
            // Value and ContentValues must therefore be set before ShowDialog, and Value read
            // after it. The dialog title shows the row's column 1 text.
            Views.SelectionBox InputBox = new JalleTec.Views.SelectionBox(0, 0);

            if (e.ColumnIndex == 2) {
                InputBox.Text = FuncView.Rows[e.RowIndex].Cells[1].Value.ToString();
                JalleTec.Views.SelectionBox.SpecOperation = 4;
                JalleTec.Views.SelectionBox.Value = FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                JalleTec.Views.SelectionBox.ContentValues.Clear();
                JalleTec.Views.SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2, 2);
                if (InputBox.ShowDialog() == DialogResult.OK) {
                    // Set on OK even when the choice is empty or holds a single token.
                    IsChanged = true;
                    if (JalleTec.Views.SelectionBox.Value.Trim().Length > 0) {
                        char[] delimiterChars = { ' ', '-' };
                        // The choice is split on spaces and hyphens. "12 - Extra Cheese" gives
                        // "12" for column 2 and "Extra Cheese" for column 4. Hyphens inside the
                        // name become spaces, so "Semi-Dry" comes back as "Semi Dry". As on
                        // Enter, a single token changes nothing.
                        string[] WorkArray = JalleTec.Views.SelectionBox.Value.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        if (WorkArray.Length > 1) {
                            // If PGMGridView_CellValueChanged is attached, writing column 2 runs
                            // its lookup at once. Column 4 is then set again from the choice, so
                            // the dialog text wins.
                            FuncView.Rows[e.RowIndex].Cells[2].Value = WorkArray[0];
                            for (int i = 2; i < WorkArray.Length; i++) {
                                WorkArray[1] += " " + WorkArray[i];
                            }
                            FuncView.Rows[e.RowIndex].Cells[4].Value = WorkArray[1];
                        }
                        // The selection moves one row down in the same column and is held at the
                        // last row. With 7 rows, row 5 goes to row 6, and row 6 stays where it is.
                        if (FuncView.CurrentRow != null) {
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles only Enter; other keys pass through untouched.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e) {
            switch (e.KeyData) {
                case Keys.Return:
                    int x = FuncView.CurrentRow.Index;
                    int y = FuncView.CurrentCell.ColumnIndex;
                    // As on double-click, the new-row placeholder opens no dialog.
                    if (x > FuncView.RowCount - 2) return;
                    // Enter in column 1 of the last stored row (index RowCount - 2, just above the
                    // new-row placeholder) appends a DataTable row and copies every cell of the
                    // current row into it. With rows 0 to 4 stored, Enter on row 4 adds a copy as
                    // row 5.
                    if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && FuncView.CurrentCell.ColumnIndex == 1) {
                        DataTable mytable = (DataTable)FuncView.DataSource;
                        DataRow newRow = mytable.NewRow();
                        mytable.Rows.Add(newRow);
                        for (int i = 0; i < FuncView.Columns.Count; i++) {
                            newRow[i] = FuncView.Rows[x].Cells[i].Value;
                        }
                    }

                    Views.SelectionBox InputBox = new JalleTec.Views.SelectionBox(0, 0);

                    // Same dialog and split as the double-click handler, with three differences:
                    // IsChanged is not set, the cell does not move, and Value is not trimmed. A
                    // choice of only spaces passes the length check but splits into no tokens, so
                    // nothing changes.
                    if (y == 2) {
                        InputBox.Text = FuncView.Rows[x].Cells[1].Value.ToString();
                        JalleTec.Views.SelectionBox.SpecOperation = 4;
                        JalleTec.Views.SelectionBox.Value = FuncView.Rows[x].Cells[y].Value.ToString();
                        JalleTec.Views.SelectionBox.ContentValues.Clear();
                        JalleTec.Views.SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2, 2);
                        if ((InputBox.ShowDialog() == DialogResult.OK) && (JalleTec.Views.SelectionBox.Value.Length > 0)) {
                            char[] delimiterChars = { ' ', '-' };
                            string[] WorkArray = JalleTec.Views.SelectionBox.Value.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                            if (WorkArray.Length > 1) {
                                FuncView.Rows[x].Cells[2].Value = WorkArray[0];
                                for (int i = 2; i < WorkArray.Length; i++) {
                                    WorkArray[1] += " " + WorkArray[i];
                                }
                                FuncView.Rows[x].Cells[4].Value = WorkArray[1];
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up the code in column 2 with FileHandler.ReadFileByValue. A found line is split on
        /// ';': field 1 goes to column 2 and field 2 to column 4, so "x;12;Extra Cheese" sets "12"
        /// and "Extra Cheese".
        /// </summary>
        public void PGMGridView_CellValueChanged(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == 2) {
                string addTxt = FileHandler.ReadFileByValue(4, 1, FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
                if (addTxt != null) {
                    // The lookup uses the trimmed text. A cell holding "12" padded to 16 by
                    // CellEndEdit is therefore rewritten as "12"; that write raises this handler
                    // again, which finds the two equal and stops.
                    string[] WorkArray = addTxt.Split(';');
                    // Written only when it differs, as the write raises this event again.
                    if (!WorkArray[1].Equals(FuncView.Rows[e.RowIndex].Cells[2].Value)) FuncView.Rows[e.RowIndex].Cells[2].Value = WorkArray[1];
                    FuncView.Rows[e.RowIndex].Cells[4].Value = WorkArray[2];
                } else {
                    // Without a match, the first change only sets LastEntry to 2 and returns
                    // before the reset below, so the dialog opens only on a second unmatched
                    // change in succession. Any change in between, in any column, resets LastEntry
                    // to 0.
                    if (LastEntry == 0) {
                        LastEntry = e.ColumnIndex;
                        return;
                    }
                    // This dialog starts with an empty Value and a list from GetItemsFromFile
                    // called with three arguments, unlike the double-click one.
                    Views.SelectionBox InputBox = new JalleTec.Views.SelectionBox(51, 1);
                    InputBox.Text = FuncView.Rows[e.RowIndex].Cells[1].Value.ToString();
                    JalleTec.Views.SelectionBox.SpecOperation = 4;
                    JalleTec.Views.SelectionBox.ContentValues.Clear();
                    JalleTec.Views.SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                    JalleTec.Views.SelectionBox.Value = "";
                    if ((InputBox.ShowDialog() == DialogResult.OK) && (JalleTec.Views.SelectionBox.Value.Length > 0)) {
                        char[] delimiterChars = { ' ', '-' };
                        string[] WorkArray = JalleTec.Views.SelectionBox.Value.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        if (WorkArray.Length > 1) {
                            FuncView.Rows[e.RowIndex].Cells[2].Value = WorkArray[0];
                            for (int i = 2; i < WorkArray.Length; i++) {
                                WorkArray[1] += " " + WorkArray[i];
                            }
                            FuncView.Rows[e.RowIndex].Cells[4].Value = WorkArray[1];
                            // Unlike in the double-click handler, the cell moves only when a code
                            // and a name were split out. It moves one row down and one column
                            // right.
                            if (FuncView.CurrentRow != null) {
                                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex + 1];
                            }
                        }
                    }
                }
            }
            // Reached by every path except the first unmatched column 2 change, so any other
            // change clears the pending state.
            LastEntry = 0;
        }

        /// <summary>
        /// Always reports every field as filled; no column is checked.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView) {
            return true;
        }

        /// <summary>
        /// Fills the empty cells of one row with default text and restripes the grid. Column
        /// ColumnNo is skipped unless it is 0, and cells with any text are kept. A DBNull cell of a
        /// new DataTable row prints as empty and is filled.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo) {
            EBCD workArray = new EBCD();

            // Zero in EBCD form, printed with ToString(1) as the default for numeric columns 3, 5
            // and 6.
            workArray.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++) {
                if (i == ColumnNo && ColumnNo != 0) {
                    continue;
                }
                if (FuncView.Rows[RowIndexNo].Cells[i].Value.ToString() != "") {
                    continue;
                }
                switch (i) {
                    case 0:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = "-u";
                        break;
                    case 1:
                    case 2:
                        // Three spaces padded to 16 give a blank field of the same width that
                        // CellEndEdit produces.
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                        break;
                    case 4:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                    case 3:
                    case 5:
                    case 6:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,1}", workArray.ToString(1));
                        break;
                }
            }

            // Stripes every row by index parity: odd rows are light grey (245, 245, 245) and even
            // rows white, so the pattern stays right after rows are added.
            foreach (DataGridViewRow dataRow in FuncView.Rows) {
                if (dataRow.Index % 2 == 1) {
                    FuncView.Rows[dataRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                } else {
                    FuncView.Rows[dataRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }
    }
}

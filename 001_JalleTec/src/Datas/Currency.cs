/*
 * Drives an editable DataGridView of currency entries backed by a DataTable. CreateListView must
 * run before the width and end-edit handlers: it builds six columns from the static ConfigString
 * layout, loads semicolon-separated lines from a file, and clears isDuringInit, which those
 * handlers wait for. Widths and display order go back into ConfigString, and SaveListView writes
 * them out. Finished edits are padded or reformatted through EBCD, and editing column 1 first
 * fills the row's other empty cells with defaults. Validation limits columns 3 to 5 to digits and
 * column 5 to 0 or 1.
 */
namespace JalleTec.Datas {
    using JalleTec.Tools;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    internal class Currency {
        /// <summary>
        /// Static and shared. It is cleared at the end of CreateListView and never set back here;
        /// until then, width and end-edit events are ignored.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by every finished cell edit and returned by SaveListView. Nothing here clears it.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Entry 0, then one name, width and display-index triple per column: column m uses slots
        /// 3m+1, 3m+2 and 3m+3. Six columns give 19 entries.
        /// </summary>
        private static string[] ConfigString;

        public void CreateListView(DataGridView ItemView, string FileName) {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            // Defaults passed to FileHandler.ReadConfigFile, whose result replaces them. Column 0
            // has width "0" and is hidden; the other columns show in their own order, with display
            // indexes 1 to 5.
            ConfigString = new string[] { "8000061", " ", "0", "0",
                                                   "ItemText", "250", "1",
                                                   "Sign", "90", "2",
                                                   "Rate", "200", "3",
                                                   "COIN", "150", "4",
                                                   "PGM", "200", "5"};

            DataGridViewContentAlignment[] Allign = { DataGridViewContentAlignment.NotSet,
                                                      DataGridViewContentAlignment.MiddleLeft,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleRight,
                                                      DataGridViewContentAlignment.MiddleRight
                                                      };

            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // i steps through 1, 4 … 16, taking the six header names.
            int i = 1;
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[i]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3]),
                                                      new DataColumn(ConfigString[i += 3])});
            ItemView.DataSource = table;

            // n = (19 - 1) / 3 = 6. A width of 0 hides the column; any other width also applies
            // the alignment from Allign.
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

            // Field 5 is rewritten as a plain integer, so "01" becomes "1". A line with fewer than
            // six fields, or a non-integer field 5, throws and ends loading; rows added before it
            // stay. A missing file ends loading before any row.
            try {
                foreach (string newline in File.ReadLines(FileName)) {
                    string[] vs = newline.Split(';');
                    vs[5] = int.Parse(vs[5]).ToString();
                    table.AddFields(vs);
                }
            } catch (Exception) {
            }
            // Display order is applied after loading, from slots 3, 6 … 18.
            int z = 0;
            for (int x = 3; x <= table.Columns.Count * 3; x += 3) {
                int y = int.Parse(ConfigString[x]);
                ItemView.Columns[z].DisplayIndex = y; z++;
            }
            isDuringInit = false;
        }//method

        /// <summary>
        /// Stores the current display order in slots 3 to 18, then writes the array together with
        /// the widths recorded so far. Returns whether any cell was edited.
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
            // The width slot is 3c + 2, so resizing column 3 writes slot 11, the Rate width.
            int i = e.Column.Index * 3 + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// IsChanged is set before any check. Any exception, such as a null cell value, leaves the
        /// cell as typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e) {
            if (isDuringInit) {
                return;
            }
            try {
                IsChanged = true;
                EBCD tl = new EBCD();
                switch (e.ColumnIndex) {
                    case 1:
                        // Editing column 1 first fills the row's other empty cells with defaults,
                        // skipping column 1 itself. The text is then cut to 24 characters and
                        // padded on the right to 24.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 24));
                        break;

                    case 2:
                        // Column 2 holds at most 3 characters, padded on the right to 3.
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,-3}", MyLib.MaxLength(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), 3));
                        break;

                    // Columns 3 and 4 are parsed as EBCD from their ASCII text and printed with
                    // toFormatedDpString, right-aligned in 16 and 10 characters. Column 5 is
                    // printed with toString(1).
                    case 3:
                        byte[] source = Encoding.ASCII.GetBytes(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        tl.fromFormatedString(source);
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,16}", tl.toFormatedDpString(5, false));
                        break;

                    case 4:
                        source = Encoding.ASCII.GetBytes(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        tl.fromFormatedString(source);
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,10}", tl.toFormatedDpString(2, false));
                        break;

                    case 5:
                        source = Encoding.ASCII.GetBytes(FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                        tl.fromFormatedString(source);
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("{0,1}", tl.toString(1));
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Checks columns 3, 4 and 5 before commit. Dots and spaces are removed first, so "1.25" is
        /// checked as "125" and passes the digit test. An empty entry passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e) {
            string newValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex) {
                case 3:
                case 4:
                case 5:
                    byte[] source = Encoding.ASCII.GetBytes(newValue);
                    Boolean NoValue = false;
                    for (int i = 0; i < source.Length; i++) {
                        // The first non-digit byte resets the cell to "0", cancels validation,
                        // shows one message and ends the scan.
                        if (source[i] < 0x30 || source[i] > 0x39) {
                            FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                            break;
                        }
                    }
                    // A column 5 entry above 1 is refused. Text that does not parse is ignored
                    // here.
                    if (e.ColumnIndex == 5) {
                        try {
                            if (int.Parse(newValue) > 1) {
                                NoValue = true;
                            }
                        } catch (Exception) {
                        }
                    }
                    // Cancelling keeps the focus in the cell, so "2" entered in column 5 stops
                    // here with the cell reset to "0".
                    if (NoValue) {
                        FuncView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only the header check is present; a double-click does nothing on any cell.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) // Ignore double clicks on the header row.
            {
                return;
            }
        }

        /// <summary>
        /// Enter in column 1 of the last stored row (index RowCount - 2, above the new-row
        /// placeholder) appends a DataTable row holding a copy of that row's cells. Other keys and
        /// cells are left alone.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e) {
            switch (e.KeyData) {
                case Keys.Return:
                    int x = FuncView.CurrentRow.Index;
                    if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && FuncView.CurrentCell.ColumnIndex == 1) {
                        DataTable mytable = (DataTable)FuncView.DataSource;
                        DataRow newRow = mytable.NewRow();
                        mytable.Rows.Add(newRow);
                        for (int i = 0; i < FuncView.Columns.Count; i++) {
                            newRow[i] = FuncView.Rows[x].Cells[i].Value;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Always true; no field is checked.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView) {
            return true;
        }

        /// <summary>
        /// Fills the empty cells of one row with defaults, skipping ColumnNo unless it is 0 and
        /// keeping cells with any text. DBNull cells of a new row print as empty and are filled.
        /// PGMGridView_CellEndEdit calls it with column 1, so the text being edited is kept.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo) {
            EBCD workArray = new EBCD();

            // EBCD zero, printed in each numeric column's own format as the default.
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
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                    case 2:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,-3}", MyLib.MaxLength("   ", 3));
                        break;
                    case 3:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,16}", workArray.toFormatedDpString(5, false));
                        break;
                    case 4:
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,10}", workArray.toFormatedDpString(2, false));
                        break;
                    case 5:
                        // Here the column 5 default is right-aligned in 20 characters, while
                        // CellEndEdit writes it with a minimum width of 1.
                        FuncView.Rows[RowIndexNo].Cells[i].Value = String.Format("{0,20}", workArray.toString(1));
                        break;
                }
            }

            // Stripes every row by index parity: odd rows light grey, even rows white, so the
            // pattern stays right after rows are added.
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

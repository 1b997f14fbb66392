/*
 * Shows an eleven-column ';'-separated text file in a DataGridView and keeps the column layout in
 * a static ConfigString: an id entry followed by header, width and display-index triplets.
 * CreateListView must run first, because it reads the config, binds a DataTable, applies widths
 * and display order, and clears isDuringInit. CellEndEdit cuts and pads edited text to fixed
 * widths. A double-click opens a TextRecallPGM dialog for column 3, or a SelectionBox for columns
 * 2 and 4 to 10. SaveListView writes the display order back. The static IsChanged flag records
 * edits, and SaveListView returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Views;
using JalleTec.Tools;
using System.Drawing;

namespace JalleTec.Datas
{
    class TextRecall
    {
        /// <summary>
        /// Entry 0 is an id; for column c the header is at 3c+1, the width at 3c+2 and the display
        /// index at 3c+3. The 34 default entries give 11 columns.
        /// </summary>
        static String[] ConfigString;

        public void CreateListView(DataGridView ItemView, String FileName)
        {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            // Allowing added rows keeps a placeholder row at the end of the grid, which is why the
            // handlers below treat RowCount - 2 as the last real row.
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            // By default column 2 has display index 3 and column 3 has display index 2, so the two
            // appear swapped on screen while their data positions stay the same.
            ConfigString = new string[] { "8000033" ,
                                       " ", "0","0",
                                "Message", "250","1",
                          "OrderPrinter", "200","3",
                                    "PGM", "200","2",
                               "Printer_2", "200","4",
                               "Printer_3", "200","5",
                               "Printer_4", "200","6",
                               "Printer_5", "200","7",
                               "Printer_6", "200","8",
                               "Printer_7", "200","9",
                               "Printer_8", "200","10"
                                       };
            // Eleven alignments, one per column in data order; column 3 is the only right-aligned
            // one.
            DataGridViewContentAlignment[] ValueType = new DataGridViewContentAlignment[] { DataGridViewContentAlignment.NotSet,
                                                                                             DataGridViewContentAlignment.MiddleLeft,
                                                                                           DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleRight,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleLeft
            };
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            int i = 1;
            DataTable table = new DataTable();

            // i steps 1, 4, ..., 31, taking each triplet's header for the eleven DataColumns.
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[i]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3])});

            ItemView.DataSource = table;

            int j = 2;
            // (34 - 1) / 3 = 11 columns. j walks the width slots 2, 5, ..., 32, and a width of 0
            // hides the column.
            int nu = (ConfigString.Length - 1) / 3;
            for (int r = 0; r < nu; r++)
            {
                int wi = int.Parse(ConfigString[j]);
                if (wi == 0)
                {
                    ItemView.Columns[r].Visible = false;
                }
                else
                {
                    ItemView.Columns[r].Width = wi;
                    ItemView.Columns[r].DefaultCellStyle.Alignment = ValueType[r];
                }
                j += 3;
            }

            // A line with more fields than columns is cut to the column count. A read failure is
            // swallowed, so rows added before it stay.
            try
            {
                foreach (String line in System.IO.File.ReadLines(FileName))
                {
                    string[] data = line.Split(';');
                    table.AddFields(data);
                }
            }
            catch (Exception ex)
            {

            }

            // ReArrange position on Grid
            int w = 0;
            // i8 runs 3 to 33, so column w gets its DisplayIndex from ConfigString[3w + 3]; this
            // is where the default column 2/3 swap takes effect.
            for (int i8 = 3; i8 <= table.Columns.Count * 3; i8 += 3)
            {
                int k = int.Parse(ConfigString[i8]);
                ItemView.Columns[w].DisplayIndex = k;
                w++;
            }

            // After this, width changes are recorded into ConfigString and CellEndEdit stops
            // ignoring edits.
            isDuringInit = false;
        }

        /// <summary>
        /// Starts true and is only cleared at the end of CreateListView, so width and edit events
        /// during the first build are ignored.
        /// </summary>
        static bool isDuringInit = true;

        /// <summary>
        /// Stores each column's DisplayIndex in slot 3w + 3 and writes the whole ConfigString,
        /// widths included. CreateListView must have set ConfigString first. Returns the shared
        /// IsChanged flag.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, String FileName)
        {
            // ReArrange position on Grid
            int w = 0;
            for (int i8 = 3; i8 <= FuncView.Columns.Count * 3; i8 += 3)
            {
                ConfigString[i8] = FuncView.Columns[w].DisplayIndex.ToString();
                w++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;

        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) { return; }

            // This is the width slot of the column's triplet, so column 10 writes index 32.
            int i = e.Column.Index * 3 + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Skipped while isDuringInit is set. Column 1 is passed through MyLib.MaxLength with 30
        /// and padded on the right to 30 characters. Columns 2 and 4 to 10 get the same treatment
        /// with 16. Column 3 is read into EBCD and written back with toString(20), right-aligned in
        /// 20. IsChanged is set before the switch, and failures such as a null cell value are
        /// swallowed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit) { return; }

            try
            {
                EBCD Edata = new EBCD();

                IsChanged = true;
                /* Check each field */
                switch (e.ColumnIndex)
                {
                    case 1: FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-30}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 30));
                        break;
                    case 2:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10: FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 3: byte[] dataIn1 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        Edata.fromFormatedString(dataIn1);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", Edata.toString(20));
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// No check is made, so any text is accepted here and only reshaped later in CellEndEdit.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Only on Text Field
            if (e.RowIndex < 0) { return; };
            // Skips header clicks and the placeholder new row at the end of the grid.
            if (e.RowIndex > (FuncView.RowCount - 2)) { return; };

            // Both are passed unchanged to the SelectionBox constructor below.
            int type = 24;
            int value = 1;

            switch (e.ColumnIndex)
            {
                case 3: // PGM

                    {
                        // The dialog title is the trimmed column 1 text of the clicked row. On OK
                        // its PGMValue replaces the cell, and the current cell moves one row down,
                        // clamped to the last row.
                        TextRecallPGM fm = new TextRecallPGM();
                        fm.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();
                        fm.PGMValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();

                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[e.ColumnIndex, e.RowIndex].Value = fm.PGMValue;

                            if (FuncView.CurrentRow != null)
                            {
                                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                            }
                        }
                    }
                    break;
                case 2: // Select OP
                case 4: // Select Pri 2
                case 5: // Select Pri 3
                case 6: // Select Pri 4
                case 7: // Select Pri 5
                case 8: // Select Pri 6
                case 9: // Select Pri 7
                case 10: // Select Pri 8

                    {
                        // For every printer column the title takes the row's column 2 value.
                        // SpecOperation and Value are static on SelectionBox and are set before
                        // ShowDialog, so the dialog starts from the clicked cell's value and the
                        // result is read back from the same static Value.
                        SelectionBox fm = new SelectionBox(type, value);

                        fm.Text = FuncView[2, e.RowIndex].Value.ToString();
                        SelectionBox.SpecOperation = 2;
                        SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();

                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            // CellCount counts selected cells across the whole grid. Each pass
                            // scans rows from CellNo for the next selected cell in the clicked
                            // column and writes SelectionBox.Value there. For example, rows 1 and
                            // 3 selected in column 4 give two passes: the first stops at row 1
                            // leaving CellNo at 2, the second stops at row 3. Selected cells in
                            // other columns add passes that find nothing.
                            int CellCount = FuncView.GetCellCount(DataGridViewElementStates.Selected);
                            int CellNo = 0;
                            for (int i1 = 0; i1 < CellCount; i1++)
                            {
                                try
                                {
                                    while (CellNo < FuncView.RowCount)
                                    {
                                        if (FuncView[e.ColumnIndex, CellNo].Selected)
                                        {
                                            FuncView[e.ColumnIndex, CellNo].Value = SelectionBox.Value;
                                            CellNo += 1;
                                            break;
                                        }
                                        CellNo += 1;
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            try
                            {
                                if (FuncView.CurrentRow != null)
                                {
                                    // Column 10 is the last column, so focus moves down a row;
                                    // from any other column it moves one column right in the same
                                    // row. Errors while moving are swallowed.
                                    if (e.ColumnIndex == 10)                  // Goto Next Row !
                                    {
                                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                                    }
                                    else                                     // Goto Next Column
                                    {
                                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex + 1];
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                    break;
                default: break;
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Enter in column 1 of the last real row (RowCount - 2, just above the placeholder)
            // appends a DataRow to the bound table and copies each column of that row into it.
            if (e.KeyData == Keys.Return)
            {
                int ind = FuncView.CurrentRow.Index;
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 1)
                {
                    DataTable PGMTabData = (DataTable)FuncView.DataSource;
                    var newRow = PGMTabData.NewRow();
                    PGMTabData.Rows.Add(newRow);
                    for (int j = 0; j < FuncView.Columns.Count; j++)
                    {
                        newRow[j] = FuncView[j, ind].Value;
                    }
                }
            }
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills empty cells of the row with defaults. Column 0 gets "-u", column 1 gets blank text
        /// padded to 30, and columns 2 and 4 to 10 get blank text padded to 16. Column 3 gets an
        /// EBCD zero as toString(20). DBNull cells give "" from ToString and count as empty.
        /// Afterwards every row is restriped, with odd indexes light gray and even indexes white.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD Edata = new EBCD();
            Edata.SetInt(0);

            for (int j = 0; j < FuncView.Columns.Count; j++)
            {
                // ColumnNo is skipped only when it is not 0, so column 0 still gets "-u" when it
                // is the edited column and empty.
                if (j == ColumnNo && ColumnNo != 0)
                {
                    continue;
                }
                if (FuncView[j, RowIndexNo].Value.ToString() == "")
                {
                    switch (j)
                    {
                        case 0:
                            FuncView[j, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,-30}", MyLib.MaxLength("   ", 30));
                            break;
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                            break;
                        case 3:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,20}", Edata.toString(20));
                            break;
                        default: break;
                    }
                }
            }

            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if ((row.Index) % 2 == 1)
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Shared by all instances. It is set by cell edits and dialog OKs and returned by
        /// SaveListView.
        /// </summary>
        private static bool IsChanged = false;
    }
}

/*
 * Loads a semicolon-separated clerk file into a DataGridView through a DataTable, taking column
 * names, widths and display order from a flat config array, and holds the grid's event logic.
 * CreateListView must run first: it fills the static ConfigString that SaveListView and the width
 * handler later write back, and it clears isDuringInit so width changes start being recorded.
 * Finished cell edits are padded to fixed widths per column, and numeric columns are checked while
 * validating. Double clicks open editing dialogs, and Enter in column 1 or 3 of the last data row
 * appends a prefilled record. The static IsChanged flag, set by edits and confirmed dialogs, is
 * what SaveListView reports.
 */
using JalleTec.Tools;
using JalleTec.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyLib = JalleTec.Tools.MyLib;

namespace JalleTec.Datas
{
    internal class Clerks
    {
        /// <summary>
        /// Static, so every Clerks instance shares it; it stays true until the first CreateListView
        /// finishes, which keeps the width handler from writing config widths while the columns are
        /// being sized during that load.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by CellEndEdit and by any dialog confirmed with OK in CellDoubleClick; SaveListView
        /// returns it.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Entry 0 stands alone, then three entries follow for each grid column i: name at 3i+1,
        /// width at 3i+2, display order at 3i+3. SaveListView and the width handler index into it,
        /// so CreateListView must have set it first.
        /// </summary>
        private static string[] ConfigString;

        /// <summary>
        /// Get the ConfigString array file and use it to
        /// create the TableColumn specifications. It fills
        /// the table structure with the received data, rearrange
        /// the columns and freezes the second column.
        /// </summary>
        /// <param name="GroupView">Table</param>
        /// <param name="FileName">Source data file</param>
        public void CreateListView(DataGridView GroupView, String FileName)
        {
            // Detaches any previous table before clearing, so the grid starts empty for the new
            // load.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Defaults for 14 columns; columns 0 and 13 have width 0 and are hidden. The order
            // numbers equal the column indexes, so by default the display order matches the file
            // order.
            ConfigString = new String[] {
                "8000007", " ", "0", "0",
                "ClerkName","200", "1",
                "Title", "80", "2",
                "SecretNo", "80", "3",
                "DallasID","150", "4",
                "KeyCardNo", "150", "5",
                "PersonalNo", "150", "6",
                "ClerkPGM","200", "7",
                "Function", "200", "8",
                "KeyLink", "200", "9",
                "Location", "100", "10",
                "BufferNo", "80", "11",
                "StartDept", "200", "12",
                "Function2", "0", "13"
            };
            // One alignment per grid column, indexed by column number; an entry is applied only to
            // a column with a nonzero width.
            DataGridViewContentAlignment[] DataAlign = {
                DataGridViewContentAlignment.NotSet,    //column 0
                DataGridViewContentAlignment.MiddleLeft,    //column 1
                DataGridViewContentAlignment.MiddleLeft,    //column 2
                DataGridViewContentAlignment.MiddleRight,   //column 3
                DataGridViewContentAlignment.MiddleRight,   //column 4
                DataGridViewContentAlignment.MiddleRight,   //column 5
                DataGridViewContentAlignment.MiddleRight,   //column 6
                DataGridViewContentAlignment.MiddleRight,   //column 7
                DataGridViewContentAlignment.MiddleRight,   //column 8
                DataGridViewContentAlignment.MiddleLeft,    //column 9
                DataGridViewContentAlignment.MiddleLeft,    //column 10 
                DataGridViewContentAlignment.MiddleRight,   //column 11 
                DataGridViewContentAlignment.MiddleLeft,    //column 12 
                DataGridViewContentAlignment.MiddleRight    //column 13 
            };

            // The defaults go to ReadConfigFile and the array it returns is used for everything
            // below, so it must keep the same layout with 14 column groups.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // idx starts at the name of column 0, and each += 3 steps to the next name: 1, 4, 7 …
            // 40, giving the 14 DataColumns in file order.
            int idx = 1;    // Provide the first index value
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[idx]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3]),
                new DataColumn(ConfigString[idx += 3])
            }
            );

            // Binding creates one grid column per DataColumn, so grid column i corresponds to
            // config group i.
            GroupView.DataSource = dt;

            idx = 2;    // Provide the width value
            // With the 43 default entries, (43 - 1) / 3 = 14 columns; subtracting 1 drops the
            // standalone entry 0.
            int collength = (ConfigString.Length-1) / 3;
            for (int i = 0; i < collength; i++)
            {
                // A width of 0 hides the column instead of sizing it. int.Parse throws on a
                // non-numeric width, which ends the load at this point.
                int temp = int.Parse(ConfigString[idx]);
                if (temp == 0)
                    GroupView.Columns[(i)].Visible = false;
                else
                {
                    GroupView.Columns[(i)].Width = temp;
                    GroupView.Columns[(i)].DefaultCellStyle.Alignment = DataAlign[(i)];
                }
                idx += 3;
            }
            //Loop through the file and add each line as a table row.
            foreach (string item in File.ReadLines(FileName))
            {
                // Fields fill the columns in order; a line with more than 14 fields makes Rows.Add
                // throw, and a line with fewer leaves the trailing columns empty.
                string[] temp = item.Split(';');
                dt.Rows.Add(temp);
            }
            // LOOP through the index value and get the order of the columns.
            int j = 0;
            // i runs 3, 6 … 42, the order slot of each column, while j walks grid columns 0 to 13.
            // DisplayIndex only moves a column on screen; its Index and config slot stay the same.
            for (int i = 3; i <= (dt.Columns.Count) * 3; i += 3)
            {
                int temp = int.Parse(ConfigString[i]);
                GroupView.Columns[j].DisplayIndex = temp;
                j += 1;
            }
            // Frozen also pins every column displayed to its left, so which columns end up frozen
            // depends on where column 1 landed after the reordering.
            GroupView.Columns[1].Frozen = true;
            // Only from here on are width changes written into ConfigString.
            isDuringInit = false;
        }

        /// <summary>
        /// This procedure uses the ConfigString array to write the
        /// Columnsordering into the array an saves the file
        /// </summary>
        /// <param name="FuncView"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public Boolean SaveListView(DataGridView FuncView, String FileName)
        {
            int j = 0;
            // Same walk as in CreateListView: order slot 3(j+1) receives grid column j's current
            // DisplayIndex, so a column dragged to position 5 saves "5". Widths were already
            // updated in memory by the width handler.
            for (int i = 3; i <= (FuncView.Columns.Count) * 3; i += 3)
            {
                ConfigString[i] = (FuncView.Columns[j].DisplayIndex).ToString();
                j += 1;
            }
            FileHandler.WriteConfigFile(ConfigString);
            // Reports the edit flag, not the result of writing the file.
            return IsChanged;
        }

        /// <summary>
        /// Change the Config array when a column width was manualy changed, 
        /// update the config file so that next time it opens it with the changed value
        /// </summary>
        /// <param name="FuncView"></param>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)   // Do not accept tableform values during this period
                return;
            // For column 4 this gives 4 * 3 + 2 = 14, the width slot that follows its name at 13.
            int idx = e.Column.Index * 3 + 2;   // Get the column index for table form width value
            // Only the in-memory array changes; the width reaches the file on the next
            // SaveListView.
            ConfigString[idx] = (FuncView.Columns[e.Column.Index].Width).ToString();    // Get the actual width from table sender
        }

        /// <summary>
        /// Generic routine to write changed values back
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, for example from a cell whose Value is null, is caught and dropped,
            // skipping the rest of that case.
            try
            {
                // One EBCD per edit; the numeric columns pass it the typed text as ASCII bytes and
                // read it back at a fixed length.
                EBCD R = new EBCD();
                // Set before the value is looked at, so every finished edit counts as a change.
                IsChanged = true;
                byte[] TEMP;
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 9:
                    case 12:
                        // Editing one of these three text columns first fills every other blank
                        // cell of the row with its default, leaving the edited column alone.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // Text columns go through MaxLength and are left-aligned by "{0,-24}",
                        // which pads to at least 24 characters; the other text columns use 8, 14,
                        // 16 or 20.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", JalleTec.Tools.MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24)); break;
                    case 2:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-8}", JalleTec.Tools.MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8)); break;
                    case 3:
                        // Numeric columns are right-aligned: 6 characters here, 8 for column 6, 20
                        // for columns 7 and 8, and 4 for column 11.
                        TEMP = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString()); R.fromFormatedString(TEMP); FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,6}", R.ToString(6)); break;
                    case 4:
                    case 5:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-14}", JalleTec.Tools.MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 14)); break;
                    case 6:
                        TEMP = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString()); R.fromFormatedString(TEMP); FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,8}", R.ToString(8)); break;
                    case 7:
                    case 8:
                        TEMP = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString()); R.fromFormatedString(TEMP); FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", R.toString(20)); break;
                    case 10:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", JalleTec.Tools.MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16)); break;
                    case 11:
                        TEMP = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString()); R.fromFormatedString(TEMP); FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,4}", R.ToString(4)); break;
                    case 13:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-20}", JalleTec.Tools.MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20));
                        break;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Generic routine to validate changed value of the table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Dots and spaces are removed only for this check, so "1.234" is tested as "1234"; the
            // cell value itself is not changed here.
            String newString = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            byte[] TEMP;

            // Only these columns are checked; every other column accepts any text.
            switch (e.ColumnIndex)
            {
                case 3:
                case 6:
                case 7:
                case 8:
                case 11:
                case 13: break;
                default: return;
            }

            // ASCII encoding turns any non-ASCII character into '?', so it fails the digit test
            // too; an empty entry has no bytes and passes.
            TEMP = System.Text.Encoding.ASCII.GetBytes(newString);
            for (int i = 0; i < TEMP.Length; i++)
            {
                // Use e.ColumnIndex and e.RowIndex to get at the correct 
                // cell in the DataGridView.Rows collection.
                if (TEMP[i] < 48 || TEMP[i] > 57)
                {
                    // On the first non-digit the cell is set to "0" and the edit is cancelled,
                    // keeping focus in the cell; the break stops after a single message.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                    e.Cancel = true;
                    MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FuncView.Update();
                    FuncView.Refresh();
                    break;
                }
            }
        }

        /// <summary>
        /// Generic routine to open the appropriate page for the double cell click
        /// </summary>
        /// <param name="senderSystem"></param>
        /// <param name="e"></param>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1. The last grid row is excluded, as in AllFieldsInsert
            // and in KeyDown, which treats RowCount - 2 as the last data row.
            if (e.RowIndex < 0)
                return;
            if (e.RowIndex >= (FuncView.RowCount - 1))
                return;

            // Both columns open the same dialog, which edits columns 6 and 7 together; the window
            // title is the trimmed column 1 value.
            if ((e.ColumnIndex == 6) || (e.ColumnIndex == 7))
            {
                // The display form
                ClerkPGM DF = new ClerkPGM();

                DF.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();

                // Column 7 is passed untrimmed, while column 6 is trimmed.
                DF.PGMValue = FuncView[7, e.RowIndex].Value.ToString();
                DF.PersonalNo = FuncView[6, e.RowIndex].Value.ToString().Trim();

                if (DF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[6, e.RowIndex].Value = DF.PersonalNo;
                    FuncView[7, e.RowIndex].Value = DF.PGMValue;
                    if (FuncView.CurrentRow != null)
                    {
                        // Moves the cursor one row down in the same column, starting from
                        // CurrentRow rather than the clicked row and clamped to the last row: from
                        // row 5 of 7 rows it goes to row 6, and at row 6 it stays.
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }

            // Column 8 edits columns 8 and 13 together, which is how the hidden column 13 gets its
            // value.
            if (e.ColumnIndex == 8)
            {
                // The display form

                ClerkFuncAllowed DF = new ClerkFuncAllowed();

                DF.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();
                DF.PGMValue = FuncView[8, e.RowIndex].Value.ToString();
                DF.PGMValue2 = FuncView[13, e.RowIndex].Value.ToString();

                if (DF.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[8, e.RowIndex].Value = DF.PGMValue;
                    FuncView[13, e.RowIndex].Value = DF.PGMValue2;
                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }

            if (e.ColumnIndex == 10)
            {
                // Value travels through the static SelectionBox.Value in both directions, so it is
                // shared with every other use of SelectionBox.
                SelectionBox PGM = new SelectionBox(9, 1);

                PGM.Text = FuncView[10, e.RowIndex].Value.ToString();
                SelectionBox.SpecOperation = 0;
                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();

                if (PGM.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;
                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
            if (e.ColumnIndex == 42)
            {
                using (OpenFileDialog AFile = new OpenFileDialog())
                {
                    AFile.InitialDirectory = Directory.GetCurrentDirectory();
                    AFile.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    AFile.FilterIndex = 1;
                    AFile.RestoreDirectory = true;

                    if (AFile.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(AFile.FileName);

                        if (FuncView.CurrentRow != null)
                        {
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Generic procedure to catch the ENTER key on the last
        /// data row and append a new record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Add a new key row to an existing tFormtable
            if ((e.KeyData == Keys.Return) && (FuncView.CurrentRow.Index == (FuncView.RowCount - 2)))
            {
                // Only Enter in column 1 or 3 appends a row; in any other column this handler does
                // nothing.
                if (FuncView.CurrentCell.ColumnIndex == 1 || FuncView.CurrentCell.ColumnIndex == 3)
                {
                    // Collect the last [3] Value 
                    int Rindex = FuncView.CurrentRow.Index;
                    DataTable dt = new DataTable();
                    // The new row is added to the bound DataTable, and the grid shows it through
                    // the binding.
                    dt = (DataTable)FuncView.DataSource;
                    // Create dummy data line
                    DataRow row = dt.NewRow();
                    dt.Rows.Add(row);
                    // Fill to last [3] +1 Value to ensure that an empty record will be present
                    // int.TryParse accepts the right-aligned padding, so "     5" yields 6 for the
                    // new row. After a blank or non-numeric value the new row gets none.
                    if (int.TryParse(FuncView[3, Rindex].Value.ToString(), out int temp))
                        FuncView[3, Rindex + 1].Value = temp + 1;
                    // New DataRow cells are DBNull, whose text is empty, so CreateEmptyRecord
                    // fills every column except column 1, and except column 3 once it holds the
                    // incremented number.
                    CreateEmptyRecord(FuncView, Rindex + 1, 1);
                    return;
                }
            }
        }

        /// <summary>
        /// Checks column 3 of every data row except the last grid row and stops at the first one
        /// that is blank or zero. The Trim check catches an all-space value before int.Parse sees
        /// it, and int.Parse accepts the padding, so "     0" counts as zero.
        /// </summary>
        public Boolean AllFieldsInsert(DataGridView FuncView)
        {
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                if (FuncView[3, i].Value.ToString().Trim().Length == 0 || (int.Parse(FuncView[3, i].Value.ToString())) == 0)
                {
                    MessageBox.Show("Random Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only cells whose text is empty are filled, so existing data is kept; ColumnNo is skipped
        /// so the column being edited keeps its value. Afterwards every row is restriped.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, Int32 RowIndexNo, Int32 ColumnNo)
        {
            EBCD R = new EBCD();
            // The zero value used for every numeric default below.
            R.SetInt( 000) ;

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i != ColumnNo && FuncView[i, RowIndexNo].Value.ToString() == "")
                {
                    switch (i)
                    {
                        case 0: FuncView[i, RowIndexNo].Value = "-u"; break;    //PGMLEN
                        case 1:
                        case 9:
                        case 12: FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24)); 
                                 break;
                        case 2: FuncView[i, RowIndexNo].Value = String.Format("{0,-8}", MyLib.MaxLength("   ", 8)); 
                                break;
                        case 3: FuncView[i, RowIndexNo].Value = String.Format("{0,6}", R.ToString(6)); 
                            break;
                        // Two spaces plus a 12-wide field give 14 characters, the width column 4
                        // gets when edited.
                        case 4: FuncView[i, RowIndexNo].Value = "  " + String.Format("{0,-12}", R.toString(12)); 
                            break;
                        case 5: FuncView[i, RowIndexNo].Value = String.Format("{0,14}", R.ToString(14));
                            break;
                        case 6: FuncView[i, RowIndexNo].Value = String.Format("{0,8}", R.ToString(8)); 
                            break;
                        case 7: 
                        case 8:
                        case 13: FuncView[i, RowIndexNo].Value = String.Format("{0,20}", R.toString(20));  
                            break;
                        case 10: FuncView[i, RowIndexNo].Value = String.Format("{0,-16}", MyLib.MaxLength("  ", 16)); 
                                 break;
                        case 11: FuncView[i, RowIndexNo].Value = String.Format("{0,4}", R.ToString(4)); 
                                 break;
                    }
                }
            }
            // Restripes the whole grid on every call, with odd row indexes light grey, so the
            // stripes stay correct after rows are added.
            foreach (DataGridViewRow r in FuncView.Rows)
            {
                if ((r.Index % 2) == 1)
                {
                    FuncView.Rows[r.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[r.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
        }
        /// <summary>
        /// Case-insensitive search that starts at the cell right of the current one and goes row by
        /// row up to the last row. It selects the first visible cell whose text contains
        /// SearchString. Without a match the current cell stays, and the search never wraps back to
        /// earlier rows.
        /// </summary>
        public void StartSearch(DataGridView FuncView, String SearchString, Boolean forward)
        {
            int row = FuncView.CurrentRow.Index; // Start Row
            int cellnr = FuncView.CurrentCell.ColumnIndex + 1; // Start Cell
            Boolean FirstEntry = true;
            for (int i = 0; i < FuncView.RowCount; i++)
            {
                // On the first pass i jumps to the current row; later passes continue from the
                // next row.
                if (FirstEntry == true)
                    i = row;
                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (FirstEntry == true)
                    {
                        FirstEntry = false;
                        // When the current cell is in the last column, this leaves the current row
                        // at once: column 13 gives cellnr 14, which is not below the 14 columns,
                        // so the scan goes on at column 0 of the next row.
                        j = cellnr;
                        if (j >= FuncView.Columns.Count)
                            break;
                    }
                    // Use e.ColumnIndex and e.RowIndex to get at the correct 
                    // cell in the DataGridView.Rows collection.
                    if (FuncView.Columns[j].Visible && (FuncView.Rows[i].Cells[j].Value != null) && (FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower())))
                    {
                        cellnr = j;
                        row = i;
                        FuncView.CurrentCell = FuncView.Rows[row].Cells[cellnr];
                        return;
                    }
                }
            }
        }
    }
}

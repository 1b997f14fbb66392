/*
 * Loads a semicolon-separated file into a three-column DataGridView and handles that grid's edit,
 * validation, row-adding, column-width and search events. CreateListView reads a column layout
 * (header text, width and display position per column) through FileHandler into the shared static
 * ConfigString, binds a DataTable built from it and adds one row per file line. The width handler
 * and SaveListView later write changed widths and display positions back into that same array, and
 * SaveListView hands it to FileHandler.WriteConfigFile. CreateListView has to run before the other
 * handlers, because they index ConfigString and it is what clears isDuringInit. Column 1 holds a
 * code formatted through EBCD, and column 2 holds a left-aligned text.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using JalleTec.Tools;
using System.Text.Json;

namespace JalleTec.Datas
{
    class Groups
    {
        /// <summary>
        /// Shared column layout: element 0 is followed by one triple per grid column of header
        /// text, width and display index, so column c uses elements 3c+1, 3c+2 and 3c+3.
        /// </summary>
        static string[] ConfigString;

        /// <summary>
        /// Stays true until CreateListView finishes, so width-change events raised while the
        /// columns are being set up do not overwrite the loaded widths.
        /// </summary>
        static bool isDuringInit = true;
        /// <summary>
        /// Set by any finished cell edit and returned by SaveListView so the caller can tell
        /// whether the data was touched.
        /// </summary>
        static bool IsChanged = false;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            GroupView.DataSource = null;
            GroupView.Rows.Clear();
            // Default layout used before FileHandler.ReadConfigFile is applied: the first column
            // has width 0, and the other two are 250 wide with display positions 1 and 2.
            ConfigString = new string[] {
                "8000006", " ", "0", "0","Randocode", "250", "1", "ItemText", "250", "2"};

            DataGridViewContentAlignment[] cElement = {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleLeft,
            };
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[1]), new DataColumn(ConfigString[4]), new DataColumn(ConfigString[7]) });
            GroupView.DataSource = dt;
            int j = 2;
            // With the 10-element default, (10 - 1) / 3 gives 3 columns, and j steps through the
            // width slots 2, 5 and 8.
            int len = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < len; i++)
            {
                int Width = int.Parse(ConfigString[j]);
                // A width of 0 hides the column instead of sizing it, which with the default
                // layout hides the first column.
                if (Width == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = Width;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = cElement[i];
                }
                j += 3;
            }
            IEnumerable<string> lines = File.ReadLines(FileName);
            foreach (string line in lines)
            {
                // Each line's ';'-separated fields fill the columns in order, so a line written by
                // CreateNewEmptyRecord becomes one row of three cells.
                string[] data = line.Split(';');
                dt.Rows.Add(data);
            }
            {
                int x = 0;
                // Reads the display-index slots 3, 6 and 9 for columns 0, 1 and 2; SaveListView
                // walks the same slots to write them back.
                for (int i = 3; i <= dt.Columns.Count * 3; i += 3)
                {
                    int index = int.Parse(ConfigString[i]);
                    GroupView.Columns[x].DisplayIndex = index;
                    x++;
                }
            }
            isDuringInit = false;
        }

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            //Make Functionbytes = 14 bytes long formatet as EBCD 
            try
            {
                IsChanged = true;
                //----Testfunctions
                if (e.ColumnIndex == 1)
                {
                    // Fills any still-empty cells of the edited row with placeholders before the
                    // code is reformatted; the edited column itself is skipped.
                    CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                    if (FuncView[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        EBCD SourceTxt = new EBCD();
                        byte[] b = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        SourceTxt.fromFormatedString(b);
                        // Right-aligns the formatted code in a 14-character field, so a shorter
                        // code is padded with leading spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", SourceTxt.ToString());
                    }
                }
                //----Display Left Aligned
                if (e.ColumnIndex == 2)
                {
                    // Pads the text on the right to at least 24 characters so it stays left
                    // aligned.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Only the layout is written here; the row data is not saved by this method, and the
        /// return value is the IsChanged flag.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int x = 0;
            for (int i = 3; i <= FuncView.Columns.Count * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[x].DisplayIndex.ToString();
                x++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) return;

            // Maps a column to its width slot: column 1 gives 1 * 3 + 2 = 5, column 2 gives 8.
            int Pos = e.Column.Index * 3 + 2;
            ConfigString[Pos] = FuncView.Columns[e.Column.Index].Width.ToString();
        }
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // Only column 1 is checked. The trimmed input must be ASCII digits 0x30 to 0x39,
                // and an empty entry passes the check.
                byte[] b = System.Text.Encoding.ASCII.GetBytes(e.FormattedValue.ToString().Trim());
                for (int i = 0; i < b.Length; i++)
                {
                    if (b[i] < 0x30 || b[i] > 0x39)
                    {
                        // A non-digit entry replaces the cell value with "0" and stops at the
                        // first bad byte; the validating event itself is not cancelled.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
            }
        }
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            // Stops before the last grid row, which is the new-row placeholder, so only data rows
            // are checked.
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                string s = FuncView[1, i].Value.ToString();
                // The code passes when it parses as a nonzero long; surrounding spaces are
                // accepted, so a right-padded value such as "            12" parses as 12.
                if (FuncView[1, i].Value.ToString().Trim().Length == 0 ||
                    !long.TryParse(FuncView[1, i].Value.ToString(), out long code) || code == 0)
                {
                    MessageBox.Show("Random Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
        }
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Acts only when Enter is pressed on the last data row (RowCount - 2, just above the
            // placeholder row) in one of the first three columns.
            if (e.KeyData == Keys.Enter && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex < 3)
            {
                //Memorise position of the last vlaue
                int temp = FuncView.CurrentRow.Index;
                DataTable TempTable = new DataTable();
                // The grid is bound to the DataTable from CreateListView, so a row added to that
                // table appears directly as the new last data row.
                TempTable = (DataTable)FuncView.DataSource;
                DataRow row = TempTable.NewRow();
                TempTable.Rows.Add(row);
                try
                {
                    //Copy the last value-------
                    EBCD SourceTxt = new EBCD();
                    SourceTxt.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(FuncView[1, temp].Value.ToString()));
                    // The new row's code is the previous row's code after Inc; if reading or
                    // incrementing it throws, the new row keeps no copied code.
                    SourceTxt.Inc();
                    FuncView[1, temp + 1].Value = SourceTxt.ToString();
                }
                catch (Exception) { }
                // The new row's cells start as DBNull, and their ToString is empty, so every
                // remaining empty cell gets a placeholder.
                CreateEmptyRecord(FuncView, temp + 1, 1);
            }
        }
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD SourceTxt = new EBCD();
            SourceTxt.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i == ColumnNo) continue;
                // Only empty cells are filled, so existing values are never overwritten.
                if (FuncView[i, RowIndexNo].Value.ToString() != "") continue;
                switch (i)
                {
                    case 0:
                        FuncView[i, RowIndexNo].Value = "-u";
                        break;
                    case 1:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,14}", MyLib.MaxLength("  ", 14));
                        break;
                    case 2:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                }
            }
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                // Repaints the whole grid on each call, so odd-indexed rows are light grey and
                // even-indexed rows are white.
                if (row.Index % 2 == 1)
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
        /// Produces a line in the same three-field layout that CreateListView splits on ';', with
        /// the same placeholders CreateEmptyRecord puts into empty cells.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            EBCD SourceTxt = new EBCD();
            SourceTxt.SetInt(0);

            StringBuilder s = new StringBuilder();
            // This builds one file line: the file id, a blank code field and a blank text field
            // joined by ';'.
            s.Append("-u;");
            s.Append(string.Format("{0,14}", MyLib.MaxLength("  ", 14)) + ";");
            s.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)));
            return s.ToString();
        }
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            int SearchRow = FuncView.CurrentRow.Index;
            // The search starts one column to the right of the current cell, so the current cell
            // itself is not matched again.
            int SearchColumn = FuncView.CurrentCell.ColumnIndex + 1;
            bool temp = true;

            for (int i = 0; i < FuncView.RowCount; i++)
            {
                // Only on the first pass are the row and column jumped to the starting cell; when
                // the start column is past the last column, the break moves the search to column 0
                // of the next row.
                if (temp) i = SearchRow;
                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (temp)
                    {
                        temp = false;
                        j = SearchColumn;
                        if (j >= FuncView.Columns.Count) break;
                    }
                    // Matching is case-insensitive and ignores hidden columns and null cells. The
                    // search runs only to the last row, and when nothing matches, the current cell
                    // is left unchanged.
                    if (FuncView.Columns[j].Visible && FuncView.Rows[i].Cells[j].Value != null && FuncView.Rows[i].Cells[j].Value.ToString().ToLower().
                        Contains(SearchString.ToLower()))
                    {
                        SearchColumn = j;
                        SearchRow = i;
                        FuncView.CurrentCell = FuncView.Rows[SearchRow].Cells[SearchColumn];
                        return;
                    }
                }
            }
        }
    }
}

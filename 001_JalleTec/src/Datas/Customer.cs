/*
 * Shows a semicolon-separated customer file in a DataGridView and keeps the grid's column layout
 * in a flat string array that FileHandler reads and writes. CreateListView must run first: it
 * fills the shared static ConfigString and clears isDuringInit, and the width and edit handlers
 * check that flag before acting. Edit events reformat each cell to a fixed width for its column,
 * and numeric columns are parsed through EBCD. Validation rejects non-digits in those numeric
 * columns. SaveListView writes the column order and widths back and returns IsChanged, which edits
 * and group picks set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    /// <summary>
    /// Holds no grid itself: every handler takes the DataGridView as a parameter, while layout and
    /// change state live in static fields that all instances share.
    /// </summary>
    class Customer
    {
        private static bool isDuringInit = true;
        /// <summary>
        /// Layout array: index 0 is a header value, then three slots per grid column k: name at
        /// 1+3k, width at 2+3k, display index at 3+3k. It stays null until CreateListView runs, so
        /// SaveListView and the width handler need that call first.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Set by CellEndEdit and by an OK in the group dialog. SaveListView only reports it and
        /// never clears it.
        /// </summary>
        private static bool IsChanged = false;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // Unbinds before clearing, because Rows.Clear cannot run on a grid while a DataSource
            // is bound.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Defaults for 17 columns (52 entries), used when FileHandler supplies nothing else.
            // For example, "Name","250","3" puts column 3 at width 250 and display position 3. A
            // width of "0" hides column 0 and columns 12 to 15. Telephon (column 10) has display
            // index 11 and EMail (column 16) has 10, so EMail is shown before Telephon.
            ConfigString = new string[]
            {
    "8000037",
    " ",
    "0",
    "0",
    "CustNumber",
    "200",
    "1",
    "Title",
    "150",
    "2",
    "Name",
    "250",
    "3",
    "Address_1",
    "250",
    "4",
    "Address_2",
    "250",
    "5",
    "Address_3",
    "250",
    "6",
    "Address_4",
    "250",
    "7",
    "Address_5",
    "250",
    "8",
    "Address_6",
    "250",
    "9",
    "Telephon",
    "200",
    "11",
    "GroupLink",
    "250",
    "12",
    "PGM",
    "0",
    "13",
    "Amount",
    "0",
    "14",
    "Discount",
    "0",
    "15",
    "Quantity",
    "0",
    "16",
    "EMail",
    "250", "10"
            };


            DataGridViewContentAlignment[] marray =
            {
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
    DataGridViewContentAlignment.MiddleLeft
};




            // Replaces the defaults with the array that FileHandler returns. All later index
            // arithmetic assumes that array keeps the three-slots-per-column layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // Column names are read at indexes 1, 4, 7 and so on up to 49, so the DataTable gets
            // one column for each triple, in file-field order.
            int row = 1;
            DataTable PGMView = new DataTable();
            PGMView.Columns.AddRange(new DataColumn[]{  new DataColumn(ConfigString[row]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3]),
                                                        new DataColumn(ConfigString[row+= 3])});

            GroupView.DataSource = PGMView;


            // The loop starts at 2, the width slot of column 0. With 52 entries, maxCol is
            // (52-1)/3 = 17.
            int config = 2;
            int maxCol = (ConfigString.Length - 1) / 3;

            for (int counter = 0; counter < maxCol; counter++)
            {
                int Cwidth = int.Parse(ConfigString[config]);
                if (Cwidth == 0) GroupView.Columns[counter].Visible = false;
                else
                {
                    GroupView.Columns[counter].Width = Cwidth;
                    GroupView.Columns[counter].DefaultCellStyle.Alignment = marray[counter]; ;

                }
                config += 3;

            }

            try
            {
                // Each line fills columns from 0 in order, extra fields cut. A missing file
                // stops loading without a message and keeps the rows added so far.
                foreach (string line in File.ReadLines(FileName))
                {

                    string[] fields = line.Split(';');
                    PGMView.AddFields(fields);
                }
            }
            catch (Exception) { }


            // Display order is applied after binding and loading. Column Chapos takes the value at
            // 3+3*Chapos, from slot 3 up to slot 51 for 17 columns.
            int Chapos = 0;
            for (int counter = 3; counter <= PGMView.Columns.Count * 3; counter += 3)
            {
                int Cursor = int.Parse(ConfigString[counter]);
                GroupView.Columns[Chapos].DisplayIndex = Cursor;
                Chapos++;
            }
            // From here on, edits and width changes are written into the shared state.
            isDuringInit = false;
        }

        /// <summary>
        /// Copies each column's current DisplayIndex into its slot, 3+3k, and then saves the whole
        /// array, including any widths the width handler has stored. The grid rows themselves are
        /// not written here.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {

            int Chapos = 0;
            for (int counter = 3; counter <= FuncView.Columns.Count * 3; counter += 3)
            {
                ConfigString[counter] = FuncView.Columns[Chapos].DisplayIndex.ToString();
                Chapos++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }

        /// <summary>
        /// Stores a resized column's width in its slot. For example, column 3 maps to 3*3+2 = 11,
        /// the width slot that follows "Name" at 10.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) return;
            int Chapos = e.Column.Index * 3 + 2;
            ConfigString[Chapos] = FuncView.Columns[e.Column.Index].Width.ToString();
        }





        /// <summary>
        /// Normalises an edited cell by column: text columns go through MyLib.MaxLength and are
        /// padded to a fixed width, and numeric columns are parsed into an EBCD and printed
        /// right-aligned. Column 0 has no case and is left as typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit) return;
            try
            {
                EBCD m_EBCD = new EBCD();

                // This is set before any formatting, so it stays true even if a later step throws.
                IsChanged = true;
                byte[] array;
                switch (e.ColumnIndex)
                {

                    // For a customer number, the other blank cells of the row are filled first,
                    // and then the number is printed right-aligned in 14 characters.
                    case 1:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        array = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        m_EBCD.fromFormatedString(array);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", m_EBCD.ToString());
                        break;
                    case 2:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-12}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 12));
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 11:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 10:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-15}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 15));
                        break;
                    // PGM is printed as a 20-character number. Columns 13 and 14 use two decimals
                    // in 10 characters, and column 15 uses four decimals in 8 characters.
                    case 12:
                        array = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        m_EBCD.fromFormatedString(array);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", m_EBCD.toString(20));
                        break;
                    case 13:
                    case 14:
                        array = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        m_EBCD.fromFormatedString(array);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,10}", m_EBCD.toFormatedDpString(2, false));
                        break;
                    case 15:
                        array = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        m_EBCD.fromFormatedString(array);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,8}", m_EBCD.toFormatedDpString(4, false));
                        break;
                    case 16:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-30}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 30));
                        break;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Dots and spaces are removed before the check, so "1.234" and " 12 " pass while "-5" and
        /// "1,5" fail. An empty entry has no bytes and passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            string strChk = e.FormattedValue.ToString().Replace(".", "");
            strChk = strChk.Replace(" ", "");


            if (e.ColumnIndex == 1 || e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14 || (e.ColumnIndex == 15))
            {/*  If Columns Numeric */

                // Encoding.ASCII turns non-ASCII characters into '?', which falls outside '0' to
                // '9' and is rejected.
                byte[] EBCDIC = System.Text.Encoding.ASCII.GetBytes(strChk);

                for (int i = 0; i < EBCDIC.Length; i++)
                {
                    if (EBCDIC[i] < 0x30 || EBCDIC[i] > 0x39)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        // Cancel keeps the user in the cell, which has already been reset to "0".
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        FuncView.Update();
                        FuncView.Refresh();
                        break;
                    }


                }


            }

        }
        /// <summary>
        /// Checks every row except the last, which the double-click handler also skips as the
        /// grid's blank entry row.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                // long.Parse accepts the padding spaces, so "   5" counts as 5. A blank or zero
                // number blocks saving.
                if (FuncView[1, i].Value.ToString().Trim().Length == 0 || long.Parse(FuncView[1, i].Value.ToString()) == 0)
                {
                    MessageBox.Show("Customer Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only double clicks on a data row in column 11 act. Header clicks (row -1) and the last
        /// row are ignored.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0) return;
            if (e.RowIndex >= FuncView.RowCount - 1) return;

            if (e.ColumnIndex == 11)
            {
                // The dialog is driven through static SelectionBox fields, so SpecOperation and
                // Value must be set before ShowDialog and read after it. The caption comes from
                // column 10 of the same row.
                SelectionBox x = new SelectionBox(42, 1);
                x.Text = FuncView[10, e.RowIndex].Value.ToString();
                SelectionBox.SpecOperation = 0;
                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (x.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;

                    // After a pick, the current cell moves down one row in the same column, but
                    // never past the last row.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }

            }
        }

        /// <summary>
        /// Enter in the first three columns of the last data row appends a copy of that row as a
        /// new row.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {



            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex < 3)
            {/*2nd to last row & Not After the last field */

                int RowPos = FuncView.CurrentRow.Index;

                // The new DataRow is added to the bound table, so it appears at RowPos+1 only
                // while the grid shows the table in its own order.
                DataTable dtCurrent = (DataTable)FuncView.DataSource;
                DataRow drToadd = dtCurrent.NewRow();
                dtCurrent.Rows.Add(drToadd);

                for (int i = 0; i < FuncView.Columns.Count; i++)
                {

                    // All values are copied, so the new row starts identical to the current one,
                    // customer number included.
                    drToadd[i] = FuncView[i, RowPos].Value;
                }

                try
                {
                    // The copied number is replaced by the value after EBCD.Inc. If parsing fails,
                    // the new row keeps the copied number.
                    EBCD CustNumber = new EBCD();
                    CustNumber.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(FuncView[1, RowPos].Value.ToString()));
                    CustNumber.Inc();
                    FuncView[1, RowPos + 1].Value = CustNumber.ToString();
                }
                catch (Exception)
                {
                }

                // Column 1 is skipped because it has just been set. Copied cells are not blank, so
                // only fields that were empty in the source row get defaults.
                CreateEmptyRecord(FuncView, RowPos + 1, 1);


            }
        }

        /// <summary>
        /// A cell counts as blank when its Value prints as "". DBNull from a new DataRow prints
        /// that way, while a null Value makes ToString throw. ColumnNo is never overwritten, so the
        /// caller's edited value survives.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD tmp = new EBCD();
            tmp.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                /*Only reset empty fields	*/
                if (i != ColumnNo && FuncView[i, RowIndexNo].Value.ToString() == "")
                {
                    switch (i)
                    {
                        case 0:
                            FuncView[i, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,14}", MyLib.MaxLength("  ", 14));
                            break;
                        case 2:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,12}", MyLib.MaxLength("  ", 12));
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 11:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 10:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,15}", MyLib.MaxLength("  ", 15));
                            break;
                        case 12:
                            // The numeric defaults come from a zero EBCD, printed with the same
                            // widths and decimals that CellEndEdit uses.
                            FuncView[i, RowIndexNo].Value = string.Format("{0,20}", tmp.toString(20));
                            break;
                        case 13:
                        case 14:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,10}", tmp.toFormatedDpString(2, false));
                            break;
                        case 15:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,8}", tmp.toFormatedDpString(4, false));
                            break;
                        case 16:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,30}", MyLib.MaxLength("  ", 30));
                            break;
                    }
                }
            }
            /*Creating Zebra Look and Feel*/
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if (row.Index % 2 == 1)
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Builds a line of the file id and 16 semicolon-separated fields for columns 1 to 16,
        /// with no trailing separator. The widths match CreateEmptyRecord.
        /// </summary>
        public static String CreateNewEmptyRecord()
        {
            EBCD tmp = new EBCD();
            tmp.SetInt(0);
            StringBuilder sb = new StringBuilder();

            // Fields follow column order 0 to 16, so the line can be split on ';' and loaded by
            // CreateListView like a line from the file.
            sb.Append("-u;");
            sb.Append(string.Format("{0,14}", MyLib.MaxLength("  ", 14)) + ";");
            sb.Append(string.Format("{0,12}", MyLib.MaxLength("  ", 12)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,15}", MyLib.MaxLength("  ", 15)) + ";");
            sb.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(string.Format("{0,20}", tmp.toString(20)) + ";");
            sb.Append(string.Format("{0,10}", tmp.toFormatedDpString(2, false)) + ";");
            sb.Append(string.Format("{0,10}", tmp.toFormatedDpString(2, false)) + ";");
            sb.Append(string.Format("{0,8}", tmp.toFormatedDpString(4, false)) + ";");
            sb.Append(string.Format("{0,30}", MyLib.MaxLength("  ", 30)));

            return sb.ToString();
        }



        /// <summary>
        /// The search starts one cell to the right of the current cell and runs forward row by row
        /// to the last row, without wrapping to the top.
        /// </summary>
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            int CRow = FuncView.CurrentRow.Index;
            int CField = FuncView.CurrentCell.ColumnIndex + 1;
            bool FirstRun = true;

            for (int i = 0; i < FuncView.RowCount; i++)
            {
                // Only the first pass jumps to the current row and column. After that, each row is
                // scanned from column 0.
                if (FirstRun) i = CRow;
                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    // If the current cell is in the last column, CField equals the column count.
                    // The break then moves the search to column 0 of the next row, so with 17
                    // columns a start at row 4, column 16 continues at row 5, column 0.
                    if (FirstRun) { FirstRun = false; j = CField; if (j >= FuncView.Columns.Count) break; }
                    // The match is case-insensitive and skips hidden and null cells. If nothing matches, the
                    // current cell stays where it is.
                    if (FuncView.Columns[j].Visible && FuncView.Rows[i].Cells[j].Value != null && FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower()))
                    {
                        CField = j;
                        CRow = i;
                        FuncView.CurrentCell = FuncView.Rows[CRow].Cells[CField];
                        return;
                    }
                }
            }
        }
    }
}

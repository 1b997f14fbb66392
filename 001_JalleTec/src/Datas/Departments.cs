/*
 * Loads a text file of semicolon-separated records into a 47-column DataGridView and lets the user
 * edit it. It also keeps a per-column layout (header, width, display position) in the static
 * ConfigString array. CreateListView must run first: it fills ConfigString through
 * Tools.FileHandler.ReadConfigFile, builds and binds the DataTable, applies the layout, and only
 * then clears isDuringInit so the width handler starts recording. The grid event handlers turn
 * edited cells into fixed-width text, open pickers for link, colour and image columns, and set the
 * static IsChanged flag. SaveListView writes the layout back through
 * Tools.FileHandler.WriteConfigFile and reports that flag. CreateEmptyRecord and
 * CreateNewEmptyRecord supply blank values in the same per-column formats.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace JalleTec.Datas
{
    /// <summary>
    /// All state lives in static fields, so every instance of this class and the static handlers
    /// share one layout array and one change flag.
    /// </summary>
    internal class Departments
    {
        /// <summary>
        /// Stays true until the end of the first CreateListView call, so
        /// PGMGridView_ColumnWidthChanged ignores the width changes CreateListView makes while
        /// applying stored widths; nothing in this class sets it back to true.
        /// </summary>
        static bool isDuringInit = true;
        /// <summary>
        /// Set by every finished cell edit and every confirmed picker dialog, and returned by
        /// SaveListView; nothing in this class clears it, so after the first edit it reads true for
        /// the rest of the process.
        /// </summary>
        static bool IsChanged = false;
        /// <summary>
        /// Layout table: element 0 is a leading value kept as is, then one triple per grid column k
        /// at 3k+1 (header text), 3k+2 (width, where 0 hides the column) and 3k+3 (display
        /// position); for column 1 that is slots 4, 5 and 6 holding "RandomCode", "250" and "1".
        /// </summary>
        static String[] ConfigString;
        /// <summary>
        /// Rebuilds the grid from FileName in a required order: layout read before the columns are
        /// named, table bound before widths and display positions are applied to ItemView.Columns,
        /// and the colour pass run only after the rows exist.
        /// </summary>
        public void CreateListView(System.Windows.Forms.DataGridView ItemView, String FileName)
        {
            // Unbinding first is needed because Rows.Clear throws while the grid is bound to a
            // data source, as it is after an earlier load.
            ItemView.DataSource = null;
            ItemView.Rows.Clear();

            // Define Config-Data for Mapping and column size
            ConfigString = new String[] { "8000005", " ", "0", "0", "RandomCode", "250", "1", "ItemText", "250", "2", "Price", "90", "4", "ItemPGM", "200", "5", "GroupLink", "200", "6", "UnitStock", "0", "7", "MinStock", "0", "8", "SetMenu", "0", "9", "PullDownLink1", "0", "10", "PullDownLink2", "0", "11", "PullDownLink3", "0", "12", "PullDownLink4", "0", "13", "MaxEntry", "90", "14", "NumOfSingleBon", "90", "15", "OrderGroup", "200", "16", "OrderPrinter1", "200", "17", "OrderPrinter2", "200", "18", "OrderPrinter3", "200", "19", "OrderPrinter4", "200", "20", "OrderPrinter5", "200", "21", "OrderPrinter6", "200", "22", "OrderPrinter7", "200", "23", "OrderPrinter8", "200", "24", "OrderPrinter9", "200", "25", "OrderPrinter10", "200", "26", "OrderPrinter11", "200", "27", "OrderPrinter12", "200", "28", "OrderPrinter13", "200", "29", "OrderPrinter14", "200", "30", "OrderPrinter15", "200", "31", "OrderPrinter16", "200", "32", "PrepItemLink", "0", "33", "CondimentLink", "0", "34", "CondimentLevel", "0", "35", "ItemTara", "0", "36", "TextColor", "90", "37", "BackColor", "90", "38", "BMPLink", "200", "39", "KeySize", "50", "40", "KeyBoardPos", "50", "41", "KeyPos", "50", "42", "KeyName", "250", "3", "PrepDept", "0", "43", "Show Dept", "20", "44", "KeyHight", "50", "45", "KeyNum", "50", "46" };
            // One alignment per column index, 47 entries, used only for visible columns; entry 0
            // is NotSet because column 0 defaults to width 0 and stays hidden.
            System.Windows.Forms.DataGridViewContentAlignment[] ColumnAlignment =
            { System.Windows.Forms.DataGridViewContentAlignment.NotSet, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
              System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
              System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
              System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
              System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
              System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, System.Windows.Forms.DataGridViewContentAlignment.MiddleRight};

            // The defaults above are handed to Tools.FileHandler.ReadConfigFile and replaced by
            // what it returns; every later index into ConfigString assumes the result still holds
            // one triple for each of the 47 columns.
            ConfigString = Tools.FileHandler.ReadConfigFile(ConfigString);

            // Formatting
            ItemView.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            // Create the new DataTable instance for display
            System.Data.DataTable dt = new System.Data.DataTable();
            // Create the DataColumn instances.
            int i = 1;
            // Headers come from slots 1, 4, 7 … 139: i starts at 1 and each i += 3 is evaluated
            // left to right before its DataColumn is built, so the 47 columns take the 47 header
            // texts in order. Columns created with only a name hold strings.
            dt.Columns.AddRange(new System.Data.DataColumn[] { new System.Data.DataColumn(ConfigString[i]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]),
                new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]),
                new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]),
                new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]),
                new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3]), new System.Data.DataColumn(ConfigString[i += 3])});

            // Set the size and alignment
            ItemView.DataSource = dt;
            // in1 walks the width slots 2, 5, 8 …, one triple per column.
            int in1 = 2;
            // With the default array of 142 entries this gives (142 - 1) / 3 = 47 columns.
            int iLength = (ConfigString.Length - 1) / 3;
            for (int i1 = 0; i1 < iLength; i1++)
            {
                // Int32.Parse throws on a width slot that is not a whole number, which aborts the
                // whole load.
                int j = Int32.Parse(ConfigString[in1]);
                // A width of 0 hides the column instead of sizing it, so with the defaults column
                // 0, UnitStock and MinStock are loaded but not shown.
                if (j == 0) ItemView.Columns[i1].Visible = false;
                else
                {
                    // Visible columns take their stored width and the alignment at the same index,
                    // e.g. column 3 gets width 90 and MiddleRight.
                    ItemView.Columns[i1].Width = j;
                    ItemView.Columns[i1].DefaultCellStyle.Alignment = ColumnAlignment[i1];
                }
                in1 += 3;
            }

            // Enter data from the file
            IEnumerable<string> lines = File.ReadLines(FileName);

            // Deparse data line by line
            foreach (string line in lines)
            {
                // Each line becomes one row with fields in column order; Split keeps empty fields,
                // so two adjacent semicolons give an empty cell.
                string[] parse = line.Split(';');
                // Rows.Add fills columns from the start of the array; a line with more than 47
                // fields makes it throw, and missing trailing fields leave those cells empty
                // (DBNull).
                dt.Rows.Add(parse);
            }

            // Change the Column Position
            int iRow = 0;
            // Applies display positions from slots 3, 6, 9 … up to 3 × column count, so with 47
            // columns the last slot read is 141. With the defaults, column 42 (KeyName) gets
            // position 3 and shows between ItemText and Price.
            for (int i1 = 3; i1 <= dt.Columns.Count * 3; i1 += 3)
            {
                int j = Int32.Parse(ConfigString[i1]);
                ItemView.Columns[iRow].DisplayIndex = j;
                iRow++;
            }

            // Show the key colors
            for (int iLine = 0; iLine < ItemView.Rows.Count - 1; iLine++)
            {
                // The loop stops before the grid's last row, the placeholder for a new row. Column
                // 36 holds TextColor as eight hex digits AARRGGBB, and it is shown by painting
                // that cell's background in the colour, not by changing its text.
                string TextColor = ItemView.Rows[iLine].Cells[36].Value.ToString().Trim();
                // Anything shorter than eight characters counts as the all-zero value and leaves
                // the cell unpainted; of a longer value only the first eight characters are read.
                if (TextColor.Length < 8) TextColor = "00000000";
                if (TextColor.CompareTo("00000000") != 0)
                {
                    uint a, r, g, b;
                    // Each pair of hex digits is one byte: "FF00FF00" gives a = 255, r = 0, g =
                    // 255, b = 0, an opaque green. A pair that fails to parse leaves its component
                    // at 0.
                    UInt32.TryParse(TextColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out a);
                    UInt32.TryParse(TextColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out r);
                    UInt32.TryParse(TextColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out g);
                    UInt32.TryParse(TextColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out b);
                    ItemView.Rows[iLine].Cells[36].Style.BackColor = System.Drawing.Color.FromArgb((int)a, (int)r, (int)g, (int)b);
                }

                // Column 37 (BackColor) is decoded the same way, so "80FF0000" paints the cell a
                // half-transparent red (alpha 128).
                string BackColor = ItemView.Rows[iLine].Cells[37].Value.ToString().Trim();
                if (BackColor.Length < 8) BackColor = "00000000";
                if (BackColor.CompareTo("00000000") != 0)
                {
                    uint a, r, g, b;
                    UInt32.TryParse(BackColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out a);
                    UInt32.TryParse(BackColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out r);
                    UInt32.TryParse(BackColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out g);
                    UInt32.TryParse(BackColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out b);
                    ItemView.Rows[iLine].Cells[37].Style.BackColor = System.Drawing.Color.FromArgb((int)a, (int)r, (int)g, (int)b);
                }
            }

            // Freezing column 1 (RandomCode) keeps it, and every column displayed to its left, in
            // place while the grid scrolls sideways.
            ItemView.Columns[1].Frozen = true;

            // target free
            isDuringInit = false;
        }

        /// <summary>
        /// Saves only the layout, not the grid data: each column's current DisplayIndex goes into
        /// its slot 3k+3. The return value tells the caller whether any cell was edited.
        /// ConfigString must already exist, so CreateListView has to have run.
        /// </summary>
        public bool SaveListView(System.Windows.Forms.DataGridView FuncView, String FileName)
        {

            int iRow = 0;
            // For column 0 the slot is 3; for column 46 it is 141.
            for (int i = 3; i <= FuncView.Columns.Count * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[iRow].DisplayIndex.ToString();
                iRow++;
            }

            // The whole array is written, so widths recorded earlier by
            // PGMGridView_ColumnWidthChanged are saved together with the positions just copied.
            Tools.FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        /// <summary>
        /// Records a width the user drags into that column's width slot so the next SaveListView
        /// persists it; for Price (column 3) the slot is 3 × 3 + 2 = 11.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(System.Windows.Forms.DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            // Skips the changes CreateListView makes while it applies stored widths.
            if (isDuringInit) return;
            int i = (e.Column.Index * 3) + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Rewrites a just-edited cell into the fixed-width text its column uses in the file,
        /// chosen by column index. Every call marks the data changed, even when the value is the
        /// same. Any exception inside, for example from ToString on a null cell value, is
        /// swallowed. The cell then keeps whatever was typed or already written. Columns 0, 35 and
        /// 38 have no case and are left as typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(System.Windows.Forms.DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                IsChanged = true;
                // Each numeric case turns the cell text into ASCII bytes, loads them with
                // fromFormatedString, and writes back a rendering padded to the column's width.
                Tools.EBCD ebcd = new Tools.EBCD();
                byte[] Strbyte;
                switch (e.ColumnIndex)
                {
                    // Editing the code first gives every still-empty cell of the row its default
                    // through CreateEmptyRecord, skipping column 1 so the typed code survives. The
                    // code is then right-aligned in 14 characters.
                    case 1:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);

                        Strbyte = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(Strbyte);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,14}", ebcd.ToString());
                        break;
                    // Text and link columns are passed through Tools.MyLib.MaxLength with 24 and
                    // left-aligned, padded with spaces to at least 24 characters.
                    case 2:
                    case 5:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 42:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", Tools.MyLib.MaxLength((FuncView[e.ColumnIndex, e.RowIndex].Value).ToString(), 24));
                        break;
                    // OrderGroup, OrderPrinter1 to 16, PrepItemLink and CondimentLink get the same
                    // treatment with 16.
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", Tools.MyLib.MaxLength((FuncView[e.ColumnIndex, e.RowIndex].Value).ToString(), 16));
                        break;
                    // Price, UnitStock, MinStock and MaxEntry are re-rendered with
                    // toFormatedDpString(2, false) and right-aligned in 10 characters.
                    case 3:
                    case 6:
                    case 7:
                    case 13:
                        Strbyte = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(Strbyte);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", ebcd.toFormatedDpString(2, false));
                        break;
                    // ItemPGM additionally goes through ChangeBitData(false, 7, 2) before it is
                    // rendered as 20 characters and right-aligned.
                    case 4:
                        Strbyte = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(Strbyte);
                        ebcd.ChangeBitData(false, 7, 2);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", ebcd.toString(20));
                        break;
                    // NumOfSingleBon, KeySize and KeyPos are rendered with ToString(2); Trim then
                    // removes any padding the width 2 added, so the stored value can be shorter
                    // than two characters.
                    case 14:
                    case 39:
                    case 41:
                        Strbyte = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(Strbyte);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,2}", ebcd.ToString(2)).Trim();
                        break;
                    // CondimentLevel, KeyBoardPos and columns 43 to 46 take a one-character
                    // rendering.
                    case 34:
                    case 40:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                        Strbyte = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(Strbyte);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", ebcd.ToString(1));
                        break;
                    // Colour columns keep the typed text, passed through MaxLength with 8 and
                    // left-aligned to at least 8 characters; the cell background is not repainted
                    // here.
                    case 36:
                    case 37:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-8}", Tools.MyLib.MaxLength((FuncView[e.ColumnIndex, e.RowIndex].Value).ToString(), 8));
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Checks numeric columns as the user leaves a cell. Dots and spaces are removed first, so
        /// "1 250.00" is tested as "125000" and passes, while "12,5" and "-3" fail on the comma or
        /// minus sign. An empty entry passes.
        /// </summary>
        public void PGMGridView_CellValidating(System.Windows.Forms.DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            string newValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            switch (e.ColumnIndex)
            {
                case 3:
                case 4:
                case 6:
                case 7:
                case 13:
                case 14:
                case 34:
                case 39:
                case 40:
                case 41:
                case 43:
                case 44:
                case 45:
                case 46:
                    // ASCII encoding turns any non-ASCII character into '?', so it also falls
                    // outside the 48–57 range ('0' to '9') and is rejected.
                    Byte[] TestValue = System.Text.Encoding.ASCII.GetBytes(newValue);
                    for (int i = 0; i < TestValue.Length; i++)
                    {
                        if (TestValue[i] < 48 || TestValue[i] > 57)
                        {
                            // On the first bad character the cell is set to "0" and one message is
                            // shown; the break leaves only the character loop, and since e.Cancel
                            // is not set the validation itself is not cancelled.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            System.Windows.Forms.MessageBox.Show("Only Numeric is allowed", "Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens an editor chosen by the clicked column. When its dialog returns OK, the result is
        /// written back, the data is marked changed, and the current cell moves one row down in the
        /// same column.
        /// </summary>
        public void PGMGridView_CellDoubleClick(System.Windows.Forms.DataGridView FuncView, object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // This will prevent going outside the index range
            if (e.RowIndex < 0) return;
            // The grid's last row is the new-row placeholder, so it is skipped like header clicks,
            // which arrive with row index -1.
            if (e.RowIndex >= FuncView.RowCount - 1) return;
 
            // ItemPGM: the form is titled with the row's ItemText (column 2), given PGMFile 5 and
            // the current value, and its ItemValue is written back on OK.
            if (e.ColumnIndex == 4)
            {
                Views.ItemPGM ItemPGMForm = new Views.ItemPGM();
                ItemPGMForm.Text = FuncView[2, e.RowIndex].Value.ToString();
                ItemPGMForm.PGMFile = 5;
                ItemPGMForm.ItemValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (ItemPGMForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = ItemPGMForm.ItemValue;
                    // Moves one row down, clamped to the last grid row: with 10 rows, row 7 goes
                    // to row 8 and row 9 stays on row 9.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }

            // GroupLink, OrderGroup and OrderPrinter1 to 16 share the SelectionBox; every column
            // that enters this block has its own case below, so the starting GrNo 5 and Level 2
            // are always replaced.
            if (e.ColumnIndex == 5 || (e.ColumnIndex >= 15 && e.ColumnIndex <= 31))
            {
                int GrNo = 5;
                int Level = 2;
                int SpecOpration = 0;
                // GroupLink passes group 6 at level 2, OrderGroup group 4 at level 18 with
                // operation 1, and each OrderPrinter column group 24 at level 1 with operation 2.
                switch (e.ColumnIndex)
                {
                    case 5: GrNo = 6; Level = 2; break; // GroupLink
                    case 15: GrNo = 4; Level = 18; SpecOpration = 1; break; // OrderGroup
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                    case 31: GrNo = 24; Level = 1; SpecOpration = 2; break; // OrderPrinter
                }

                Views.SelectionBox SelectForm = new Views.SelectionBox(GrNo, Level);
                SelectForm.Text = FuncView[2, e.RowIndex].Value.ToString();
                // SelectionBox takes its operation and starting value through static members, so
                // they are set before ShowDialog and the choice is read back from the same static
                // Value afterwards.
                Views.SelectionBox.SpecOperation = SpecOpration;
                Views.SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (SelectForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = Views.SelectionBox.Value;
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }

            if (e.ColumnIndex == 36 || e.ColumnIndex == 37) // TextColor, BackColor
            {
                // The stored hex text is parsed back into a colour so the dialog opens on it; if
                // parsing fails the dialog keeps its own default colour.
                System.Windows.Forms.ColorDialog ColorForm = new System.Windows.Forms.ColorDialog();
                char[] HexPrefix = { '0', 'x' };
                int ColorValue;
                // TrimStart removes every leading '0' and 'x', not just a "0x" prefix, which
                // leaves a hex value unchanged. Eight hex digits parse as a signed Int32:
                // "FF00FF00" becomes -16711936, which FromArgb(int) turns back into A 255, R 0, G
                // 255, B 0.
                if (Int32.TryParse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().TrimStart(HexPrefix), System.Globalization.NumberStyles.HexNumber, null, out ColorValue))
                    ColorForm.Color = System.Drawing.Color.FromArgb(ColorValue);
                if (ColorForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    IsChanged = true;
                    // The colour is rebuilt from its four components, stored as text through
                    // Tools.MyLib.ToHex, and the cell background is painted to match, as
                    // CreateListView does on load.
                    System.Drawing.Color NewColor = System.Drawing.Color.FromArgb(ColorForm.Color.A, ColorForm.Color.R, ColorForm.Color.G, ColorForm.Color.B);
                    FuncView[e.ColumnIndex, e.RowIndex].Value = Tools.MyLib.ToHex(NewColor);
                    FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.FromArgb(ColorForm.Color.A, ColorForm.Color.R, ColorForm.Color.G, ColorForm.Color.B);
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }

            // BMPLink: the value stored is what Tools.FileHandler.GetFileName returns for the
            // picked path.
            if (e.ColumnIndex == 38) // BMPLink
            {
                using (System.Windows.Forms.OpenFileDialog FileForm = new System.Windows.Forms.OpenFileDialog())
                {
                    // The dialog opens in the process's current directory; RestoreDirectory puts
                    // that directory back after the dialog closes, so the next dialog starts there
                    // again.
                    FileForm.InitialDirectory = Directory.GetCurrentDirectory();
                    FileForm.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    FileForm.FilterIndex = 1;
                    FileForm.RestoreDirectory = true;
                    if (FileForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = Tools.FileHandler.GetFileName(FileForm.FileName);
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }

        }

        /// <summary>
        /// Return on the last real record (RowCount - 2, since RowCount - 1 is the placeholder)
        /// with the current cell in column 0, 1 or 2 appends a new record to the bound DataTable.
        /// </summary>
        public void PGMGridView_KeyDown(System.Windows.Forms.DataGridView FuncView, object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex < 3) // change row
                {
                    int NewRow = FuncView.CurrentRow.Index;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The DataTable created on the previous line is discarded; the row goes into
                    // the table the grid is bound to, which CreateListView set as DataSource.
                    dt = (System.Data.DataTable)FuncView.DataSource;
                    System.Data.DataRow drow = dt.NewRow();
                    dt.Rows.Add(drow);

                    // The new code is the previous row's code plus one, so 1005 becomes 1006.
                    // Int64.TryParse accepts the padding spaces; after a blank code the new row
                    // gets none.
                    if (Int64.TryParse(FuncView[1, NewRow].Value.ToString(), out long RandomNo))
                        FuncView[1, NewRow + 1].Value = RandomNo + 1;

                    // The new row gets defaults everywhere except column 1, which keeps the
                    // computed code or stays blank; all rows are recoloured as well.
                    CreateEmptyRecord(FuncView, NewRow + 1, 1);
                }
            }
        }

        /// <summary>
        /// Every row except the last needs a RandomCode that is neither blank nor zero, and "  000"
        /// fails as zero. A code that is not a whole number within Int64 makes Int64.Parse throw
        /// out of this method.
        /// </summary>
        public bool AllFieldsInsert(System.Windows.Forms.DataGridView FuncView)
        {
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                // The Trim check runs first, so Int64.Parse is reached only for non-blank codes,
                // and a blank code yields the message instead of an exception.
                if (FuncView[1, i].Value.ToString().Trim().Length == 0 || Int64.Parse(FuncView[1, i].Value.ToString()) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Random Code Missing", "Save Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gives every still-empty cell of row RowIndexNo, except column ColumnNo, its default in
        /// the column's file format, leaving cells that hold text alone; every column index 0 to 46
        /// has a case. It then recolours all grid rows, not just this one.
        /// </summary>
        public static void CreateEmptyRecord(System.Windows.Forms.DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            Tools.EBCD ebcd = new Tools.EBCD();
            // One zero value supplies all numeric defaults, rendered per column with its own width
            // and decimals.
            ebcd.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i != ColumnNo)
                {
                    // The double negation means only cells whose text is empty; a bound cell
                    // holding DBNull converts to an empty string and so gets a default.
                    if (!(FuncView[i, RowIndexNo].Value.ToString() != ""))
                    {
                        switch (i)
                        {
                            // "-u" matches the first field written by CreateNewEmptyRecord.
                            case 0: FuncView[i, RowIndexNo].Value = "-u"; break;
                            case 1: // RandomCode
                                // The code default is two spaces passed through MaxLength and
                                // right-aligned in 14 characters, the width
                                // PGMGridView_CellEndEdit gives a typed code.
                                FuncView[i, RowIndexNo].Value = String.Format("{0,14}", Tools.MyLib.MaxLength("  ", 16));
                                break;
                            case 2:  // ItemText
                            case 5:  // GroupLink
                            case 8:  // SetMenu
                            case 9:  // PullDownLink1
                            case 10: // PullDownLink2
                            case 11: // PullDownLink3
                            case 12: // PullDownLink4
                            case 42: // KeyName
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24));
                                break;
                            case 3: // Price
                            case 13: // MaxEntry
                                FuncView[i, RowIndexNo].Value = String.Format("{0,10}", ebcd.toFormatedDpString(2, false));
                                break;
                            case 4: // ItemPGM
                                FuncView[i, RowIndexNo].Value = String.Format("{0,20}", ebcd.toString(20));
                                break;
                            case 6: // UnitStock
                            case 7: // MinStock
                            case 35: // ItemTara
                                // UnitStock, MinStock and ItemTara use four decimals in 8
                                // characters here.
                                FuncView[i, RowIndexNo].Value = String.Format("{0,8}", ebcd.toFormatedDpString(4, false));
                                break;
                            case 14: // NumOfSingleBon
                            case 41: // KeyPos
                                FuncView[i, RowIndexNo].Value = String.Format("{0,2}", ebcd.ToString(2));
                                break;
                            case 15: // OrderGroup
                            case 16: // OrderPrinter
                            case 17:
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                            case 30:
                            case 31:
                            case 32: // PrepItemLink
                            case 33: // CondimentLink
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16));
                                break;
                            case 34: // CondimentLevel
                            case 39: // KeySize
                            case 40: // KeyBoardPos
                            case 43:
                            case 44:
                            case 45:
                            case 46:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,1}", ebcd.ToString(1));
                                break;
                            case 36: // TextColor
                            case 37: // BackColor
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-8}", ebcd.toString(8));
                                break;
                            case 38: // BMPLink
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-12}", Tools.MyLib.MaxLength("    ", 12));
                                break;
                        }
                    }
                }
            }

            foreach (System.Windows.Forms.DataGridViewRow row in FuncView.Rows)
            {
                // Odd row indices get RGB 245, 245, 245 and even ones white, so row 0 is white,
                // row 1 grey, row 2 white again.
                if (row.Index % 2 == 1)
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }

        }

        /// <summary>
        /// Builds one blank record as a single line in the format CreateListView reads: 47 fields
        /// in column order joined by ';', so Split yields exactly 47 values. No grid is touched.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            Tools.EBCD ebcd = new Tools.EBCD();
            ebcd.SetInt(0);

            StringBuilder sbData = new StringBuilder();

            // Field 0 is the same "-u" marker CreateEmptyRecord puts in column 0.
            sbData.Append("-u;"); // File Id
            sbData.Append(String.Format("{0,14}", Tools.MyLib.MaxLength("  ", 14)) + ";"); // RandomCode
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // ItemText 
            sbData.Append(String.Format("{0,10}", ebcd.toFormatedDpString(2, false)) + ";"); // Price
            sbData.Append(String.Format("{0,20}", ebcd.toString(20)) + ";"); // ItemPGM
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // GroupLink
            sbData.Append(String.Format("{0,8}", ebcd.toFormatedDpString(4, false)) + ";"); // UnitStock
            sbData.Append(String.Format("{0,8}", ebcd.toFormatedDpString(4, false)) + ";"); // MinStock
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // SetMenu
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // PullDownLink1
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // PullDownLink2
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // PullDownLink3
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // PullDownLink4
            sbData.Append(String.Format("{0,10}", ebcd.toFormatedDpString(2, false)) + ";"); // MaxEntry
            sbData.Append(String.Format("{0,2}", ebcd.ToString(2)) + ";"); // NumOfSingleBon
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";"); // OrderGroup
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";"); // OrderPrinter1
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";");
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";"); // OrderPrinter16
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";"); // PrepItemLink
            sbData.Append(String.Format("{0,-16}", Tools.MyLib.MaxLength("  ", 16)) + ";"); // CondimentLink
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";"); // CondimentLevel
            sbData.Append(String.Format("{0,8}", ebcd.toFormatedDpString(4, false)) + ";"); // ItemTara
            sbData.Append(String.Format("{0,-8}", ebcd.toString(8)) + ";"); // TextColor
            sbData.Append(String.Format("{0,-8}", ebcd.toString(8)) + ";"); // BackColor
            sbData.Append(String.Format("{0,-12}", Tools.MyLib.MaxLength("    ", 12)) + ";"); // BMPLink
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";"); // KeySize
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";"); // KeyBoardPos
            sbData.Append(String.Format("{0,2}", ebcd.ToString(2)) + ";"); // KeyPos
            sbData.Append(String.Format("{0,-24}", Tools.MyLib.MaxLength("   ", 24)) + ";"); // KeyName
            // Fields 43 to 46 (PrepDept, Show Dept, KeyHight and KeyNum in the layout) are single
            // characters.
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";");
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";");
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)) + ";");
            // The last field has no trailing ';'; with one, Split would return an empty 48th
            // value, and Rows.Add rejects more values than the table has columns.
            sbData.Append(String.Format("{0,1}", ebcd.ToString(1)));

            return sbData.ToString();
        }

        /// <summary>
        /// Finds the next visible cell whose text contains SearchString, ignoring case, and makes
        /// it the current cell. The scan starts one column right of the current cell and runs left
        /// to right, then row by row downward. It does not wrap to the top; if nothing matches, the
        /// current cell stays put.
        /// </summary>
        public void StartSearch(System.Windows.Forms.DataGridView FuncView, String SearchString, bool forward)
        {
            int Row = FuncView.CurrentRow.Index;
            int Column = FuncView.CurrentCell.ColumnIndex + 1;
            bool Startup = true;

            for (int roww = 0; roww < FuncView.RowCount; roww++)
            {
                // On the first pass the row jumps to the current row and the column to the one
                // after the current cell: from row 4, column 2 the scan starts at row 4, column 3,
                // then goes on with row 5 from column 0.
                if (Startup) roww = Row;
                for (int coll = 0; coll < FuncView.Columns.Count; coll++)
                {
                    if (Startup)
                    {
                        Startup = false;
                        coll = Column;
                        // If the current cell is in the last column, the break moves straight on
                        // to the next row.
                        if (coll >= FuncView.Columns.Count) break;
                    }
                    // Hidden columns such as column 0 are skipped, and the null check passes over
                    // cells with no value. An empty SearchString matches the first visible cell
                    // that has a value.
                    if (FuncView.Columns[coll].Visible && FuncView.Rows[roww].Cells[coll].Value != null && FuncView.Rows[roww].Cells[coll].Value.ToString().ToLower().Contains(SearchString.ToLower()))
                    {
                        Column = coll;
                        Row = roww;
                        FuncView.CurrentCell = FuncView.Rows[Row].Cells[Column];
                        return;
                    }
                }
            }
        }

    }
}

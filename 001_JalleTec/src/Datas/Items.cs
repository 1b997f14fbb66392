/*
 * Loads a semicolon-separated item file into a DataGridView and keeps the grid's column layout
 * (header text, width, display position) in the static ConfigString array, which is read and
 * written through FileHandler. CreateListView has to run first: it builds the table, applies
 * widths, alignment and column order, colours the two colour columns, and finally clears
 * isDuringInit, which until then makes the width and end-edit handlers return at once. The
 * handlers take the grid as their first argument and act on column numbers fixed by that layout.
 * They pad or reformat edited cells to fixed widths, reject non-numeric input, open pick dialogs
 * on double-click, and append a copy of the last row with its code raised by one. Cell edits and
 * confirmed dialogs set the static IsChanged flag, which SaveListView returns after storing the
 * current column order and widths.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;


namespace JalleTec.Datas
{
    /// <summary>
    /// All state is static, so every Items instance shares one layout array and one pair of flags;
    /// CellEndEdit and CreateEmptyRecord are static as well and touch only those fields.
    /// </summary>
    class Items
    {
        /// <summary>
        /// Starts true and is set false once, at the end of CreateListView; this class never sets
        /// it back to true, so later loads run with the width and end-edit handlers already active.
        /// </summary>
        static private bool isDuringInit = true;
        /// <summary>
        /// Set by CellEndEdit and by every dialog that returns OK; SaveListView hands it back to
        /// the caller. No code in this class sets it back to false.
        /// </summary>
        static private bool IsChanged = false;
        /// <summary>
        /// One leading entry, then one triple per grid column p at indexes 1+3p (header text), 2+3p
        /// (width, 0 meaning hidden) and 3+3p (display position). For example, column 2 uses
        /// indexes 7, 8 and 9.
        /// </summary>
        static private string[] ConfigString;


        /// <summary>
        /// Rebuilds the grid from scratch: layout first, then the file's rows, then display order
        /// and colour cells, and only then enables the handlers. Every column index used elsewhere
        /// in this class assumes the 51-column layout built here.
        /// </summary>
        public void CreateListView(DataGridView ItemView, string FileName)
        {
            // The DataSource is dropped first because a bound DataGridView does not allow its Rows
            // collection to be cleared.
            ItemView.DataSource = null;
            ItemView.Rows.Clear();

            // Built-in layout with 51 triples, columns 0 to 50, which gives 154 entries. Column 0
            // has a blank header and width 0, so it is hidden. KeyName (column 44) has display
            // position 3, which places it right after ItemText even though it comes late in the
            // table.
            ConfigString = new string[] {
                "8000004",           " ", "0", "0", "RandomCode", "250", "1",
                "ItemText",       "250", "2",
                "Price",           "90", "4",
                "PriceLvl",        "90", "5",
                "ItemType",        "90", "6",
                "ItemPGM",        "200", "7",
                "DeptLink",       "200", "8",
                "GroupLink",      "200", "9",
                "UnitStock",       "90", "10",
                "MinStock",        "90", "11",
                "SetMenu",        "200", "12",
                "PullDownLink1",  "200", "13",
                "PullDownLink2",  "200", "14",
                "PullDownLink3",  "200", "15",
                "PullDownLink4",  "200", "16",
                "MaxEntry",        "90", "17",
                "NumOfSingleBon",  "90", "18",
                "OrderGroup",     "200", "19",
                "OrderPrinter1",  "200", "20",
                "OrderPrinter2",  "200", "21",
                "OrderPrinter3",  "200", "22",
                "OrderPrinter4",  "200", "23",
                "OrderPrinter5",  "200", "24",
                "OrderPrinter6",  "200", "25",
                "OrderPrinter7",  "200", "26",
                "OrderPrinter8",  "200", "27",
                "OrderPrinter9",  "200", "28",
                "OrderPrinter10", "200", "29",
                "OrderPrinter11", "200", "30",
                "OrderPrinter12", "200", "31",
                "OrderPrinter13", "200", "32",
                "OrderPrinter14", "200", "33",
                "OrderPrinter15", "200", "34",
                "OrderPrinter16", "200", "35",
                "PrepItemLink",   "200", "36",
                "CondimentLink",  "200", "37",
                "CondimentLevel",  "20", "38",
                "BottleLink",     "250", "39",
                "ItemTara",         "0", "40",
                "TextColor",       "90", "41",
                "BackColor",       "90", "42",
                "BMPLink",        "200", "43",
                "KeySize",         "50", "44",
                "KeyName",        "250", "3",
                "KeyBoardPos","0","45",
                "KeyPos",          "50","46",
                "KeyHight","0","47",
                "KeyWidth","0","48",
                "dmy1","0","49",
                "dmy2","0","50"
            };

            // Alignment per column index, with 51 entries to match the layout. The alignment is
            // applied only to visible columns in the width loop below.
            DataGridViewContentAlignment[] ItemListAlign = new DataGridViewContentAlignment[]
            {
                              DataGridViewContentAlignment.NotSet, //0
                              DataGridViewContentAlignment.MiddleRight, //1
                              DataGridViewContentAlignment.MiddleLeft, //2
                              DataGridViewContentAlignment.MiddleRight, //3
                              DataGridViewContentAlignment.MiddleRight, //4
                              DataGridViewContentAlignment.MiddleRight, //5
                              DataGridViewContentAlignment.MiddleRight, //6
                              DataGridViewContentAlignment.MiddleLeft, //7
                              DataGridViewContentAlignment.MiddleLeft, //8
                              DataGridViewContentAlignment.MiddleRight, //9
                              DataGridViewContentAlignment.MiddleRight, //10
                              DataGridViewContentAlignment.MiddleLeft, //11
                              DataGridViewContentAlignment.MiddleLeft, //12
                              DataGridViewContentAlignment.MiddleLeft, //13
                              DataGridViewContentAlignment.MiddleLeft, //14
                              DataGridViewContentAlignment.MiddleLeft, //15
                              DataGridViewContentAlignment.MiddleRight, //16
                              DataGridViewContentAlignment.MiddleRight, //17
                              DataGridViewContentAlignment.MiddleLeft, //18
                              DataGridViewContentAlignment.MiddleLeft, //19
                              DataGridViewContentAlignment.MiddleLeft, //20
                              DataGridViewContentAlignment.MiddleLeft, //21
                              DataGridViewContentAlignment.MiddleLeft, //22
                              DataGridViewContentAlignment.MiddleLeft, //23
                              DataGridViewContentAlignment.MiddleLeft, //24
                              DataGridViewContentAlignment.MiddleLeft, //25
                              DataGridViewContentAlignment.MiddleLeft, //26
                              DataGridViewContentAlignment.MiddleLeft, //27
                              DataGridViewContentAlignment.MiddleLeft, //28
                              DataGridViewContentAlignment.MiddleLeft, //29
                              DataGridViewContentAlignment.MiddleLeft, //30
                              DataGridViewContentAlignment.MiddleLeft, //31
                              DataGridViewContentAlignment.MiddleLeft, //32
                              DataGridViewContentAlignment.MiddleLeft, //33
                              DataGridViewContentAlignment.MiddleLeft, //34
                              DataGridViewContentAlignment.MiddleLeft, //35
                              DataGridViewContentAlignment.MiddleRight, //36
                              DataGridViewContentAlignment.MiddleRight, //37
                              DataGridViewContentAlignment.MiddleRight, //38
                              DataGridViewContentAlignment.MiddleRight, //39
                              DataGridViewContentAlignment.MiddleRight, //40
                              DataGridViewContentAlignment.MiddleLeft, //41
                              DataGridViewContentAlignment.MiddleRight, //42
                              DataGridViewContentAlignment.MiddleLeft, //43
                              DataGridViewContentAlignment.MiddleRight, //44
                              DataGridViewContentAlignment.MiddleRight, //45
                              DataGridViewContentAlignment.MiddleRight,//46
                              DataGridViewContentAlignment.MiddleRight,//47
                              DataGridViewContentAlignment.MiddleRight,//48
                              DataGridViewContentAlignment.MiddleRight,//49
                              DataGridViewContentAlignment.MiddleRight,//50
            };


            // The built-in array is passed in, and whatever FileHandler returns replaces it. All
            // indexing below relies on the returned array keeping the same triple layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            // Visible columns get their own alignment below, so this default matters only for
            // cells of the hidden columns.
            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // i starts at the first header slot, and each i+=3 steps to the next triple's header.
            // The 51 DataColumns therefore take their names from indexes 1, 4, 7, … 151.
            int i = 1;
            DataTable tbl = new DataTable();

            tbl.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[i]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]),
                                                    new DataColumn(ConfigString[i+=3]) });

            // The table is bound before widths and order are set, because the grid's columns only
            // exist once the DataSource is assigned.
            ItemView.DataSource = tbl;

            int j = 2;
            int count;
            // (154 - 1) / 3 = 51, so p runs over every column, and j walks the width slots 2, 5,
            // 8, …
            count = (ConfigString.Length - 1) / 3;
            for (int p = 0; p < count; p++)
            {
                int width = Int32.Parse(ConfigString[j]);
                // A width of 0 hides the column instead of sizing it. In the built-in layout this
                // applies to columns 0, 39, 45, 47, 48, 49 and 50.
                if (width == 0)
                {
                    ItemView.Columns[p].Visible = false;
                }
                else
                {
                    ItemView.Columns[p].Width = width;
                    ItemView.Columns[p].DefaultCellStyle.Alignment = ItemListAlign[p];

                }
                j += 3;
            }



            // Every line of the item file becomes one table row, with the fields taken in column
            // order.
            foreach (string line in File.ReadLines(FileName))
            {
                string[] words = line.Split(';');

                // Fields beyond the split count stay DBNull. A line with more fields than the
                // table has columns makes Rows.Add throw, which aborts the load.
                tbl.Rows.Add(words);


            }


            // Index zuordnung 
            {
                int j1;
                j1 = 0;
                // Walks the display-position slots 3, 6, … 153 alongside columns 0 to 50. The
                // value parsed into width is the stored display position, not a width.
                for (int i1 = 3; i1 <= (tbl.Columns.Count * 3); i1 += 3)
                {
                    int width = Int32.Parse(ConfigString[i1]);
                    ItemView.Columns[j1].DisplayIndex = width;
                    j1++;
                }
                //Backgroundcolor für TextFarbe und Backgroundcolor umsetzung

                for(int i1 = 0; i1 < ItemView.Rows.Count-1; i1++)
                {
                    // Column 40 holds an 8-character hex colour as AARRGGBB. Text shorter than 8
                    // characters, including an empty DBNull cell, is treated as all zeros and
                    // leaves the cell uncoloured. The loop stops before the last grid row, which
                    // on a grid that lets users add rows is the empty new-row entry.
                    string colTextString = ItemView.Rows[i1].Cells[40].Value.ToString().Trim();
                    if (colTextString.Length < 8)
                    {
                        colTextString = "00000000";
                    }
                    if (colTextString.CompareTo("00000000") != 0)
                    {
                        // Example: "FF00FF00" gives A=255, R=0, G=255, B=0, so the cell background
                        // becomes opaque green. A pair that fails to parse leaves that component
                        // at 0, and only the first 8 characters are read.
                        UInt32.TryParse(colTextString.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out uint A);
                        UInt32.TryParse(colTextString.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out uint R);
                        UInt32.TryParse(colTextString.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out uint G);
                        UInt32.TryParse(colTextString.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out uint B);
                        ItemView.Rows[i1].Cells[40].Style.BackColor = Color.FromArgb((int)A, (int)R, (int)G, (int)B);
                    }

                    // Column 41 is decoded the same way, and its own background shows the stored
                    // colour.
                    string backColString = ItemView.Rows[i1].Cells[41].Value.ToString().Trim();
                    if (backColString.Length < 8)
                    {
                        backColString = "00000000";
                    }
                    if (backColString.CompareTo("00000000") != 0)
                    {
                        UInt32.TryParse(backColString.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out uint A);
                        UInt32.TryParse(backColString.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out uint R);
                        UInt32.TryParse(backColString.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out uint G);
                        UInt32.TryParse(backColString.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out uint B);
                        ItemView.Rows[i1].Cells[41].Style.BackColor = Color.FromArgb((int)A, (int)R, (int)G, (int)B);
                    }
                }

                // Freezing column 1 keeps it, and the columns displayed to its left, in view
                // during horizontal scrolling.
                ItemView.Columns[1].Frozen = true;
                // From here on, ColumnWidthChanged and CellEndEdit take effect. Before this point,
                // widths set by the load itself would have been written into ConfigString and the
                // load's own changes marked as edits.
                isDuringInit = false;

            }

        }

        /// <summary>
        /// Needs CreateListView to have filled ConfigString. Widths are already current because
        /// ColumnWidthChanged stores them as they change; this step adds the display order and then
        /// writes the whole array.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
           int j1 = 0;
            // Same slot walk as in CreateListView: column j1's current DisplayIndex goes into
            // index 3 + 3·j1. For example, column 44 goes into index 135.
            for (int i1 = 3; i1 <= (FuncView.Columns.Count * 3); i1 += 3)
            {
                ConfigString[i1] = FuncView.Columns[j1].DisplayIndex.ToString();
                j1++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            // Reports whether any cell was edited or picked since the flag was last set. Saving
            // the item rows themselves is left to the caller.
            return (IsChanged);
        }
        #region ColumnChange
        /// <summary>
        /// Stores a user-resized column width into that column's width slot so that SaveListView
        /// persists it.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) { return; }

            // Width slot for column c is 3c + 2. For example, resizing ItemText (column 2)
            // overwrites index 8, which holds "250" in the built-in layout.
            int width = (e.Column.Index * 3) + 2;
            ConfigString[width] = FuncView.Columns[e.Column.Index].Width.ToString();

        }
        #endregion

        #region Cellhandling
        /// <summary>
        /// Normalises a just-edited cell to the fixed text width or number format of its column,
        /// chosen by column index. On the code column it fills the rest of the row, and on the text
        /// column of the last data row it appends a copy row.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit) { return; }
            try
            {
                // The flag is set before the switch, so any edit after loading counts as a change,
                // even in a column the switch ignores or when formatting throws.
                IsChanged = true;
                EBCD tmp = new EBCD();
                byte[] conv;




                switch (e.ColumnIndex)
                {
                    case (1):
                        // A new code fills every still-empty cell of the row with its blank
                        // template, leaving the edited cell as typed.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        break;

                    case (2):
                        // The text is passed through MyLib.MaxLength with 24 and then left-aligned
                        // in a 24-character field, so shorter text gets trailing spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        // KeyName (column 44) takes the item text when it is blank, and always
                        // when the edit is on the last data row (RowCount - 2).
                        if (FuncView[44, e.RowIndex].Value.ToString().Trim().Length == 0 || FuncView.CurrentRow.Index == FuncView.RowCount - 2) { FuncView[44, e.RowIndex].Value = FuncView[e.ColumnIndex, e.RowIndex].Value; }

                        // RowCount - 2 is the last data row when the grid shows a new-row entry
                        // below it. Finishing the text there appends another data row.
                        if (FuncView.CurrentRow.Index == (FuncView.RowCount - 2))
                        {
                            int CurIndex = FuncView.CurrentRow.Index;
                            DataTable SourceTable = new DataTable();
                            SourceTable = (DataTable)FuncView.DataSource;
                            DataRow NewRow = SourceTable.NewRow();
                            // The DataRow is added to the bound table first and then filled field
                            // by field from the current row. In an unsorted view it appears at
                            // CurIndex + 1.
                            SourceTable.Rows.Add(NewRow);

                            for (int j = 0; j < FuncView.Columns.Count; j++)
                            {
                                NewRow[j] = FuncView[j, CurIndex].Value;
                            }
                            int i = 0;
                            // Int32.TryParse accepts the surrounding padding, so a code of "
                            // 1005" gives the copy "1006", unpadded. A non-numeric code leaves the
                            // copy's code identical to the original.
                            if (Int32.TryParse(FuncView[1, CurIndex].Value.ToString(), out i))
                            {
                                i = i + 1;
                                FuncView[1, CurIndex + 1].Value = i.ToString();
                            }
                        }
                        break;
                    case (7):
                    case (8):
                    case (11):
                    case (12):
                    case (13):
                    case (14):
                    case (15):
                    case (44):
                        // Same 24-character left-aligned treatment as the item text, but with no
                        // side effects.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;

                    case (18):
                    case (19):
                    case (20):
                    case (21):
                    case (22):
                    case (23):
                    case (24):
                    case (25):
                    case (26):
                    case (27):
                    case (28):
                    case (29):
                    case (30):
                    case (31):
                    case (32):
                    case (33):
                    case (34):
                    case (35):
                    case (36):
                        // The columns from 18 to 36 are capped through MyLib.MaxLength and
                        // left-aligned to 16 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;

                    case 3:
                    case 16:
                        // The typed text goes through EBCD as ASCII bytes and comes back from
                        // toFormatedDpString(2, false), right-aligned in 10 characters.
                        conv = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp.fromFormatedString(conv);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", tmp.toFormatedDpString(2, false));
                        break;

                    case 4:
                    case 5:
                    case 17:
                    case 37:
                    case 45:
                    case 47:
                    case 48:
                        conv = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp.fromFormatedString(conv);
                        // {0,1} sets only a minimum width of 1, so the text is whatever EBCD's
                        // ToString(1) returns.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", tmp.ToString(1));
                        break;

                    case 6:
                        conv = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp.fromFormatedString(conv);
                        // Column 6 is reformatted through EBCD's toString(20) and right-aligned in
                        // a 20-character field.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", tmp.toString(20));
                        break;

                    case 9:
                    case 10:
                        conv = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp.fromFormatedString(conv);
                        // Columns 9 and 10 use toFormatedDpString(4, false), right-aligned in 8
                        // characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,8}", tmp.toFormatedDpString(4, false));
                        break;

                    case (40):
                    case (41):
                        // The colour columns are cut to 8 characters, the length CreateListView
                        // decodes as AARRGGBB.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-8}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8));
                        break;

                    case 43:
                    case 46:
                        conv = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp.fromFormatedString(conv);
                        // Columns 43 and 46 go through EBCD's ToString(2), are padded to 2
                        // characters, and then have the padding trimmed away again.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = (String.Format("{0,2}", tmp.ToString(2))).Trim();
                        break;
                }
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Blocks non-numeric entry in the number columns before the edit is committed. Dots and
        /// spaces are removed first, so formatted amounts still pass.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Example: "12.50" becomes "1250" and passes. "1,5" fails because the comma is not a
            // digit.
            string newValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            byte[] checkArray;
            switch (e.ColumnIndex)
            {
                case (3):
                case (4):
                case (5):
                case (6):
                case (9):
                case (10):
                case (16):
                case (17):
                case (37):
                case (43):
                case (45):
                case (46):
                case (47):
                case (48):

                    checkArray = Encoding.ASCII.GetBytes(newValue);
                    for (int i = 0; i < checkArray.Length; i++)
                    {
                        // Bytes 48 to 57 are the ASCII digits '0' to '9'. Minus signs and any
                        // non-ASCII character, which ASCII encoding turns into '?', are rejected.
                        // An empty entry passes.
                        if ((checkArray[i] < 48) || checkArray[i] > 57)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                            // This break leaves only the for loop, so the column 5 range check
                            // below still runs.
                            break;
                        }
                    }

                    // Column 5 also has an upper bound: "7" is refused, while "6" or "06" is
                    // accepted.
                    if ((e.ColumnIndex == 5) && long.TryParse(newValue, out long itemType) && (itemType > 6))
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                    break;
            }
        }

        /// <summary>
        /// Opens the editor that fits the double-clicked column and writes the result back. The
        /// dialog sections test disjoint column sets, so at most one of them runs per click.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click.
            if (e.RowIndex < 0) { return; }

            // Skips the grid's last row, which holds no loaded record when the grid shows a
            // new-row entry there.
            if (e.RowIndex >= FuncView.RowCount - 1) { return; }

            if (e.ColumnIndex == 5)
            {
                // The dialog starts from the cell's current value; a cell without a number starts
                // it at 0.
                ItemType MyForm = new ItemType(Int32.TryParse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), out int itemType) ? itemType : 0);
                if (MyForm.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    // After an OK, the value is stored and the current cell moves one row down in
                    // the same column, clamped to the last row. The other dialogs below do the
                    // same.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = MyForm.itemType;

                    if (FuncView.CurrentRow != null)
                    { FuncView.CurrentCell = FuncView.Rows[(Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex]; }

                }

            }
            if (e.ColumnIndex == 6)
            {
                // The dialog is titled with the item text from column 2 and is seeded with PGMFile
                // 4 and the cell's current value. On OK, its ItemValue replaces the cell.
                ItemPGM MyForm = new ItemPGM();
                MyForm.Text = FuncView[2, e.RowIndex].Value.ToString();
                MyForm.PGMFile = 4;
                MyForm.ItemValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (MyForm.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = MyForm.ItemValue;

                    if (FuncView.CurrentRow != null)
                    { FuncView.CurrentCell = FuncView.Rows[(Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex]; }
                }
            }


            #region SelectionBox
            // These defaults are always overwritten by the inner switch below for every column
            // that reaches the SelectionBox.
            int PGMFile = 5;
            int Length = 2;
            int SpecOp = 0;
            switch (e.ColumnIndex)
            {
                case (7):
                case (8):
                case (11):
                case (12):
                case (13):
                case (14):
                case (15):
                case (18):
                case (19):
                case (20):
                case (21):
                case (22):
                case (23):
                case (24):
                case (25):
                case (26):
                case (27):
                case (28):
                case (29):
                case (30):
                case (31):
                case (32):
                case (33):
                case (34):
                case (35):
                case (36):
                case (38):
                    // Each column picks the PGMFile, Length and SpecOp handed to SelectionBox.
                    // Columns 12 to 15 share one set, and so do columns 19 to 34.
                    switch (e.ColumnIndex)
                    {
                        case (7):
                            PGMFile = 5;
                            Length = 2;
                            break;
                        case (8):
                            PGMFile = 6;
                            Length = 2;
                            break;
                        case 11:
                            PGMFile = 50;
                            Length = 1;
                            break;
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            PGMFile = 51;
                            Length = 1;
                            break;
                        case 18:
                            PGMFile = 4;
                            Length = 18;
                            SpecOp = 1;
                            break;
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
                        case 34:
                            PGMFile = 24;
                            Length = 1;
                            SpecOp = 2;
                            break;
                        case 35:
                            PGMFile = 53;
                            Length = 1;
                            SpecOp = 0;
                            break;

                        case 36:
                            PGMFile = 52;
                            Length = 1;
                            SpecOp = 0;
                            break;

                        case 38:
                            PGMFile = 4;
                            Length = 2;
                            SpecOp = 3;
                            break;
                    }
                    JalleTec.Views.SelectionBox MyBox = new SelectionBox(PGMFile, Length);
                    MyBox.Text = FuncView[2, e.RowIndex].Value.ToString();
                    // SpecOperation and Value are static on SelectionBox and are set before
                    // ShowDialog. After OK, the chosen value is read back from the same static
                    // Value.
                    JalleTec.Views.SelectionBox.SpecOperation = SpecOp;
                    JalleTec.Views.SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (MyBox.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        // This counts selected cells in every column. Each pass scans z forward to
                        // the next selected cell in this column only, so extra counts from other
                        // columns just run the scan to the end.
                        var RowCount = FuncView.GetCellCount(DataGridViewElementStates.Selected);
                        int z = 0;
                        for (int i = 0; i < RowCount; i++)
                        {
                            try
                            {
                                while (z < FuncView.RowCount)
                                {
                                    // Example: with rows 2 and 5 selected in column 7, the first
                                    // pass writes row 2 and leaves z at 3; the second pass writes
                                    // row 5.
                                    if (FuncView[e.ColumnIndex, z].Selected == true)
                                    {
                                        FuncView[e.ColumnIndex, z].Value = SelectionBox.Value;
                                        z++;
                                        break;
                                    }
                                    else
                                    {
                                        z++;
                                    }
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }

                        if (FuncView.CurrentRow != null)
                        { FuncView.CurrentCell = FuncView.Rows[(Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex]; }

                    }
                    break;
            }
            #endregion

            #region ColonSpecialHandling
            // Text an bildfarbe komma extra handling
            if ((e.ColumnIndex == 40) || (e.ColumnIndex == 41))
            {
                // Columns 40 and 41 use a colour picker. It is seeded from the stored hex text
                // when that text parses.
                ColorDialog colorDialog1 = new ColorDialog();
                char[] charsToTrim = { '0', 'x' };

                // TrimStart removes any leading run of '0' and 'x' characters. "FF112233" parses
                // to a negative int that Color.FromArgb reads as A=FF, R=11, G=22, B=33.
                // "00000000" trims to nothing, fails to parse, and the dialog keeps its default
                // colour.
                if (int.TryParse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().TrimStart(charsToTrim), System.Globalization.NumberStyles.HexNumber, null, out int colorValue))
                {
                    colorDialog1.Color = Color.FromArgb(colorValue);
                }

                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    // The colour is rebuilt from its four components so that the stored value and
                    // the cell background use only the ARGB numbers.
                    Color colorvalue = Color.FromArgb(colorDialog1.Color.A, colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
                    MyLib.ToHex(colorvalue);
                    // The cell stores whatever MyLib.ToHex returns, and its background shows the
                    // colour at once, as CreateListView does on loading.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = MyLib.ToHex(colorvalue);
                    FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.FromArgb(colorDialog1.Color.A, colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);

                    if (FuncView.CurrentRow != null)
                    { FuncView.CurrentCell = FuncView.Rows[(Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex]; }
                }
            }

             


            // Column 42 opens an image file picker that starts in the process's current directory
            // and lists BMP, JPG and PNG files.
            if (e.ColumnIndex == 42)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.InitialDirectory = Directory.GetCurrentDirectory();
                    ofd.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    ofd.FilterIndex = 1;
                    ofd.RestoreDirectory = true;

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        // Only what FileHandler.GetFileName returns for the chosen path is stored,
                        // not the path as picked.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(ofd.FileName);

                        if (FuncView.CurrentRow != null)
                        { FuncView.CurrentCell = FuncView.Rows[(Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex]; }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Return on the last data row, in one of the first three columns, appends a copy of that
        /// row with its code raised by one, the same way the item-text edit does. This path does
        /// not set IsChanged.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // CurrentRow and CurrentCell are read without a null check, so the grid must have
                // a current cell when Return arrives.
                if (FuncView.CurrentRow.Index == (FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex < 3))
                {
                    int CurIndex = FuncView.CurrentRow.Index;
                    DataTable SourceTable = new DataTable();
                    SourceTable = (DataTable)FuncView.DataSource;
                    DataRow NewRow = SourceTable.NewRow();
                    SourceTable.Rows.Add(NewRow);
                    for (int j = 0; j < FuncView.Columns.Count; j++)
                    {
                        NewRow[j] = FuncView[j, CurIndex].Value;
                    }
                    try
                    {
                        int i = 0;
                        if (Int32.TryParse(FuncView[1, CurIndex].Value.ToString(), out i))
                        {
                            i = i + 1;
                            FuncView[1, CurIndex + 1].Value = i.ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Checks that every row except the grid's last has a non-blank code in column 1. It stops
        /// with a message and returns false at the first blank one, and returns true for an empty
        /// grid.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                try
                {
                    if (FuncView[1, i].Value.ToString().Trim().Length == 0)
                    {
                        MessageBox.Show("Random Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                catch (Exception)
                {

                }
            }
            return true;
        }

        /// <summary>
        /// Fills every empty cell of one row with a blank or zero template, sized to that column's
        /// format, and then re-applies alternating row shading to the whole grid.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD EmptyBcdFeld = new EBCD();
            // A single EBCD set to 0 supplies every numeric template below, each in its column's
            // own format.
            EmptyBcdFeld.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // The column just edited keeps the user's entry.
                if (i == ColumnNo) { continue; }
                // Only cells whose text is empty are filled; a DBNull value counts as empty.
                // Columns 49 and 50 have no case and stay empty.
                if ((FuncView[i, RowIndexNo].Value.ToString() != "")) { continue; }
                switch (i)
                {
                    case (0): FuncView[i, RowIndexNo].Value = "-u"; break; //File Id
                    case (1):
                    case (38):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,16}", MyLib.MaxLength("  ", 16)); break;//Random
                    case (2):
                    case (7):
                    case (8):
                    case (11):
                    case (12):
                    case (13):
                    case (14):
                    case (15):
                    case (44):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24)); break; //Space2
                    case (3):
                    case (16):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,10}", EmptyBcdFeld.toFormatedDpString(2, false)); break; //hex5
                    case (4):
                    case (5):
                    case (37):
                    case (43):
                    case (45):
                    case (47):
                    case (48):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,1}", EmptyBcdFeld.ToString(1)); break; //hex1
                    case (6):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,20}", EmptyBcdFeld.toString(20)); break; //hex10
                    case (9):
                    case (10):
                    case (39):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,8}", EmptyBcdFeld.toFormatedDpString(4, false)); break;//Hex4
                    case (17):
                    case (46):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,2}", EmptyBcdFeld.ToString(2)); break; //hex1
                    case (18):
                    case (19):
                    case (20):
                    case (21):
                    case (22):
                    case (23):
                    case (24):
                    case (25):
                    case (26):
                    case (27):
                    case (28):
                    case (29):
                    case (30):
                    case (31):
                    case (32):
                    case (33):
                    case (34):
                    case (35):
                    case (36):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,-16}", MyLib.MaxLength("  ", 16)); break; //Hex8
                    case (40):
                    case (41):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,-8}", EmptyBcdFeld.toString(8)); break; //hex4
                    case (42):
                        FuncView[i, RowIndexNo].Value = String.Format("{0,-12}", MyLib.MaxLength("    ", 12)); break;

                }
            }
            // Odd row indexes get a light grey background (245, 245, 245) and even ones white. For
            // example, rows 1 and 3 are grey.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if ((row.Index % 2) == 1)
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
        /// Returns one blank record as a semicolon-separated line of 51 fields, the same field
        /// count CreateListView expects per line. Field k is the k-th Append, counting from 0, and
        /// uses the same template as grid column k in CreateEmptyRecord.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            EBCD EmptyBcdFeld = new EBCD();
            EmptyBcdFeld.SetInt(0);
            StringBuilder sb = new StringBuilder();

            // Field 0 is the "-u" text that CreateEmptyRecord also puts into column 0.
            sb.Append("-u;");    //[0] File Id
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");    //[1] Random
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[7] Space2
            sb.Append(String.Format("{0,10}", EmptyBcdFeld.toFormatedDpString(2, false)) + ";");    //[3] hex5
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[4] hex1
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[5] hex1
            sb.Append(String.Format("{0,20}", EmptyBcdFeld.toString(20)) + ";");    //[6] hex10
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[8] Space2
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[9] Space2
            sb.Append(String.Format("{0,8}", EmptyBcdFeld.toFormatedDpString(4, false)) + ";");    //[10] Hex4
            sb.Append(String.Format("{0,8}", EmptyBcdFeld.toFormatedDpString(4, false)) + ";");    //[11] Hex4
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[12] Space2
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[13] Space2
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[14] Space2
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[15] Space2
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[16] Space2
            sb.Append(String.Format("{0,10}", EmptyBcdFeld.toFormatedDpString(2, false)) + ";");    //[17] hex5
            sb.Append(String.Format("{0,2}", EmptyBcdFeld.ToString(2)) + ";");    //[18] hex1
            // These nineteen identical appends are fields 18 to 36, the 16-character left-aligned
            // link columns.
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[19] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[20] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[21] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[22] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[23] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[24] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[25] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[26] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[27] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[28] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[29] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[30] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[31] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[32] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[33] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[34] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[35] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[35] Hex8
            sb.Append(String.Format("{0,-16}", MyLib.MaxLength("  ", 16)) + ";");    //[35] Hex8
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[36] hex1
            // Field 38 is right-aligned in 16 characters, like column 38 in CreateEmptyRecord,
            // whereas fields 18 to 36 above are left-aligned.
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");    //[37] Space2
            sb.Append(String.Format("{0,8}", EmptyBcdFeld.toFormatedDpString(4, false)) + ";");    //[38] Hex4
            sb.Append(String.Format("{0,-8}", EmptyBcdFeld.toString(8)) + ";");    //[39] hex4
            sb.Append(String.Format("{0,-8}", EmptyBcdFeld.toString(8)) + ";");    //[40] hex4
            sb.Append(String.Format("{0,-12}", MyLib.MaxLength("    ", 12)) + ";");    //[41] Space2
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[42] hex1
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");    //[43] Space2
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[44] hex1
            sb.Append(String.Format("{0,2}", EmptyBcdFeld.ToString(2)) + ";");    //[45] hex1
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[46] hex1
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[47] hex1
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + ";");    //[48] hex1
            // The last field has no trailing separator, so splitting on ';' yields exactly 51
            // parts rather than 52.
            sb.Append(String.Format("{0,1}", EmptyBcdFeld.ToString(1)) + "");    //[49] hex1

            return (sb.ToString());
        }
        #endregion

        #region Search
        /// <summary>
        /// Finds the next cell after the current one whose text contains SearchString, ignoring
        /// case. It scans rest of the current row, then the following rows left to right, and moves
        /// the current cell there. If no match is found by the end of the grid, nothing changes.
        /// </summary>
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            int RowIndex = FuncView.CurrentRow.Index;
            // The search starts one column to the right so that repeating it does not find the
            // current cell again.
            int ColIndex = FuncView.CurrentCell.ColumnIndex + 1;

            // Once makes the first row and column iteration jump to the starting cell; after that,
            // every row is scanned from column 0.
            bool Once = true;
            for (int i = 0; i < FuncView.RowCount; i++)
            {
                if (Once == true)
                {
                    i = RowIndex;
                }

                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (Once == true)
                    {
                        Once = false;
                        j = ColIndex;
                        // When the current cell is in the last column, the scan skips straight to
                        // the next row.
                        if (j >= FuncView.Columns.Count) break;
                    }

                    // The Visible check skips cells of hidden columns, so the search never lands
                    // on a cell that cannot be made current.
                    if ((FuncView.Rows[i].Cells[j].Value != null) &&
                        FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower()) && (FuncView.Rows[i].Cells[j].Visible == true))
                    {
                        ColIndex = j;
                        RowIndex = i;
                        FuncView.CurrentCell = FuncView.Rows[RowIndex].Cells[ColIndex];
                        return;
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Loads a semicolon-separated item file into a DataGridView, takes its column headers, widths and
 * display order from a settings array kept in step with a config file, and formats, checks and
 * fills item records as the user edits them. CreateListView must run first. It builds
 * ConfigString, lets FileHandler replace it with the saved layout, applies it, loads the rows and
 * clears isDuringInit so that width changes start being recorded. The grid handlers take the grid
 * as a parameter, write results back into cells and set the shared IsChanged flag. SaveListView
 * puts the current display order back into ConfigString, writes it through FileHandler and returns
 * that flag. CreateEmptyRecord fills the blank cells of a row with defaults for each column, both
 * when a code is entered and when Return adds a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    /// <summary>
    /// All three fields are static, so every instance and the static handlers share one layout
    /// array, one init flag and one change flag.
    /// </summary>
    internal class SubDepartment
    {
        /// <summary>
        /// While set, PGMGridView_ColumnWidthChanged ignores width events; CreateListView clears it
        /// once the grid is built.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by the edit and dialog handlers when the user changes data, and returned by
        /// SaveListView.
        /// </summary>
        private static bool IsChanged = false;

        /// <summary>
        /// Layout shared by all handlers: a leading entry, then one triple of header text, width
        /// and display index per column.
        /// </summary>
        private static string[] ConfigString;

        /// <summary>
        /// Clears the grid, builds the default layout and lets FileHandler.ReadConfigFile replace
        /// it with the saved one. It then creates one DataTable column per triple, applies widths,
        /// loads FileName line by line, and applies display order and cell colors. DataSource is
        /// reset first because Rows.Clear throws while the grid is data-bound.
        /// </summary>
        public void CreateListView(DataGridView ItemView, string FileName)
        {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();

            // After entry 0 come 45 triples, so column k's header is at 3k+1, its width at 3k+2
            // and its display index at 3k+3. A width of 0 hides the column. For example, Price is
            // column 3: header at 10, width "90" at 11, display index "4" at 12.
            ConfigString = new string[] { "8000003",
                " ", "0", "0",
                "RandomCode", "250", "1",
                "ItemText", "250", "2",
                "Price", "90", "4",
                "ItemPGM", "200", "5",
                "DeptLink", "200", "6",
                "GroupLink", "200", "7",
                "UnitStock", "0", "8",
                "MinStock", "0", "9",
                "SetMenu", "0", "10",
                "PullDownLink1", "0", "11",
                "PullDownLink2", "0", "12",
                "PullDownLink3", "0", "13",
                "PullDownLink4", "0", "14",
                "MaxEntry", "90", "15",
                "NumOfSingleBon", "90", "16",
                "OrderGroup", "200", "17",
                "OrderPrinter1", "200", "18",
                "OrderPrinter2", "200", "19",
                "OrderPrinter3", "200", "20",
                "OrderPrinter4", "200", "21",
                "OrderPrinter5", "200", "22",
                "OrderPrinter6", "200", "23",
                "OrderPrinter7", "200", "24",
                "OrderPrinter8", "200", "25",
                "OrderPrinter9", "200", "26",
                "OrderPrinter10", "200", "27",
                "OrderPrinter11", "200", "28",
                "OrderPrinter12", "200", "29",
                "OrderPrinter13", "200", "30",
                "OrderPrinter14", "200", "31",
                "OrderPrinter15", "200", "32",
                "OrderPrinter16", "200", "33",
                "PrepItemLink", "0", "34",
                "CondimentLink", "0", "35",
                "CondimentLevel", "0", "36",
                "ItemTara", "0", "37",
                "TextColor", "90", "38",
                "BackColor", "90", "39",
                "BMPLink", "200", "40",
                "KeySize", "50", "41",
                "KeyPos", "50", "42",
                "KeyName", "250", "3",
                "KeyHight", "0", "43",
                "KeyWidth", "0", "44"
            };

            // One alignment per column, indexed by column number, so it must keep 45 entries in
            // the same order as the triples; the width loop reads it for j up to 44.
            DataGridViewContentAlignment[] LineAlignment = { DataGridViewContentAlignment.NotSet,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleLeft,
                                                            DataGridViewContentAlignment.MiddleRight,
                                                            DataGridViewContentAlignment.MiddleRight};

            // Everything below reads fixed indexes up to 135, so the array returned here must keep
            // at least the 136 entries of the default layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);             // load the last session set up

            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            int ip = 1;  // initial position of ItemView array

            var dataTable = new DataTable();

            // Each ip += 3 steps to the next header, giving 45 columns from indexes 1 through 133;
            // the trailing comments show the index each one reads.
            dataTable.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[ip]),
                new DataColumn(ConfigString[ip += 3]),      // 4
                new DataColumn(ConfigString[ip += 3]),      // 7
                new DataColumn(ConfigString[ip += 3]),      // 10
                new DataColumn(ConfigString[ip += 3]),      // 13
                new DataColumn(ConfigString[ip += 3]),      // 16
                new DataColumn(ConfigString[ip += 3]),      // 19
                new DataColumn(ConfigString[ip += 3]),      // 22
                new DataColumn(ConfigString[ip += 3]),      // 25
                new DataColumn(ConfigString[ip += 3]),      // 28
                new DataColumn(ConfigString[ip += 3]),      // 31
                new DataColumn(ConfigString[ip += 3]),      // 34
                new DataColumn(ConfigString[ip += 3]),      // 37
                new DataColumn(ConfigString[ip += 3]),      // 40
                new DataColumn(ConfigString[ip += 3]),      // 43
                new DataColumn(ConfigString[ip += 3]),      // 46
                new DataColumn(ConfigString[ip += 3]),      // 49
                new DataColumn(ConfigString[ip += 3]),      // 52
                new DataColumn(ConfigString[ip += 3]),      // 55
                new DataColumn(ConfigString[ip += 3]),      // 58
                new DataColumn(ConfigString[ip += 3]),      // 61
                new DataColumn(ConfigString[ip += 3]),      // 64
                new DataColumn(ConfigString[ip += 3]),      // 67
                new DataColumn(ConfigString[ip += 3]),      // 70
                new DataColumn(ConfigString[ip += 3]),      // 73
                new DataColumn(ConfigString[ip += 3]),      // 76
                new DataColumn(ConfigString[ip += 3]),      // 79
                new DataColumn(ConfigString[ip += 3]),      // 82
                new DataColumn(ConfigString[ip += 3]),      // 85
                new DataColumn(ConfigString[ip += 3]),      // 88
                new DataColumn(ConfigString[ip += 3]),      // 91
                new DataColumn(ConfigString[ip += 3]),      // 94
                new DataColumn(ConfigString[ip += 3]),      // 97
                new DataColumn(ConfigString[ip += 3]),      // 100
                new DataColumn(ConfigString[ip += 3]),      // 103
                new DataColumn(ConfigString[ip += 3]),      // 106
                new DataColumn(ConfigString[ip += 3]),      // 109
                new DataColumn(ConfigString[ip += 3]),      // 112
                new DataColumn(ConfigString[ip += 3]),      // 115
                new DataColumn(ConfigString[ip += 3]),      // 118
                new DataColumn(ConfigString[ip += 3]),      // 121
                new DataColumn(ConfigString[ip += 3]),      // 124
                new DataColumn(ConfigString[ip += 3]),      // 127
                new DataColumn(ConfigString[ip += 3]),      // 130
                new DataColumn(ConfigString[ip += 3])       // 133
            });

            ItemView.DataSource = dataTable;      // Define the column for the grid data

            int i = 2;                              // Set up the grid and create the column header
            // With the default array this is (136 - 1) / 3 = 45, and i walks the width slots 2, 5,
            // 8 and so on, so column j reads ConfigString[3j + 2].
            int TotalFieldNo = (ConfigString.Length - 1) / 3;

            for (int j = 0; j < TotalFieldNo; j++)
            {
                // Int32.Parse throws on a width that is not a number, which stops the load here.
                int Width = Int32.Parse(ConfigString[i]);
                if (Width == 0)
                {
                    // A hidden column keeps its data; CreateEmptyRecord still fills it, and
                    // StartSearch skips it.
                    ItemView.Columns[j].Visible = false;
                }
                else
                {
                    ItemView.Columns[j].Width = Width;
                    ItemView.Columns[j].DefaultCellStyle.Alignment = LineAlignment[j];
                }
                i += 3; ;
            }


            // Each line becomes one row in column order. A line with fewer fields leaves the
            // remaining cells as DBNull, while a line with more than 45 fields makes Rows.Add
            // throw.
            foreach (string line in File.ReadLines(FileName))  // Insert the Data
            {
                var values = line.Split(';');
                dataTable.Rows.Add(values);
            }

            {
                int k = 0;        // Adjust Column Display Order

                // Column k takes its display index from ConfigString[3k + 3], so j runs 3, 6 and
                // so on up to 135 for 45 columns; these are the same slots SaveListView writes
                // back.
                for (int j = 3; j <= (dataTable.Columns.Count * 3); j += 3)
                {
                    int DisplayIndex = Int32.Parse(ConfigString[j]);
                    ItemView.Columns[k].DisplayIndex = DisplayIndex;
                    k++;
                }

                // Stops one row short of Rows.Count, which leaves out the grid's last row, the
                // blank entry row when adding rows is allowed.
                for (int x = 0; x < ItemView.Rows.Count - 1; x++)
                {
                    // A DBNull cell turns into an empty string here, which is shorter than 8 and
                    // so falls back to all zeros; an all-zero value leaves the default style in
                    // place.
                    string BackColor = ItemView.Rows[x].Cells[37].Value.ToString().Trim();  // set background color
                    if (BackColor.Length < 8) BackColor = "00000000";
                    if (BackColor.CompareTo("00000000") != 0)
                    {
                        // Color.FromArgb takes alpha first, so the four pairs are used as alpha,
                        // red, green and blue; "FF00FF00" gives opaque green. A pair that is not
                        // hex parses to 0, and only the first 8 characters are read.
                        UInt32.TryParse(BackColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 r);
                        UInt32.TryParse(BackColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 g);
                        UInt32.TryParse(BackColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 b);
                        UInt32.TryParse(BackColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 a);
                        ItemView.Rows[x].Cells[37].Style.BackColor = Color.FromArgb((int)r, (int)g, (int)b, (int)a);
                    }

                    // Column 38 is handled the same way. Each of the two columns paints its own
                    // cell background with the color it holds, as CellDoubleClick does after a
                    // color is picked.
                    string TextColor = ItemView.Rows[x].Cells[38].Value.ToString().Trim();  // set text color
                    if (TextColor.Length < 8) TextColor = "00000000";
                    if (TextColor.CompareTo("00000000") != 0)
                    {
                        UInt32.TryParse(TextColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 r);
                        UInt32.TryParse(TextColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 g);
                        UInt32.TryParse(TextColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 b);
                        UInt32.TryParse(TextColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber, null, out UInt32 a);
                        ItemView.Rows[x].Cells[38].Style.BackColor = Color.FromArgb((int)r, (int)g, (int)b, (int)a);
                    }
                }

                ItemView.Columns[1].Frozen = true;      // Freeze the Random Code Column
                // Width changes made after this point are copied into ConfigString by
                // PGMGridView_ColumnWidthChanged.
                isDuringInit = false;
            }
        }

        /// <summary>
        /// Copies each column's current display index into slot 3i + 3, the slot CreateListView
        /// read it from, then writes the whole array, widths included, through
        /// FileHandler.WriteConfigFile. ConfigString must already exist, so CreateListView has to
        /// run first. The return value is the shared IsChanged flag.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int i = 0;
            for (int j = 3; j <= (FuncView.Columns.Count * 3); j += 3)
            {
                ConfigString[j] = FuncView.Columns[i].DisplayIndex.ToString();
                i++;
            }

            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        /// <summary>
        /// Keeps ConfigString's width slot in step with the grid; column 3 maps to 3 * 3 + 2 = 11,
        /// the Price width. Nothing is recorded while isDuringInit is set.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, Object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) return;

            int i = e.Column.Index * 3 + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Runs when a cell edit ends and rewrites the cell into the fixed width its column uses,
        /// choosing the format by column index. IsChanged is set before any formatting, so leaving
        /// any edited cell marks the data changed even if the value is the same. An exception from
        /// parsing or formatting is caught, and the cell keeps whatever value it had at that point.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                IsChanged = true;
                var ebcd = new EBCD();
                switch (e.ColumnIndex)
                {
                    // Fills the row's other blank cells first, so a new record gets defaults as
                    // soon as its code is entered. The code is then parsed through EBCD and
                    // right-aligned in 16 characters; "{0,16}" pads a shorter string but does not
                    // cut a longer one.
                    case 1:         // Randcode
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        var NumStr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(NumStr);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,16}", ebcd.ToString());
                        break;
                    case 2:
                    case 5:
                    case 6:
                    case 9:
                    case 13:
                    case 42:            // Character Description field
                        // Text columns are passed through MyLib.MaxLength with 24 and left-aligned
                        // to 24 characters by "{0,-24}".
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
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
                    case 34:
                        // Columns 16 to 34 get the same treatment with width 16.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 3:
                    case 7:
                    case 8:
                    case 14:
                        // Columns 3, 7, 8 and 14 are parsed through EBCD and written back with
                        // toFormatedDpString(2, false), right-aligned in 10 characters.
                        NumStr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(NumStr);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,10}", ebcd.toFormatedDpString(2, false));
                        break;
                    case 4:
                        NumStr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(NumStr);
                        // Column 4 is a 20-character number; it is also the column CellDoubleClick
                        // edits through the ItemPGM dialog.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", ebcd.toString(20));
                        break;
                    case 15:
                    case 40:
                    case 41:
                        NumStr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(NumStr);
                        // Trim removes the padding that "{0,2}" adds, so a one-digit result is
                        // stored without a leading space.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,2}", ebcd.ToString(2)).Trim();
                        break;
                    case 35:
                    case 43:
                    case 44:
                        NumStr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(NumStr);
                        // Columns 35, 43 and 44 hold a single character taken from
                        // EBCD.ToString(1).
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", ebcd.ToString(1));
                        break;
                    case 37:
                    case 38:
                        // The color columns keep at most 8 characters, left-aligned, which is the
                        // length CreateListView needs before it reads a color.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-8}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8));
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rejects anything but digits in the numeric columns before the edit is committed. Dots
        /// and spaces are stripped first, so "12.50" is checked as "1250" and passes, while "-5" or
        /// "1,5" fails; an empty entry has no bytes and passes. Characters outside ASCII are
        /// encoded as '?' and also fail. On failure the cell is set to "0", a message is shown and
        /// e.Cancel keeps the editor open.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e)
        {
            string NumCheck = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            switch (e.ColumnIndex)
            {
                case 3: // Price
                case 4:
                case 7: // UnitStock
                case 8: // MinStock
                case 14:    // Max Entry
                case 15:
                case 35:    // Condiment Level
                case 40:    // Key Size
                case 41:
                case 43:
                case 44:
                    var NumStr = System.Text.Encoding.ASCII.GetBytes(NumCheck);
                    for (int i = 0; i < NumStr.Length; i++)
                    {
                        if (NumStr[i] < 0x30 || NumStr[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            e.Cancel = true;
                            // Leaves the character loop at the first bad character, so the message
                            // shows only once.
                            break;
                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// Opens an editor chosen by column: an ItemPGM dialog for 4, a SelectionBox for 5, 6 and
        /// 16 to 32, a ColorDialog for 37 and 38, and a file dialog for 39. A confirmed dialog
        /// writes its result into the cell, sets IsChanged and moves the current cell one row down.
        /// A double-click on any other column does nothing.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with row -1, and the grid's last row is skipped, so only existing
            // records are edited.
            if (e.RowIndex < 0) return;
            if (e.RowIndex >= FuncView.RowCount - 1) return;

            if (e.ColumnIndex == 4)  // price
            {
                // The dialog gets the item text from column 2 as its caption and the cell's
                // current value to edit.
                ItemPGM ip = new ItemPGM
                {
                    Text = FuncView[2, e.RowIndex].Value.ToString(),
                    ItemValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(),
                    PGMFile = 3
                };

                if (ip.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = ip.ItemValue;

                    if (FuncView.CurrentRow != null)
                    {
                        // Math.Min keeps the move inside the grid: from row 5 of 10 it goes to row
                        // 6, and from row 9 it stays on row 9.
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }

            // Defaults for when the switch below matches nothing; they only matter for the columns
            // the SelectionBox branch accepts.
            int GroupOption = 5; int PGMNumber = 2;
            int GroupSpec = 0;

            switch (e.ColumnIndex)
            {
                case 5:
                   GroupOption = 5; PGMNumber = 2;
                    break;
                case 6:
                    GroupOption = 6; PGMNumber = 2;
                    break;
                case 16:
                    // Column 16 uses option 4 with PGM 18 and spec 1, while columns 17 to 32 below
                    // all share option 24, PGM 1 and spec 2.
                    GroupOption = 4; PGMNumber = 18; GroupSpec = 1;
                    break;
                case 17:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 18:
                  GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 19:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 20:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 21:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 22:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 23:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 24:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 25:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 26:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 27:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 28:
                   GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 29:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 30:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 31:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
                case 32:
                    GroupOption = 24; PGMNumber = 1; GroupSpec = 2;
                    break;
            }

                if ((e.ColumnIndex == 5) || (e.ColumnIndex == 6) || ((e.ColumnIndex >= 16) && (e.ColumnIndex <= 32)))   // PGM Options
                {
                    var sb = new SelectionBox(GroupOption, PGMNumber)
                    {
                        Text = FuncView[2, e.RowIndex].Value.ToString()
                    };
                    // SpecOperation and Value are static on SelectionBox, so they are set before
                    // ShowDialog, and the chosen value is read back from SelectionBox.Value
                    // afterwards.
                    SelectionBox.SpecOperation = GroupSpec;
                    SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (sb.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;
                        if (FuncView.CurrentRow != null)
                        {
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                }
            
            if (e.ColumnIndex == 37 ||  e.ColumnIndex == 38)         // text color or background color
            {
                var colorDialog1 = new ColorDialog();
                char[] CharToRemove = { '0', 'x' };
                // TrimStart drops every leading '0' and 'x', so "0x80FF0000" becomes "80FF0000".
                // An all-zero or empty value leaves nothing to parse, TryParse fails and the
                // dialog opens with its default color.
                if (int.TryParse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().TrimStart(CharToRemove),
                                    System.Globalization.NumberStyles.HexNumber, null, out int NumToChange))
                {
                    // Color.FromArgb(int) reads the bits as AARRGGBB, the same pair order
                    // CreateListView uses when it paints the cell.
                    colorDialog1.Color = Color.FromArgb(NumToChange);           // convert Hex int to Color
                }

                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    // Converted is rebuilt from the dialog color's four components; the cell
                    // stores MyLib.ToHex of it and paints its background with the same color.
                    Color Converted = Color.FromArgb(colorDialog1.Color.A,colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
                    string R = MyLib.ToHex(Converted);
                    FuncView[e.ColumnIndex, e.RowIndex].Value = MyLib.ToHex(Converted);       // convert to HEX string
                    FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.FromArgb(colorDialog1.Color.A, colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
            if (e.ColumnIndex == 39)    // open a BMP selection box
            {
                using (var openFileDialog1 = new OpenFileDialog())
                {
                    // The dialog starts in the process's current directory and offers BMP, JPG and
                    // PNG files; only the result of FileHandler.GetFileName is stored in the cell.
                    openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                    openFileDialog1.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    openFileDialog1.FilterIndex = 1;
                    openFileDialog1.RestoreDirectory = true;
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(openFileDialog1.FileName);
                        if (FuncView.CurrentRow != null)
                        {
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, Object sender, KeyEventArgs e)
        {                                          // On Return goto new line when at the end of the file if current cell is for name
            // Acts only when Return is pressed on the row just above the grid's bottom row and the
            // current column is 0, 1 or 2.
            if ((e.KeyData == Keys.Return) && (FuncView.CurrentRow.Index == (FuncView.RowCount - 2)) && (FuncView.CurrentCell.ColumnIndex < 3))
            {
                int PosRecord = FuncView.CurrentRow.Index;
                DataTable dataTable = new DataTable();
                dataTable = (DataTable)FuncView.DataSource;
                // The new row goes into the bound DataTable and reaches the grid through data
                // binding.
                DataRow row = dataTable.NewRow();
                dataTable.Rows.Add(row);           // Add a new row for next selection

                // The code cell has leading spaces, which long.TryParse accepts, so "              42"
                // gives 43 for the new row. After a blank or non-numeric code it gets none.
                if (long.TryParse(FuncView[1, PosRecord].Value.ToString(), out long NextRecordNo))
                    FuncView[1, PosRecord + 1].Value = NextRecordNo + 1;      // increment PLU No. for the next record
                // Fills the new row's other blank cells with defaults. Column 1 is skipped, so it
                // keeps the unpadded number set above, or stays blank when the code did not parse.
                CreateEmptyRecord(FuncView, PosRecord + 1, 1);
            }
        }

        /// <summary>
        /// Runs over every grid row except the last and returns false after one message at the
        /// first record without a usable code.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            for (int i = 0; i < FuncView.RowCount - 1; i++)
            {
                // Each record needs a code that is not blank and parses to a non-zero long;
                // long.Parse throws on any other text. The first missing code stops the check.
                if (FuncView[1, i].Value.ToString().Trim().Length == 0 || long.Parse(FuncView[1, i].Value.ToString()) == 0)
                {
                    MessageBox.Show("Random Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gives each blank cell of one row a default for its column, so the record has the
        /// fixed-width shape the formatters produce, then restripes every row of the grid. Column
        /// ColumnNo is left alone, so the value just entered there is kept.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)   // create empty fields dependent on fields type
        {
            var ebcd = new EBCD();
            // One EBCD set to zero supplies every numeric default below.
            ebcd.SetInt(0);

            for (int j = 0; j < FuncView.Columns.Count; j++)
            {
                // A DBNull cell in a new DataTable row prints as an empty string, so it counts as
                // blank; a cell that already holds text keeps it.
                if ((j == ColumnNo) || (FuncView[j, RowIndexNo].Value.ToString() != "")) continue;

                switch (j)
                {
                    case 0:     // "-u"
                        FuncView[j, RowIndexNo].Value = "-u";
                        break;
                    case 1:     // Randcode
                        FuncView[j, RowIndexNo].Value = string.Format("{0,16}", MyLib.MaxLength("  ", 16));
                        break;
                    case 2:
                    case 5:
                    case 6:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 42:     // Character Description field
                        FuncView[j, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                    case 3:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,10}", ebcd.toFormatedDpString(2, false));
                        break;
                    case 4:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,20}", ebcd.toString(20));
                        break;
                    case 7:
                    case 8:
                    case 36:
                        // Columns 7, 8 and 36 get four decimals in 8 characters here, while
                        // CellEndEdit rewrites 7 and 8 with two decimals in 10.
                        FuncView[j, RowIndexNo].Value = string.Format("{0,8}", ebcd.toFormatedDpString(4, false));
                        break;
                    case 14:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,10}", ebcd.toFormatedDpString(2, false));
                        break;
                    case 15:
                    case 41:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,2}", ebcd.ToString(2));
                        break;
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
                    case 34:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,-16}", MyLib.MaxLength("  ", 16));
                        break;
                    case 35:
                    case 40:
                    case 43:
                    case 44:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,1}", ebcd.ToString(1));
                        break;
                    case 37:
                    case 38:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,-8}", ebcd.toString(8));
                        break;
                    case 39:
                        FuncView[j, RowIndexNo].Value = string.Format("{0,-12}", MyLib.MaxLength("    ", 12));
                        break;
                }
            }

            // Alternating background: odd row indexes get light gray (245, 245, 245) and even ones
            // white. This runs over the whole grid on every call.
            foreach (DataGridViewRow GroupViewLine in FuncView.Rows)
            {
                if (GroupViewLine.Index % 2 == 1)
                {
                    FuncView.Rows[GroupViewLine.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[GroupViewLine.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Finds the next visible cell after the current one, row by row, whose text contains
        /// SearchString regardless of case, and makes it current. The first pass starts at the
        /// current row and the column after the current cell; later rows start at column 0. The
        /// search stops at the bottom without wrapping, and if nothing matches, the current cell
        /// stays where it is.
        /// </summary>
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            int RowIndex = FuncView.CurrentRow.Index;
            int ColumnIndex = FuncView.CurrentCell.ColumnIndex + 1;
            bool FirstPass = true;

            for (int i = 0; i < FuncView.RowCount; i++)
            {
                if (FirstPass)
                {
                    // i jumps to the current row only on the first pass; FirstPass is cleared in
                    // the inner loop, so later rows run in order.
                    i = RowIndex;
                }

                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (FirstPass)
                    {
                        FirstPass = false;
                        j = ColumnIndex;
                        // When the current cell is in the last column, the start column is past
                        // the end and the search moves straight on: from column 44 of row 2 it
                        // resumes at column 0 of row 3.
                        if (j >= FuncView.Columns.Count) break;
                    }

                    // Only visible columns are compared, so a match is always a cell that can be
                    // made current, and null values, such as those in the blank bottom row, are
                    // skipped.
                    if (FuncView.Columns[j].Visible && (FuncView.Rows[i].Cells[j].Value != null) && FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower()))
                    {
                        ColumnIndex = j;    // Next time Resume the search from this position
                        RowIndex = i;
                        FuncView.CurrentCell = FuncView.Rows[RowIndex].Cells[ColumnIndex];
                        return;
                    }
                }
            }
        }
    }
}

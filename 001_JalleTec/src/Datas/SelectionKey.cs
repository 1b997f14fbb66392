/*
 * Builds and maintains a DataGridView of selection-key rows. CreateListView lays out sixteen
 * columns from a flat settings array of name, width and display-order triplets. It then loads rows
 * from a semicolon-separated file, or from the keyboard 140 special keys if reading throws. The
 * event handlers share static state: width changes, and column order at save time, go back into
 * that same array, while cell edits reformat values to fixed widths and raise a changed flag that
 * SaveListView returns. Double-clicks pass values in and out of SelectionBox through its static
 * members to fill a row's ID, code and name columns. CreateListView must run first, because it
 * creates the settings array and ends the setup phase during which the width and edit handlers
 * ignore events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using JalleTec.Tools;
using JalleTec.Views;
using JalleTec.Defines;

namespace JalleTec.Datas
{
    // Definition of a selection key
    // This is a class that defines the structure of a selection key in the Eltaro application.
    class SelectionKey
    {
        /// <summary>
        /// Flat settings array shared by all instances: index 0, then one triplet per grid column
        /// from index 1 on, with the header name at 1+3c, the width at 2+3c and the display order
        /// at 3+3c. For column 4 that is entries 13, 14 and 15. It is created in CreateListView, so
        /// SaveListView and the width handler need that call first.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Stays true until CreateListView finishes. While it is set, the width and cell-edit
        /// handlers return at once, so events raised by the setup itself (setting widths, filling
        /// rows) neither overwrite saved widths nor mark data changed. Nothing shown sets it back
        /// to true.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by cell edits and by accepted double-click dialogs; SaveListView returns it so the
        /// caller knows whether row data was touched. Nothing shown clears it.
        /// </summary>
        private static Boolean IsChanged = false;

        /// <summary>
        /// Settings come first and give column names, widths and alignments; rows follow from
        /// FileName; each column's saved display order is applied last. The method ends by clearing
        /// isDuringInit, which switches on the width and edit handlers.
        /// </summary>
        public void CreateListView(DataGridView ItemView, String FileName)
        {
            // DataSource is cleared before Rows.Clear, because a bound grid does not allow its
            // rows to be cleared directly.
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            // Keeping adding enabled leaves a new-row placeholder as the last grid row; the
            // double-click and Enter handlers rely on this by treating RowCount - 2 as the last
            // real row.
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;
            // read config setting
            ConfigString = new string[] {
                "8000054", " ",   "0", "0", "MainFuncID",    "200", "1",
                "MainFuncCode",     "90", "2", "MainItemName", "250", "3", "FuncID/Number",    "200", "4",
                "FuncCode",          "90", "5", "ItemName",      "250", "6", "KindOfID",         "50", "7",
                "KeyPos",            "50", "8", "KeyBoardPos",  "100", "9", "PGM",              "0", "10",
                "Future_1",           "0", "11", "Future_2",       "0", "12", "Future_3",         "0", "13",
                "Future_4",           "0", "14", "Future_5",       "0", "15"
            };
            // One alignment per grid column, indexed by column number. It must hold as many
            // entries as there are column triplets (sixteen), because the width loop indexes it by
            // column.
            DataGridViewContentAlignment[] Align = new DataGridViewContentAlignment[] {
                DataGridViewContentAlignment.NotSet,         DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight,    DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight,    DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight,    DataGridViewContentAlignment.MiddleRight,DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight,DataGridViewContentAlignment.MiddleRight,DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight
            };
            // Read Option-Set
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // y walks the name slots 1, 4, 7 ... 46. Each += 3 inside an argument runs left to
            // right, so the sixteen DataColumns take their names in triplet order.
            int y = 1;

            DataTable dtTable = new DataTable();
            dtTable.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[y] ), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3]), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3]), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3]),
                new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3]), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3]), new DataColumn(ConfigString[y += 3] ),
                new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3] ), new DataColumn(ConfigString[y += 3] )
            } );
            // Binding creates one grid column per DataColumn, so grid column i matches triplet i
            // in the loops below.
            ItemView.DataSource = dtTable;
            int p = 2;
            // Number of triplets after index 0: with the 49 default entries, (49 - 1) / 3 = 16.
            int nof_records = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < nof_records; i++)
            {
                // Width slot of triplet i (p = 2 + 3i). Zero hides the column, as the defaults do
                // for column 0, PGM and the five Future columns. A non-numeric width throws here,
                // since this loop is outside any try.
                int t = Int32.Parse(ConfigString[p]);
                if (t == 0) ItemView.Columns[i].Visible = false;
                else
                {
                    // Alignment is only set on visible columns; hidden ones keep the grid default.
                    ItemView.Columns[i].Width = t;
                    ItemView.Columns[i].DefaultCellStyle.Alignment = Align[i];
                }
                p += 3;
            }
            // Get PGM info`s from file and fill the grid
            try
            {
                // Any exception while reading or adding lines, for example a missing file, sends
                // control to the catch block below.
                foreach (String FileCode in System.IO.File.ReadLines(FileName))
                {
                    // one complete line of selection key
                    string[] funccode = FileCode.Split(';');
                    // One line per row, fields separated by ';' in column order. Missing trailing
                    // fields stay empty; extra fields are cut.
                    dtTable.AddFields(funccode);
                }
            }
            catch (Exception)
            {
                // funk key[140] handling inside
                Dictionary<int, string> funcInfo = FileHandler.GetSpecialKeyFromKeyboard(140);
                // p1 is the grid row being filled; it starts at 0 and moves in step with the rows
                // added to the table.
                int p1 = 0;
                foreach (KeyValuePair<int, string> kv in funcInfo)
                {
                    string[] FunctionKey = new string[] {
                    "0","0"
                    };
                    // Only the first two columns get "0". The others stay DBNull, whose text is
                    // empty, so CreateEmptyRecord with column 0 gives them defaults before the
                    // real values are written.
                    dtTable.Rows.Add(FunctionKey);
                    CreateEmptyRecord(ItemView, p1, 0);
                    // The low three digits of the key become both IDs. Key 1005 writes "5" to
                    // columns 1 and 4, the code 140 to columns 2 and 5, and the key text as the
                    // name in columns 3 and 6.
                    int not = kv.Key % 1000;
                    ItemView[1, p1].Value = not.ToString();
                    ItemView[2, p1].Value = 140;
                    ItemView[3, p1].Value = kv.Value.ToString();
                    ItemView[4, p1].Value = not.ToString();
                    ItemView[5, p1].Value = 140;
                    ItemView[6, p1].Value = kv.Value.ToString();
                    p1++;
                }
            }
            // Set colum Index
            int index = 0;
            // The display-order slot of column i sits at 3 + 3i. The loop stops at Count * 3 = 48
            // for sixteen columns, so index runs from 0 to 15. Order is applied after rows are
            // loaded.
            for (int i = 3; i <= dtTable.Columns.Count * 3; i += 3)
            {
                int GridIndex = Int32.Parse(ConfigString[i]);
                ItemView.Columns[index].DisplayIndex = GridIndex;
                index++;
            }
            // From here on the width and edit handlers react to the user.
            SelectionKey.isDuringInit = false;
        }
        /// <summary>
        /// Copies each column's current display order back into its triplet slot, writes the whole
        /// settings array and returns the changed flag. Widths are already in the array, put there
        /// by the width handler. Without a prior CreateListView, ConfigString is null.
        /// </summary>
        public Boolean SaveListView(DataGridView FuncView, String FileName)
        {
            // Set colum Index
            int index = 0;
            for (int i = 3; i <= FuncView.Columns.Count * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[index].DisplayIndex.ToString();
                index++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return SelectionKey.IsChanged;
        }
        // Is triggered when a column width has been changed
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            // Ignored during setup, when CreateListView itself sets the widths.
            if (SelectionKey.isDuringInit) return;
            // Width slot of the column's triplet: column 4 maps to (4 * 3) + 2 = 14. The new width
            // stays in memory until SaveListView writes the file.
            int i = (e.Column.Index * 3) + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }
        // Is triggered when a cell was changed
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Reformats the edited cell to its column's fixed width. The flag is set before the
            // switch, so every edit counts as a change, even in a column with no case or where
            // conversion throws.
            if (SelectionKey.isDuringInit) return;
            // Every failure is swallowed, for example a null cell value or text the conversion
            // rejects. The cell then keeps what was typed.
            try
            {
                SelectionKey.IsChanged = true;
                EBCD ebcd_val = new EBCD();
                byte[] value;
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 4:
                        // Passing the edited column stops CreateEmptyRecord from touching this
                        // cell while it fills the row's other empty cells, so an ID edit also
                        // gives a fresh row its defaults.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // The cell text goes in as ASCII bytes, EBCD parses it, and the ToString
                        // result is right-aligned in at least 14 characters. The numeric columns
                        // below follow the same parse-then-format pattern with other widths.
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", ebcd_val.ToString());
                        break;
                    case 2:
                    case 5:
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        // Codes use ToString(3), padded to three characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,3}", ebcd_val.ToString(3));
                        break;
                    case 3:
                    case 6:
                        // Names pass through MyLib.MaxLength with 24 and are left-aligned in a
                        // 24-character field.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 7:
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        // Column 7 uses a one-digit conversion in a two-character field; column 9
                        // below uses the same conversion in one character.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,2}", ebcd_val.ToString(1));
                        break;
                    case 9:
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", ebcd_val.ToString(1));
                        break;
                    case 8:
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        // The result is trimmed: "5" padded by {0,2} to " 5" is stored as "5".
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,2}", ebcd_val.ToString(2)).Trim();
                        break;
                    case 10:
                        value = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd_val.fromFormatedString(value);
                        // Column 10 calls toString, a different member from the ToString used
                        // above, with 20, and right-aligns the result in 20 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", ebcd_val.toString(20));
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Checks numeric columns before an edit is committed. Dots and spaces are stripped first,
        /// so "1.234" is tested as "1234". Columns 2, 5 and 10 accept up to 999, column 7 up to 99
        /// and column 9 up to 9; column 8 gets only the digit check. A rejected value resets the
        /// cell to "0", cancels the edit and shows a message.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            string value = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            switch (e.ColumnIndex)
            {
                case 2:
                case 5:
                case 7:
                case 9:
                case 8:
                case 10:
                    {
                        // Encoding.ASCII turns any non-ASCII character into '?', which then fails
                        // the digit test like any other non-digit.
                        byte[] data = System.Text.Encoding.ASCII.GetBytes(value);
                        Boolean ToHigh = false;
                        for (int i = 0; i < data.Length; i++)
                        {
                            // 0x30 to 0x39 are the ASCII digits 0 to 9. The break stops at the
                            // first bad character, so the message appears once.
                            if (data[i] < 0x30 || data[i] > 0x39)
                            {
                                FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                                e.Cancel = true;
                                MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                FuncView.Update();
                                FuncView.Refresh();
                                break;
                            }
                        }
                        int lenght = Int32.Parse(value);
                        switch (e.ColumnIndex)
                        {
                            case 2:
                            case 5:
                            case 10:
                                // Example: 1234 in column 2 sets ToHigh, while 999 passes.
                                if (lenght > 999) ToHigh = true;
                                break;
                            case 7:
                                if (lenght > 99) ToHigh = true;
                                break;
                            case 9:
                                if (lenght > 9) ToHigh = true;
                                break;
                        }
                        if (ToHigh == true)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
            }
        }
        // Is triggered when a cell is double clickeds
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            //Get Selectionbox View
            if (e.RowIndex < 0) return;
            // A row past RowCount - 2 is the new-row placeholder, which holds no record to pick
            // for.
            if (e.RowIndex > FuncView.RowCount - 2) return;
            // SelectionBox is driven through static members. SpecOperation, Value, ContentValues
            // and SelDict are set before ShowDialog; SelectPos and Value are read after it returns
            // OK.
            SelectionBox GetItem = new SelectionBox(0, 0);

            switch (e.ColumnIndex)
            {
                // Column 2 picks a main selection key for the whole row and writes the same ID,
                // code and name to both the main columns (1 to 3) and the function columns (4 to
                // 6).
                case 2:
                    {
                        GetItem.Text = FuncView[2, e.RowIndex].Value.ToString();
                        SelectionBox.SpecOperation = 5;
                        SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                        SelectionBox.ContentValues.Clear();
                        SelectionBox.SelDict = FileHandler.GetAllMainSelctionKeys();
                        if (GetItem.ShowDialog() == DialogResult.OK)
                        {
                            SelectionKey.IsChanged = true;
                            // A zero position or a blank value after OK leaves the row unchanged.
                            if (SelectionBox.SelectPos != 0 && SelectionBox.Value.Trim().Length > 0)
                            {
                                // Positions above 1000 are written with code 140, as in the
                                // fallback load: SelectPos 1007 gives ID 7 in columns 1 and 4.
                                if (SelectionBox.SelectPos > 1000)
                                {
                                    // Column 0 means every empty cell of the row gets its default
                                    // before the six values are written.
                                    CreateEmptyRecord(FuncView, e.RowIndex, 0);
                                    FuncView[1, e.RowIndex].Value = SelectionBox.SelectPos % 1000;
                                    FuncView[2, e.RowIndex].Value = 140;
                                    FuncView[3, e.RowIndex].Value = SelectionBox.Value;
                                    FuncView[4, e.RowIndex].Value = SelectionBox.SelectPos % 1000;
                                    FuncView[5, e.RowIndex].Value = 140;
                                    FuncView[6, e.RowIndex].Value = SelectionBox.Value;
                                    // Moves the current cell one row down, clamped to the last
                                    // grid row, in the same column.
                                    if (FuncView.CurrentRow != null)
                                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                                }
                                else
                                {
                                    // Smaller positions carry a code offset by 100: 111 gives
                                    // UserID 11, which lists items from GetItemsFromFile(5, 1, 2),
                                    // and any other code uses GetItemsFromFile(3, 1, 2). A second
                                    // dialog then picks the item.
                                    int UserID = SelectionBox.SelectPos - 100;
                                    GetItem = new SelectionBox(0, 0);
                                    SelectionBox.SpecOperation = 4  ;
                                    if (UserID == 11)
                                    {
                                        SelectionBox.ContentValues.Clear();
                                        SelectionBox.ContentValues = FileHandler.GetItemsFromFile(5, 1, 2);
                                    }
                                    else
                                    {
                                        SelectionBox.ContentValues.Clear();
                                        SelectionBox.ContentValues = FileHandler.GetItemsFromFile(3, 1, 2);
                                    }
                                    if (GetItem.ShowDialog() == DialogResult.OK)
                                    {
                                        char[] delimiters = new char[] { ' ', '-' };
                                        // The chosen text is split on spaces and dashes. "42 -
                                        // Coffee Large" gives 42, Coffee and Large, so the ID is
                                        // "42" and the name is rebuilt as "Coffee Large". Text
                                        // with fewer than two tokens throws here, outside any try.
                                        string[] Items = SelectionBox.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                                        string ItemName = Items[1];
                                        for (int i = 2; i < Items.Length; i++)
                                            ItemName += " " + Items[i];
                                        FuncView[1, e.RowIndex].Value = Items[0];
                                        FuncView[2, e.RowIndex].Value = UserID;
                                        FuncView[3, e.RowIndex].Value = ItemName;
                                        FuncView[4, e.RowIndex].Value = Items[0];
                                        FuncView[5, e.RowIndex].Value = UserID;
                                        FuncView[6, e.RowIndex].Value = ItemName;
                                        // Move one line forward
                                        if (FuncView.CurrentRow != null)
                                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Column 5 fills only the function columns 4 to 6; the code in column 2 decides
                // whether picking is allowed.
                case 5:
                    {
                        // Get function key from list
                        int not_25 = Int32.TryParse(FuncView[2, e.RowIndex].Value.ToString(), out int keyFunction) ? keyFunction : 0;
                        // A column 2 code that is not a number counts as 0. Codes 11 and 23 make
                        // the double-click do nothing.
                        switch (not_25)
                        {
                            case 11:
                            case 23: break;
                            default:
                                {
                                    GetItem.Text = FuncView[2, e.RowIndex].Value.ToString();
                                    SelectionBox.SpecOperation = 4;
                                    SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                                    SelectionBox.ContentValues.Clear();
                                    // The first dialog lists the selection-key kinds; its
                                    // SelectPos, kept in not_25, decides which list the second
                                    // dialog shows.
                                    SelectionBox.ContentValues.AddRange(new Funccodes().GetSelectionKeys());
                                    if (GetItem.ShowDialog() == DialogResult.OK)
                                    {
                                        // The flag is set after the first dialog, even if the
                                        // second dialog is cancelled.
                                        SelectionKey.IsChanged = true;
                                        GetItem = new SelectionBox(0, 0);
                                        not_25 = SelectionBox.SelectPos;
                                        SelectionBox.SpecOperation = 4;
                                        SelectionBox.ContentValues.Clear();
                                        // Kinds 0 to 2 take item lists from GetItemsFromFile with
                                        // 4, 3 or 5 as the first argument. Kind 3 switches to a
                                        // dictionary from GetFunctionsExeptFromKeyboard(140). Any
                                        // other kind leaves the list empty.
                                        switch (not_25)
                                        {
                                            case 0:
                                                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                                                break;

                                            case 1:
                                                SelectionBox.ContentValues.Clear();
                                                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(3, 1, 2);
                                                break;

                                            case 2:
                                                SelectionBox.ContentValues.Clear();
                                                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(5, 1, 2);
                                                break;

                                            case 3:
                                                SelectionBox.ContentValues.Clear();
                                                SelectionBox.SpecOperation = 5;
                                                SelectionBox.SelDict = FileHandler.GetFunctionsExeptFromKeyboard(140);
                                                break;
                                        }
                                        if (GetItem.ShowDialog() == DialogResult.OK)
                                        {
                                            SelectionKey.IsChanged = true;
                                            // For the list kinds, the code comes from
                                            // Funccodes.PossibleSelectionKeys at the kind's index,
                                            // and the name is the text after the ID plus three
                                            // characters: "42 - Coffee" gives ID "42" and name
                                            // "Coffee".
                                            if (not_25 < 3)
                                            {
                                                string[] ItemName = SelectionBox.Value.Split(new char[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries);
                                                FuncView[4, e.RowIndex].Value = ItemName[0];
                                                FuncView[5, e.RowIndex].Value = Funccodes.PossibleSelectionKeys[not_25];
                                                FuncView[6, e.RowIndex].Value = SelectionBox.Value.Trim().Substring(ItemName[0].Length + 3);
                                            }
                                            else
                                            {
                                                // Kind 3 reads the chosen record with ReadFile(2,
                                                // SelectPos) and takes fields 1, 2 and 12 of its
                                                // semicolon-separated text as ID, code and name.
                                                string[] ItemName = FileHandler.ReadFile(2, SelectionBox.SelectPos).Split(';');
                                                FuncView[4, e.RowIndex].Value = ItemName[1];
                                                FuncView[5, e.RowIndex].Value = ItemName[2];
                                                FuncView[6, e.RowIndex].Value = ItemName[12];
                                            }
                                            // Move one line forward
                                            if (FuncView.CurrentRow != null)
                                                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Enter on the last real row (RowCount - 2, just above the placeholder) in one of the
        /// first four columns appends a blank record and fills it with defaults, so entry can go on
        /// row by row.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Enter Key  append new row
            if (e.KeyData == Keys.Enter && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex < 4)
            {
                int LastRow = FuncView.CurrentRow.Index;
                DataTable dt = (DataTable)FuncView.DataSource;
                DataRow workRow = dt.NewRow();
                // The row is added to the DataTable rather than to the grid, because a bound grid
                // takes its rows from its source.
                dt.Rows.Add(workRow);
                CreateEmptyRecord(FuncView, LastRow + 1, 0);
            }
        }
        public Boolean AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }
        // Fills the empty cells of a record with defaults
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // A zero EBCD value supplies the default for each numeric column.
            EBCD check = new EBCD();
            check.SetInt(0);
            for (int X = 0; X < FuncView.Columns.Count; X++)
            {
                // ColumnNo 0 fills every column, column 0 included; any other value skips just
                // that column, so the cell being edited is not replaced.
                if (X != ColumnNo || ColumnNo == 0)
                {
                    // Only cells whose text is empty are filled, such as the DBNull values of a
                    // fresh DataRow; null cells and cells with content are left alone. Columns 11
                    // and above have no case and stay empty.
                    if (FuncView[X, RowIndexNo].Value != null)
                    {
                        if (FuncView[X, RowIndexNo].Value.ToString() == "")
                        {
                            switch (X)
                            {
                                case 0:
                                    FuncView[X, RowIndexNo].Value = "-u";
                                    continue;
                                case 1:
                                case 4:
                                    // ID and name defaults are blanks padded to their field widths
                                    // of 14 and 24.
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,-14}", MyLib.MaxLength("   ", 14));
                                    continue;
                                case 2:
                                case 5:
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,3}", check.ToString(3));
                                    continue;
                                case 3:
                                case 6:
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                                    continue;
                                case 7:
                                case 9:
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,1}", check.ToString(1));
                                    continue;
                                case 8:
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,2}", check.ToString(2));
                                    continue;
                                case 10:
                                    FuncView[X, RowIndexNo].Value = string.Format("{0,20}", check.toString(20));
                                    continue;
                            }
                        }
                    }
                }
            }
            // Every row is restriped, not only RowIndexNo, so added rows keep the pattern: odd
            // indexes light grey (245, 245, 245), even indexes white.
            foreach (DataGridViewRow myRow in FuncView.Rows)
            {
                if (myRow.Index % 2 == 1)
                    FuncView.Rows[myRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[myRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            }
        }
    }
}

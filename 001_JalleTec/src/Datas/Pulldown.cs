/*
 * Drives a DataGridView that edits a semicolon-separated item file with eleven columns, using a
 * layout array of column names, widths and display positions. CreateListView must run first. It
 * loads the layout through FileHandler.ReadConfigFile, binds a DataTable to the grid, fills the
 * table from the file, then applies widths and column order. The grid event handlers tidy typed
 * values, check numeric cells, and open SelectionBox, ColorsBox or file dialogs whose results are
 * written back into cells; they coordinate through static fields. SaveListView writes the current
 * layout back through FileHandler.WriteConfigFile and returns the shared edit flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using JalleTec.Views;
using JalleTec.Defines;
using System.Data;
using System.Text;
using JalleTec.Tools;
using System.Drawing;
using System.IO;

namespace JalleTec.Datas
{
    /// <summary>
    /// Instance and static methods all read and write the same static fields, so grids driven by
    /// separate Pulldown objects still share one layout array, one init flag and one edit flag.
    /// </summary>
    class Pulldown
    {
        /// <summary>
        /// True until the first CreateListView finishes. While it is set, the width and end-edit
        /// handlers return early, so events raised while the grid is being built touch neither the
        /// layout array nor the edit flag.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set true by the edit, dialog and row-copy paths and returned by SaveListView.
        /// </summary>
        private static bool IsChanged = false;

        /// <summary>
        /// Layout array: index 0 is a leading entry, then one triple per grid column k, at 3k+1
        /// (header name), 3k+2 (width, where 0 hides the column) and 3k+3 (display position).
        /// Eleven columns give 34 entries, and (34 - 1) / 3 gives back 11.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Marks that CellValueChanged has already seen one unmatched item code in column 5; 0
        /// means nothing is pending.
        /// </summary>
        private static int LastEntry = 0;
        /// <summary>
        /// Precondition for every other method here, since it creates ConfigString; each call
        /// rebuilds the grid from scratch.
        /// </summary>
        public void CreateListView(DataGridView ItemView, string FileName)
        {
            // The source is detached first so that Rows.Clear can run, because the rows of a
            // data-bound grid cannot be cleared directly.
            ItemView.DataSource = null;
            ItemView.Rows.Clear();

            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            // Built-in defaults in the triple layout. Column 0 has width 0, so it starts hidden,
            // and display positions 0 to 10 keep the file order.
            ConfigString = new string[] { "8000051",    " ","0","0",
                                        "MainName",     "250","1",
                                        "MinQTY",        "90","2",
                                        "MaxQTY",        "90","3",
                                        "Type",          "90","4",
                                        "RandomCode",    "200","5",
                                        "ItemName",      "250","6",
                                        "TextColor",      "90","7",
                                        "BackColor",      "90","8",
                                        "BMPLink",      "200","9",
                                        "KeySize",      "90","10"
            };

            // One alignment per column, in column order. Entry 0 goes unused while column 0 keeps
            // width 0, since alignment is set only for visible columns.
            DataGridViewContentAlignment[] ColumnAlignment ={
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleLeft, 
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleLeft, 
                DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleLeft, 
                DataGridViewContentAlignment.MiddleRight
            };

            // The defaults go in and the returned array replaces them, so widths and positions
            // stored by an earlier SaveListView take effect here. All later indexing assumes the
            // returned array keeps the same triple layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // Header names sit at 1, 4, 7 … 31. i starts at 1 and each later argument adds 3
            // before reading, which yields eleven columns of the default string type.
            int i = 1;
            DataTable ListTable = new DataTable();
            ListTable.Columns.AddRange(new DataColumn[] {   new DataColumn(ConfigString[i]),       new DataColumn(ConfigString[(i += 3)]),
                                                new DataColumn(ConfigString[(i += 3)]),   new DataColumn(ConfigString[(i += 3)]), 
                                                new DataColumn(ConfigString[(i += 3)]),    new DataColumn(ConfigString[(i += 3)]),
                                                new DataColumn(ConfigString[(i += 3)]),    new DataColumn(ConfigString[(i += 3)]),
                                                new DataColumn(ConfigString[(i += 3)]),    new DataColumn(ConfigString[(i += 3)]),
                                                new DataColumn(ConfigString[(i += 3)])});
            // Binding comes before sizing because the grid generates its columns from the table
            // only once DataSource is set; the width loop below indexes those generated columns.
            ItemView.DataSource = ListTable;

            int j = 2;
            // Widths are read at 2, 5, 8 and so on. With the defaults, k = 1 reads ConfigString[5]
            // = 250 for the second column.
            int FieldCount = (ConfigString.Length - 1) / 3;

            for (int k = 0; k < FieldCount; k++)
            {
                // int.Parse throws on a non-numeric width, so a malformed stored layout stops
                // CreateListView at this point.
                int ColumnWith = int.Parse(ConfigString[j]);
                if (ColumnWith == 0)
                {
                    ItemView.Columns[k].Visible = false;
                }
                else
                {
                    ItemView.Columns[k].Width = ColumnWith;
                    ItemView.Columns[k].DefaultCellStyle.Alignment = ColumnAlignment[k];
                }
                j += 3;
            }

            // Any exception, such as a missing file, ends the load silently; rows added before it
            // stay in the table.
            try {
                foreach (string line in File.ReadLines(FileName))
                {
                    // Lines are split on ';' with no quoting, so a field that contains ';' spills
                    // into the next column.
                    String[] CVSelements = line.Split(';');
                    // The string array is passed as the row's value array. Fewer fields than
                    // columns leave the remaining cells DBNull; more fields are cut.
                    ListTable.AddFields(CVSelements);
                } }
            catch (Exception) { }

            // Display positions are applied last, after the columns exist and the data is loaded;
            // l visits 3, 6 … 33, one value per column.
            int ColumnNumber = 0;
            for (int l = 3; l <= (ListTable.Columns.Count * 3); l += 3)
            {
                int CellViewIndex = int.Parse(ConfigString[l]);
                ItemView.Columns[ColumnNumber].DisplayIndex = CellViewIndex;
                ColumnNumber++;
            }
            // From here on, width changes and cell edits count as the user's.
            isDuringInit = false;
        }
        /// <summary>
        /// Only the layout is written, not the grid rows. Each column's current DisplayIndex goes
        /// back into its 3k+3 slot, and the widths already there were stored by ColumnWidthChanged.
        /// The return value is the shared edit flag, not the outcome of the write.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int CVSColumnNumber = 0;
            for (int i = 3; i <= (FuncView.Columns.Count * 3); i += 3)
            {
                ConfigString[i] = FuncView.Columns[CVSColumnNumber].DisplayIndex.ToString();
                CVSColumnNumber++;
            }

            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {

            if (isDuringInit) return;

            // The width slot for column k is 3k+2, so resizing column 1 writes into
            // ConfigString[5]. The new width reaches disk only on the next SaveListView.
            int index = (e.Column.Index * 3) + 2;
            ConfigString[index] = FuncView.Columns[e.Column.Index].Width.ToString();
        }
        /// <summary>
        /// After an edit, rewrites the cell in the fixed-width text form its column uses. Text
        /// columns are bounded with MyLib.MaxLength and left-aligned to 24, 16 or 8 characters;
        /// numeric columns are passed through EBCD.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit) return;
            // Any exception, such as ToString on a cell left null, is swallowed and the cell keeps
            // its typed text.
            try
            {
                // Set before formatting, so an edit that then fails to format still counts as a
                // change.
                IsChanged = true;
                EBCD TmpValue = new EBCD();
                byte[] TmpBuffer;
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 6:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    // The typed text goes into EBCD as ASCII bytes and comes back right-aligned to
                    // eight characters through toFormatedDpString(4, false).
                    case 2:
                    case 3:
                        TmpBuffer = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        TmpValue.fromFormatedString(TmpBuffer);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,8}", TmpValue.toFormatedDpString(4, false));
                        break;
                    // Column 4 is written back as a one-character field.
                    case 4:
                        TmpBuffer = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        TmpValue.fromFormatedString(TmpBuffer);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,1}", TmpValue.ToString(1));
                        break;

                    // Column 10 uses the two-character form, and Trim then drops any padding, so
                    // the stored value need not be two characters wide.
                    case 10:
                        TmpBuffer = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        TmpValue.fromFormatedString(TmpBuffer);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,2}", TmpValue.ToString(2)).Trim();
                        break;
                    case 5:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 7:
                    case 8:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-8}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8));
                        break;
                }
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Checks the four numeric columns before a value is committed. Dots and spaces are removed
        /// first, so a formatted "1.234" is tested as "1234".
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {

            string Value = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            byte[] TmpBuffer;
            bool ValueToHigh = false;
            switch (e.ColumnIndex)
            {
                case 2:
                case 3:
                case 4:
                case 10:
                    TmpBuffer = Encoding.ASCII.GetBytes(Value);
                    for (int i = 0; i < TmpBuffer.Length; i++)
                    {
                        // Only ASCII '0' to '9' pass. Otherwise the cell is reset to 0 and
                        // e.Cancel keeps the focus in the cell.
                        if (TmpBuffer[i] < 0x30 || TmpBuffer[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                        }
                        // Upper limits: column 4 allows 0 to 9 and column 10 allows 0 to 99, so
                        // typing 12 in column 4 sets ValueToHigh. Columns 2 and 3 have no limit
                        // here.
                        int TmpValue = int.Parse(Value);
                        switch (e.ColumnIndex)
                        {
                            case 4:
                                if (TmpValue > 9)
                                {
                                    ValueToHigh = true;
                                }
                                break;
                            case 10:
                                if (TmpValue > 99)
                                {
                                    ValueToHigh = true;
                                }
                                break;
                        }
                    }
                    // Checked after the loop, so a value that is too high produces one message
                    // however many digits it has.
                    if (ValueToHigh)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }
        /// <summary>
        /// Opens the editor for the clicked column: column 4 picks a pulldown type and then its
        /// content, column 5 an item, columns 7 and 8 a colour, and column 9 an image file. Each
        /// accepted dialog sets the edit flag and moves the current cell one row down.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header and the row at RowCount - 1 is the grid's new-row
            // placeholder, so only stored rows open dialogs.
            if (e.RowIndex < 0) return;
            if (e.RowIndex > (FuncView.RowCount - 2)) return;
            // SelectionBox takes its inputs and returns its result through static members
            // (SpecOperation, Value, ContentValues, SelectPos). This code sets them before
            // ShowDialog and reads them once it returns.
            SelectionBox SubDialog = new SelectionBox(0, 0);

            if (e.ColumnIndex == 4)
            {
                // The dialog title comes from column 1 of the same row, and the current type is
                // handed in through Value.
                SubDialog.Text = FuncView[1, e.RowIndex].Value.ToString();
                SelectionBox.SpecOperation = 4;
                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                SelectionBox.ContentValues.Clear();

                // The first dialog lists the pulldown keys, and its SelectPos becomes the type.
                // Type 0 fills the second dialog from FileHandler.GetItemsFromFile(4, 1, 2). Type
                // 1 switches it to SpecOperation 6 with no list. Any other position leaves the
                // list empty.
                SelectionBox.ContentValues.AddRange(new Funccodes().GetPulldownKeys());
                if (SubDialog.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    SelectionBox SubDialog2 = new SelectionBox(51, 1);
                    SubDialog2.Text = FuncView[1, e.RowIndex].Value.ToString();

                    // SelectPos is read here, before the static members are reset for the second
                    // dialog.
                    int PulldownType = SelectionBox.SelectPos;

                    SelectionBox.SpecOperation = 4;
                    SelectionBox.ContentValues.Clear();
                    SelectionBox.Value = "";
                    switch (PulldownType)
                    {

                        case 0:
                            SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                            break;
                        case 1:
                            SelectionBox.SpecOperation = 6;
                            break;
                    }

                    if (SubDialog2.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        // An OK with an empty Value leaves the row unchanged, although the edit
                        // flag is already set.
                        if (SelectionBox.Value.Length > 0)
                        {
                            // Column 4 gets the position as a number, which CellValueChanged and
                            // the column-5 branches later read back with int.TryParse.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = PulldownType;
                            if (PulldownType == 0)
                            {
                                // The chosen line is split on spaces and hyphens. The first token
                                // becomes the code in column 5, and the rest are joined with
                                // single spaces into column 6: "123 - Apple Pie" gives "123" and
                                // "Apple Pie". A hyphen inside the name also becomes a space.
                                char[] charSeparators = { ' ', '-' };
                                string[] values = SelectionBox.Value.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                                FuncView[5, e.RowIndex].Value = values[0];
                                for (int Index = 2; Index < values.Length; Index++) values[1] += " " + values[Index];
                                FuncView[6, e.RowIndex].Value = values.Length > 1 ? values[1] : "";
                            }
                            else
                            {
                                // Type 1 has no code, so column 5 is reset to blanks and the
                                // dialog's value goes into column 6 unchanged.
                                FuncView[5, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                                FuncView[6, e.RowIndex].Value = SelectionBox.Value;
                            }
                            // Moves to the same column one row down, clamped to the last grid row,
                            // so repeated entry walks down the list.
                            if (FuncView.CurrentRow != null)
                                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                }
            }
            // The item picker opens only when column 4 holds 0; a cell without a number, as on
            // a new line, opens nothing.
            if (e.ColumnIndex == 5 && int.TryParse(FuncView[e.ColumnIndex - 1, e.RowIndex].Value.ToString(), out int linkType) && linkType == 0)
            {
                // Shows the same item list as type 0 above, but leaves column 4 as it is.
                SelectionBox SubDialog2 = new SelectionBox(51, 1);
                SubDialog2.Text = FuncView[1, e.RowIndex].Value.ToString();

                int PulldownType = SelectionBox.SelectPos;

                SelectionBox.SpecOperation = 4;
                SelectionBox.ContentValues.Clear();
                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                SelectionBox.Value = "";
                if (SubDialog2.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    if (SelectionBox.Value.Length > 0)
                    {
                        char[] charSeparators = {' ', '-'};
                        string[] values = SelectionBox.Value.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                        FuncView[5, e.RowIndex].Value = values[0];
                        for (int Index = 2; Index < values.Length; Index++) values[1] += " " + values[Index];
                        FuncView[6, e.RowIndex].Value = values.Length > 1 ? values[1] : "";

                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
            // The colour columns hand their current text to ColorsBox and store what it returns.
            if (e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                ColorsBox ColorSelectBox = new ColorsBox();
                ColorSelectBox.ColorValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (ColorSelectBox.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = ColorSelectBox.ColorValue;
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1,
                        FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }

            }
            // The dialog starts in the process's current directory, and the cell stores the result
            // of FileHandler.GetFileName for the picked path rather than the path itself.
            if (e.ColumnIndex == 9)
            {
                using (OpenFileDialog FileOpenDialog = new OpenFileDialog())
                {

                    FileOpenDialog.InitialDirectory = Directory.GetCurrentDirectory();
                    FileOpenDialog.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    FileOpenDialog.FilterIndex = 1;
                    FileOpenDialog.RestoreDirectory = true;

                    if (FileOpenDialog.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(FileOpenDialog.FileName);
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }
        /// <summary>
        /// Enter runs the same column-4 and column-5 dialogs as a double-click but does not move
        /// the current cell afterwards. Enter on column 1 of the last stored row first appends a
        /// copy of that row to the bound table.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                int CurrentRow = FuncView.CurrentRow.Index;
                int CurrentCol = FuncView.CurrentCell.ColumnIndex;

                // As on double-click, the new-row placeholder opens no dialog.
                if (CurrentRow > FuncView.RowCount - 2) return;
                // The new DataRow is added before it is filled and then takes every cell of the
                // current grid row, so the copy becomes the new last stored row. The dialogs below
                // still edit the original row, CurrentRow.
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 1)
                {
                    DataTable dt = (DataTable)FuncView.DataSource;
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    for (int l = 0; l < FuncView.Columns.Count; l++) dr[l] = FuncView[l, CurrentRow].Value;
                    IsChanged = true;
                }

                SelectionBox SubDialog = new SelectionBox(0, 0);

                if (CurrentCol == 4)
                {
                    SubDialog.Text = FuncView[1, CurrentRow].Value.ToString();
                    SelectionBox.SpecOperation = 4;
                    SelectionBox.Value = FuncView[CurrentCol, CurrentRow].Value.ToString();
                    SelectionBox.ContentValues.Clear();

                    SelectionBox.ContentValues.AddRange(new Funccodes().GetPulldownKeys());
                    if (SubDialog.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        SelectionBox SubDialog2 = new SelectionBox(51, 1);
                        SubDialog2.Text = FuncView[1, CurrentRow].Value.ToString();

                        int PulldownType = SelectionBox.SelectPos;

                        SelectionBox.SpecOperation = 4;
                        SelectionBox.ContentValues.Clear();
                        SelectionBox.Value = "";
                        switch (PulldownType)
                        {

                            case 0:
                                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                                break;
                            case 1:
                                SelectionBox.SpecOperation = 6;
                                break;
                        }

                        if (SubDialog2.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            if (SelectionBox.Value.Length > 0)
                            {
                                FuncView[CurrentCol, CurrentRow].Value = PulldownType;
                                if (PulldownType == 0)
                                {
                                    char[] charSeparators = {' ', '-'};
                                    string[] values = SelectionBox.Value.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                                    FuncView[5, CurrentRow].Value = values[0];
                                    for (int Index = 2; Index < values.Length; Index++) values[1] += " " + values[Index];
                                    FuncView[6, CurrentRow].Value = values.Length > 1 ? values[1] : "";
                                }
                                else
                                {
                                    FuncView[5, CurrentRow].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                                    FuncView[6, CurrentRow].Value = SelectionBox.Value;
                                }
                            }
                        }
                    }
                }
                // As with double-click, the item picker opens only when column 4 parses as 0.
                if (CurrentCol == 5 && int.TryParse(FuncView[CurrentCol - 1, CurrentRow].Value.ToString(), out int linkType) && linkType == 0)
                {
                    SelectionBox SubDialog2 = new SelectionBox(51, 1);
                    SubDialog2.Text = FuncView[1, CurrentRow].Value.ToString();

                    int PulldownType = SelectionBox.SelectPos;

                    SelectionBox.SpecOperation = 4;
                    SelectionBox.ContentValues.Clear();
                    SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                    SelectionBox.Value = "";
                    if (SubDialog2.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        if (SelectionBox.Value.Length > 0)
                        {
                            char[] charSeparators = {' ', '-'};
                            string[] values = SelectionBox.Value.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                            FuncView[5, CurrentRow].Value = values[0];
                            for (int Index = 2; Index < values.Length; Index++) values[1] += " " + values[Index];
                            FuncView[6, CurrentRow].Value = values.Length > 1 ? values[1] : "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps columns 5 and 6 in step with the item file when column 5 changes on a type-0 row.
        /// A known code fills the cells from FileHandler.ReadFileByValue(4, 1, code); an unknown
        /// one may open the item picker.
        /// </summary>
        public void PGMGridView_CellValueChanged(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && int.TryParse(FuncView[e.ColumnIndex - 1, e.RowIndex].Value.ToString(), out int linkType) && linkType == 0)
            {
                // The code is trimmed before the lookup, and a found record is split on ';', with
                // fields 1 and 2 taken as the code and the name.
                string ItemRecord = FileHandler.ReadFileByValue(4, 1, FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().Trim());
                if (ItemRecord != null)
                {
                    String[] Elements = ItemRecord.Split(';');
                    // Written only when it differs, as the write raises this event again.
                    if (!Elements[1].Equals(FuncView[5, e.RowIndex].Value)) FuncView[5, e.RowIndex].Value = Elements[1];
                    // Field 2 is always copied, even when it is unchanged.
                    FuncView[6, e.RowIndex].Value = Elements[2];
                }
                else
                {
                    // The first unmatched change only arms LastEntry (setting it to 5) and returns
                    // without the reset at the end. The picker opens when the next change also
                    // arrives unmatched.
                    if (LastEntry == 0)
                    {
                        LastEntry = e.ColumnIndex;
                        return;
                    }

                    SelectionBox SubDialog2 = new SelectionBox(51, 1);
                    SubDialog2.Text = FuncView[1, e.RowIndex].Value.ToString();

                    int PulldownType = SelectionBox.SelectPos;

                    SelectionBox.SpecOperation = 4;
                    SelectionBox.ContentValues.Clear();
                    SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);
                    SelectionBox.Value = "";
                    if (SubDialog2.ShowDialog() == DialogResult.OK)
                    {
                        if (SelectionBox.Value.Length > 0)
                        {
                            char[] charSeparators = {' ', '-'};
                            string[] values = SelectionBox.Value.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);

                            // Writing column 5 raises this handler again with the chosen code, and
                            // that nested run does the file lookup for it.
                            FuncView[5, e.RowIndex].Value = values[0];
                            for (int Index = 2; Index < values.Length; Index++) values[1] += " " + values[Index];
                            FuncView[6, e.RowIndex].Value = values.Length > 1 ? values[1] : "";

                            // Unlike the other handlers, this moves one row down and one column to
                            // the right.
                            if (FuncView.CurrentRow != null)
                                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex + 1];
                        }
                    }
                }
            }
            // Reached on every path except the arming return above, so LastEntry stays set only
            // between two consecutive CellValueChanged events.
            LastEntry = 0;
        }

        /// <summary>
        /// Writes twelve spaces into column 9 of every stored row whose text there is empty,
        /// skipping the new-row placeholder at RowCount - 1. Always returns true.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            for (int i = 0; i < (FuncView.RowCount - 1); i++)
            {
                if (FuncView[9, i].Value.ToString().Length <= 0)
                    FuncView[9, i].Value = "            ";
            }
            return true;
        }

        /// <summary>
        /// Fills the empty cells of one row with each column's default text, then restripes the
        /// whole grid.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // One zero EBCD value supplies the default for every numeric column.
            EBCD TmpValue = new EBCD();
            TmpValue.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // With ColumnNo 0 every column is considered; otherwise the column being edited,
                // ColumnNo, is left to the user.
                if ((i != ColumnNo) || (ColumnNo == 0)) // if single column is edited
                {
                    // Only cells whose text is empty get a default. A DBNull cell reads as "" here
                    // and is filled, while existing values are kept.
                    if (FuncView[i, RowIndexNo].Value.ToString() != "") continue;
                    switch (i)
                    {
                        case 0:
                            FuncView[i, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                        case 6:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 2:
                        case 3:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,8}", TmpValue.toFormatedDpString(4, false));
                            break;
                        case 4:
                        case 10:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,1}", TmpValue.ToString(1));
                            break;
                        case 5:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                            break;
                        case 7:
                        case 8:
                            // The colour columns use EBCD's toString(8), a different method from
                            // the ToString used for columns 4 and 10.
                            FuncView[i, RowIndexNo].Value = String.Format("{0,-8}", TmpValue.toString(8));
                            break;
                        case 9:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,-12}", MyLib.MaxLength("    ", 12));
                            break;
                    }
                }
            }

            // Rows are striped by index: rows 0 and 2 white, rows 1 and 3 light grey (245, 245,
            // 245).
            foreach (DataGridViewRow R in FuncView.Rows)
            {
                if (R.Index % 2 == 1)
                    FuncView.Rows[R.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[R.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            }
        }
    }
}

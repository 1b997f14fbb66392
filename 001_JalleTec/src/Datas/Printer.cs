/*
 * Loads printer entries from a semicolon-separated file into a DataGridView whose headers, widths
 * and column order come from a config array that FileHandler reads and writes. CreateListView must
 * run first, because it fills the static ConfigString and clears isDuringInit, the flag the width
 * and edit handlers check so that layout set during loading is not recorded. The grid handlers pad
 * edited cells to fixed widths, check the numeric column, open pick lists or a PrinterOption
 * dialog on double-click, and add rows on Enter. SaveListView writes the layout back and returns
 * IsChanged.
 */
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    class Printer
    {
        /// <summary>
        /// Static, so every Printer instance shares it; ColumnWidthChanged and CellEndEdit ignore
        /// events while it is true, such as the width changes CreateListView makes itself.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by cell edits and accepted dialogs and returned by SaveListView; nothing in this
        /// class sets it back to false.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Slot 0 is a key, then each grid column k uses three slots: header text at 1+3k, width at
        /// 2+3k (0 hides the column) and display index at 3+3k.
        /// </summary>
        private static String[] ConfigString;


        //  PGM - 801 Printer List
        public void CreateListView(DataGridView GroupView, String FileName)
        {
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Ten columns in 31 slots; e.g. column 3 is "Connection" at slot 10, with width 250 at
            // slot 11 and display index 3 at slot 12.
            ConfigString = new String[] { "8000024", " ", "0", "0", "PrinterName",
                                           "250", "1", "PrinterType", "250", "2", "Connection",
                                           "250", "3", "Port", "0", "4", "IPAdress", "250", "5", "BackupPrinter", "250", "6",
                                           "PrintServer", "250", "7", "USBPath", "0", "8", "OrderPGM", "250", "9"};

            DataGridViewContentAlignment[] AlignMode = new DataGridViewContentAlignment[] 
            { DataGridViewContentAlignment.NotSet ,DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleLeft,DataGridViewContentAlignment.MiddleLeft};

            // The defaults are passed to FileHandler.ReadConfigFile, and the returned array
            // replaces them for every later read and write.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable myDataTable = new DataTable();
            // i visits the header slots 1, 4, 7 … 28; the compound assignments in the initializer
            // run left to right, giving ten columns.
            int i = 1;
            // Create Value column
            myDataTable.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[i]),
                      new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), 
                      new DataColumn(ConfigString[i +=3]), new DataColumn(ConfigString[i += 3]), 
                      new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), 
                      new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), 
                      new DataColumn(ConfigString[i += 3])});

            // Binding generates the grid columns from the table, so the width and order loops must
            // come after this line.
            GroupView.DataSource = myDataTable;

            int j = 2;
            // (31 - 1) / 3 = 10 columns; j then steps through the width slots 2, 5 … 29.
            int CountI = (ConfigString.Length - 1) / 3;

            for (i = 0; i < CountI; i++)
            {
                int Value = int.Parse(ConfigString[j]);
                if (Value == 0)
                    GroupView.Columns[i].Visible = false;
                else
                {
                    GroupView.Columns[i].Width = Value;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = AlignMode[i]; 
                }
                j += 3;
            }

            // Each line becomes one row, its split fields filling the columns in order.
            foreach (string line in System.IO.File.ReadLines(FileName))
            {
                string[] Config = line.Split(';');
                myDataTable.Rows.Add(Config);
            }
            //  Change to right position if something was stored
            int iCount = 0;
            // Restores column order from slots 3, 6 … 30, e.g. slot 12 gives the display index of
            // column 3.
            for (j = 3; j <= myDataTable.Columns.Count * 3; j += 3)
            {
                int newIndex = int.Parse(ConfigString[j]);
                GroupView.Columns[iCount].DisplayIndex = newIndex;
                iCount++;
            }
            isDuringInit = false;
        }

        /// <summary>
        /// Runs after a cell edit: it marks the list changed and reformats the edited text to its
        /// column's fixed width. Any exception, such as from a null cell value, is swallowed and
        /// the cell keeps what was typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, System.Object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit)
                return;
            try
            {
                IsChanged = true;
                EBCD myEBCD = new EBCD();
                // Columns 0, 4, 5 and 8 keep their text as typed.
                switch (e.ColumnIndex)
                {
                    case 1:
                        // Editing the name first fills the row's other blank cells with defaults,
                        // skipping column 1 itself, so a new row becomes a complete record.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // MaxLength with 16, then "{0,-16}" left-aligns and pads with spaces, e.g.
                        // "Laser" becomes "Laser" followed by 11 spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}",MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16)); 
                        break;
                    case 6:
                    case 7:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 2:
                    case 3:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-20}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20));
                        break;
                    case 9:
                        // The text is parsed by EBCD and written back right-aligned to 20
                        // characters through toString(20).
                        byte[] ByteLine = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(ByteLine);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", myEBCD.toString(20)); 
                        break;
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Copies each column's current DisplayIndex into slots 3, 6 … and writes the whole array,
        /// including widths already recorded by ColumnWidthChanged.
        /// </summary>
        public Boolean SaveListView(DataGridView FuncView, String FileName)
        {
            int iCount = 0; 
            for (int j = 3; j <= FuncView.Columns.Count * 3; j += 3)
            {
                ConfigString[j] = FuncView.Columns[iCount].DisplayIndex.ToString();
                iCount++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, System.Object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
                return;
            // The width slot of column k is 3k+2; e.g. column 5 (IPAdress) writes slot 17.
            int j = e.Column.Index * 3 + 2;
            ConfigString[j] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, System.Object sender, DataGridViewCellValidatingEventArgs e)
        {
            String ComfirmLine = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            // Only column 9 is checked: after dots and spaces are removed, every character must be
            // an ASCII digit from 0x30 to 0x39, and an empty result passes.
            if (e.ColumnIndex == 9)
            {
                // Encoding.ASCII turns non-ASCII characters into '?', so these fail the digit test
                // as well.
                byte[] ByteLine = Encoding.ASCII.GetBytes(ComfirmLine);
                for (int i = 0; i < ByteLine.Length; i++)
                {
                    if (ByteLine[i] < 0x30 || ByteLine[i] > 0x39)
                    {
                        // At the first bad character the cell is reset to "0", Cancel keeps focus
                        // in the cell, and the loop stops so only one message appears.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        FuncView.Update();
                        FuncView.Refresh();
                        break;
                    }
                }
            }
        }

        public Boolean AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Acts only on data rows, skipping the header (-1) and the last grid row. Columns 2, 3 and
        /// 6 build ListItem and continue to the shared SelectionBox below; column 9 opens its own
        /// dialog and returns.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, System.Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.RowIndex >= FuncView.RowCount - 1)
                return;
            int FileNo = 5;
            int LineNo = 2;
            int SpecOp = 0;
            List<String> ListItem = new List<string>();

            switch (e.ColumnIndex)
            {
                case 2:
                    FileNo = 24;
                    LineNo = 2;
                    SpecOp = 4;
                    switch (e.RowIndex)
                    {
                        // Row 3 is offered only the slip type and field string 1369; the other
                        // rows get the full type range and the same string.
                        case 3:
                            ListItem.Add(LangHandler.GetFieldString((int)LangHandler.PrinterTypeSlip));
                            ListItem.Add(LangHandler.GetFieldString(1369));
                            break;
                        default:
                            ListItem.AddRange(LangHandler.GetListFieldString((int)LangHandler.PrinterTypeStart, (int)LangHandler.PrinterTypeEnd));
                            ListItem.Add(LangHandler.GetFieldString(1369));
                            break;
                    }
                    break;
                case 3:
                    FileNo = 24;
                    LineNo = 2;
                    SpecOp = 4;
                    ListItem.AddRange(LangHandler.GetListFieldString((int)LangHandler.PrinterConnectStart, (int)LangHandler.PrinterConnectEnd));
                    break;
                case 6:
                    FileNo = 24;
                    LineNo = 1;
                    SpecOp = 4;
                    // Candidates come from FileHandler descriptor list (24, 1), with duplicates
                    // removed.
                    ListItem.AddRange(FileHandler.GetDescriptor(FileNo, LineNo).Distinct().ToList());
                    try
                    {
                        // Drops the entry at the row's own position; if the list is too short, the
                        // exception is ignored.
                        ListItem.RemoveAt(e.RowIndex);
                    }
                    catch (Exception) { }
                    // A second entry is removed from the shifted list, e.g. row 1 removes index 1
                    // and then index 2, while row 5 removes index 5 and then index 3.
                    if (e.RowIndex < 3)
                        ListItem.RemoveAt(2);
                    else
                        ListItem.RemoveAt(3);
                    break;
                case 9:
                    PrinterOption myform = new PrinterOption();
                    myform.Text = FuncView[1, e.RowIndex].Value.ToString();
                    myform.PGMFile = 24;
                    myform.ItemValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // Rows 0 to 3 open the dialog without the order control; later rows get it.
                    if (e.RowIndex < 4)
                        myform.hasOrderCtrl = false;
                    else
                        myform.hasOrderCtrl = true;
                    if (myform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = myform.ItemValue;
                        // After an accepted choice the selection moves one row down in the same
                        // column, clamped to the last row.
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                    return;
                default:
                    return;
            }
            // SpecOperation, Value and ContentValues are static on SelectionBox, so they are set
            // before ShowDialog, and ContentValues is cleared first to drop any earlier list; the
            // title comes from column 2.
            SelectionBox SelectionForm = new SelectionBox(FileNo, LineNo);
            SelectionForm.Text = FuncView[2, e.RowIndex].Value.ToString();
            SelectionBox.SpecOperation = SpecOp;
            SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
            SelectionBox.ContentValues.Clear();
            SelectionBox.ContentValues.AddRange(ListItem);
            if (SelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IsChanged = true;
                FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;
                if (FuncView.CurrentRow != null)
                    FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
            }
            return;
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, System.Object sender, KeyEventArgs e)
        {
            DataTable tmpTable = new DataTable();
            // Enter in column 1 on the row just above the last grid row appends a DataRow to the
            // bound table and fills it with defaults; ColumnNo 0 leaves no column skipped.
            if ((e.KeyData == Keys.Return) && (FuncView.CurrentRow.Index == (FuncView.RowCount - 2)) && (FuncView.CurrentCell.ColumnIndex == 1))
            {
                int ThisRowNo = FuncView.CurrentRow.Index;
                tmpTable = (DataTable)FuncView.DataSource;
                DataRow newRow = tmpTable.NewRow();
                tmpTable.Rows.Add(newRow);
                CreateEmptyRecord(FuncView, ThisRowNo + 1, 0);
            }
        }

        // This is for new row ... 
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // Zero EBCD value, used as the default for column 9.
            EBCD myEBCD = new EBCD();
            myEBCD.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // Skips column ColumnNo only when it is above 0, and also skips cells that already
                // hold text; a fresh DataRow holds DBNull, whose ToString is empty, so its cells
                // get filled.
                if ((i == ColumnNo) && (ColumnNo > 0))
                    continue;
                else
                {
                    if (FuncView[i, RowIndexNo].Value.ToString() != "")
                        continue;
                    // Column 0 gets "-u" and the other columns get blanks of their width, e.g. 16
                    // spaces for column 1 and 40 for column 8.
                    switch (i)
                    {
                        case 0:
                            FuncView[i, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,16}", MyLib.MaxLength("  ", 16)); break;
                        case 2:
                        case 3:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,20}", MyLib.MaxLength("  ", 20)); break;
                        case 4:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,8}", MyLib.MaxLength("  ", 8)); break;
                        case 5:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,15}", MyLib.MaxLength("  ", 15)); break;
                        case 6:
                        case 7:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,16}", MyLib.MaxLength("  ", 16)); break;
                        case 8:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,40}", MyLib.MaxLength("  ", 40)); break;
                        case 9:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,20}", myEBCD.toString(20)); break;
                    }
                }
            }
            // Every row is recoloured so that the grey odd rows and white even rows stay in step
            // after a row is added.
            foreach (DataGridViewRow line in FuncView.Rows)
            {
                if (line.Index % 2 == 1)
                    FuncView.Rows[line.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[line.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
        }

    }
}

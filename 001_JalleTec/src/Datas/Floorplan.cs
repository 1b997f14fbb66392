/*
 * Shows floor plan key records from a semicolon-separated file in a sixteen-column DataGridView,
 * in one of two modes chosen by the MsgNo passed to CreateListView. One mode is the floor plan
 * table; the other is a location view that shows only records with KeyCode 61 and sets the rest
 * aside. Column widths and display order live in the static ConfigString array, which is read and
 * written through FileHandler's config calls. While the user edits, CellValidating rejects
 * non-numeric or oversized entries, CellEndEdit rewrites values into fixed-width form and
 * completes new rows through CreateEmptyRecord, and CellDoubleClick opens picker dialogs.
 * SaveListView stores the column order and appends the set-aside records to the data file;
 * CreateListView has to run before any of this, since the handlers rely on ConfigString, MyMsgNo
 * and the isDuringInit flag it clears.
 */
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    class Floorplan
    {
        /// <summary>
        /// These are the values for the MsgNo argument of CreateListView. Any value other than
        /// TableLocation gives the floor plan layout.
        /// </summary>
        public static readonly int TableFloorplan = 0;
        public static readonly int TableLocation = 1;

        /// <summary>
        /// Field index of KeyCode within a semicolon-separated record, used to filter records for
        /// the location view.
        /// </summary>
        public static readonly int KeyNoPos = 4;

        /// <summary>
        /// Element 0 is an identifier, and each column k then has the header at 3k+1, the width at
        /// 3k+2 and the display position at 3k+3, giving 1 + 16 * 3 = 49 entries.
        /// </summary>
        static string[] ConfigString;

        /// <summary>
        /// Mode from the last CreateListView call. CellEndEdit and CreateEmptyRecord read it to
        /// treat the location view differently.
        /// </summary>
        static int MyMsgNo;

        /// <summary>
        /// The records the location view does not show, written back after its rows.
        /// </summary>
        static List<string> LeaveList = new List<string>();

        /// <summary>
        /// Rebuilds the grid from scratch: it drops the old binding, picks the layout for MsgNo,
        /// applies the stored settings, loads the file and then restores the column order.
        /// </summary>
        public void CreateListView(DataGridView LocationView, string FileName, int MsgNo)
        {
            LocationView.DataSource = null;
            LocationView.Rows.Clear();

            MyMsgNo = MsgNo;
            // LeaveList is static, so it is emptied before each load; otherwise records from an
            // earlier load would be appended again on save.
            LeaveList.Clear();

            if (MyMsgNo == TableLocation)
            {
                // In the location layout only the check name, check number and location columns
                // have a width, so every other column is hidden.
                ConfigString = new string[]
                {
                    "8000185", " ", "0", "0",
                    "FloorID", "0", "1",
                    "TypeID", "0", "2",
                    "KeyType", "0", "3",
                    "KeyCode", "0", "4",
                    "Check Name", "250", "5",
                    "Check No", "250", "6",
                    "KeyTextSize", "0", "7",
                    "TextColor", "0", "8",
                    "BackColor", "0", "9",
                    "Image", "0", "10",
                    "PosX", "0", "11",
                    "PosY", "0", "12",
                    "Height", "0", "13",
                    "Width", "0", "14",
                    "Location", "250", "15"
                };
            }
            else
            {
                // In the floor plan layout every column except the first and TypeID has a width
                // and is shown.
                ConfigString = new string[]
                {
                    "8000085", " ", "0", "0",
                    "FloorID", "50", "1",
                    "TypeID", "0", "2",
                    "KeyType", "50", "3",
                    "KeyCode", "80", "4",
                    "KeyName", "250", "5",
                    "KeyPGM", "200", "6",
                    "KeyTextSize", "80", "7",
                    "TextColor", "100", "8",
                    "BackColor", "100", "9",
                    "Image", "250", "10",
                    "PosX", "100", "11",
                    "PosY", "100", "12",
                    "Height", "100", "13",
                    "Width", "100", "14",
                    "Location", "250", "15"
                };
            }

            // Holds one alignment per column, indexed by column number in the width loop below.
            DataGridViewContentAlignment[] myAlign = { DataGridViewContentAlignment.NotSet, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleLeft };
            //--- Read Settings from the config file
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            LocationView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            int myPos = 1;
            DataTable dtFileInfo = new DataTable();
            // Each myPos += 3 moves to the next header entry, so the headers come from indices 1,
            // 4, 7 and so on up to 46.
            dtFileInfo.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[myPos]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3]),
                                                                 new DataColumn(ConfigString[myPos += 3])
            });

            // Binding creates one grid column per table column, so grid column k matches column
            // k's entries in ConfigString.
            LocationView.DataSource = dtFileInfo;

            myPos = 2;
            // (49 - 1) / 3 gives 16 columns. A stored width of 0 hides that column.
            int myCount = (ConfigString.Length - 1) / 3;
            for (int k = 0; k < myCount; k++)
            {
                int myWidth = int.Parse(ConfigString[myPos]);
                if (myWidth == 0)
                    LocationView.Columns[k].Visible = false;
                else
                {
                    LocationView.Columns[k].Width = myWidth;
                    LocationView.Columns[k].DefaultCellStyle.Alignment = myAlign[k];
                }
                myPos += 3;
            }

            // Any exception, such as a missing file, ends
            // loading and keeps the rows added so far.
            try
            {
                foreach (string line in File.ReadLines(FileName))
                {
                    string[] values = line.Split(';');

                    // The location view keeps only records whose KeyCode is 61. Records that are
                    // too short or not numeric there are set aside for SaveListView. int.Parse
                    // ignores surrounding blanks, so " 61" also passes.
                    if (MyMsgNo == TableLocation)
                    {
                        try
                        {
                            int myKeyNo = int.Parse(values[KeyNoPos]);
                            if (myKeyNo != 61)
                            {
                                LeaveList.Add(line);
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            LeaveList.Add(line);
                            continue;
                        }
                    }
                    // Records kept by the location filter, and every record in floor plan mode,
                    // become rows of the bound table through AddFields.
                    dtFileInfo.AddFields(values);
                }
            }
            catch (Exception)
            {

            }

            int index = 0;
            // Entries 3, 6 and so on up to 48 hold each column's saved display position in turn.
            for (int l = 3; l <= (dtFileInfo.Columns.Count) * 3; l += 3)
            {
                int myWidth = int.Parse(ConfigString[l]);
                LocationView.Columns[index].DisplayIndex = myWidth;
                index++;
            }

            // From here on, width changes and cell edits are handled instead of ignored.
            isDuringInit = false;
        }

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            //--- Save pPGM Settings to the config file
            int index = 0;
            // Copies each column's current display position back into its 3k+3 entry before the
            // settings are written.
            for (int m = 3; m <= (FuncView.Columns.Count) * 3; m += 3)
            {
                ConfigString[m] = FuncView.Columns[index].DisplayIndex.ToString();
                index++;
            }

            // In floor plan mode LeaveList stays empty, so the append that follows adds no lines.
            FileHandler.WriteConfigFile(ConfigString);
            // The grid rows are written by now; the floor plan keys the location view left out
            // follow them.
            File.AppendAllLines(FileName, LeaveList);
            // IsChanged is only ever set to true in this class, by edits and by dialog results.
            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            // Width assignments made by CreateListView itself would otherwise be recorded, so they
            // are skipped until loading ends.
            if (isDuringInit)
                return;

            // A column's width entry is at 3k+2; for example, column 5 maps to entry 17.
            int myIndex = e.Column.Index * 3 + 2;
            ConfigString[myIndex] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        static bool IsChanged = false;

        static bool isDuringInit = true;

        /// <summary>
        /// Rewrites an edited cell into the fixed-width text form of its column.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit)
                return;

            // Any exception, for example from a cell whose Value is null, ends the reformatting
            // and leaves the cell as entered. IsChanged is already set by then.
            try
            {
                IsChanged = true;
                EBCD myEBCD = new EBCD();
                byte[] cellBytes;

                // Numeric columns are parsed into an EBCD value and written back right-aligned to
                // their width: 1 for columns 1 to 3, 3 for KeyCode, 20 for column 6, 2 for column
                // 7 and 4 for columns 11 to 14. Columns 0 and 10 are left as entered.
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 2:
                    case 3:
                        // Editing one of these columns in a new row first fills that row's other
                        // empty cells with defaults.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        cellBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(cellBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", myEBCD.ToString(1));
                        break;
                    case 4:
                        cellBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(cellBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,3}", myEBCD.ToString(3));
                        break;

                    case 5:
                    case 15:
                        // In the location view a name or location entry can start a new row, so
                        // the row is completed here too.
                        if (MyMsgNo == TableLocation)
                            CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // The text is passed through MyLib.MaxLength with 24 and left-aligned to
                        // at least 24 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;

                    case 6:
                        cellBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(cellBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", myEBCD.toString(20));
                        break;
                    case 7:
                        cellBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(cellBytes);
                        // Unlike the other numeric columns, the text size is trimmed after
                        // padding.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,2}", myEBCD.ToString(2)).Trim(); ;
                        break;

                    case 8:
                    case 9:
                        // Columns 8 and 9 are passed through MyLib.MaxLength with 8 and
                        // left-aligned to at least 8 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-8}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8));
                        break;

                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        cellBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBCD.fromFormatedString(cellBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,4}", myEBCD.ToString(4));
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (isDuringInit)
                return;

            // Dots and blanks are removed before checking, so 1.000 is read as 1000.
            string myNewBCDNumber = (e.FormattedValue.ToString().Replace(".", "").Replace(" ", ""));
            bool myboolTooHigh = false;

            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 6:
                case 7:
                case 11:
                case 12:
                case 13:
                case 14:

                    //---- Test, if entry is not numeric
                    byte[] entryBytes = System.Text.Encoding.ASCII.GetBytes(myNewBCDNumber);
                    // Encoding.ASCII turns any non-ASCII character into '?', so such characters
                    // also fail this digit test. On the first non-digit the cell is reset to 0,
                    // the edit is cancelled and only this loop is left. The int.Parse below then
                    // throws, and its catch keeps a second message from showing.
                    for (int i = 0; i < entryBytes.Length; i++)
                    {
                        if (entryBytes[i] < 0x30 || entryBytes[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            FuncView.Update();
                            FuncView.Refresh();
                            break;
                        }
                    }

                    //--- Test, if entry is not too high
                    try
                    {
                        // An empty entry throws here and passes without a range check. The limits
                        // match the widths CellEndEdit uses: 9 for columns 1 to 3, 999 for
                        // KeyCode, 99 for column 7 and 9999 for columns 11 to 14, while column 6
                        // has no limit. For example, 1.000 in KeyCode becomes 1000, exceeds 999
                        // and is rejected.
                        int myValue = int.Parse(myNewBCDNumber);
                        switch (e.ColumnIndex)
                        {
                            case 1:
                            case 2:
                            case 3:
                                if (myValue > 9)
                                    myboolTooHigh = true;
                                break;
                            case 4:
                                if (myValue > 999)
                                    myboolTooHigh = true;
                                break;
                            case 7:
                                if (myValue > 99)
                                    myboolTooHigh = true;
                                break;
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                if (myValue > 9999)
                                    myboolTooHigh = true;
                                break;
                        }
                        if (myboolTooHigh)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a picker for KeyCode, KeyPGM, colour, image and location cells and writes the
        /// choice back into the row.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // The last row is skipped too. Floorplan leaves AllowUserToAddRows at its default of
            // true, so that row is the grid's new-row placeholder.
            if (e.RowIndex >= FuncView.RowCount - 1)
                return;

            switch (e.ColumnIndex)
            {
                case 4:
                    //---- Key Code
                    Views.SelectionBox myBox = new Views.SelectionBox(0, 0);
                    myBox.Text = FuncView[2, e.RowIndex].Value.ToString();
                    Views.SelectionBox.SpecOperation = Views.SelectionBox.SelectionBoxSpecial.FloorPlanKeys;
                    Views.SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    Views.SelectionBox.ContentValues.Clear();

                    Defines.Funccodes myCodes = new Defines.Funccodes();
                    Views.SelectionBox.ContentValues.AddRange(myCodes.GetFloorPlanKeys());
                    if (myBox.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        // SelectPos indexes PossibleFloorPlanKeys for the code, and the chosen
                        // entry's text goes into the column after it.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = Defines.Funccodes.PossibleFloorPlanKeys[Views.SelectionBox.SelectPos];
                        FuncView[e.ColumnIndex + 1, e.RowIndex].Value = Views.SelectionBox.Value;
                        if (FuncView.CurrentRow == null)
                            return;
                        // Moves the current cell one row down in the same column, clamped to the
                        // last row by Math.Min.
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                    break;

                case 6:
                    //--- Key PGM
                    Views.FloorPlanPGM myPGM = new Views.FloorPlanPGM();
                    myPGM.PGMValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    // A KeyType or KeyCode cell without a number opens the dialog with 0.
                    myPGM.KeyType = int.TryParse(FuncView[3, e.RowIndex].Value.ToString(), out int keyType) ? keyType : 0;
                    myPGM.KeyCode = int.TryParse(FuncView[4, e.RowIndex].Value.ToString(), out int keyCode) ? keyCode : 0;
                    if (myPGM.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = myPGM.PGMValue;
                        // The dialog may change KeyType, so it is written back as well, while
                        // KeyCode is only passed in.
                        FuncView[3, e.RowIndex].Value = myPGM.KeyType;
                        if (FuncView.CurrentRow == null)
                            return;
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                    break;
                case 8:
                case 9:
                    Views.ColorsBox myColors = new Views.ColorsBox();
                    myColors.ColorValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (myColors.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = myColors.ColorValue;
                        if (FuncView.CurrentRow == null)
                            return;
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                    break;

                case 10:
                    using (OpenFileDialog myOpenFile = new OpenFileDialog())
                    {
                        // The dialog starts in the process's current directory. RestoreDirectory
                        // resets that directory after the dialog closes, since choosing a file can
                        // change it.
                        myOpenFile.InitialDirectory = Directory.GetCurrentDirectory();
                        myOpenFile.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG"; ;
                        myOpenFile.FilterIndex = 1;
                        myOpenFile.RestoreDirectory = true;

                        if (myOpenFile.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(myOpenFile.FileName);
                            if (FuncView.CurrentRow == null)
                                return;
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                    break;

                case 15:
                    //---- Location
                    Views.SelectionBox myLocationBox = new Views.SelectionBox(9, 1);
                    myLocationBox.Text = FuncView[5, e.RowIndex].Value.ToString();
                    Views.SelectionBox.SpecOperation = Views.SelectionBox.SelectionBoxSpecial.None;
                    Views.SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();

                    if (myLocationBox.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = Views.SelectionBox.Value;
                        if (FuncView.CurrentRow == null)
                            return;
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                    break;

            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// No required fields are checked, so the result is always true.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills each empty cell of a row with its column default and then repaints the alternating
        /// row colours of the whole grid.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // A single zero value serves as the default for the numeric columns below, each in the
            // width that CellEndEdit uses for it.
            EBCD myEBCD = new EBCD();
            myEBCD.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // The edited column is skipped so the user's entry is not overwritten.
                if (i != ColumnNo)
                {
                    // Only empty cells are filled. DBNull.Value.ToString() returns an empty
                    // string, so cells of a row just added to the bound table count as empty.
                    if (FuncView[i, RowIndexNo].Value.ToString() == "")
                    {
                        switch (i)
                        {
                            case 0:
                                FuncView[i, RowIndexNo].Value = "-u";
                                break;
                            case 1:
                            case 2:
                            case 3:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,1}", myEBCD.ToString(1));
                                break;
                            case 4:
                                // New location rows get KeyCode 61, so the next load keeps them in
                                // the location view instead of setting them aside.
                                if (MyMsgNo == TableLocation)
                                {
                                    EBCD myKeyNo = new EBCD();
                                    myKeyNo.SetInt(61);
                                    FuncView[i, RowIndexNo].Value = string.Format("{0,3}", myKeyNo.ToString(3));
                                }
                                else
                                    FuncView[i, RowIndexNo].Value = string.Format("{0,3}", myEBCD.ToString(3));
                                break;

                            case 5:
                            case 15:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                                break;
                            case 6:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,20}", myEBCD.toString(20));
                                break;
                            case 7:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,2}", myEBCD.ToString(2));
                                break;
                            case 8:
                            case 9:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,-8}", myEBCD.toString(8));
                                break;
                            case 10:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,-12}", MyLib.MaxLength("    ", 12));
                                break;
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,4}", myEBCD.ToString(4));
                                break;
                        }
                    }
                }
            }

            //------ Background colors

            foreach (DataGridViewRow myRow in FuncView.Rows)
            {
                // Odd rows get a light grey and even rows white, and every row is recoloured on
                // each call.
                if (myRow.Index % 2 == 1)
                {
                    FuncView.Rows[myRow.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[myRow.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
        }
    }
}

/*
 * Shows and edits a six-column item table in a DataGridView. CreateListView builds the columns
 * from a layout array read through FileHandler.ReadConfigFile and loads rows from a
 * semicolon-separated file; the grid handlers pad edited text, check numeric fields and fill the
 * code and name columns from FileHandler lookups and a SelectionBox dialog; SaveListView writes
 * width and order back. The static fields are shared by all instances and the static handlers, so
 * CreateListView has to run first. Column 2 holds a code, column 3 its name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    class PreparationGroup
    {

        static bool isDuringInit = true;
        /// <summary>
        /// Arms the dialog in PGMGridView_CellValueChanged: 0 means no unmatched code is pending,
        /// and the column index 2 stored there means one is.
        /// </summary>
        static int LastEntry = 0;
        /// <summary>
        /// Set by an edit or an accepted selection and returned by SaveListView.
        /// </summary>
        static bool IsChanged = false;

        /// <summary>
        /// Slot 0 is the grid name, then three slots per column: header, width, display index. Six
        /// columns give 19 slots, so column i has its width at 3i+2 and its display index at 3i+3.
        /// </summary>
        static string[] ConfigString;
        public void CreateListView(DataGridView ItemView, string FileName)
        {


            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            //"8000xxx" = Grid-Name ;
            //Nur den String "8000xxx" auf welchen Grid es sich bezieht aufsetzen !!! ;

            ConfigString = new string[]
                                        {
                                         "8000053", " ", "0", "0",

                                         "MainName" ,        "250", "1",
                                         "RandomCode",       "200", "2",
                                         "ItemName",         "250", "3",
                                         "KeyWidth",         "0",   "4",
                                         "KeyHight",         "0",   "5"
                                        };

            //Und die naechste Zeile auch anpassen ;
            DataGridViewContentAlignment[] dgvCAlignment = new DataGridViewContentAlignment[]
            {
                        System.Windows.Forms.DataGridViewContentAlignment.NotSet,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };

            ConfigString = FileHandler.ReadConfigFile(ConfigString);


            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // e starts at the first header and steps by 3 as the array is built left to right,
            // reading slots 1, 4, 7, 10, 13 and 16.
            int e = 1;
            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] {

                                                      new DataColumn(ConfigString[e]),
                                                      new DataColumn(ConfigString[e += 3]),
                                                      new DataColumn(ConfigString[e += 3]),
                                                      new DataColumn(ConfigString[e += 3]),
                                                      new DataColumn(ConfigString[e += 3]),
                                                      new DataColumn(ConfigString[e += 3])
                                                  });

            ItemView.DataSource = table;

            //Ab hier muss nichts mehr angepasst werden ;

            e = 2;
            // (19 - 1) / 3 gives 6. Columns 0, 4 and 5 have width 0 by default and are hidden,
            // keeping their alignment unset.
            int nrColums = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < nrColums; i++)
            {
                // Size and Hide the Colums ;
                int itmp = int.Parse(ConfigString[e]);
                if (itmp == 0)
                {
                    ItemView.Columns[i].Visible = false;
                }
                else
                {
                    ItemView.Columns[i].Width = itmp;
                    ItemView.Columns[i].DefaultCellStyle.Alignment = dgvCAlignment[i];

                }
                e += 3;
            }

            // A missing file or a failing line ends loading silently, and rows read before it
            // stay. A line with more than six fields is cut to six.
            try
            {
                foreach (string line in File.ReadLines(FileName))
                {
                    string[] newdata = line.Split(new char[] { ';' });
                    table.AddFields(newdata);
                }
            }
            catch (Exception)
            {

            }
            //Max Value in DisplayIndex = Count ;

            int n2 = 0;
            // Applied after loading; the stored index of each column must stay below the column
            // count, as DataGridView rejects a larger DisplayIndex.
            for (int i = 3; i <= (table.Columns.Count) * 3; i += 3)
            {
                int displayIndex = int.Parse(ConfigString[i]);
                ItemView.Columns[n2].DisplayIndex = displayIndex;
                n2++;
            }

            // From here on width changes are recorded and cell edits are processed.
            isDuringInit = false;
        }

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            //Max Value in DisplayIndex = Count ;
            int n2 = 0;
            // Stores each column's current display index; widths were already written into the
            // array by PGMGridView_ColumnWidthChanged.
            for (int i = 3; i <= (FuncView.Columns.Count) * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[n2].DisplayIndex.ToString();
                n2++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, Object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit == true)
            {
                return;
            }
            // Column 1 maps to slot 1 * 3 + 2 = 5, the width of MainName.
            int posfield = (e.Column.Index * 3) + 2;
            ConfigString[posfield] = FuncView.Columns[e.Column.Index].Width.ToString();
        }



        public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
            // Ignores edits raised while the grid is being built.
            if (isDuringInit == true)
            {
                return;
            }
            // Any exception, for example from a cell whose Value is null, leaves the cell as it
            // was.
            try
            {
                // Marked before formatting, so even an edit that fails below counts as a change.
                IsChanged = true;

                EBCD tmp1 = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 2:
                        // Code and main name are cut by MyLib.MaxLength with 16 and left-aligned
                        // by {0,-16}, which pads to at least 16 characters: "AB" becomes "AB"
                        // followed by 14 spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-16}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 16));
                        break;
                    case 3:
                        // The item name gets the same treatment with 24 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 4:
                    case 5:
                        // The two key size fields go as ASCII bytes into an EBCD value and are
                        // shown again through its ToString(1).
                        byte[] data = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        tmp1.fromFormatedString(data);

                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", tmp1.ToString(1));
                        break;
                    default:
                        break;
                }

			}
            catch (Exception)
            {
            }
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Dots and spaces are removed before checking, so "1.5" is read as "15" and " 7 " as
            // "7".
            String tmp1 = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            int nr;


            switch (e.ColumnIndex)
            {
                // Only the two key size columns are checked; other columns pass unchanged.
                case 4:
                case 5:
                    //Do only allow Numeric into fields

                    byte[] bTmp = Encoding.ASCII.GetBytes(tmp1);
                    bool WertZuGross = false;

                    // An empty entry skips this loop and is accepted. The value is parsed on each
                    // pass, so "12" gives 12 and sets WertZuGross.
                    for (int i = 0; i < bTmp.Length; i++)
                    {
                        // A character outside '0' to '9' resets the cell to "0", cancels
                        // validation so the edit stays in the cell, and shows a message.
                        if (bTmp[i] < '0' || bTmp[i] > '9')
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            FuncView.Update();
                            FuncView.Refresh();
                        }

                        nr = int.Parse(tmp1);
                        switch (e.ColumnIndex)
                        {
                            case 4:
                            case 5:
                                if (nr > 9)
                                {
                                    WertZuGross = true;
                                }
                                break;
                        }

                    }
                    // A value above 9, such as 12 or "1.5" read as 15, also resets the cell to "0"
                    // and keeps the edit open.
                    if (WertZuGross == true)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;

                default:
                    break;//exit switch

            }
        }


        //SpezifLib....................

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
            //Just valid Cells can initiate the SelectionBox ;
            if (e.RowIndex < 0
                || e.RowIndex > FuncView.RowCount - 2)
            {
                // RowIndex -1 is the header row, and the last row, RowCount - 1, is the new-row
                // placeholder shown because AllowUserToAddRows is on.
                return;
            }

            // The dialog is created for every valid cell but shown only for column 2.
            SelectionBox dlg1 = new SelectionBox(0, 0);

            if (e.ColumnIndex == 2)
            {
                // The title shows the row's main name; the dialog's settings are static members of
                // SelectionBox, set before it opens and read back from SelectionBox.Value
                // afterwards.
                dlg1.Text = FuncView[1, e.RowIndex].Value.ToString();
     
       
                SelectionBox.SpecOperation = 4;

                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                SelectionBox.ContentValues.Clear();

                // The list offered comes from FileHandler.GetItemsFromFile with 4, 1, 2 and 3, the
                // same call the Enter key path makes.
                SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2, 3);




                if (dlg1.ShowDialog() == DialogResult.OK)
                {
                    // Any OK counts as a change, even if the picked value is blank.
                    IsChanged = true;
                    if (SelectionBox.Value.Trim().Length > 0)
                    {
                        char[] delimiters = new char[] { ' ', '-' };
                        // Spaces and hyphens both split, and empty pieces are dropped. "12 - Hot
                        // Kitchen" gives "12", "Hot" and "Kitchen": "12" goes to the code column,
                        // and the rest is rejoined as "Hot Kitchen" in the name column. Hyphens
                        // inside a name come back as spaces. A pick that yields a single piece
                        // changes nothing.
                        string[] Split = SelectionBox.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                        if (Split.Length > 1)
                        {
                            FuncView[2, e.RowIndex].Value = Split[0];
                            for (int i = 2; i < Split.Length; i++)
                                Split[1] = Split[1] + " " + Split[i];
                            FuncView[3, e.RowIndex].Value = Split[1];
                        }

                        // Even a single-piece pick moves the current cell one row down in the same
                        // column, capped at the last row, so entry can go on in the next row.
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[
                                Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[
                                FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }

        //SpezifLib....................
        public void PGMGridView_KeyDown(DataGridView FuncView, Object sender, KeyEventArgs e)
        {
            // Only the Enter key is handled, on the row and column of the current cell.
            if (e.KeyData == Keys.Return)
            {
                int rowI = FuncView.CurrentRow.Index;
                int colI = FuncView.CurrentCell.ColumnIndex;

                // As on double-click, the new-row placeholder opens no dialog.
                if (rowI > FuncView.RowCount - 2) return;

                // Enter in column 1 of the last data row adds a new DataTable row and copies each
                // value of the current row into it, giving a duplicate to edit.
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2
                    && FuncView.CurrentCell.ColumnIndex == 1)
                {
                    DataTable myDT = (DataTable)FuncView.DataSource;
                    DataRow myDR = myDT.NewRow();
                    myDT.Rows.Add(myDR);
                    for (int i = 0; i < FuncView.Columns.Count; i++)
                    {
                        myDR[i] = FuncView[i, rowI].Value;
                    }
                }

                // As in the double-click path only column 2 opens the dialog, but here the current
                // cell does not move and IsChanged is not set.
                SelectionBox dlg1 = new SelectionBox(0, 0);

                if (colI == 2)
                {
                    dlg1.Text = FuncView[1, rowI].Value.ToString();


                    SelectionBox.SpecOperation = 4;

                    SelectionBox.Value = FuncView[colI, rowI].Value.ToString();
                    SelectionBox.ContentValues.Clear();

                    SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2, 3);




                    if (dlg1.ShowDialog() == DialogResult.OK
                        && SelectionBox.Value.Trim().Length > 0)
                    {
                        char[] delimiters = new char[] { ' ', '-' };
                        string[] Split = SelectionBox.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                        // As in the double-click path, a pick that yields a single piece changes
                        // nothing.
                        if (Split.Length > 1)
                        {

                            FuncView[2, rowI].Value = Split[0];
                            for (int i = 2; i < Split.Length; i++)
                                Split[1] = Split[1] + " " + Split[i];
                            FuncView[3, rowI].Value = Split[1];

                        }


                    }

                }




            }
        }

        //SpezifLib....................
        public void PGMGridView_CellValueChanged(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the code column are looked up; for any other column LastEntry is
            // just reset to 0 at the end.
            if (e.ColumnIndex == 2)
            {
                // A match comes back as a semicolon-separated line whose field 1 goes to the code
                // column and field 2 to the name column; null means no match.
                string searchResult
                    = FileHandler.ReadFileByValue(4, 1, FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().Trim());

                if (searchResult != null)
                {
                    string[] searchSplit = searchResult.Split(new char[] { ';' });
                    // Written only when it differs, as the write raises this event again.
                    if (!searchSplit[1].Equals(FuncView[2, e.RowIndex].Value)) FuncView[2, e.RowIndex].Value = searchSplit[1];
                    FuncView[3, e.RowIndex].Value = searchSplit[2];
                }
                else
                {
                    // The first unmatched code only arms LastEntry and returns before the reset
                    // below, so LastEntry stays 2. The dialog opens on the next unmatched change
                    // in column 2, unless a matched code or a change in another column resets
                    // LastEntry in between.
                    if (LastEntry == 0)
                    {
                        LastEntry = e.ColumnIndex;
                        return;
                    }
                    // Unlike the other paths this dialog is created with 51 and 1, starts with an
                    // empty value and lists items from GetItemsFromFile with 4, 1 and 2.
                    SelectionBox dlg = new SelectionBox(51, 1);
                    dlg.Text = FuncView[1, e.RowIndex].Value.ToString();

                    int SelectPos = SelectionBox.SelectPos;

                    SelectionBox.SpecOperation = 4;

                    SelectionBox.ContentValues.Clear();

                    SelectionBox.ContentValues = FileHandler.GetItemsFromFile(4, 1, 2);

                    SelectionBox.Value = "";

                    if (dlg.ShowDialog() == DialogResult.OK && SelectionBox.Value.Length > 0)
                    {
                        char[] delimiters = new char[] { ' ', '-' };
                        string[] Split = SelectionBox.Value.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

                        if (Split.Length > 1)
                        {
                            FuncView[2, e.RowIndex].Value = Split[0];
                            for (int i = 2; i < Split.Length; i++)
                                Split[1] = Split[1] + " " + Split[i];
                            FuncView[3, e.RowIndex].Value = Split[1];

                            // Moves the current cell one row down and one column to the right.
                            if (FuncView.CurrentRow != null)
                                FuncView.CurrentCell = FuncView.Rows[
                                    Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[
                                    FuncView.CurrentCell.ColumnIndex + 1];

                        }

                    }
                }
            }
            // Every run that does not return early ends disarmed.
            LastEntry = 0;

        }


        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills blank cells of one row with defaults and recolours the rows of the whole grid.
        /// ColumnNo names the column to leave alone, except that 0 means no column is skipped.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {

            EBCD tmp1 = new EBCD();



            // Zero is the value written to empty key size cells.
            tmp1.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i != ColumnNo || ColumnNo == 0)
                {
                    // Only empty cells are filled; a DBNull value from the DataTable turns into ""
                    // through ToString and so counts as empty.
                    if (FuncView[i, RowIndexNo].Value.ToString() == "")
                    {

                        switch (i)
                        {
                            case 0:
                                FuncView[i, RowIndexNo].Value = "-u";
                                break;
                            case 1:
                            case 2:
                                // Three spaces passed through MyLib.MaxLength and padded by
                                // {0,-16} give a blank 16-character field; column 3 below gets 24.
                                FuncView[i, RowIndexNo].Value = string.Format("{0,-16}", MyLib.MaxLength("   ", 16));
                                break;
                            case 3:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                                break;
                            case 4:
                            case 5:
                                FuncView[i, RowIndexNo].Value = string.Format("{0,1}", tmp1.ToString(1));
                                break;
                            default:
                                break;
                        }

                    }

                }
            }

            // Stripes every row: odd indexes get light grey 245, 245, 245 and even ones white, so
            // rows 0, 2 and 4 are white.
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

    }
}

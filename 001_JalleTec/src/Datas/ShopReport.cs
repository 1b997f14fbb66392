/*
 * Shows a semicolon-separated data file in an eight-column DataGridView and lets the user edit its
 * rows, mostly through double-click dialogs that write formatted values back into the row.
 * CreateListView must run first. It loads the static ConfigString layout (a leading config id,
 * then a header, width and display position for each column) and binds a DataTable filled from the
 * file. The grid event handlers then edit cells and record resizes into that same array, and the
 * static IsChanged flag notes data edits. SaveListView writes the layout back through FileHandler
 * and returns IsChanged. CreateEmptyRecord fills a row with default text, and CreateNewEmptyRecord
 * builds a matching blank file line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using JalleTec.Views.ReportViews;

namespace JalleTec.Datas
{
    /// <summary>
    /// The layout array and both flags are static, so every instance shares them; calling
    /// CreateListView again replaces the layout for all of them.
    /// </summary>
    class ShopReport
    {

        /// <summary>
        /// Entry 0 holds the config id, and column k owns three entries: its header at 3k+1, its
        /// width at 3k+2 and its display index at 3k+3. With eight columns the array has 25
        /// entries, and a width of 0 hides the column.
        /// </summary>
        static string[] ConfigString;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // The grid is unbound before its rows are cleared, because Rows.Clear throws while a
            // DataSource is set.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();            

            // These defaults are handed to FileHandler.ReadConfigFile, whose result replaces them.
            // The first triple gives column 0 a blank header, width 0 (hidden) and display
            // position 0.
            ConfigString = new string[]
                { "8000018" // ConfigName           : 1
                , " " //          Names           : 2 = 1+1
                ,  "0"
                ,  "0"
                , LangHandler.GetFieldString(1289)    // Backcolor       : 3 = 2+1
                , "80"
                ,  "3"
                , LangHandler.GetFieldString(1290)    // Forecolor       : 4 = 3+1
                , "80"
                ,  "4"
                , LangHandler.GetFieldString(1291)    // selectbackcolor : 5 = 4+1
                , "80"
                ,  "5"
                , LangHandler.GetFieldString(1292)    // selectforecolor : 6 = 5+1
                , "90"
                ,  "1"
                , LangHandler.GetFieldString(1293)    // function no.    : 7 = 6+1
                , "80"
                ,  "6"
                , LangHandler.GetFieldString(1294)    // name            : 8 = 7+1
                , "250"
                ,  "2"
                , LangHandler.GetFieldString(1295)    // Token keyboard  : 9 = 8+1
                , "250"
                ,  "7"
                };
                              
            // One alignment per grid column, in column order. It is applied only to visible
            // columns, so column 0's NotSet has no effect while its width stays 0.
            DataGridViewContentAlignment[] colalign = new DataGridViewContentAlignment[]{ 
                DataGridViewContentAlignment.NotSet
                , DataGridViewContentAlignment.MiddleRight
                , DataGridViewContentAlignment.MiddleRight
                , DataGridViewContentAlignment.MiddleRight
                , DataGridViewContentAlignment.MiddleRight 
                , DataGridViewContentAlignment.MiddleRight
                , DataGridViewContentAlignment.MiddleLeft
                , DataGridViewContentAlignment.MiddleRight
            };
            
            // Everything below reads headers, widths and order from the returned array, not from
            // the defaults above.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // colskipcount starts at the first header, and each += 3 runs before its element is
            // read, so the headers come from entries 1, 4, 7 and so on up to 22, in order.
            int colskipcount = 1;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] 
                { 
                      new DataColumn(ConfigString[colskipcount]) // names
                    , new DataColumn(ConfigString[colskipcount += 3]) // backcolor
                    , new DataColumn(ConfigString[colskipcount += 3]) // forecolor
                    , new DataColumn(ConfigString[colskipcount += 3]) // selectbackcolor
                    , new DataColumn(ConfigString[colskipcount += 3]) // selectforecolor
                    , new DataColumn(ConfigString[colskipcount += 3]) // FuncNo.
                    , new DataColumn(ConfigString[colskipcount += 3]) // function name
                    , new DataColumn(ConfigString[colskipcount += 3]) // Token name
                }
            );

            // Binding creates one grid column per DataTable column, which is what the width loop
            // and the display-order loop index by position.
            GroupView.DataSource = dt;

            int posoption = 2;
            // (25 - 1) / 3 gives 8 triples. posoption walks the width entries 2, 5, ... 23, and
            // int.Parse throws if a loaded width is not a whole number.
            int positemcount = (ConfigString.Length -1) / 3;

            for (int i = 0; i < positemcount; i++)
            {
                int posval = int.Parse(ConfigString[posoption]);
                if (posval == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = posval;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = colalign[i];
                }
                posoption += 3;
            }

            // Each line becomes one row, with the split fields taken in column order. A line with
            // fewer than eight fields leaves the later columns empty, and one with more makes
            // Rows.Add throw.
            foreach (string datarow in File.ReadLines(FileName))
            {
                string[] datarows = datarow.Split(';');

                dt.Rows.Add(datarows);
            }
            
            // Entry 3(k+1) holds column k's display position, so with the defaults entry 6 gives
            // column 1 position 3. The loop runs for i = 3, 6, ... 24.
            int pos = 0;
            for (int i = 3; i <= (dt.Columns.Count * 3); i += 3)
            {
                int posval = int.Parse(ConfigString[i]);

                GroupView.Columns[pos].DisplayIndex = posval;
                pos++;
            }

            // Width events raised while the columns were set up above were skipped. From here on,
            // every user resize is recorded by PGMGridView_ColumnWidthChanged.
            isDuringInit = false;
        }

        /// <summary>
        /// Runs after a cell edit ends and marks the data as changed. For most columns it feeds the
        /// typed text's ASCII bytes through EBCD and pads the result to that column's fixed width.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from the conversion, or from a null cell value in columns 2 to 7, is
            // caught and dropped. The typed text then stays unformatted, but IsChanged is already
            // set.
            try
            {
                IsChanged = true;
                EBCD cnv = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 1: // Function_key Amount
                        // Column 1 first fills every other empty cell of the row with defaults, so
                        // a freshly added row becomes a complete record before its amount is
                        // formatted.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        if (FuncView[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            byte[] numval2 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                            cnv.fromFormatedString(numval2);
                            // {0,14} right-aligns to at least 14 characters; a longer string is
                            // not shortened.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", cnv.ToString());
                        }
                        break;
                    case 2: // Function_key_ID
                    case 3:
                    case 4:
                    case 5:
                        byte[] numval = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        cnv.fromFormatedString(numval);
                        // PadLeft zero-fills to three digits before {0,3} is applied, so if
                        // cnv.ToString() gives "7" the cell reads "007".
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,3}", cnv.ToString().PadLeft(3, '0'));
                        break;
                    case 6: // Function_key_ID
                        // Column 6 gets no conversion; it is left-aligned and padded with spaces
                        // to 24 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                        break;
                    case 7:
                        byte[] numval3 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        cnv.fromFormatedString(numval3);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", cnv.ToString());
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {              
            }
        }

        /// <summary>
        /// Copies each column's current DisplayIndex into entries 3, 6, ... 24 of ConfigString,
        /// then writes the whole layout, including the widths kept by
        /// PGMGridView_ColumnWidthChanged. It returns whether any row data was edited.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int colpos = 0;
            for (int i = 3; i <= (FuncView.Columns.Count * 3); i += 3)
            {
                ConfigString[i] = FuncView.Columns[colpos].DisplayIndex.ToString();
                colpos++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            
            return IsChanged;
        }

        /// <summary>
        /// Stores a resized column's width in its triple. Column k's width lives at entry 3k+2, so
        /// resizing column 6 updates entry 20.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            int confposcnt = e.Column.Index * 3;
            ConfigString[confposcnt + 2] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Starts true and is set false at the end of CreateListView. Nothing in this class sets it
        /// back to true.
        /// </summary>
        static bool isDuringInit = true;

        /// <summary>
        /// Set by any ended cell edit or confirmed dialog, and returned by SaveListView. It is
        /// shared by all instances and is not reset in this class.
        /// </summary>
        static bool IsChanged = false;

        /// <summary>
        /// Columns 1 to 5 and 7 are the numeric ones. The check reads the cell's stored Value as
        /// ASCII bytes, one byte at a time.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                case 2: // Function_key_ID
                case 3:
                case 4:
                case 5:
                case 7:
                    byte[] retval = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    for (int i = 0; i < retval.Length; i++)
                    {
                        if (retval[i] < '0' && retval[i] > '9')
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        
        /// <summary>
        /// Reports every row as complete without looking at the grid.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Edits a row through a dialog chosen by the type code in column 4. Double-clicking column
        /// 4 picks a new code; any other column opens the editor for the current code. A confirmed
        /// dialog rewrites the row with that editor's fields and default values everywhere else.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // With RowCount 5, rows 0 to 3 are handled and row 4, the last one (the grid's new-row
            // line when adding is allowed), is ignored.
            if (e.RowIndex > FuncView.RowCount - 2)
            {
                return;
            }

            int retval;

            if (e.ColumnIndex == 4)
            {
                FuncSelection FuncSelector = new FuncSelection();
                // The lists are static members of FuncSelection, so they are set on the type
                // before ShowDialog is called on the instance. Code 41 in ContentValues opens
                // ReportFinView in the branch below.
                FuncSelection.ContentString = LangHandler.GetListFieldString(1296, 1301);
                FuncSelection.ContentString.Add(LangHandler.GetFieldString(1315));
                FuncSelection.ContentString.AddRange(LangHandler.GetListFieldString(1302, 1303));
                // 0                                  : Empty
                // 1                                  : Financial
                // 2                                  : Free
                // 3                                  : Text with a fixed content
                // 4                                  : Numeric
                // 5                                  : Barcode
                // 6                                  : Productgroup
                // 49                                  : Currency Entry
                // 82                                  : Void/Storno Receipt Entry
                FuncSelection.ContentValues = new int[] { 1, 2, 3, 4, 5, 6, 41, 49, 82 };
                // On OK every field but column 0 is reset. Column 4 gets the chosen code
                // zero-padded (41 becomes "041"), and column 6 gets the selection's value, so the
                // row's earlier settings are lost.
                if (FuncSelector.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[1, e.RowIndex].Value = "0";
                    FuncView[2, e.RowIndex].Value = "000";
                    FuncView[3, e.RowIndex].Value = "000";
                    FuncView[4, e.RowIndex].Value = FuncSelection.SelectValue.ToString().PadLeft(3,'0');
                    FuncView[5, e.RowIndex].Value = "000";
                    FuncView[6, e.RowIndex].Value = FuncSelection.Value;
                    FuncView[7, e.RowIndex].Value = "0";
                }
                if (FuncView.CurrentRow != null)
                {
                    // Math.Min keeps the current row, and the cell moves three columns left, so
                    // from column 4 it lands on column 1. This runs whether or not the dialog was
                    // confirmed.
                    DataGridViewCell newcell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index,FuncView.Rows.Count)].Cells[FuncView.CurrentCell.ColumnIndex - 3];
                    FuncView.CurrentCell = newcell;
                }
            }
            else
            {
                // TryParse yields 0 for text that is not a number, which falls into case 0 and
                // opens nothing.
                int.TryParse(FuncView[4, e.RowIndex].Value.ToString(), out retval);
                switch (retval)
                {
                    case 0:
                        break;
                    case 1:
                        int FinField;

                        // Column 5 holds the financial record number; unparsable text gives 0.
                        int.TryParse(FuncView[5, e.RowIndex].Value.ToString(), out FinField);
 
                        ReportFinView ReportFinViewer = new ReportFinView(retval);
                        ReportFinViewer.FinRecordNo = FinField;
                        ReportFinViewer.FinRecordName = FuncView[6, e.RowIndex].Value.ToString();

                        if (ReportFinViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = ReportFinViewer.FinRecordNo.ToString().PadLeft(3, '0');
                            FuncView[6, e.RowIndex].Value = ReportFinViewer.FinRecordName;
                            FuncView[7, e.RowIndex].Value = "0";
                        }
                        break;

                    case 2:
                        int FreeFieldDTL;
                        int FreeFieldNo;

                        // The free editor takes columns 2 and 3 as numbers and column 1 as text.
                        // On OK it writes columns 2 and 3 back zero-padded to three digits and
                        // resets column 5.
                        int.TryParse(FuncView[3, e.RowIndex].Value.ToString(), out FreeFieldDTL);
                        int.TryParse(FuncView[2, e.RowIndex].Value.ToString(), out FreeFieldNo);
                        
                        ReportFreeView ReportFreeViewer = new ReportFreeView();
                        ReportFreeViewer.FreeRecordName     = FuncView[6, e.RowIndex].Value.ToString();
                        ReportFreeViewer.FreeFuncKeyID      = FuncView[1, e.RowIndex].Value.ToString();
                        ReportFreeViewer.FreeFuncKeyDTL     = FreeFieldDTL;
                        ReportFreeViewer.FreeFuncKeyNo      = FreeFieldNo;

                        if (ReportFreeViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = ReportFreeViewer.FreeFuncKeyID;
                            FuncView[2, e.RowIndex].Value = ReportFreeViewer.FreeFuncKeyNo.ToString().PadLeft(3, '0');
                            FuncView[3, e.RowIndex].Value = ReportFreeViewer.FreeFuncKeyDTL.ToString().PadLeft(3, '0');
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportFreeViewer.FreeRecordName;
                            FuncView[7, e.RowIndex].Value = "0";
                        }
                        break;

                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        // Codes 3 to 6 share one item editor, which is told its code through
                        // ReportNo and edits the name in column 6 and the number in column 7.
                        ReportItemView ReportFPGMViewer = new ReportItemView();
                        ReportFPGMViewer.ReportNo = retval;
                        ReportFPGMViewer.ItemNoName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportFPGMViewer.ItemNoNumber = FuncView[7, e.RowIndex].Value.ToString();
                        if (ReportFPGMViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportFPGMViewer.ItemNoName;
                            FuncView[7, e.RowIndex].Value = ReportFPGMViewer.ItemNoNumber.ToString();
                        }
                        break;

                    case 41:
                        // Code 41 reuses the financial editor with record number 0 and passes
                        // column 7 as SelectName. On OK column 5 is set to "0" rather than "000".
                        ReportFinView ReportAmountFinViewer = new ReportFinView(retval);
                        ReportAmountFinViewer.FinRecordNo = 0;
                        ReportAmountFinViewer.FinRecordName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportAmountFinViewer.SelectName = FuncView[7, e.RowIndex].Value.ToString();

                        if (ReportAmountFinViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "0";
                            FuncView[6, e.RowIndex].Value = ReportAmountFinViewer.FinRecordName;
                            FuncView[7, e.RowIndex].Value = ReportAmountFinViewer.SelectName;
                        }
                        break;

                    case 49:
                        // Besides name and number, the currency editor edits the key number in
                        // column 2, which is written back zero-padded to three digits.
                        ReportCurrencyView ReportCurrencyViewer = new ReportCurrencyView();
                        ReportCurrencyViewer.CurrencyName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportCurrencyViewer.CurrencyNo = FuncView[7, e.RowIndex].Value.ToString();
                        ReportCurrencyViewer.FuncKeyNo = FuncView[2, e.RowIndex].Value.ToString();

                        if (ReportCurrencyViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = ReportCurrencyViewer.FuncKeyNo.ToString().PadLeft(3, '0');
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportCurrencyViewer.CurrencyName;
                            FuncView[7, e.RowIndex].Value = ReportCurrencyViewer.CurrencyNo;
                        }
                        break;

                    case 82:
                        // The void editor edits only the name and number in columns 6 and 7.
                        ReportVoidView ReportVoidViewer = new ReportVoidView();
                        ReportVoidViewer.VoidName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportVoidViewer.VoidNo = FuncView[7, e.RowIndex].Value.ToString();

                        if (ReportVoidViewer.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportVoidViewer.VoidName;
                            FuncView[7, e.RowIndex].Value = ReportVoidViewer.VoidNo;
                        }
                        break;

                    default:
                        break;
                }

                if (FuncView.CurrentRow != null)
                {
                    // Afterwards the selection moves one row down in the same column, clamped to
                    // the last row: from row 3 of 5 it goes to row 4, and from row 4 it stays.
                    // This happens for every code, confirmed or not.
                    DataGridViewCell newcell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1,FuncView.Rows.Count-1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    FuncView.CurrentCell = newcell;
                }
            }
        }

        /// <summary>
        /// Pressing Return in column 4 of the last data row (the one just before the new-row line)
        /// appends a row to the bound DataTable and fills it with defaults.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 4)
            {
                int rowindex = FuncView.CurrentRow.Index;

                DataTable dt = new DataTable();
                // The grid must be bound to a DataTable, as CreateListView arranges. The new
                // DataRow holds DBNull values, whose text is empty, so CreateEmptyRecord fills
                // them.
                dt = (DataTable)FuncView.DataSource;
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                // Passing 1 as ColumnNo leaves column 1 out of the fill, so the new row's amount
                // stays empty.
                CreateEmptyRecord(FuncView, rowindex + 1, 1);
            }
         }

        /// <summary>
        /// Fills the empty cells of one row with defaults, then restripes the whole grid. Every
        /// cell's Value must be non-null (DBNull is fine) because its text is compared with "".
        /// ColumnNo is skipped, so the column being edited keeps what the user typed.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD cnv = new EBCD();
            cnv.SetInt(0);
            for (int colpos = 0; colpos < FuncView.Columns.Count; colpos++)
            {
                if (colpos != ColumnNo && FuncView[colpos, RowIndexNo].Value.ToString() == "")
                {
                    switch (colpos)
                    {
                        case 0: // Function_key_ID
                            // "-u" is the same first field that CreateNewEmptyRecord writes.
                            FuncView[colpos, RowIndexNo].Value = "-u";
                            break;
                        case 1: // Amount
                        case 2: // Function_key_ID
                        case 3:
                        case 4:
                        case 5:
                            // The MyLib.MaxLength result is right-aligned to at least 3
                            // characters. Columns 1 to 5 share this default, so column 1 gets a
                            // 3-character value here even though an edited amount is formatted to
                            // 14.
                            FuncView[colpos, RowIndexNo].Value = string.Format("{0,3}", MyLib.MaxLength("  ", 3));
                            break;
                        case 6: // Function_key_ID
                            FuncView[colpos, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 7: // Amount
                            FuncView[colpos, RowIndexNo].Value = string.Format("{0,14}", MyLib.MaxLength("  ", 14));
                            break;
                        default:
                            break;
                    }
                }
            }

            // Every row is recoloured on each call, with odd indices light grey and even indices
            // white, so the stripes stay right after rows are added.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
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
        /// Builds one file line of the file id and seven fields joined by ';', with no trailing
        /// separator: five of width 3, one left-aligned of width 24 and one right-aligned of
        /// width 14.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            EBCD cnv = new EBCD();
            cnv.SetInt(0);

            // Fields follow CreateListView's column order, column 0 then columns 1 to 7, so
            // splitting the line on ';' gives eight values, one per column.
            StringBuilder returnrow = new StringBuilder();
            returnrow.Append("-u;");
            returnrow.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            returnrow.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            returnrow.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            returnrow.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            returnrow.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            returnrow.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            returnrow.Append(string.Format("{0,14}", MyLib.MaxLength("  ", 14)));
            return returnrow.ToString();
        }
    }
}

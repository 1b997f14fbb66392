/*
 * Shows and edits a table of locations in a DataGridView. Each location has a name, a check number
 * range, two single-digit fields and sixteen order printer slots. CreateListView must run first:
 * it builds the static ConfigString layout, binds the grid to a DataTable filled from a
 * semicolon-separated file, and ends the init phase that the edit handlers check. The event
 * handlers then normalise edited cells, reject non-digit input, open a dialog for the printer
 * slots, and record column widths in ConfigString. SaveListView writes the column order back
 * through FileHandler and reports whether any cell was changed.
 */
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    /// <summary>
    /// The state is held in static fields, so every instance of the class shares one layout array
    /// and one pair of flags.
    /// </summary>
    class ClerkLocation
    {
        /// <summary>
        /// Becomes true after an edit or a confirmed printer dialog. SaveListView returns it, and
        /// no shown code sets it back to false.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Stays true until the first CreateListView finishes, so layout events raised while the
        /// grid is built do not change anything. No shown code sets it back to true.
        /// </summary>
        private static bool isDuringInit = true;

        /// <summary>
        /// Holds one leading entry followed by one triple per grid column: header, width and
        /// display index. Column c uses slots 3c+1, 3c+2 and 3c+3, so 22 columns need 67 entries.
        /// The handlers throw NullReferenceException if this is used before CreateListView.
        /// </summary>
        static string[] ConfigString;


        public void CreateListView(DataGridView LocationView, string FileName)
        {
            // The grid is unbound before its rows are cleared, since the rows of a bound grid
            // belong to its data source.
            LocationView.DataSource = null;
            LocationView.Rows.Clear();

            ConfigString = new string[]
            {
                "8000009", " ","0","0",
                "LocationName","250","1",
                "FromCheckNo", "250","2",
                "ToCheckNo","250","3",
                "PcrSft","50","4",
                "OrderPrinter","200","5",
                "OrderPrinter2","0","6",
                "OrderPrinter3","0","7",
                "OrderPrinter4","0","8",
                "OrderPrinter5","0","9",
                "OrderPrinter6","0","10",
                "OrderPrinter7","0","11",
                "OrderPrinter8","0","12",
                "OrderPrinter9","0","13",
                "OrderPrinter10","0","14",
                "OrderPrinter11","0","15",
                "OrderPrinter12","0","16",
                "OrderPrinter13","0","17",
                "OrderPrinter14","0","18",
                "OrderPrinter15","0","19",
                "OrderPrinter16","0","20",
                "FloorPlanNo","50","21"
            };

            // Holds one alignment per column, indexed by column number. It is applied only to
            // visible columns, so the NotSet entry for the hidden column 0 is used only when a
            // width for it is configured.
            DataGridViewContentAlignment[] aligning = { DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleRight,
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
                DataGridViewContentAlignment.MiddleRight};

            // The defaults above go to FileHandler, and the array it returns replaces them. The
            // indexing below assumes the returned array keeps the same triple layout and length.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            LocationView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // i starts at the first header slot and each i+=3 jumps to the next triple, so the 22
            // headers come from slots 1, 4, 7 and so on up to 64.
            int i = 1;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]
                {
                    new DataColumn(ConfigString[i]),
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
                });
            // Binding creates one grid column per DataTable column in the same order, so grid
            // column c matches triple c.
            LocationView.DataSource = dt;

            int w = 2;
            // For the 67-entry array this gives (67-1)/3 = 22 columns.
            int j = (ConfigString.Length - 1) / 3; 
            for (int c = 0; c < j; c++)
            {
                // int.Parse throws FormatException on a non-numeric width, and nothing here
                // catches it. A width of 0 hides the column, which by default hides column 0 and
                // OrderPrinter2 to OrderPrinter16.
                int n = int.Parse(ConfigString[w]);
                if (n == 0)
                {
                    LocationView.Columns[c].Visible = false;
                }
                else
                {
                    LocationView.Columns[c].Width = n;
                    LocationView.Columns[c].DefaultCellStyle.Alignment = aligning[c];
                }
                w = w + 3;
            }

            // A missing or unreadable file is ignored and leaves the grid empty. A line with more
            // fields than columns is cut to the column count.
            // A shorter line leaves its trailing cells DBNull.
            try
            {
                // Each line becomes one table row, with one field per column taken from its
                // ';'-separated parts.
                foreach (string line in File.ReadLines(FileName))
                {
                    string[] words = line.Split(';');
                    dt.AddFields(words);
                }
            }
            catch (Exception)
            {
            }

            // Angezeigte Reihenfolge rekonstruieren
            int p = 0;
            // h is 3p+3, the display index slot of column p. Column 21, for example, reads slot
            // 66.
            for (int h = 3; h <= ((dt.Columns.Count) * 3); h += 3)
            {
                int disp = int.Parse(ConfigString[h]);
                LocationView.Columns[p].DisplayIndex = disp;
                p++;
            }
            // Init ends only here, after widths and display order are set, so the width events
            // fired by the assignments above are ignored.
            isDuringInit = false;
        }

        /// <summary>
        /// Reads each column's current display index back into its triple and hands the whole array
        /// to FileHandler. The width slots already hold the values recorded by the width handler.
        /// The return value is the shared change flag, not the result of the write.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int p = 0;
            for (int h = 3; h <= (FuncView.Columns.Count) * 3; h += 3)
            {
                ConfigString[h] = FuncView.Columns[p].DisplayIndex.ToString();
                p++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        /// <summary>
        /// Records a new width in the column's width slot. Column 5, for example, stores it in slot
        /// 17. A hidden column gets 0 and stays hidden after the next load.
        /// </summary>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            int w = (e.Column.Index * 3) + 2;
            ConfigString[w] = FuncView.Columns[e.Column.Index].Width.ToString();
        }


        /// <summary>
        /// Rewrites the edited cell into a fixed-width form that depends on its column. The change
        /// flag is set before the switch, so it turns true for edits in any column. Exceptions are
        /// swallowed, and a failing conversion leaves the cell as the user typed it.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }

            try
            {
                IsChanged = true;
                EBCD ebcd = new EBCD();
                byte[] ASCIIValues;
                switch (e.ColumnIndex)
                {
                    case 1: // Location_Name
                        // The other empty cells of the row get default values first. This happens
                        // only when the name is edited, which fills a new row.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // Pads the result of MyLib.MaxLength on the right with spaces to at least
                        // 24 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 2: // Min_Check_Number
                    case 3: // Max_Check_Number
                        // Passes the typed text as ASCII bytes to EBCD and writes back its
                        // 12-digit form, right-aligned in 12 characters.
                        ASCIIValues = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(ASCIIValues);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,12}", ebcd.ToString(12));
                        break;
                    case 4: // Pcrsft_Flag
                    case 21:    // Floor_Plan
                        ASCIIValues = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        ebcd.fromFormatedString(ASCIIValues);
                        // Uses the same conversion as the check numbers, but with a width of 1.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", ebcd.ToString(1));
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
        /// Rejects non-numeric input in the four numeric columns before the edit is committed. Dots
        /// and spaces are removed first, so "1 2" is checked as "12". An empty value passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            string store = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            byte[] ab;
            switch (e.ColumnIndex)
            {
                case 2: // Min_Check_Number
                case 3: // Max_Check_Number
                case 4:  // Pcrsft_Flag
                case 21:
                    // Characters that ASCII cannot represent become '?', which is outside '0'-'9'
                    // and is therefore rejected too.
                    ab = Encoding.ASCII.GetBytes(store);
                    for (int i = 0; i < ab.Length; i++)
                    {
                        if (ab[i] < 0x30 || ab[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            // Cancelling keeps the cell in edit mode, and the cell value is reset
                            // to "0".
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                            return;
                        }
                    }
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 21)
                    {
                        int val;
                        // The single-digit columns also reject values above 9. "12" gives 12 and
                        // is rejected, "09" gives 9 and passes, and a digit string too long for
                        // Int32 fails TryParse and is rejected.
                        if (store.Length > 0 && (!Int32.TryParse(store, out val) || val > 9))
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the printer dialog for one row. Header clicks have RowIndex -1 and are ignored,
        /// and so is the last grid row.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.RowIndex >= (FuncView.RowCount - 1))
            {
                return;
            }

            // Only a double-click on column 5, the first printer slot, opens the dialog. The other
            // printer columns are hidden by default.
            switch (e.ColumnIndex)
            {
                case 5: // OrderPrinter
                    {
                        JalleTec.Views.LocationPGM lpgm = new JalleTec.Views.LocationPGM();
                        // The dialog title is the trimmed location name from column 1.
                        lpgm.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();                //Tischname
                        // Columns 5 to 20 are passed in order, so AllPrinter index k maps to
                        // column 5+k.
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());      //OrderPrinter 
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 1, e.RowIndex].Value.ToString());  //OrderPrinter2
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 2, e.RowIndex].Value.ToString());  //OrderPrinter3
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 3, e.RowIndex].Value.ToString());  //OrderPrinter4
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 4, e.RowIndex].Value.ToString());  //OrderPrinter5
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 5, e.RowIndex].Value.ToString());  //OrderPrinter6
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 6, e.RowIndex].Value.ToString());  //OrderPrinter7
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 7, e.RowIndex].Value.ToString());  //OrderPrinter8
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 8, e.RowIndex].Value.ToString());  //OrderPrinter9
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 9, e.RowIndex].Value.ToString());  //OrderPrinter10
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 10, e.RowIndex].Value.ToString()); //OrderPrinter11
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 11, e.RowIndex].Value.ToString()); //OrderPrinter12
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 12, e.RowIndex].Value.ToString()); //OrderPrinter13
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 13, e.RowIndex].Value.ToString()); //OrderPrinter14
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 14, e.RowIndex].Value.ToString()); //OrderPrinter15
                        lpgm.AllPrinter.Add(FuncView[e.ColumnIndex + 15, e.RowIndex].Value.ToString()); //OrderPrinter16

                        // Only OK writes back, and it takes the first 16 entries of AllPrinter.
                        // The dialog must leave at least 16 entries there, or the indexing throws.
                        if (lpgm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[e.ColumnIndex, e.RowIndex].Value = lpgm.AllPrinter[0];     // OrderPrinter
                            FuncView[e.ColumnIndex + 1, e.RowIndex].Value = lpgm.AllPrinter[1]; // OrderPrinter2
                            FuncView[e.ColumnIndex + 2, e.RowIndex].Value = lpgm.AllPrinter[2]; // OrderPrinter3
                            FuncView[e.ColumnIndex + 3, e.RowIndex].Value = lpgm.AllPrinter[3]; // OrderPrinter4
                            FuncView[e.ColumnIndex + 4, e.RowIndex].Value = lpgm.AllPrinter[4]; // OrderPrinter5
                            FuncView[e.ColumnIndex + 5, e.RowIndex].Value = lpgm.AllPrinter[5]; // OrderPrinter6
                            FuncView[e.ColumnIndex + 6, e.RowIndex].Value = lpgm.AllPrinter[6]; // OrderPrinter7
                            FuncView[e.ColumnIndex + 7, e.RowIndex].Value = lpgm.AllPrinter[7]; // OrderPrinter8
                            FuncView[e.ColumnIndex + 8, e.RowIndex].Value = lpgm.AllPrinter[8]; // OrderPrinter9
                            FuncView[e.ColumnIndex + 9, e.RowIndex].Value = lpgm.AllPrinter[9]; // OrderPrinter10
                            FuncView[e.ColumnIndex + 10, e.RowIndex].Value = lpgm.AllPrinter[10];// OrderPrinter11
                            FuncView[e.ColumnIndex + 11, e.RowIndex].Value = lpgm.AllPrinter[11];// OrderPrinter12
                            FuncView[e.ColumnIndex + 12, e.RowIndex].Value = lpgm.AllPrinter[12];// OrderPrinter13
                            FuncView[e.ColumnIndex + 13, e.RowIndex].Value = lpgm.AllPrinter[13];// OrderPrinter14
                            FuncView[e.ColumnIndex + 14, e.RowIndex].Value = lpgm.AllPrinter[14];// OrderPrinter15
                            FuncView[e.ColumnIndex + 15, e.RowIndex].Value = lpgm.AllPrinter[15];// OrderPrinter16

                            // move to next line
                            if (FuncView.CurrentRow != null)
                                FuncView.CurrentCell =
                                   FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].
                                   Cells[FuncView.CurrentCell.ColumnIndex];
                        }
                    }
                    // Cancelling the dialog leaves the row and the change flag unchanged.
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keys.Enter and Keys.Return have the same value, so this matches a plain Enter with no
        /// modifiers.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter | Keys.Return))
            {
                // RowCount-2 is the row just above the grid's last row.
                if (FuncView.CurrentRow.Index == (FuncView.RowCount - 2))
                {
                    // Enter in the name column of that row appends a row to the bound DataTable
                    // and fills its cells with defaults. Column 1 is excluded and stays empty for
                    // the user to type the name.
                    if (FuncView.CurrentCell.ColumnIndex == 1)
                    {
                        int newRow = FuncView.CurrentRow.Index;
                        DataTable dt = new DataTable();
                        // The grid's DataSource is the table bound in CreateListView, so the new
                        // row appears in the grid at index newRow+1.
                        dt = (DataTable)FuncView.DataSource;
                        DataRow r = dt.NewRow();
                        dt.Rows.Add(r);
                        CreateEmptyRecord(FuncView, newRow + 1, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Always returns true and checks nothing.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills each empty cell of the row, except column ColumnNo, with the default for its
        /// column. A cell counts as empty when its value's text is "". Non-empty cells are kept, so
        /// a second call on a filled row changes only the stripes. Columns beyond 21 are left as
        /// they are.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD ebcd = new EBCD();
            // A zero EBCD value supplies the 12-character and 1-character zero defaults used
            // below.
            ebcd.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i == ColumnNo)
                {
                    continue;
                }
                if (FuncView[i, RowIndexNo].Value.ToString() != "")
                {
                    continue;
                }
                switch (i)
                {
                    case 0:
                        FuncView[i, RowIndexNo].Value = "-u";
                        break;
                    case 1:
                        // A blank name becomes 24 spaces, the same width that CellEndEdit uses.
                        FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                    case 2:
                    case 3:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,12}", ebcd.ToString(12));
                        break;
                    case 4:
                    case 21:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,1}", ebcd.ToString(1));
                        break;
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                        // Each printer slot defaults to 16 left-aligned spaces.
                        FuncView[i, RowIndexNo].Value = string.Format("{0,-16}", MyLib.MaxLength("  ", 16));
                        break;
                    default:
                        break;
                }
            }
            // Every row is recoloured, not only the one filled, so the stripes stay correct after
            // a row is inserted: odd indices get light grey and even indices white.
            foreach (DataGridViewRow d in FuncView.Rows)
            {
                if ((d.Index % 2) == 1)
                {
                    FuncView.Rows[d.Index].DefaultCellStyle.BackColor = Color.FromArgb(0xF5, 0xF5, 0xF5);
                }
                else
                {
                    FuncView.Rows[d.Index].DefaultCellStyle.BackColor = Color.FromArgb(0xFF, 0xFF, 0xFF);
                }
            }

        }
    }
}

/*
 * Shows a semicolon-separated keypad definition file in a DataGridView, whose column headers,
 * widths and display order come from a static layout array that FileHandler loads and saves.
 * CreateListView must run first: it fills the layout, builds the columns, loads the rows, tints
 * the colour cells and ends the setup phase. The grid event handlers then normalise and validate
 * edits, open colour and image pickers, and record width changes into the layout. Edits and
 * pickers also raise a shared change flag. SaveListView writes the column order back to the layout
 * and returns that flag, and because the state is static, every instance shares it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    class Keypad
    {
        /// <summary>
        /// Null until CreateListView assigns it, so the width handler and SaveListView depend on
        /// that call having run first.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// isDuringInit is cleared only at the end of CreateListView and never set back to true
        /// here. IsChanged is set by edits and pickers and never cleared here, so it reports any
        /// change since the class loaded.
        /// </summary>
        static bool isDuringInit=true,IsChanged = false;
        public void CreateListView(System.Windows.Forms.DataGridView ItemView, string FileName)
        {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = false;
            ItemView.AllowUserToDeleteRows = false;
            // Element 0 is not read here. After it comes one triple per grid column: header text,
            // width in pixels (0 hides the column) and display index. Column c therefore uses
            // elements 3c+1, 3c+2 and 3c+3, so 25 elements describe 8 columns.
            ConfigString = new string[] { "8000102", " ", "0", "0", "DBRecNo", "0", "1"
                ,"FunctionCode", "0", "2", "ItemText", "250", "3", "TextColor", "150", "4", "BackColor", "150", "5","BMPLink","200","6","KeySize","90","7"  };
            // Indexed by grid column and applied only to visible columns in the width loop. It has
            // 8 slots, so the layout must not describe more than 8 columns.
            DataGridViewContentAlignment[] alig = new DataGridViewContentAlignment[8];
            // alignment of columns
            alig[0] = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            alig[1] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            alig[2] = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            alig[3] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            alig[4] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            alig[5] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            alig[6] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            alig[7] = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            
            // The defaults are replaced by whatever FileHandler.ReadConfigFile returns, and all
            // indices below apply to that returned array.
            ConfigString =  FileHandler.ReadConfigFile(ConfigString);
            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // Headers come from elements 1, 4, 7 and so on up to 22, with ColNo stepping by 3
            // inside the initializer.
            int ColNo = 1;
            DataTable dataTable = new DataTable();

            // create the datagridview columns
            dataTable.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[ColNo]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3]),
            new DataColumn(ConfigString[ColNo += 3])
                });
            ItemView.DataSource = dataTable;
            ColNo = 2;
            // With 25 elements, max is (25-1)/3 = 8, and the loop reads widths from elements 2, 5
            // and so on up to 23.
            int max = (ConfigString.Length - 1) / 3;  // number of columns in list with display order number and default width
            for (int i = 0; i < max; i++)
            {
                int Width = int.Parse(ConfigString[ColNo]);
                // The defaults hide the first three columns (" ", DBRecNo and FunctionCode) this
                // way.
                if (Width == 0) ItemView.Columns[i].Visible = false;
                else
                {
                    ItemView.Columns[i].Width = Width;
                    ItemView.Columns[i].DefaultCellStyle.Alignment = alig[i];
                }
                ColNo = ColNo + 3;
            }
            // read content from file
            foreach (string line in File.ReadLines(FileName))
            {
                // Fields map to columns by position. Too many fields make DataTable.Rows.Add
                // throw, while too few leave the rest as DBNull, which reads as an empty string
                // below.
                string[] Teile = line.Split(';');
                dataTable.Rows.Add(Teile);
            }

            // now set the ColumnDisplayIndex properly
            int j = 0;
            // Display indexes come from elements 3, 6 and so on up to 24. The loop stops at 8*3 =
            // 24, so j runs from 0 to 7.
            for (ColNo = 3; ColNo <= dataTable.Columns.Count * 3; ColNo = ColNo + 3)
            {
                int DisplayIndex = int.Parse(ConfigString[ColNo]);
                ItemView.Columns[j].DisplayIndex = DisplayIndex;
                j++;
            }
            // make column 3 read only to make sure nobody can change it manually
            for (int k = 1; k < 17; k++)
            {
                // Column 3 (ItemText) is locked in rows 1 to 16, so row 0, row 13 and any rows
                // after 16 stay editable. The grid needs at least 17 rows, because indexing a
                // missing row throws.
                ItemView[3, k].ReadOnly = true;
            }
            ItemView[3, 13].ReadOnly = false; // column 3 names
            // color cells in the background color 
            for (int i = 0; i < ItemView.Rows.Count; i++)
            {
                // Cells 4 and 5 hold 8 hex digits read in pairs. A value shorter than 8
                // characters, including an empty one, counts as 00000000 and is left untinted.
                string val1 = ItemView.Rows[i].Cells[4].Value.ToString().Trim();
                if (val1.Length < 8) val1 = "00000000";
                if (val1.CompareTo("00000000") != 0)
                {
                    UInt32.TryParse(val1.Substring(0, 2), NumberStyles.HexNumber, null, out uint R);
                    UInt32.TryParse(val1.Substring(2, 2), NumberStyles.HexNumber, null, out uint G);
                    UInt32.TryParse(val1.Substring(4, 2), NumberStyles.HexNumber, null, out uint B);
                    UInt32.TryParse(val1.Substring(6, 2), NumberStyles.HexNumber, null, out uint A);
                    // Color.FromArgb takes alpha, red, green, blue, so the first pair becomes
                    // alpha and the last becomes blue: "FF0000FF" gives opaque blue. A pair that
                    // fails TryParse yields 0.
                    ItemView.Rows[i].Cells[4].Style.BackColor = Color.FromArgb((int)R, (int)G, (int)B, (int)A);
                }
                // column 5 is Back color
                string val2 = ItemView.Rows[i].Cells[5].Value.ToString().Trim();
                if (val2.Length < 8) val2 = "00000000";
                if (val2.CompareTo("00000000") != 0)
                {
                    UInt32.TryParse(val2.Substring(0, 2), NumberStyles.HexNumber, null, out uint R);
                    UInt32.TryParse(val2.Substring(2, 2), NumberStyles.HexNumber, null, out uint G);
                    UInt32.TryParse(val2.Substring(4, 2), NumberStyles.HexNumber, null, out uint B);
                    UInt32.TryParse(val2.Substring(6, 2), NumberStyles.HexNumber, null, out uint A);
                    ItemView.Rows[i].Cells[5].Style.BackColor = Color.FromArgb((int)R, (int)G, (int)B, (int)A);
                }
            }
            // From here on, width changes are written into ConfigString. The width assignments
            // made above happened while the handler still ignored them.
            isDuringInit = false;
        }

        //**********************************
        public bool SaveListView(System.Windows.Forms.DataGridView FuncView, string FileName)
        {
            int j = 0;
            // Same triple layout as in CreateListView: column j's display index goes to element
            // 3j+3, so reordering columns by dragging headers is saved. Widths are already in the
            // array from the width handler.
            for (int i = 3; i <= FuncView.Columns.Count * 3; i = i + 3)
            {
                ConfigString[i] = FuncView.Columns[j].DisplayIndex.ToString();
                j++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            // Returns the shared flag without clearing it.
            return IsChanged;
        }
        public void PGMGridView_ColumnWidthChanged(System.Windows.Forms.DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            int j1;
            if (isDuringInit) return;
            // The width sits in element 3c+2 of the column's triple, so column 3 (ItemText) maps
            // to element 11. It reaches disk only through SaveListView.
            j1 = e.Column.Index * 3 + 2;
            ConfigString[j1] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public static void PGMGridView_CellEndEdit(System.Windows.Forms.DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as calling ToString on a null cell value, is swallowed and
            // leaves the cell as the user typed it.
            try
            {
                // Set before the switch, so every finished edit counts as a change, even an
                // unchanged value or one that throws below.
                IsChanged = true;
                EBCD bc = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 3:
                        // The result of MyLib.MaxLength with 20 is left-aligned and padded with
                        // spaces to 20 characters, so "Enter" becomes "Enter" followed by 15
                        // spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-20}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20));
                        break;
                    case 4:
                    case 5:
                        // Padded to 8 characters to match the hex format read in CreateListView.
                        // Typing here does not re-tint the cell; only the double-click picker
                        // does.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-8}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 8));
                        break;
                    case 7:
                        // The key size text goes to EBCD as ASCII bytes and comes back through
                        // ToString(2), right-aligned in a field of 2 characters.
                        byte[] abValue1 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        bc.fromFormatedString(abValue1);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,2}", bc.ToString(2));
                        break;
                }
            }
            catch (Exception)
            {}
        }

        public void PGMGridView_CellValidating(System.Windows.Forms.DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            string s = e.FormattedValue.ToString();
            // Dots and spaces are removed only for the checks below, so "1.5" is checked as "15"
            // and " 7" as "7".
            s = s.Replace(".", "").Replace(" ", "");
            // column 7 is for the key size
            if (e.ColumnIndex == 7)
            {
                byte[] ab = System.Text.Encoding.ASCII.GetBytes(s);
                for (int i = 0; i < ab.Length; i++)
                {
                    // Only ASCII '0' to '9' pass, and non-ASCII characters encode as '?' and fail.
                    // The first bad character resets the cell to "0", keeps the editor open and
                    // shows one message.
                    if (ab[i] < 0x30 || ab[i] > 0x39)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error",
    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FuncView.Update();
                        FuncView.Refresh();
                        break;
                    }
                }
                // only values between 0 and 99 (Two digits) are allowed
                if (e.ColumnIndex == 7 && int.TryParse(s, out int value) && value > 99)
                {
                    // An empty entry fails int.TryParse and is accepted. "99" passes, while "123"
                    // parses to 123 and is rejected.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                    e.Cancel = true;
                    MessageBox.Show("Value is to high", "Entry Error",
    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// check for double click events in the grid
        /// </summary>
        public void PGMGridView_CellDoubleClick(System.Windows.Forms.DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // click on header?
            if (e.RowIndex < 0) return;
            // ignore the placeholder row for new entries, if there is one
            if (e.RowIndex == FuncView.NewRowIndex) return;
            // The colour columns open ColorsBox with the current value. On OK the new value is
            // stored and painted the same way as in CreateListView, with 00000000 leaving the cell
            // style unchanged.
            if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
            {
                ColorsBox clr = new ColorsBox();
                clr.ColorValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (clr.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = clr.ColorValue;
                    if (e.ColumnIndex == 4 && clr.ColorValue.CompareTo("00000000") != 0)
                    {
                        UInt32.TryParse(clr.ColorValue.Substring(0, 2), NumberStyles.HexNumber, null, out uint R);
                        UInt32.TryParse(clr.ColorValue.Substring(2, 2), NumberStyles.HexNumber, null, out uint G);
                        UInt32.TryParse(clr.ColorValue.Substring(4, 2), NumberStyles.HexNumber, null, out uint B);
                        UInt32.TryParse(clr.ColorValue.Substring(6, 2), NumberStyles.HexNumber, null, out uint A);
                        FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.FromArgb((int)R, (int)G, (int)B, (int)A);
                    }
                    if (e.ColumnIndex == 5 && clr.ColorValue.CompareTo("00000000") != 0)
                    {
                        UInt32.TryParse(clr.ColorValue.Substring(0, 2), NumberStyles.HexNumber, null, out uint R);
                        UInt32.TryParse(clr.ColorValue.Substring(2, 2), NumberStyles.HexNumber, null, out uint G);
                        UInt32.TryParse(clr.ColorValue.Substring(4, 2), NumberStyles.HexNumber, null, out uint B);
                        UInt32.TryParse(clr.ColorValue.Substring(6, 2), NumberStyles.HexNumber, null, out uint A);
                        FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.FromArgb((int)R, (int)G, (int)B, (int)A);
                    }
                    // After a pick the selection moves one row down in the same column, clamped to
                    // the last row, so repeated double-clicks walk down the column.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }
            // For column 6 (BMPLink) the cell stores whatever FileHandler.GetFileName returns for
            // the chosen path. RestoreDirectory puts the process's current directory back
            // afterwards, so the next dialog opens in the same place.
            if (e.ColumnIndex == 6)
            {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
                    openFileDialog1.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    openFileDialog1.FilterIndex = 1;
                    openFileDialog1.RestoreDirectory = true;
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        FuncView[e.ColumnIndex, e.RowIndex].Value = FileHandler.GetFileName(openFileDialog1.FileName);
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }
        // handle key events
        public void PGMGridView_KeyDown(System.Windows.Forms.DataGridView FuncView, object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Returns true regardless of the grid's contents.
        /// </summary>
        public bool AllFieldsInsert(System.Windows.Forms.DataGridView FuncView)
        {
            return true;
        }

        public static void CreateEmptyRecord(System.Windows.Forms.DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
        }
    }
}

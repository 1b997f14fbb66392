/*
 * Shows a three-column ';'-separated file in a DataGridView: column 0 with width 0 by default, so
 * hidden; a text column 1 whose default header comes from LangHandler; and a PGM column 2.
 * CreateListView must run first. It fills the static ConfigString of an id plus header, width and
 * display-index triplets, binds a DataTable, applies the layout and clears isDuringInit.
 * CellEndEdit fills blank cells and reformats edits, and CellValidating allows only digits in
 * column 2. A double-click on column 2 opens TimeAttendPGM, and SaveListView writes the display
 * order back.
 */
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    class TimeAttendReason
    {
        /// <summary>
        /// Entry 0 is an id; for column c the header is at 3c+1, the width at 3c+2 and the display
        /// index at 3c+3. The 10 default entries give 3 columns.
        /// </summary>
        static String[] ConfigString;

        public void CreateListView(DataGridView GroupView, String FileName)
        {

            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            ConfigString = new string[] { "8000944" ,
                                   " ", "0","0",
                                LangHandler.GetFieldString(1307), "250","1",
                                    "PGM", "200","2"
                                      };
            DataGridViewContentAlignment[] ValueType = new DataGridViewContentAlignment[] { DataGridViewContentAlignment.NotSet,
                                                                                             DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleRight
            };
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable table = new DataTable();

            // The fixed indices 1, 4 and 7 are the header slots of the three triplets.
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[1]),
                new DataColumn(ConfigString[4]),
                new DataColumn(ConfigString[7])});

            GroupView.DataSource = table;

            int j = 2;
            // (10 - 1) / 3 = 3 columns. j reads widths at 2, 5 and 8, and a width of 0 hides the
            // column.
            int nu = (ConfigString.Length - 1) / 3;
            for (int r = 0; r < nu; r++)
            {
                int wi = int.Parse(ConfigString[j]);
                if (wi == 0)
                {
                    GroupView.Columns[r].Visible = false;
                }
                else
                {
                    GroupView.Columns[r].Width = wi;
                    GroupView.Columns[r].DefaultCellStyle.Alignment = ValueType[r];
                }
                j += 3;
            }

            // A read failure is swallowed, keeping only the rows already added.
            try
            {
                foreach (String line in System.IO.File.ReadLines(FileName))
                {
                    string[] data = line.Split(';');
                    table.AddFields(data);
                }
            }
            catch (Exception ex)
            {

            }

            // ReArrange position on Grid
            int w = 0;
            // i8 runs 3, 6, 9, giving column w the DisplayIndex at ConfigString[3w + 3].
            for (int i8 = 3; i8 <= table.Columns.Count * 3; i8 += 3)
            {
                int k = int.Parse(ConfigString[i8]);
                GroupView.Columns[w].DisplayIndex = k;
                w++;
            }

            isDuringInit = false;
        }

        static bool isDuringInit = true;

        /// <summary>
        /// When column 1 is edited, empty cells in the other columns get defaults first. Then, if
        /// the current row is the last real row (RowCount - 2) and not row 0, column 2 is copied
        /// from the row above, replacing the default just set. Column 1 is then padded on the right
        /// to at least 24 characters. Column 2 is read into EBCD and right-aligned in 20 with
        /// toString(20). IsChanged is set on every call, and errors are swallowed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                IsChanged = true;

                EBCD Edata = new EBCD();

                if (e.ColumnIndex == 1)
                {
                    CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);

                    if ((FuncView.CurrentRow.Index == (FuncView.RowCount - 2)) && FuncView.CurrentRow.Index > 0)
                    {
                        FuncView[e.ColumnIndex + 1, e.RowIndex].Value = FuncView[e.ColumnIndex + 1, e.RowIndex - 1].Value;
                    }

                    FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                }

                if (e.ColumnIndex == 2)
                {
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    Edata.fromFormatedString(bytes);
                    FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,20}", Edata.toString(20));
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Writes each column's DisplayIndex to slot 3w + 3 and saves the whole ConfigString,
        /// widths included, so CreateListView must have run first. Returns the shared IsChanged
        /// flag.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, String FileName)
        {
            // ReArrange position on Grid
            int w = 0;
            for (int i8 = 3; i8 <= FuncView.Columns.Count * 3; i8 += 3)
            {
                ConfigString[i8] = FuncView.Columns[w].DisplayIndex.ToString();
                w++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;

        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) { return; }

            // This is the width slot of the column's triplet, so column 2 writes index 8.
            int i = e.Column.Index * 3 + 2;
            ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
        }


        /// <summary>
        /// Only column 2 is checked: the trimmed text must be all ASCII digits. "12" passes, while
        /// "1.2" or "-1" fails, which resets the cell to "0", cancels the edit and shows a message.
        /// Empty text passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            /* Check each field */
            if (e.ColumnIndex == 2)
            {
                byte[] dataIn = System.Text.Encoding.ASCII.GetBytes(Convert.ToString(e.FormattedValue).Trim());
                for (int i = 0; i < dataIn.Length; i++)
                {
                    if (dataIn[i] < 0x30 || dataIn[i] > 0x39)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
            }
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Only on AT Reason Field
            if (e.RowIndex < 0) { return; };
            // Skips header clicks and the last grid row.
            if (e.RowIndex > (FuncView.RowCount - 2)) { return; };

            if (e.ColumnIndex == 2)
            {  // Time & Attend PGM

                TimeAttendPGM fm = new TimeAttendPGM();

                fm.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();
                fm.PGMValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();

                // On OK, PGMValue replaces the cell and the current cell moves one row down,
                // clamped to the last row.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = fm.PGMValue;

                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Enter in column 1 of the last real row appends a DataRow to the bound table and
            // copies each column of that row into it.
            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == (FuncView.RowCount - 2) && FuncView.CurrentCell.ColumnIndex == 1)
            {
                int ind = FuncView.CurrentRow.Index;
                DataTable PGMTabData = new DataTable();
                PGMTabData = (DataTable)FuncView.DataSource;
                var newRow = PGMTabData.NewRow();
                PGMTabData.Rows.Add(newRow);
                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    newRow[j] = FuncView[j, ind].Value;
                }
            }
        }


        /// <summary>
        /// Fills empty cells other than ColumnNo. Column 0 gets "-u", column 1 gets blank text
        /// padded to 24, and column 2 gets an EBCD zero via toString(20). DBNull cells count as
        /// empty because their ToString is "". Afterwards every row is restriped, with odd indexes
        /// light gray and even indexes white.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD Edata = new EBCD();
            Edata.SetInt(0);

            for (int j = 0; j < FuncView.Columns.Count; j++)
            {
                if (j != ColumnNo)
                {
                    if (FuncView[j, RowIndexNo].Value.ToString() == "")
                    {
                        switch (j)
                        {
                            case 0:
                                FuncView[j, RowIndexNo].Value = "-u";
                                break;
                            case 1:
                                FuncView[j, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                                break;
                            case 2:
                                FuncView[j, RowIndexNo].Value = String.Format("{0,20}", Edata.toString(20));
                                break;
                            default: break;
                        }
                    }
                }
            }

            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if ((row.Index) % 2 == 1)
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
        /// Shared by all instances. It is set in CellEndEdit and on dialog OK, and returned by
        /// SaveListView.
        /// </summary>
        private static bool IsChanged = false;
    }
}

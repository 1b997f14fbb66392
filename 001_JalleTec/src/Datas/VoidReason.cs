using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.IO.Ports;
using JalleTec.Language;
using JalleTec.Views;
using JalleTec.Tools;
using System.Drawing;

namespace JalleTec.Datas
{

    /// <summary>
    /// Backs the void reason grid. The layout state is static so the grid event handlers share it
    /// with CreateListView and SaveListView.
    /// </summary>
    internal class VoidReason
    {
        /// <summary>
        /// Stays true until CreateListView has finished, so width changes raised while the grid is
        /// built are not written back into ConfigString.
        /// </summary>
        static bool isDuringInit = true;
        static bool IsChanged = false;
        /// <summary>
        /// Index 0 holds a file number, then each column takes three entries: header, width,
        /// display index. Column c uses 3c+1, 3c+2 and 3c+3, so five columns need 16 entries.
        /// </summary>
        static string[] ConfigString;


        /// ////////////////////////////////////////////
        /// Create Voidreason PGM List View
        // FileName : File to import
        // GroupView : Data grid view table
        /// ////////////////////////////////////////////
        /// 
        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // Detach the source first, because Rows.Clear throws on a data-bound grid.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Default configuration, used if the config file does not exist
            ConfigString = new[] { "8000822", " ", "0", "0", "Reason", "250", "1", "PGM", "200", "2", "Future_1", "0", "3", "Future_2", "0", "4" };

            // Column placement
            DataGridViewContentAlignment[] alignment =
            {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleLeft,    // Future_1
                DataGridViewContentAlignment.MiddleRight,   // Future_2
            };

            // Load config info and fil colum with real information
            // Only configfile must be exist
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;


            DataTable dtbl = new DataTable();   // Data source of the table
            // Headers are taken from entries 1, 4, 7, 10 and 13, so the table columns keep config
            // order, not display order.
            dtbl.Columns.AddRange(new[]
            {
                new DataColumn(ConfigString[1]),
                new DataColumn(ConfigString[4]),
                new DataColumn(ConfigString[7]),
                new DataColumn(ConfigString[10]),
                new DataColumn(ConfigString[13]),
            });

            // Bind before the loops below, since they address the columns the binding generates.
            GroupView.DataSource = dtbl;
            // Format Grid Columns
            // Column placement 
            int j = 2;
            // With 16 entries, (16 - 1) / 3 = 5 columns. Widths sit at 2, 5, 8, 11 and 14.
            int ColumnCount = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < ColumnCount; i++)
            {
                // There is no try here, so a non-numeric width makes CreateListView throw.
                int width = int.Parse(ConfigString[j]);
                // A width of 0 hides the column. The defaults hide columns 0, 3 and 4.
                if (width == 0)
                    GroupView.Columns[i].Visible = false;
                else
                {
                    GroupView.Columns[i].Width = width;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = alignment[i];
                }
                j += 3;
            }


            // A missing file leaves an empty table. A line with more fields than columns is cut to
            // the column count.
            try
            {
                // Insert rows from configFile
                foreach (string line in File.ReadLines(FileName))
                {
                    // One row per line, with fields split on ';'. Missing trailing fields stay
                    // DBNull.
                    string[] arrLine = line.Split(';');
                    dtbl.AddFields(arrLine);
                }
            }
            catch (Exception)
            {
                // File not exist, only read configtxt is acceptable
            }



            // load the column of header setup ( colum order ) from configxt.txt
            int ColumnDisplayIndex = 0;
            // i steps 3, 6, 9, 12, 15 (the loop's ++ plus the += 2 below), so column k reads its
            // display index from 3k+3.
            for (int i = 3; i <= dtbl.Columns.Count * 3; i++)
            {
                int LoadDisplayIndex = int.Parse(ConfigString[i]);
                // Setting a DisplayIndex shifts the other columns, so the order of assignment
                // matters.
                GroupView.Columns[ColumnDisplayIndex].DisplayIndex = LoadDisplayIndex;
                i += 2; ColumnDisplayIndex++;
            }
            // From here on, width changes are stored into ConfigString.
            isDuringInit = false;
        }


        /// <summary>
        /// If last record is still empty, copy fields from last to new record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions are swallowed, e.g. ToString on a null cell value; the cell then stays as
            // typed.
            try
            {
                IsChanged = true;
                EBCD ebcd = new EBCD();

                if (e.ColumnIndex == 1)
                {
                    // Jump to next record and copy field
                    CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                    // RowCount - 2 is the last data row, because RowCount includes the new-row
                    // placeholder. For that row, unless it is the first, the code is copied from
                    // the row above, overwriting the zero just filled in.
                    if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentRow.Index > 0)
                    {
                        FuncView[e.ColumnIndex + 1, e.RowIndex].Value = FuncView[e.ColumnIndex + 1, e.RowIndex - 1].Value;
                    }
                    // All cells with string not empty
                    FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                }

                if (e.ColumnIndex == 2)
                {
                    // The code passes through EBCD and back, then is right-aligned to 20
                    // characters.
                    byte[] b = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    ebcd.fromFormatedString(b);
                    FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", ebcd.toString(20));
                }
            }
            catch (Exception)
            {
                // Nothing to do
            }
        }


        /// ////////////////////////////////////////////////
        /// Save configuration file configtxt.txt
        /// ////////////////////////////////////////////////
        // info of header for treeview (sorting, alignment, width)
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            // Display indexes go back to entries 3, 6, 9, 12 and 15, mirroring CreateListView.
            // Widths were already stored by PGMGridView_ColumnWidthChanged.
            int i = 0;
            // save the current column of header setup ( colum order ) in configtxt.txt
            for (int j = 3; j <= FuncView.Columns.Count * 3; j++)
            {
                ConfigString[j] = FuncView.Columns[i].DisplayIndex.ToString();
                j += 2; i++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) return;
            // Column 1's width goes to entry 1 * 3 + 2 = 5.
            var widthIndex = (e.Column.Index * 3) + 2;
            ConfigString[widthIndex] = FuncView.Columns[e.Column.Index].Width.ToString();
        }


        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                byte[] b = System.Text.Encoding.ASCII.GetBytes(e.FormattedValue.ToString());

                for (int i = 0; i < b.Length; i++)
                {
                    if ((b[i] < 48) || (b[i] > 57))
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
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
            // Ignores the header row (-1) and the new-row placeholder (RowCount - 1).
            if (e.RowIndex < 0)
                return;

            if (e.RowIndex > FuncView.RowCount - 2)
                return;

            if (e.ColumnIndex == 2)
            {
                var f = new VoidPGM();
                // The caption is the reason text without its 24-character padding.
                f.Text = FuncView[1, e.RowIndex].Value.ToString().Trim();
                f.PGMValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = f.PGMValue;
                    // After accepting, the current cell moves one row down, clamped to the last
                    // row.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // If Enterpress on last row and last row not empty then create new record and
            // jump to the new one and copy tax posting fields
            if ((e.KeyData == Keys.Return) && (FuncView.CurrentRow.Index == FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex == 1))
            {
                // Enter in column 1 on the last data row appends a copy of that row. Grid and
                // table columns are matched by position.
                int i = FuncView.CurrentRow.Index;
                DataTable TheDetailTable = new DataTable();
                TheDetailTable = (DataTable)FuncView.DataSource;
                DataRow row = TheDetailTable.NewRow();
                TheDetailTable.Rows.Add(row);
                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    row[j] = FuncView[j, i].Value;
                }
            }
        }

        /// <summary>
        /// The Last record is always empty, the record would not save if more than one row empty
        /// </summary>
        /// <param name="FuncView"></param>
        /// <param name="RowIndexNo"></param>
        /// <param name="ColumnNo"></param>
        ///	
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // Zero is used for an empty code cell.
            EBCD ebcd = new EBCD();
            ebcd.SetInt(0);
            // Fill all column who are not empty
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // Skip the edited column so the user's entry is kept.
                if (i == ColumnNo)
                    continue;
                // Cells bound to DBNull read as "" here and get filled.
                if (FuncView[i, RowIndexNo].Value.ToString() != "")
                    continue;
                switch (i)
                {
                    case 0:
                        FuncView[i, RowIndexNo].Value = "-u";
                        break;
                    case 1:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                        break;
                    case 2:
                        FuncView[i, RowIndexNo].Value = string.Format("{0,20}", ebcd.toString(20));
                        break;

                    default:
                        break;
                }
            }


            // Fill row alternate color
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                // Odd rows are light grey and even rows white. Every row is restyled on each call,
                // so the stripes follow inserts.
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

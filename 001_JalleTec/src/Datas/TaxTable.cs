/*
 * Shows a ';'-separated tax table file in a DataGridView and keeps the grid's column layout in a
 * static config array. CreateListView must run first. It fills ConfigString, binds a DataTable,
 * applies widths and display order, and then clears isDuringInit so the width handler starts
 * recording changes. The cell handlers reformat and validate edited values, and a double-click
 * opens a TaxPGM dialog for the Round and CalType columns. SaveListView writes the current display
 * order back through FileHandler. IsChanged is static, so every instance shares it, and
 * SaveListView returns it.
 */
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    class TaxTable
    {
        /// <summary>
        /// Entry 0 is an id. After it come triplets of header, width and display index, one per
        /// grid column, so column c has its header at 3c+1, its width at 3c+2 and its display index
        /// at 3c+3. CreateListView, PGMGridView_ColumnWidthChanged and SaveListView all index it
        /// this way.
        /// </summary>
        static String[] ConfigString;

        public void CreateListView(DataGridView GroupView, String FileName)
        {

            // Rows.Clear throws on a data-bound grid, so the data source is removed first; this
            // also lets the method rebuild the same grid again.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            ConfigString = new string[] { "8000040" ,
                                   " ", "0","0",
                           "TAXString",  "250","1",
                            "TAString",  "200","2",
                                "RATE",  "150","3",
                               "Round",   "50","4",
                             "CalType",   "50","5"
                                       };
            // One alignment per column in data order, matching the six triplets. Entry r is
            // applied only to columns that stay visible in the width loop below.
            DataGridViewContentAlignment[] ValueType = new DataGridViewContentAlignment[] { DataGridViewContentAlignment.NotSet,
                                                                                             DataGridViewContentAlignment.MiddleLeft,
                                                                                           DataGridViewContentAlignment.MiddleLeft,
                                                                                          DataGridViewContentAlignment.MiddleRight,
                                                                                          DataGridViewContentAlignment.MiddleRight,
                                                                                          DataGridViewContentAlignment.MiddleRight
            };
            // The returned array replaces the defaults and is indexed below with the same triplet
            // layout, so it needs at least the six triplets.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            int i = 1;
            DataTable table = new DataTable();

            // i steps 1, 4, 7, 10, 13, 16, so each DataColumn takes its header from a triplet's
            // first entry.
            table.Columns.AddRange(new DataColumn[] {
                new DataColumn(ConfigString[i]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3]),
                new DataColumn(ConfigString[i+=3])});

            GroupView.DataSource = table;

            int j = 2;
            // With the 19 default entries this gives (19 - 1) / 3 = 6 columns. j starts at the
            // first width slot (index 2) and moves 3 each pass, so column 3 reads index 11, width
            // 150. A width of 0 hides the column instead of sizing it.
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

            try
            {
                // Each line becomes one row, split on ';'. Any exception, such as a missing file,
                // is swallowed, so the grid may stay empty or keep only the rows added before the
                // failure.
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
            // i8 runs 3, 6, ..., 18 for six columns, so column w takes its DisplayIndex from
            // ConfigString[3w + 3]. This needs the grid columns that the binding above created.
            for (int i8 = 3; i8 <= table.Columns.Count * 3; i8 += 3)
            {
                int k = int.Parse(ConfigString[i8]);
                GroupView.Columns[w].DisplayIndex = k;
                w++;
            }

            // From here on PGMGridView_ColumnWidthChanged copies width changes into ConfigString;
            // the widths set during setup are not written back.
            isDuringInit = false;
        }

        /// <summary>
        /// Starts true so that width events raised while the grid is first built are ignored; the
        /// shown code only ever sets it to false.
        /// </summary>
        static bool isDuringInit = true;

        /// <summary>
        /// Turns an edited cell into its fixed-width text form. Columns 1 and 2 are padded on the
        /// right to at least 24 characters. Column 3 goes through EBCD and is right-aligned in 9
        /// characters by toFormatedDpString(4, false). Columns 4 and 5 go through EBCD.ToString(2),
        /// and the padding to 2 is then trimmed off. IsChanged is set before the switch, so any end
        /// of edit counts as a change, and errors such as a null cell value are swallowed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                IsChanged = true;

                EBCD Edata = new EBCD();

                /* Check each field */
                switch (e.ColumnIndex)
                {
                    case 1:
                    case 2: FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                        break;
                    case 3: byte[] rateBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        Edata.fromFormatedString(rateBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,9}", Edata.toFormatedDpString(4, false));
                        break;
                    case 4:
                    case 5: byte[] digitBytes = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        Edata.fromFormatedString(digitBytes);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,2}", Edata.ToString(2)).Trim();
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies each column's current DisplayIndex into its triplet slot (3w + 3) and writes the
        /// whole ConfigString, widths included, through FileHandler. ConfigString must already be
        /// filled by CreateListView. The return value is the shared IsChanged flag.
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
            try
            {
                if (isDuringInit) { return; }

                // This is the width slot of the column's triplet, so column 2 writes index 8.
                int i = e.Column.Index * 3 + 2;
                ConfigString[i] = FuncView.Columns[e.Column.Index].Width.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Strips dots and spaces, then requires every remaining byte to be an ASCII digit;
        /// non-ASCII characters encode as '?' and fail too. A failure resets the cell to "0",
        /// cancels the edit and shows a message. The break leaves only the digit loop, so columns 4
        /// and 5 then also reject values above 2: "3" fails, and "1.5" becomes "15" and fails. An
        /// empty entry passes both checks.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            String str = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            /* Check each field */
            switch (e.ColumnIndex)
            {
                case 3:
                case 4:
                case 5:
                    byte[] dataIn = System.Text.Encoding.ASCII.GetBytes(str);
                    for (int i = 0; i < dataIn.Length; i++)
                    {
                        if (dataIn[i] < 0x30 || dataIn[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            FuncView.Update();
                            FuncView.Refresh();
                            break;
                        }
                    }
                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                    {
                        if (long.TryParse(str, out long setting) && setting > 2)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    break;
            }
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Only on Tax and AT Types
            if (e.RowIndex < 0) { return; };
            // Skips header clicks (negative row) and the last grid row, which is the new-row
            // placeholder when adding rows is allowed.
            if (e.RowIndex > (FuncView.RowCount - 2)) { return; };

            if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
            {  // Type and Rounding

                // Round (column 4) and CalType (column 5) are edited together, whichever of the
                // two was clicked. A cell without a number opens as 0.
                TaxPGM fm = new TaxPGM();
                fm.PGMRounding = int.TryParse(FuncView[4, e.RowIndex].Value.ToString(), out int rounding) ? rounding : 0;
                fm.PGMTaxType = int.TryParse(FuncView[5, e.RowIndex].Value.ToString(), out int taxType) ? taxType : 0;

                // On OK both values are written back, and the current cell moves one row down,
                // clamped to the last row.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[4, e.RowIndex].Value = fm.PGMRounding;
                    FuncView[5, e.RowIndex].Value = fm.PGMTaxType;

                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            // Enter in column 1 of the last data row appends a DataRow to the bound table and
            // copies every column of the current row into it.
            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 1)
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
        /// Fills the empty cells of one row with default text, skipping column ColumnNo. Column 0
        /// gets "-u", columns 1 and 2 get padded blank text, and columns 3 to 5 get an EBCD zero in
        /// the same formats CellEndEdit uses. A DBNull cell gives "" from ToString, so it counts as
        /// empty. Afterwards every row is restriped, with odd indexes light gray and even indexes
        /// white.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD Edata = new EBCD();
            Edata.SetInt(0);

            for (int j = 0; j < FuncView.Columns.Count; j++)
            {
                if (j == ColumnNo) { continue; }
                if (FuncView[j, RowIndexNo].Value.ToString() == "")
                {
                    switch (j)
                    {
                        case 0:
                            FuncView[j, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                        case 2:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 3:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,9}", Edata.toFormatedDpString(4, false));
                            break;
                        case 4:
                        case 5:
                            FuncView[j, RowIndexNo].Value = String.Format("{0,2}", Edata.ToString(2));
                            break;
                        default: break;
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
        /// A blank record has the file id for column 0 and five ';'-separated fields for columns 1
        /// to 5, with no trailing separator.
        /// </summary>
        public static String CreateNewEmptyRecord()
        {
            EBCD Edata = new EBCD();
            Edata.SetInt(0);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Field order and formats match CreateEmptyRecord, and the ';' separators match the
            // Split in CreateListView.
            sb.Append("-u;");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,9}", Edata.toFormatedDpString(4, false)) + ";");
            sb.Append(String.Format("{0,2}", Edata.ToString(2)) + ";");
            sb.Append(String.Format("{0,2}", Edata.ToString(2)));

            return sb.ToString();
        }

        /// <summary>
        /// Shared by all instances. It is set on any cell edit end or dialog OK and read by
        /// SaveListView.
        /// </summary>
        private static bool IsChanged = false;

    }
}

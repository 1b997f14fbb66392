/*
 * Sets up and drives a 13-column schedule grid on a DataGridView that is bound to a DataTable.
 * CreateListView reads a flat config array (a version entry, then one name, width and
 * display-position triple per column), builds the columns from it and loads semicolon-separated
 * lines from a file as rows. The static ConfigString is assigned only in CreateListView, so it
 * must run before the width handler or SaveListView, which update that array and write it back
 * through FileHandler. The edit handlers do nothing until CreateListView clears isDuringInit.
 * After that they pad or convert edited cells to fixed widths, check the PGM column for digits,
 * open a SchedulerPGM dialog on double-click and copy the last row on Enter. Edits set the static
 * IsChanged flag, and SaveListView returns it.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using JalleTec.Tools;
using JalleTec.Views;
using System.Windows.Forms;
namespace JalleTec.Datas
{
    class Scheduler
    {
        /// <summary>
        /// Starts true and is cleared once at the end of CreateListView, so handlers ignore the
        /// events raised while the grid is being built; nothing sets it back to true.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// After CreateListView this holds 40 entries: slot 0 is the version, and column c has its
        /// name at 3c+1, its width at 3c+2 and its display position at 3c+3.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Set by CellEndEdit and by an OK from the double-click dialog, and never cleared in this
        /// class.
        /// </summary>
        private static bool IsChanged = false;
        public void CreateListView(DataGridView ItemView, string FileName)
        {
            int n;
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = true;
            ItemView.AllowUserToDeleteRows = true;

            // Default layout, passed to ReadConfigFile below. For example the Validity triple is
            // slots 13–15: name "Validity", width 90, display position 4.
            ConfigString = new string[] { "8000062",   // Version nr of config file record.
                                     " ",   // - Selectbox
                                     "0",   // width-nr
                                     "0",
                                     "Name",
                                     "250",  // width-nr
                                     "1",
                                     "StartTime",
                                     "90",  // width-nr
                                     "2",
                                     "EndTime",
                                     "0",   // width-nr
                                     "3",
                                     "Validity",
                                     "90",  // width-nr
                                     "4",
                                     "PGM",
                                     "200",  // width-nr
                                     "5",
                                     "Action",
                                     "0",  // width-nr
                                     "6",
                                     "LINK_1",
                                     "0",
                                     "7",
                                     "LINK_2",
                                     "0",
                                     "8",
                                     "LINK_3",
                                     "0",  // width-nr
                                     "9",
                                     "MAIL_1",
                                     "0",  // width-nr
                                     "10",
                                     "MAIL_2",
                                     "0",
                                     "11",
                                     "MAIL_3",
                                     "0",  // width-nr
                                     "12",
            };
            // Indexed by grid column number and applied only to visible columns. Entry 0 belongs
            // to the blank-named select column.
            DataGridViewContentAlignment[] DGridContentAlignment = {
                    DataGridViewContentAlignment.NotSet,
                    DataGridViewContentAlignment.MiddleLeft,    // Name
                    DataGridViewContentAlignment.MiddleRight,   // Start
                    DataGridViewContentAlignment.MiddleRight,   // End
                    DataGridViewContentAlignment.MiddleRight,    // Validity
                    DataGridViewContentAlignment.MiddleRight,   // PGM
                    DataGridViewContentAlignment.MiddleRight,   // Action
                    DataGridViewContentAlignment.MiddleRight,   // Link1
                    DataGridViewContentAlignment.MiddleRight,   // Link2
                    DataGridViewContentAlignment.MiddleRight,   // Link3
                    DataGridViewContentAlignment.MiddleRight,   // m1
                    DataGridViewContentAlignment.MiddleRight,   // m2
                    DataGridViewContentAlignment.MiddleRight    // m3
            };

            // The returned array replaces the defaults and is read with the same triple layout up
            // to slot 39, so it needs at least 40 entries. A non-numeric width or position makes
            // int.Parse below throw, and nothing here catches it.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;


            int iCol = 0;
            n = 1;

            // DataTable column names come from slots 1, 4, …, 37. They must be distinct, because
            // DataColumnCollection rejects duplicate names.
            DataTable dt = new DataTable();

            // Add all the standard columns
            dt.Columns.AddRange(new DataColumn[]{
                        new DataColumn(ConfigString[n]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                        new DataColumn(ConfigString[n += 3]),
                      });

            // With the default AutoGenerateColumns, binding creates the grid columns in DataTable
            // order, so grid column i matches config triple i.
            ItemView.DataSource = dt;

            n = 2;

            // With 40 entries, (40 - 1) / 3 = 13, one pass per column; n walks the width slots 2,
            // 5, …, 38.
            int count = (ConfigString.Length - 1) / 3;
            int i = 0;
            while (i < count)
            {
                int width;

                width = int.Parse(ConfigString[n]);
                // A width of 0 hides the column. With the defaults, EndTime (slot 11), Action and
                // the LINK and MAIL columns start hidden.
                if (width == 0)
                {
                    ItemView.Columns[i].Visible = false;
                }
                else
                {
                    ItemView.Columns[i].Width = width;
                    ItemView.Columns[i].DefaultCellStyle.Alignment = DGridContentAlignment[i];
                }
                i++;
                n += 3;
            }

            // Also let us read 
            try
            {
                // An exception on any line stops the loop and is swallowed by the empty catch, and
                // rows added before that line stay in the table.
                foreach (string tLine in File.ReadLines(FileName))
                {
                    // set values to columns.
                    string[] LineValues = tLine.Split(new Char[] { ';' });
                    // Fields map to columns by position. A line with more than 13 fields is cut
                    // to 13 above. A missing file leaves the grid empty.
                    dt.AddFields(LineValues);
                }
            }
            catch (Exception e) { }

            // Read DisplayIndex for reorder of coloumns
            iCol = 0;
            // pos visits the display-position slots 3, 6, …, 39, one for each DataTable column, in
            // column order.
            for (int pos = 3; pos <= dt.Columns.Count * 3; pos += 3)
            {
                int indexNo = int.Parse(ConfigString[pos]);
                ItemView.Columns[iCol].DisplayIndex = indexNo;
                iCol++;
            }
            // Make start time and validity fields read only

            for (int iRow = 1; iRow < ItemView.RowCount; iRow++)
            {
                // Start time (column 2) and validity (column 4) are read-only from row index 1
                // onward. The double-click dialog writes both through code.
                ItemView[2, iRow].ReadOnly = true;
                ItemView[4, iRow].ReadOnly = true;
            }
            isDuringInit = false;
        }

        /// <summary>
        /// Writes each column's current display position back into ConfigString and saves the whole
        /// array. Widths are already stored there by PGMGridView_ColumnWidthChanged.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int iCol = 0;

            for (int pos = 3; pos <= FuncView.Columns.Count * 3; pos += 3)
            {
                ConfigString[pos] = FuncView.Columns[iCol].DisplayIndex.ToString();
                iCol++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            // Reports whether any cell edit or dialog OK happened since the class was loaded,
            // because IsChanged is static and is not reset here.
            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            // Ignores width changes caused by CreateListView's own Width assignments.
            if (isDuringInit) return;

            // 2 is start index number + 1 added to start width dimention number cpl.
            int pos = (e.Column.Index * 3) + 2;
            // Stores the new width in the column's width slot. For example, resizing column 5
            // (PGM) writes slot 5*3+2 = 17.
            ConfigString[pos] = FuncView.Columns[e.Column.Index].Width.ToString();

        }

        /// <summary>
        /// Static, so it can be called without a Scheduler instance. It shares the static
        /// isDuringInit and IsChanged with the instance methods.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (isDuringInit)
                return;

            try
            {
                // Set before the conversion, so the flag stays true even when the switch below
                // throws.
                IsChanged = true;
                int ColumnIndNo = e.ColumnIndex;
                EBCD myebcd = new EBCD();

                switch (ColumnIndNo)
                {
                    // Editing the name first fills any empty cells elsewhere in the row with
                    // defaults, then pads the name. The {0,-24} format left-aligns and pads to at
                    // least 24 characters.
                    case 1: // PGM nr format
                        CreateEmptyRecord(FuncView, e.RowIndex, ColumnIndNo);
                        FuncView[ColumnIndNo, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[ColumnIndNo, e.RowIndex].Value.ToString(), 24));
                        break;

                    // Columns 7–9 get the same 24-wide padding as the name, without filling the
                    // rest of the row.
                    case 7:
                    case 8:
                    case 9:
                        FuncView[ColumnIndNo, e.RowIndex].Value = String.Format("{0,-24}", MyLib.MaxLength(FuncView[ColumnIndNo, e.RowIndex].Value.ToString(), 24));
                        break;

                    // The typed text is parsed into an EBCD value as ASCII bytes. Two digit groups
                    // are each written with D2 and joined with no separator, unlike the "00:00"
                    // default from CreateEmptyRecord.
                    case 2: // Start time
                    case 3: // End time
                    case 4: // Validity
                        byte[] codex;                                                //EBCD format                
                        codex = System.Text.Encoding.ASCII.GetBytes(FuncView[ColumnIndNo, e.RowIndex].Value.ToString());
                        myebcd.fromFormatedString(codex);
                        FuncView[ColumnIndNo, e.RowIndex].Value = String.Format("{0,2:D2}{1,2:D2}", myebcd.GetDigitData(3, 2), myebcd.GetDigitData(1, 2));
                        break;

                    // PGM value and action are rebuilt from their EBCD form and right-aligned in
                    // 20 characters.
                    case 5: // PGM Send value 
                    case 6: // Action
                        codex = System.Text.Encoding.ASCII.GetBytes(FuncView[ColumnIndNo, e.RowIndex].Value.ToString());
                        myebcd.fromFormatedString(codex);
                        FuncView[ColumnIndNo, e.RowIndex].Value = String.Format("{0,20}", myebcd.toString(20));
                        break;

                    // PGM Email .
                    case 10: // Email N1-N3 
                    // E-mail cells are left-aligned and padded to at least 50 characters.
                    case 11: // Email N1-N3 
                    case 12: // Email N1-N3 
                        FuncView[ColumnIndNo, e.RowIndex].Value = String.Format("{0,-50}", MyLib.MaxLength(FuncView[ColumnIndNo, e.RowIndex].Value.ToString(), 50));
                        break;

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs before CellEndEdit for the same edit. Setting e.Cancel keeps the cell in edit mode,
        /// so CellEndEdit's formatting does not run on rejected input.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {

            // Dots and spaces are dropped before the check: "12.345" becomes "12345" and passes,
            // and an empty entry has no bytes and passes.
            string newValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex)
            {
                case 5: // PGM Value field

                    byte[] valueBytes = System.Text.Encoding.ASCII.GetBytes(newValue);
                    bool lessThan255Value = false;

                    for (int i = 0; i < valueBytes.Length; i++)
                    {
                        // Accepts only the ASCII bytes '0'–'9'. Non-ASCII characters become '?'
                        // (0x3F) under Encoding.ASCII, so they fail too. The loop stops at the
                        // first bad byte, so only one message is shown.
                        if (valueBytes[i] < 0x30 || valueBytes[i] > 0x39)
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;

                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                            break;
                        }
                    }
                    if (lessThan255Value)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }



        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // RowCount includes the new-row placeholder added by AllowUserToAddRows. With 5 grid
            // rows, only rows 0–3 open the dialog.
            if (e.RowIndex > FuncView.RowCount - 2)
                return;
            if (e.ColumnIndex == 5)
            {
                SchedulerPGM setPGM = new SchedulerPGM();
                // The dialog is seeded from columns 5, 7, 2 and 4 and from the e-mail columns
                // 10–12, trimmed to remove their padding.
                setPGM.PGMValue = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                setPGM.PGMEntry = FuncView[7, e.RowIndex].Value.ToString(); //Entry columnn
                setPGM.PGMStart = FuncView[2, e.RowIndex].Value.ToString(); // Start Time
                setPGM.PGMInterval = FuncView[4, e.RowIndex].Value.ToString(); //Interval columnn

                setPGM.PGMMail1 = FuncView[10, e.RowIndex].Value.ToString().Trim(); //Email 1 columnn
                setPGM.PGMMail2 = FuncView[11, e.RowIndex].Value.ToString().Trim(); //Email 2 columnn
                setPGM.PGMMail3 = FuncView[12, e.RowIndex].Value.ToString().Trim(); //Email 3 columnn

                if (setPGM.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    // Values are stored as the dialog returns them. Setting Value from code does
                    // not raise CellEndEdit, so they are not re-padded.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = setPGM.PGMValue;
                    FuncView[7, e.RowIndex].Value = setPGM.PGMEntry;
                    FuncView[2, e.RowIndex].Value = setPGM.PGMStart;
                    FuncView[4, e.RowIndex].Value = setPGM.PGMInterval;
                    FuncView[10, e.RowIndex].Value = setPGM.PGMMail1;
                    FuncView[11, e.RowIndex].Value = setPGM.PGMMail2;
                    FuncView[12, e.RowIndex].Value = setPGM.PGMMail3;
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {

            // Enter only at last name column line
            if (e.KeyData == Keys.Enter)
            {
                int rowNo = FuncView.CurrentRow.Index;
                int colNo = FuncView.CurrentCell.ColumnIndex;


                // RowCount - 2 is the last real row, because the placeholder is always last. For
                // example, with data rows 0–2 and the placeholder, Enter on row 2 qualifies.
                if (FuncView.CurrentRow.Index == (FuncView.RowCount - 2))
                {
                    if (FuncView.CurrentCell.ColumnIndex == 1) // make new record 
                    {
                        DataTable dt = (DataTable)FuncView.DataSource;
                        DataRow row = dt.NewRow();
                        // The row is added to the bound table before it is filled. rowNo was read
                        // earlier, so it still points at the source row.
                        dt.Rows.Add(row);


                        // Copy Last line to new line
                        for (int i = 0; i < FuncView.Columns.Count; i++)
                        {
                            // Copies every column, including the select column, from the current
                            // row into the new one.
                            row[i] = FuncView[i, rowNo].Value;
                        }
                    }
                }
            }
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Fills the empty cells of one row with fixed-width defaults and then re-stripes every
        /// row. ColumnNo is skipped unless it is 0, in which case all columns are filled.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD convert = new EBCD();
            // A zero EBCD value supplies the 20-character default for the PGM value and action
            // columns.
            convert.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i != ColumnNo || ColumnNo == 0)
                {
                    // A cell bound to DBNull reads as "" through ToString and is filled. Cells
                    // that already hold text are left alone.
                    if (FuncView[i, RowIndexNo].Value.ToString() == "")  // if not empty do not disturb.
                    {
                        switch (i)
                        {
                            case 0:
                                FuncView[i, RowIndexNo].Value = "-u";
                                break;
                            case 1:
                            case 7:
                            case 8:
                            case 9:
                                //PGM Number.
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                                break;
                            case 2:
                            case 3:
                            case 4:
                                // Start, end and validity time.
                                FuncView[i, RowIndexNo].Value = "00:00";

                                // Start, end and validity cells filled here become read-only per
                                // cell, which includes end time (column 3).
                                FuncView[i, RowIndexNo].ReadOnly = true;
                                break;
                            case 5:
                            case 6:
                                //PGM value
                                FuncView[i, RowIndexNo].Value = String.Format("{0,20}", convert.toString(20));
                                break;
                            case 10:
                            case 11:
                            case 12:
                                // Email N1-N3 
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-50}", MyLib.MaxLength("   ", 50));
                                break;
                        }
                    }                     
                }
            }
            //  Color alternate lines in Datagridview
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                // All rows are re-coloured on each call, so odd indexes are light grey and even
                // indexes are white even after rows are added.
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

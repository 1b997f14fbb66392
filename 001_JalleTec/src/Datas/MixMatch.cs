/*
 * Shows and edits a semicolon-separated record file in a DataGridView with 29 columns. The column
 * layout is kept as triples of header, width and display position in the static ConfigString
 * array. CreateListView loads that layout through FileHandler, builds a DataTable from it, and
 * fills the table from the data file. The grid event handlers pad and format edited cells, reject
 * non-digit input in some columns, open a MixMatchPGM dialog on column 4, and copy the last row on
 * Enter, marking the static IsChanged flag. CreateListView must run first, because the width
 * handler and SaveListView write into ConfigString, which only CreateListView assigns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;

using JalleTec.Language;
using JalleTec.Views;

namespace JalleTec.Datas
{

    /// <summary>
    /// Its members share static state, so every instance and the static handlers read and change
    /// the same layout, init flag and change flag.
    /// </summary>
    class MixMatch
    {

        /// <summary>
        /// Holds one leading entry, then one triple per grid column k: header text at 1+3k, width
        /// at 2+3k and display position at 3+3k. For the 29 default columns that is 1 + 29*3 = 88
        /// entries.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Stays true until the first CreateListView finishes, so width changes raised while that
        /// method sets widths are not written back into ConfigString.
        /// </summary>
        private static bool isDuringInit = true;   // used in Event command	
        /// <summary>
        /// Set by cell edits and by an accepted dialog, and returned by SaveListView. No shown code
        /// resets it to false.
        /// </summary>
        private static bool IsChanged = false;

        /// <summary>
        /// Rebuilds the grid from scratch. It loads the column layout, applies the widths,
        /// visibility and alignment, reads the data file line by line into a fresh DataTable, then
        /// applies the stored display order.
        /// </summary>
        public void CreateListView(DataGridView GroupView, string FileName)
        {
            GroupView.DataSource = null;
            GroupView.Rows.Clear();
            // Default layout in ConfigString form. Display positions do not follow column order.
            // Columns 23 to 28 take positions 8, 12, 16, 20, 24 and 28, so each appears directly
            // after its matching group. For example, column 23 at position 8 sits between column 7
            // at 7 and column 8 at 9.
            string[] TempStr = {
			"8000041", " ", "0", "0",
			LangHandler.GetFieldString(1294), "250", "1",
			LangHandler.GetFieldString(1321), "60", "2",
			LangHandler.GetFieldString(1323), "90", "3",
			LangHandler.GetFieldString(438), "200", "4",
			LangHandler.GetFieldString(1326), "90", "5",
			LangHandler.GetFieldString(1326) + " " + LangHandler.GetFieldString(751), "250", "6",
			LangHandler.GetFieldString(1326) + " " + LangHandler.GetFieldString(1269), "90", "7",
			LangHandler.GetFieldString(1327), "90", "9",
			LangHandler.GetFieldString(1327) + " " + LangHandler.GetFieldString(751), "250", "10",
			LangHandler.GetFieldString(1327) + " " + LangHandler.GetFieldString(1269), "90", "11",
			LangHandler.GetFieldString(1328), "90", "13",
			LangHandler.GetFieldString(1328) + " " + LangHandler.GetFieldString(751), "250", "14",
			LangHandler.GetFieldString(1328) + " " + LangHandler.GetFieldString(1269), "90", "15",
			LangHandler.GetFieldString(1329), "90", "17",
			LangHandler.GetFieldString(1329) + " " + LangHandler.GetFieldString(751), "250", "18",
			LangHandler.GetFieldString(1329) + " " + LangHandler.GetFieldString(1269), "90", "19",
			LangHandler.GetFieldString(1330), "90", "21",
			LangHandler.GetFieldString(1330) + " " + LangHandler.GetFieldString(751), "250", "22",
			LangHandler.GetFieldString(1330) + " " + LangHandler.GetFieldString(1269), "90", "23",
			LangHandler.GetFieldString(1331), "90", "25",
			LangHandler.GetFieldString(1331) + " " + LangHandler.GetFieldString(751), "250", "26",
			LangHandler.GetFieldString(1331) + " " + LangHandler.GetFieldString(1269), "90", "27",
			LangHandler.GetFieldString(1326) + " " + LangHandler.GetFieldString(1323), "90", "8",
			LangHandler.GetFieldString(1327) + " " + LangHandler.GetFieldString(1323), "90", "12",
			LangHandler.GetFieldString(1328) + " " + LangHandler.GetFieldString(1323), "90", "16",
			LangHandler.GetFieldString(1329) + " " + LangHandler.GetFieldString(1323), "90", "20",
			LangHandler.GetFieldString(1330) + " " + LangHandler.GetFieldString(1323), "90", "24",
			LangHandler.GetFieldString(1331) + " " + LangHandler.GetFieldString(1323), "90", "28"
									};
            // One alignment per column index, 29 entries in all, used only for visible columns in
            // the width loop below.
            DataGridViewContentAlignment[] cellAlign = new DataGridViewContentAlignment[] {
				DataGridViewContentAlignment.NotSet
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleLeft
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
				,DataGridViewContentAlignment.MiddleRight
			};

            // ConfigString must hold the defaults before the read, because
            // FileHandler.ReadConfigFile is given that array and its result replaces it.
            ConfigString = TempStr;
            // This copies the reference only, not the array, so it points to the same array as
            // TempStr.
            string[] BackUpConfigString = ConfigString;
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            // 下記の中で、列を増加した場合には、初期configファイルエラーとなるので、対応を追加する
            if (ConfigString.Length < BackUpConfigString.Length)
            {
                // A stored layout with fewer entries than the defaults would make the column and
                // index loops below read past its end. In that case the whole default layout is
                // used, so any stored widths and order are dropped as well.
                ConfigString = BackUpConfigString;
            }


            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // Starts at the first header entry. Each "+= 3" below moves to the next column's
            // header: 1, 4, 7 and so on up to 85.
            int ConfigStringPoint = 1;
            DataTable InterView = new DataTable();

		// The header texts become the DataColumn names, and a DataTable requires them to be
		// distinct. Exactly 29 columns are created, whatever the length of ConfigString.
		InterView.Columns.AddRange(new DataColumn[] {
			new DataColumn(ConfigString[ConfigStringPoint]),																//0
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//1
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//2
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//3
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//4
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//5
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//6
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//7
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//8
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//9
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//10
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//11
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//12
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//13
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//14
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//15
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//16
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//17
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//18
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//19
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//20
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//21
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//22
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//23
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//24
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//25
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//26
			new DataColumn(ConfigString[ConfigStringPoint += 3]),       													//27
			new DataColumn(ConfigString[ConfigStringPoint += 3])});     													//28
                
            // Binding the table makes the grid generate one column per DataColumn, so grid column
            // i matches ConfigString triple i.
            GroupView.DataSource = InterView;
            int WidthPoint = 2;
            // The loop runs (entries - 1) / 3 times, which is 29 for the 88 default entries.
            int iLoop = (ConfigString.Length - 1) / 3;
            int iIndex;
            for (int i = 0; i < iLoop; i++)
            {
                // A stored width of 0 hides the column instead of sizing it. Column 0 is 0 by
                // default, so it starts hidden.
                if (int.Parse(ConfigString[WidthPoint]) == 0)
                {
                   GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = int.Parse(ConfigString[WidthPoint]);
                    // Alignment is set only on visible columns. A hidden column keeps the grid
                    // default of TopLeft.
                    GroupView.Columns[i].DefaultCellStyle.Alignment = cellAlign[i];
                }
                WidthPoint += 3;
            }

            {
                // Any failure here, such as a missing file, is caught and ignored. The grid then
                // shows whatever rows were added before the failure, which may be none.
                try
                {
				
                    foreach (string line in File.ReadLines(FileName))
                    {
                        // Each line becomes one row. A line built by CreateNewEmptyRecord ends in
                        // ';', so its split ends with an empty field.
                        string[] fields = line.Split(";".ToCharArray());
                        InterView.AddFields(fields);
                    }
                }
                catch (Exception ex)
                {
                }
            }
	
            // Display in column
            iIndex = 0;
            // Reads the display positions at 3, 6, 9 and on to Columns.Count * 3, which is 87 for
            // 29 columns, and applies them in column order.
            for (int i = 3; i <= InterView.Columns.Count * 3; i += 3)
            {
                int ColumnVal = int.Parse(ConfigString[i]);
                GroupView.Columns[iIndex].DisplayIndex = ColumnVal;
                iIndex++;
            }
            // From here on, width changes are recorded. Only this line assigns the flag, so widths
            // set by a later call to this method are also written back.
            isDuringInit = false;
        }

        /// <summary>
        /// Normalises the edited cell according to its column group. Text columns become 24 wide
        /// and left aligned, code columns are reformatted through EBCD and right aligned to 16, and
        /// quantity and amount columns get a two-argument EBCD format right aligned to 10. Any
        /// exception is caught, and the cell keeps whatever was written before it.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Set before any formatting, so a cell that then fails to format still counts as a
                // change.
                IsChanged = true;
                EBCD TempEBCD = new EBCD();
                int dpd_len = 2;	
                byte[] tmpb;
                switch (e.ColumnIndex)
                {
                    // String.Format with a width of -24 pads to at least 24 characters but never
                    // cuts longer text. Any cap comes from MyLib.MaxLength.
                    case 1:
                    case 6:
                    case 9:
                    case 12:
                    case 15:
                    case 18:
                    case 21:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-24}",MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        // Only text-column edits fill the other blank cells of the row and
                        // recolour the rows.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        break;
                    // The text is turned into ASCII bytes for EBCD.fromFormatedString, then
                    // written back as the EBCD string, right aligned in 16 characters.
                    case 2:
                    case 5:
                    case 8:
                    case 11:
                    case 14:
                    case 17:
                    case 20:

                        tmpb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());	
                        TempEBCD.fromFormatedString(tmpb);	
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,16}", TempEBCD.ToString());		

                        break;
                    // These columns and the next group use the same conversion as the code
                    // columns, but are printed through toFormatedDpString with dpd_len and a width
                    // of 10.
                    case 3:
                    case 7:
                    case 10:
                    case 13:
                    case 16:
                    case 19:
                    case 22:

                        tmpb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());	
                        TempEBCD.fromFormatedString(tmpb);	
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", TempEBCD.toFormatedDpString(dpd_len, false));		

                        break;
                    // Columns 23 to 28 are formatted the same way as the quantity group above.
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:

                        tmpb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());	
                        TempEBCD.fromFormatedString(tmpb);	
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,10}", TempEBCD.toFormatedDpString(dpd_len, false));		

                        break;
                    // Column 4 is padded left aligned to at least 20 characters, with no EBCD
                    // conversion.
                    case 4:
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-20}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20));
                        break;
                    
                    default:
                        break;

                }

            }
            catch (Exception ex)
            {

            }
          
        }

        /// <summary>
        /// Copies the grid's current display order back into ConfigString and writes the whole
        /// layout through FileHandler. Widths are already in ConfigString from the width handler.
        /// CreateListView must have run first, or ConfigString is null.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            
            int iIndex = 0;
            // The loop uses the same 3, 6, ... stepping as CreateListView, so the order read at
            // load time and the order saved here sit in the same entries.
            for (int i = 3; i <= FuncView.Columns.Count*3; i += 3)
            {		
                ConfigString[i] = FuncView.Columns[iIndex].DisplayIndex.ToString();
                iIndex++;
            }

            FileHandler.WriteConfigFile(ConfigString);

            // This reports whether any cell edit or dialog change happened since start-up, not
            // whether the layout changed.
            return IsChanged;

        }
        // Save Width information
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Skips the width events raised while CreateListView sets widths, so those
                // settings are not treated as user resizing.
                if (isDuringInit)
                {
                    return;
                }
                // This maps a column to its width entry, for example column 4 to 4*3+2 = 14, the
                // entry that holds "200" in the defaults. Exceptions are caught, so a resize
                // before ConfigString is set does nothing.
                int iPoint = e.Column.Index * 3 + 2;
                ConfigString[iPoint] = FuncView.Columns[e.Column.Index].Width.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rejects non-digit input in the listed columns before the edit is committed. Dots and
        /// spaces are removed first, so "12 345.00" passes as "1234500", while "1,5" fails on the
        /// comma. Empty input passes.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {

            string newtext = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex)
            {
                // Column 3 is not checked here, although it is in the same format group as 7 to 22
                // in CellEndEdit. Column 4 is checked.
                case 2:
                case 4:
                case 7:
                case 10:
                case 13:
                case 16:
                case 19:
                case 22:
                    {
                        // Encoding.ASCII turns any non-ASCII character into '?', so such
                        // characters also fail the digit test.
                        byte[] strTemp = Encoding.ASCII.GetBytes(newtext);  
                        for (int i = 0; i < strTemp.Length; i++)
                        {
                            if (strTemp[i] < '0' || strTemp[i] > '9')
                            {
                                // The cell is set to "0" and the edit is cancelled, which keeps
                                // the cursor in the cell.
                                FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                                e.Cancel = true;                                   
                                System.Windows.Forms.MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                FuncView.Update();
                                FuncView.Refresh();
                                // Only the first bad character raises the message. The break
                                // leaves the byte loop.
                                break;
                            }

                        }

                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Returns true without looking at the grid.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {

            return true;

        }

        /// <summary>
        /// Opens the MixMatchPGM dialog for a double-clicked column-4 cell of a data row. It loads
        /// the row's values into the dialog and, on OK, writes them back and moves to the next row.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row.
            if (e.RowIndex < 0) return;	
            // RowCount - 2 is the last data row when the grid shows its extra new-record row, so
            // that row is ignored.
            if (e.RowIndex > FuncView.RowCount - 2) return;

            if (e.ColumnIndex == 4)
            {
                // Columns 1 and 3 to 28 go to the dialog. Column 2 is neither sent nor written
                // back.
                MixMatchPGM Pop = new MixMatchPGM();
                Pop.MMValue.Name = FuncView[1, e.RowIndex].Value.ToString();
                Pop.MMValue.Rate = FuncView[3, e.RowIndex].Value.ToString();
                Pop.MMValue.PGM = FuncView[4, e.RowIndex].Value.ToString();
                Pop.MMValue.TargetCode = FuncView[5, e.RowIndex].Value.ToString();
                Pop.MMValue.TargetName = FuncView[6, e.RowIndex].Value.ToString();
                Pop.MMValue.TargetQTY = FuncView[7, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiCode_1 = FuncView[8, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiName_1 = FuncView[9, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiQTY_1 = FuncView[10, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiCode_2 = FuncView[11, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiName_2 = FuncView[12, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiQTY_2 = FuncView[13, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiCode_3 = FuncView[14, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiName_3 = FuncView[15, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiQTY_3 = FuncView[16, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiCode_4 = FuncView[17, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiName_4 = FuncView[18, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiQTY_4 = FuncView[19, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiCode_5 = FuncView[20, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiName_5 = FuncView[21, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiQTY_5 = FuncView[22, e.RowIndex].Value.ToString();
                Pop.MMValue.TargetAMT = FuncView[23, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiAMT_1 = FuncView[24, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiAMT_2 = FuncView[25, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiAMT_3 = FuncView[26, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiAMT_4 = FuncView[27, e.RowIndex].Value.ToString();
                Pop.MMValue.CombiAMT_5 = FuncView[28, e.RowIndex].Value.ToString();

                // The row is changed and IsChanged is set only when the dialog returns OK.
                if (Pop.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[1, e.RowIndex].Value = Pop.MMValue.Name;
                    FuncView[3, e.RowIndex].Value = Pop.MMValue.Rate;
                    FuncView[4, e.RowIndex].Value = Pop.MMValue.PGM;
                    FuncView[5, e.RowIndex].Value = Pop.MMValue.TargetCode;
                    FuncView[6, e.RowIndex].Value = Pop.MMValue.TargetName;
                    FuncView[7, e.RowIndex].Value = Pop.MMValue.TargetQTY;
                    FuncView[8, e.RowIndex].Value = Pop.MMValue.CombiCode_1;
                    FuncView[9, e.RowIndex].Value = Pop.MMValue.CombiName_1;
                    FuncView[10, e.RowIndex].Value = Pop.MMValue.CombiQTY_1;
                    FuncView[11, e.RowIndex].Value = Pop.MMValue.CombiCode_2;
                    FuncView[12, e.RowIndex].Value = Pop.MMValue.CombiName_2;
                    FuncView[13, e.RowIndex].Value = Pop.MMValue.CombiQTY_2;
                    FuncView[14, e.RowIndex].Value = Pop.MMValue.CombiCode_3;
                    FuncView[15, e.RowIndex].Value = Pop.MMValue.CombiName_3;
                    FuncView[16, e.RowIndex].Value = Pop.MMValue.CombiQTY_3;
                    FuncView[17, e.RowIndex].Value = Pop.MMValue.CombiCode_4;
                    FuncView[18, e.RowIndex].Value = Pop.MMValue.CombiName_4;
                    FuncView[19, e.RowIndex].Value = Pop.MMValue.CombiQTY_4;
                    FuncView[20, e.RowIndex].Value = Pop.MMValue.CombiCode_5;
                    FuncView[21, e.RowIndex].Value = Pop.MMValue.CombiName_5;
                    FuncView[22, e.RowIndex].Value = Pop.MMValue.CombiQTY_5;
                    FuncView[23, e.RowIndex].Value = Pop.MMValue.TargetAMT;
                    FuncView[24, e.RowIndex].Value = Pop.MMValue.CombiAMT_1;
                    FuncView[25, e.RowIndex].Value = Pop.MMValue.CombiAMT_2;
                    FuncView[26, e.RowIndex].Value = Pop.MMValue.CombiAMT_3;
                    FuncView[27, e.RowIndex].Value = Pop.MMValue.CombiAMT_4;
                    FuncView[28, e.RowIndex].Value = Pop.MMValue.CombiAMT_5;
                    if (FuncView.CurrentRow != null)
                    {
                        // The column stays the same and the row moves down one, capped at the last
                        // row. With 8 rows, a cell on row 5 moves to 6, and a cell on row 7 stays
                        // on 7.
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }

                }

            }

        }
        /// <summary>
        /// On Enter in column 1 of the last data row, it appends a copy of that row to the bound
        /// DataTable.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {

            if (e.KeyData == (Keys.Return) )
            {
                // RowCount - 2 is the same last-data-row rule used by the double-click handler.
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex == 1)
                {

                    int iRow = FuncView.CurrentRow.Index;
                    // The DataSource must be the DataTable set by CreateListView, or the cast
                    // throws.
                    DataTable table = (DataTable)FuncView.DataSource;
                    DataRow rowData = table.NewRow();
                    // The row is added while still empty and then filled by column position. This
                    // relies on grid column i being table column i.
                    table.Rows.Add(rowData);

                    for (int index = 0; index < FuncView.Columns.Count; index++)
                    {
                        rowData[index] = FuncView[index, iRow].Value;
                    }

                }
            }


        }
        /// <summary>
        /// Fills every blank cell of one row except the edited column with a padded default for its
        /// column group, then reapplies alternate row shading to the whole grid.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD EbcTemp = new EBCD();
            EbcTemp.SetInt(0);

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // A blank cell from the bound table holds DBNull, whose ToString is "", so it
                // counts as empty here. Cells that already have text, even just spaces, are left
                // alone.
                if ((i != ColumnNo) && (FuncView[i, RowIndexNo].Value.ToString() == ""))
                {
                    switch (i)
                    {
                        case 0:
                            FuncView[i, RowIndexNo].Value = "-u";							// 表示モード
                            break;
                        case 1:
                        case 6:
                        case 9:
                        case 12:
                        case 15:
                        case 18:
                        case 21:
                            // Text columns get at least 24 spaces.
                            FuncView[i, RowIndexNo].Value = String.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 2:
                        case 5:
                        case 8:
                        case 11:
                        case 14:
                        case 17:
                        case 20:
                            FuncView[i, RowIndexNo].Value = String.Format("{0,16}", MyLib.MaxLength("  ", 16));
                            break;
                        case 3:
                        case 7:
                        case 10:
                        case 13:
                        case 16:
                        case 19:
                        case 22:
                            // Quantity columns get zero from EbcTemp in the same format that
                            // CellEndEdit produces.
                            FuncView[i, RowIndexNo].Value = String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false));
                            break;
                        case 4:
                            // Column 4 gets EbcTemp.toString(20) right aligned to 20. The
                            // user-edit path pads column 4 left aligned instead. Columns 23 to 28
                            // fall to the default case and stay blank.
                            FuncView[i, RowIndexNo].Value = String.Format("{0,20}", EbcTemp.toString(20));
                            break;


                        default:
                            break;
                    }

                }

            }

            foreach (DataGridViewRow gridRow in FuncView.Rows)
            {
                // Odd rows get light grey (245,245,245) and even rows get white, so rows 0 and 2
                // are white and rows 1 and 3 are grey.
                if (gridRow.Index % 2 == 1)
                {
                    FuncView.Rows[gridRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[gridRow.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Builds one line of the file id and blank values in repeating text (24), code (16) and
        /// amount (10) groups. The line ends in ';', so splitting it on ';' yields a final empty
        /// field.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {

            // Zero is set once and reused for every amount field below.
            EBCD EbcTemp = new EBCD();
            EbcTemp.SetInt(0);

            StringBuilder sb = new StringBuilder();
            // Starts with the same "-u" marker that CreateEmptyRecord puts in column 0.
            sb.Append("-u;");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            // The 20-wide field is left aligned here, while CreateEmptyRecord right aligns column
            // 4.
            sb.Append(String.Format("{0,-20}", MyLib.MaxLength("   ", 20)) + ";");
            // Six more groups of text, code and amount follow, giving 23 fields in all. There are
            // no fields for the amount columns 23 to 28.
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            sb.Append(String.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            sb.Append(String.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            sb.Append(String.Format("{0,10}", EbcTemp.toFormatedDpString(2,false)) + ";");
            
            // Every field, the last one included, is followed by ';'.
            return sb.ToString();
        }


    }
}

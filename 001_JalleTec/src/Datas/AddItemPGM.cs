/*
 * Shows a semicolon-separated item file in a DataGridView, lets the user edit it, and saves the
 * column widths and column order back to a config store. CreateListView must run first. It fills
 * the static ConfigString array, builds and binds a DataTable, loads the file rows and then clears
 * isDuringInit, so the grid event handlers start acting only after it finishes. The edit,
 * validation, key and double-click handlers normalize cell text through EBCD and fill new rows
 * through CreateEmptyRecord, and they set IsChanged. SaveListView later stores the current display
 * order together with the widths that PGMGridView_ColumnWidthChanged has recorded, and returns
 * IsChanged.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;
using JalleTec.Language;

namespace JalleTec.Datas
{
    /// <summary>
    /// Instance and static members share the three static fields at the bottom, so every instance
    /// reads and writes the same ConfigString, init flag and change flag.
    /// </summary>
    class AddItemPGM
    {
        /// <summary>
        /// Init Data for Grid And put config info
        /// </summary>
        /// <param name="GroupView"></param>
        /// <param name="FileName"></param>
        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // The DataSource is released before Rows.Clear, because DataGridView does not allow
            // Rows.Clear while the grid is data-bound.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();
            // Element 0 is followed by 20 triples of header text, column width and display
            // position. Grid column n uses indexes 3n+1, 3n+2 and 3n+3. For example, Price (n=3)
            // uses indexes 10, 11 and 12, which hold "Price", "0" and "3".
            ConfigString = new string[] { "8000804", LangHandler.GetFieldString(607), "250", "0",      //Description
                                            LangHandler.GetFieldString(606), "250", "1",               //Art_Number
                                            LangHandler.GetFieldString(762), "250", "2",               //Description
                                            "Price", "0", "3",                                         //Price   id no File
                                            "PriceLevel", "0", "4",                                    //Pricelevel id no in Field
                                            LangHandler.GetFieldString(763), "250", "5",               //PriceFrom
                                            LangHandler.GetFieldString(764), "250", "6",               //PriceTo
                                            LangHandler.GetFieldString(93), "200", "7",                //TaxKey
                                            LangHandler.GetFieldString(765), "90", "8",                //CalcFact
                                            "ItemPGM_2", "0", "9",                                     //ItemPGM_2
                                            "ItemPGM_3", "0", "10",                                    //ItemPGM_3
                                            LangHandler.GetFieldString(766), "250", "11",              //PGM_Key
                                            "ItemLink_1", "0", "12",                                   //ItemLInk_1
                                            "ItemLink_2", "0", "13",                                   //ItemLink_2
                                            "ItemLink_3", "0", "14",                                   //ItemLink_3
                                            LangHandler.GetFieldString(769), "50", "15",               // ARTFlags
                                            LangHandler.GetFieldString(767), "50", "16",               // VariablePriceFlag
                                            LangHandler.GetFieldString(770), "50", "17",               // UnitPriceFlag
                                            LangHandler.GetFieldString(768), "50", "18",               // DepositFlag
                                            LangHandler.GetFieldString(771), "50", "19",               // InventoryFlag
                                            };
            // The array is indexed by grid column number, so it must stay in step with the 20
            // triples and with the table columns built below.
            DataGridViewContentAlignment[] alignRight = new DataGridViewContentAlignment[]
                                        {   DataGridViewContentAlignment.MiddleLeft,        //"Description
                                            DataGridViewContentAlignment.MiddleRight,       //"Art_Number
                                            DataGridViewContentAlignment.MiddleLeft,        //"Description
                                            DataGridViewContentAlignment.MiddleRight,       //"Price
                                            DataGridViewContentAlignment.MiddleRight,       //"PriceLevel
                                            DataGridViewContentAlignment.MiddleRight,       //"PriceFrom
                                            DataGridViewContentAlignment.MiddleRight,       //"PriceTo
                                            DataGridViewContentAlignment.MiddleRight,       //"TaxKey
                                            DataGridViewContentAlignment.MiddleRight,       //"CalcFact
                                            DataGridViewContentAlignment.MiddleRight,       //"ItemPGM_2
                                            DataGridViewContentAlignment.MiddleRight,       //"ItemPGM_3
                                            DataGridViewContentAlignment.MiddleLeft,        //"PGM_Key
                                            DataGridViewContentAlignment.MiddleRight,       //"ItemLInk_1
                                            DataGridViewContentAlignment.MiddleRight,       //"ItemLink_2
                                            DataGridViewContentAlignment.MiddleRight,       //"ItemLink_3
                                            DataGridViewContentAlignment.MiddleRight,       // ARTFlags
                                            DataGridViewContentAlignment.MiddleRight,       // VariablePriceFlag
                                            DataGridViewContentAlignment.MiddleRight,       // UnitPriceFlag
                                            DataGridViewContentAlignment.MiddleRight,       // DepositFlag
                                            DataGridViewContentAlignment.MiddleRight        // InventoryFlag
                                        };
            // Everything below reads the array returned here. Its length sets the column count,
            // and its triples must keep the same layout as the defaults above.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // i starts on the header of column 0 and steps by 3 through 1, 4, 7 … 58. The header
            // strings must be distinct, because a DataTable rejects duplicate column names.
            int i = 1;
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.AddRange(new DataColumn[]
                                    {   new DataColumn(ConfigString[i]),                //Description
                                        new DataColumn(ConfigString[i += 3]),           //Art_Number
                                        new DataColumn(ConfigString[i += 3]),           //Description
                                        new DataColumn(ConfigString[i += 3]),           //Price
                                        new DataColumn(ConfigString[i += 3]),           //Pricelevel
                                        new DataColumn(ConfigString[i += 3]),           //PriceFrom
                                        new DataColumn(ConfigString[i += 3]),           //PriceTo
                                        new DataColumn(ConfigString[i += 3]),           //TaxKey
                                        new DataColumn(ConfigString[i += 3]),           //CalcFact
                                        new DataColumn(ConfigString[i += 3]),           //ItemPGM_2
                                        new DataColumn(ConfigString[i += 3]),           //ItemPGM_3
                                        new DataColumn(ConfigString[i += 3]),           //PGM
                                        new DataColumn(ConfigString[i += 3]),           //Link_1
                                        new DataColumn(ConfigString[i += 3]),           //Link_2
                                        new DataColumn(ConfigString[i += 3]),           //Link_3
                                        new DataColumn(ConfigString[i += 3]),           //ArtFlags
                                        new DataColumn(ConfigString[i += 3]),           //VariablePrice
                                        new DataColumn(ConfigString[i += 3]),           //UnitPriceFlag
                                        new DataColumn(ConfigString[i += 3]),           //DepositFlag
                                        new DataColumn(ConfigString[i += 3]),           //InventoryFlag
                                        
                                    });
            // Binding creates grid columns in table order, so grid column n is table column n. All
            // the index-based code in this class relies on that.
            GroupView.DataSource = table;

            int j = 2;
            // With 61 entries this gives (61 - 1) / 3 = 20 columns, and j walks the width slots 2,
            // 5 … 59.
            int count = (ConfigString.Length - 1) / 3;
            for (i = 0; i < count; i++)
            {
                // int.Parse throws on a non-numeric width, and nothing in this method catches it.
                int CloumWidth = int.Parse(ConfigString[j]);
                // A width of 0 hides the column. With the defaults this hides Price, PriceLevel,
                // ItemPGM_2, ItemPGM_3 and the three links.
                if (CloumWidth == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = CloumWidth;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = alignRight[i];
                }
                j = j + 3;
            }

            // Each line's fields map to the columns in order, and more fields than columns makes
            // Rows.Add throw. Every line, blank ones included, needs at least two fields or
            // strTmp[1] throws. The stored field 0 is dropped and replaced by the descriptor
            // looked up from the trimmed article number.
            foreach (string line in File.ReadLines(FileName))
            {
                string[] strTmp;
                strTmp = line.Split(';');     //split config Line in specific key and values          
                strTmp[0] = FileHandler.GetDescriptorFromFile(4, 2, 1, strTmp[1].Trim());
                table.Rows.Add(strTmp);
            }

            int column = 0;
            // i visits the position slots 3, 6 … 60, one per column. For example, column 3 reads
            // index 12.
            for (i = 3; i <= table.Columns.Count * 3; i += 3)
            {
                int PosIndex = int.Parse(ConfigString[i]);
                GroupView.Columns[column].DisplayIndex = PosIndex;
                column++;
            }
            // Description and article number stay in view while the user scrolls horizontally.
            GroupView.Columns[0].Frozen = true;             //Description
            GroupView.Columns[1].Frozen = true;             //Art_Number
            // From here on, CellEndEdit and ColumnWidthChanged act. The flag is static and nothing
            // shown sets it back to true.
            isDuringInit = false;
        }

        /// <summary>
        /// Content of Cell is Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Edits that arrive before the first CreateListView finishes are ignored and do not
            // set IsChanged.
            if (isDuringInit) return;

            // Any exception, such as a cell text that EBCD cannot parse, is swallowed. The cell
            // then keeps what was typed, but IsChanged has already been set.
            try
            {
                // The flag is set for every edited column, even when the value did not change.
                IsChanged = true;
                EBCD EuroByteCD = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 1:         //Art_Number
                        // A non-null result is treated as the matching item record. When the
                        // number is not found, the row is left as typed.
                        string itemString = FileHandler.ReadFileByValue(4, 1, FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().Trim()); ;
                        if (itemString != null)
                        {
                            // Passing column 1 as ColumnNo keeps the article number just typed
                            // while the other empty cells of the row get defaults.
                            CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex, itemString);
                        }
                        break;
                    case 2: //Description
                    case 11: //PGM
                        // Text is passed through MyLib.MaxLength with 24 and then left-aligned and
                        // padded to 24 characters, the same width CreateNewEmptyRecord uses for
                        // these fields.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24));
                        break;
                    case 5: //PriceFrom
                    case 6: //PriceTo
                        // The typed text is parsed into EBCD and written back with
                        // toFormatedDpString(4, false), right-aligned in 8 characters.
                        byte[] BArrayTaxPercent = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EuroByteCD.fromFormatedString(BArrayTaxPercent);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,8}", EuroByteCD.toFormatedDpString(4, false));
                        break;
                    case 8: //CalcFact
                        // Same round trip, but with 2 as the argument and a 10-character
                        // right-aligned field.
                        byte[] BArrayPrice = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EuroByteCD.fromFormatedString(BArrayPrice);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,10}", EuroByteCD.toFormatedDpString(2, false));
                        break;
                    case 7: //TaxKa
                        // The tax key is re-rendered with toString(20) in a 20-character field,
                        // matching the TaxKey slot of CreateNewEmptyRecord.
                        byte[] AcountBArray = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EuroByteCD.fromFormatedString(AcountBArray);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,20}", EuroByteCD.toString(20));
                        break;
                    case 15:       // ArtFlags
                    case 16:       // VariablePrice
                    case 17:       // UnitPriceFlag
                    case 18:       // DepositFlag
                    case 19:       // InventoryFlag
                        // The flag columns keep a single character from EBCD.ToString(1).
                        byte[] BArrayFlags = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EuroByteCD.fromFormatedString(BArrayFlags);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,1}", EuroByteCD.ToString(1));
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// prepare Gridview for saving
        /// </summary>
        /// <param name="FuncView">Datagridview</param>
        /// <param name="FileName">the file to save</param>
        /// <returns></returns>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            // Only the display positions are copied here, into slots 3, 6 … 60. The widths are
            // already in ConfigString from PGMGridView_ColumnWidthChanged.
            int count = 0;

            for (int i = 3; i <= FuncView.Columns.Count * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[count].DisplayIndex.ToString();
                count++;
            }

            // The whole array is written, including the widths that were changed during the
            // session.
            FileHandler.WriteConfigFile(ConfigString);
            // The result tells the caller whether any edit or dialog change happened since the
            // flag was last cleared. Nothing shown clears it.
            return IsChanged;
        }

        /// <summary>
        /// Store Widh of column to ini File
        /// Start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit) return;
            // The width slot of column n is 3n+2. For example, column 2 writes index 8.
            int index = e.Column.Index * 3 + 2;
            ConfigString[index] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        /// <summary>
        /// Check if Entry is valid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Dots and spaces are removed first, so a formatted value such as " 1.50" is checked
            // as "150". Unlike CellEndEdit, this handler has no isDuringInit guard.
            string formattedValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex)
            {
                case 5: //PriceFrom
                case 6: //PriceTo
                case 7: //TaxKa
                case 8: //CalcFact
                case 15: //ArtFlags
                case 16: //VariablePrice
                case 17: //UnitPriceFlag
                case 18: //DepositFlag
                case 19: //InventoryFlag
                    // Encoding.ASCII turns non-ASCII characters into '?', which falls outside
                    // '0'–'9' and is rejected as well. An empty value produces no bytes and
                    // passes.
                    byte[] AcountBArray = Encoding.ASCII.GetBytes(formattedValue);
                    for (int i = 0; i < AcountBArray.Length; i++)
                    {
                        if ((AcountBArray[i] < 0x30 || AcountBArray[i] > 0x39) == true)
                        {
                            // The cell is reset to "0", and e.Cancel keeps focus in the cell, so
                            // the user cannot leave it with a non-digit entry.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";

                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                            // The grid is repainted so that the reset value shows while the
                            // message box has focus.
                            FuncView.Update();
                            FuncView.Refresh();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Check if all Field are not empty if Insert Line
        /// </summary>
        /// <param name="FuncView"></param>
        /// <returns></returns>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            // The last grid row is not checked (RowCount - 1), matching the row that
            // PGMGridView_KeyDown treats as following the last data row.
            for (int row = 0; row < FuncView.RowCount - 1; row++)
            {
                // When parsing fails, longvalue stays 0, so a non-numeric article number is
                // rejected the same way as an empty or zero one. For example, " 0012" parses to 12
                // and passes, while "abc" fails.
                _ = long.TryParse(FuncView[1, row].Value.ToString(), out long longvalue);
                if (FuncView[1, row].Value.ToString().Trim().Length == 0 || longvalue == 0)         //Randomcode not exist
                {
                    MessageBox.Show("Random Code Missing", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Doubleklick in a cell, search Cell for ListBox
        /// forward to specific windows
        /// start
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        { 
            // Double-clicks on the column header row (RowIndex -1) are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == 7)
            {
                AddPLUPGM form1 = new AddPLUPGM();
                // The dialog reads the grid and row through static properties, so these must be
                // set before ShowDialog.
                AddPLUPGM.AddOnValue = FuncView;
                AddPLUPGM.RowIndex = e.RowIndex;
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    if (FuncView.CurrentRow != null)
                    {
                        // After a confirmed dialog, the cursor moves one row down in the same
                        // column. Math.Min keeps it on the last row when it is already there.
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
            if (e.ColumnIndex == 11)
            {
                // The values CloumnNumber 3, RowNumber 2 and SpecOperation 0 are passed to
                // SelectionBox as they stand.
                int CloumnNumber = 3;
                int RowNumber = 2;
                int OP = 0;
                SelectionBox SelectionBox1 = new SelectionBox(CloumnNumber, RowNumber);
                // The row's column-2 text becomes the dialog title, and the current PGM value is
                // handed in as the preselected value.
                SelectionBox1.Text = FuncView[2, e.RowIndex].Value.ToString();
                SelectionBox.SpecOperation = OP;
                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (SelectionBox1.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    // Only a confirmed dialog writes the chosen value back to the cell.
                    FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;
                    if (FuncView.CurrentRow != null)
                    {
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }
                }
            }
        }

        /// <summary>
        /// check if <enter> in firstime collum to generate a empty record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            //This is active if want to Update a Table
            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == FuncView.RowCount - 2 && FuncView.CurrentCell.ColumnIndex < 3)
            {
                // This runs on Enter when the current row is the second-to-last grid row and the
                // cursor is in columns 0–2, so Enter there appends a row after the last data row.
                int RowIndex = FuncView.CurrentRow.Index;
                System.Data.DataTable tempTable = new System.Data.DataTable();
                // The cast requires the grid to be bound to a DataTable, as CreateListView sets
                // up.
                System.Data.DataTable table = (System.Data.DataTable)FuncView.DataSource;

                System.Data.DataRow row;
                row = table.NewRow();
                // A row added to the bound table appears right after the last data row, which is
                // grid row RowIndex + 1 because of the condition above.
                table.Rows.Add(row);
                EBCD EuroByteCD = new EBCD();
                try
                {
                    // The new row's article number is the current row's number parsed into EBCD
                    // and incremented. A parse failure is swallowed, and column 1 of the new row
                    // is then left unset.
                    EuroByteCD.fromFormatedString(Encoding.ASCII.GetBytes(FuncView[1, RowIndex].Value.ToString()));
                    EuroByteCD.Inc();
                    FuncView[1, RowIndex + 1].Value = EuroByteCD.ToString();
                }
                catch (Exception)
                {
                }

                // The lookup uses whatever EBCD now holds. Only a found item record fills the new
                // row's empty cells.
                string itemString = FileHandler.ReadFileByValue(4, 1, EuroByteCD.ToString());
                if (itemString != null)
                {
                    // ColumnNo 1 keeps the incremented article number written above.
                    CreateEmptyRecord(FuncView, RowIndex + 1, 1, itemString);
                }
            }
        }

       /// <summary>
        /// Find Empty Column in the Listview and create a empty Record
        /// </summary>
        /// <param name="FuncView"></param>
        /// <param name="RowIndexNo"></param>
        /// <param name="ColumnNo"></param>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo, string NewItem)
        {
            EBCD EuroByteCD = new EBCD();
            // Every numeric default below is rendered from this zero value.
            EuroByteCD.SetInt(0);
            // When column 2 is empty, NewItem needs at least three fields, because StrTmp[2] is
            // read for it.
            string[] StrTmp = NewItem.Split(';');

            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // A new bound cell holds DBNull rather than a string, so Temp is null and the cell
                // counts as empty.
                string Temp = FuncView[i, RowIndexNo].Value as string;
                // Only empty cells other than ColumnNo get defaults, so values the user already
                // entered are kept.
                if (i != ColumnNo && (Temp?.Length ?? 0) == 0)
                {
                    switch (i)
					{
                        case 0: //Description
                            FuncView[i, RowIndexNo].Value = "  ";
                            break;
                        case 1: //Art_Number
                            // The descriptor is then looked up with the blank article number.
                            FuncView[i, RowIndexNo].Value = string.Format("{0,16}", MyLib.MaxLength("  ", 16));
                            FuncView[0, RowIndexNo].Value =
                                FileHandler.GetDescriptorFromFile(4, 2, 1, FuncView[i, RowIndexNo].Value.ToString().Trim());    //Description from Articlenumber
                            break;
                        case 12: //Link_1
                        case 13: //Link_2
                        case 14: //Link_3
                            FuncView[i, RowIndexNo].Value = string.Format("{0,16}", MyLib.MaxLength("  ", 16));
                            break;
                        // The item's field 2 goes into both Description and column 0. This
                        // overwrites the "  " set for column 0 earlier in the loop, because
                        // columns are visited in order.
                        case 2: //Vendor_SPLU
                            FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength(StrTmp[2], 24));
                            FuncView[0, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength(StrTmp[2], 24));       //Vendor Special PLU
                            break;
                        case 11: //PGM
                            FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("  ", 24));
                            break;
                        case 5: //MinAccValue = PriceFrom
                        case 6: //MaxAccValue = PriceTo
                            // PriceFrom and PriceTo use 3 as the toFormatedDpString argument here,
                            // while CellEndEdit and CreateNewEmptyRecord use 4.
                            FuncView[i, RowIndexNo].Value = string.Format("{0,8}", EuroByteCD.toFormatedDpString(3, false));
                            break;
                        case 8: //AccValueSell = CalcFact
                            FuncView[i, RowIndexNo].Value = string.Format("{0,10}", EuroByteCD.toFormatedDpString(2, false));
                            break;
                        case 7: //VAT x
                        case 9: //ItemPGM_2 x
                        case 10: //ItemPGM_3 x
                            FuncView[i, RowIndexNo].Value = string.Format("{0,20}", EuroByteCD.toString(20));
                            break;
                        case 4: //SaleMode
                        case 15: //ArtFlags
                        case 16: //VariablePrice
                        case 17: //UnitPriceFlag
                        case 18: //DepositFlag
                        case 19: //InventoryFlag
                            FuncView[i, RowIndexNo].Value = string.Format("{0,1}", EuroByteCD.ToString(1));
                            break;
                        case 3: //Price
                            FuncView[i, RowIndexNo].Value = string.Format("{0,10}", EuroByteCD.toFormatedDpString(2, false));
                            break;
                        default:
                            break;
                    }
                }
            }
            // All rows are re-striped because an added row can shift the parity of the rows after
            // it. Odd indexes get light gray and even indexes get white.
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
        /// This builds a zero-valued record of the file id and 19 fixed-width fields, joined by
        /// ';' with no trailing separator.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            EBCD EuroByteCD = new EBCD();
            // All numeric fields below render this zero.
            EuroByteCD.SetInt(0);

            StringBuilder NewString = new StringBuilder();

            // Field 0 is not shown as stored: CreateListView replaces it with the descriptor
            // looked up from the article number when the file is loaded.
            NewString.Append("-u;");
            NewString.Append(string.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            NewString.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            // The fields follow grid columns 1–19 in order, so the 20 fields match the table's 20
            // columns and Rows.Add accepts a line built from this record.
            NewString.Append(string.Format("{0,10}", EuroByteCD.toFormatedDpString(2, false)) + ";");
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)) + ";");
            NewString.Append(string.Format("{0,8}", EuroByteCD.toFormatedDpString(4, false)) + ";");
            NewString.Append(string.Format("{0,8}", EuroByteCD.toFormatedDpString(4, false)) + ";");
            NewString.Append(string.Format("{0,20}", EuroByteCD.toString(20)) + ";");
            // The CalcFact slot uses an 8-character field with 4, while CellEndEdit writes this
            // column as 10 characters with 2.
            NewString.Append(string.Format("{0,8}", EuroByteCD.toFormatedDpString(4, false)) + ";");
            NewString.Append(string.Format("{0,20}", EuroByteCD.toString(20)) + ";");
            NewString.Append(string.Format("{0,20}", EuroByteCD.toString(20)) + ";");
            NewString.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            NewString.Append(string.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            NewString.Append(string.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            NewString.Append(string.Format("{0,16}", MyLib.MaxLength("  ", 16)) + ";");
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)) + ";");
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)) + ";");
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)) + ";");
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)) + ";");
            // The last flag has no trailing ';', so Split yields exactly 20 fields.
            NewString.Append(string.Format("{0,1}", EuroByteCD.ToString(1)));

            return NewString.ToString();
        }

        /// <summary>
        /// SearchStart if Click on Searchfield
        /// Use in LoadProductSChange Method
        /// </summary>
        /// <param name="SearchString">String for compare</param>
        /// <param name="forward">Search forwart else backwards</param>
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            // The method needs a current cell, because CurrentRow and CurrentCell are read without
            // a null check.
            int SearchRow = FuncView.CurrentRow.Index;
            // The search starts just after the current cell, so repeated calls step from match to
            // match.
            int SearchCol = FuncView.CurrentCell.ColumnIndex + 1;
            bool firstime = true;
            for (int row = 0; row < FuncView.RowCount; row++)
            {
                // On the first pass, row jumps to the current row and col jumps to the next
                // column. After that, the loops run from column 0 of each following row.
                if (firstime)
                {
                    row = SearchRow;
                }
                for (int col = 0; col < FuncView.Columns.Count; col++)
                {
                    if (firstime)
                    {
                        firstime = false;
                        col = SearchCol;
                        // When the current cell is in the last column, the rest of that row is
                        // skipped and the search continues at column 0 of the next row. For
                        // example, from column 19 of 20, SearchCol is 20 and the search moves on.
                        if (col >= FuncView.Columns.Count) break;
                    }
                    // The match is a case-insensitive substring test on visible cells only. This
                    // also keeps CurrentCell away from hidden cells, which DataGridView does not
                    // accept. When nothing matches, the search stops at the last row without
                    // wrapping and the current cell is unchanged.
                    if (FuncView.Columns[col].Visible && FuncView.Rows[row].Cells[col].Value != null && (FuncView.Rows[row].Cells[col].Value.ToString()).ToLower().Contains(SearchString.ToLower()))
                    {
                        SearchCol = col;
                        SearchRow = row;
                        FuncView.CurrentCell = FuncView.Rows[SearchRow].Cells[SearchCol];
                        return;
                    }
                }
            }
        }// End of StartSearch()

        /// <summary>
        /// The flag starts true and is cleared at the end of CreateListView. Being static, it is
        /// shared by all instances.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by edits and confirmed dialogs, and returned by SaveListView.
        /// </summary>
        private static bool IsChanged = false;
        /// <summary>
        /// Holds the config triples that CreateListView fills. It is null until then, so
        /// SaveListView and ColumnWidthChanged need CreateListView to have run first.
        /// </summary>
        private static string[] ConfigString;
    }
}

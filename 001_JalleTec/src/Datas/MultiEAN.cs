using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;

namespace JalleTec.Datas
{
    /// <summary>
    /// Grid editor for extra barcodes per item: a hidden column 0, two EAN columns and a price. All
    /// state is static and shared by every instance.
    /// </summary>
    internal class MultiEAN
    {
        ///////////////////////////////////////////////////////////
        ///     Function List
        ///         CreateListView seta as configurações Iniciais de Coluna
        ///         PGMGridView_CellEndEdit formata a apresentação de cada célula após edição
        ///         SaveListView Grava configuração das colunas em disco
        ///         PGMGridView_ColumnWidthChanged Marca utilização do Datagrid para salvar novo valores
        ///         PGMGridView_CellValidating Valida celula
        ///         AllFieldsInsert if all Insert Field were filled
        ///         PGMGridView_CellDoubleClick Formulario Abriu
        ///         PGMGridView_KeyDown Comando para Tratar Enter. Geralmente entra linha nova
        ///         KeyDown Pressionado  Na inserts New Record with Zeros
        ///         CreateEmptyRecord Cria Registro Como Zerado
        ///////////////////////////////////////////////////////////

        private static bool isDuringInit = true;
        /// <summary>
        /// Set by any cell edit. Nothing in this class clears it, so once it is true it stays true
        /// for the process.
        /// </summary>
        private static bool IsChanged = false;  // if no inserts, no need to save
        // set the field format in the configuration file

        private static string[] ConfigString;
        

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // create the columns for this screen
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Same triple layout as the other grids: the name at 3i+1, the width at 3i+2 and the
            // display index at 3i+3. Thirteen entries give four columns.
            ConfigString = new[]
            {
                "8000078", " " , "0"
                ,"0", LangHandler.GetFieldString(606),"250","1"
                ,LangHandler.GetFieldString(761),"250","2"
                ,LangHandler.GetFieldString(614),"150","3"
            };

            var temAlign = new[]
            {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleLeft
            };


            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            var FileImage = new DataTable();
            // The fixed name slots 1, 4, 7 and 10 must match the triple layout. Duplicate names
            // make AddRange throw.
            FileImage.Columns.AddRange(new[]
            {
                new DataColumn(ConfigString[1]),
                new DataColumn(ConfigString[4]),
                new DataColumn(ConfigString[7]),
                new DataColumn(ConfigString[10])
            });
            
            // Binding creates the grid columns, so the width and order loops below must come after
            // it.
            GroupView.DataSource = FileImage;

            
            var GridSetup = 2;
            var nItens = (ConfigString.Length - 1) / 3;

            for (var column = 0; column < nItens; ++column)
            {
                var view = int.Parse(ConfigString[GridSetup]);
                // A width of zero hides the column, and no alignment is applied to it.
                if (view == 0)
                    GroupView.Columns[column].Visible = false;
                else
                {
                    GroupView.Columns[column].Width = view;
                    GroupView.Columns[column].DefaultCellStyle.Alignment = temAlign[column];   
                }

                GridSetup += 3;
            }

            // ok, the columns are set now set the rows based in a file
            // each line contains a record delimited by semicolons
            // read from the given file
            foreach (var Dat in File.ReadLines(FileName))
            {
                // split it by semicolons
                var sa = Dat.Split(';');

                // add a row
                FileImage.Rows.Add(sa);
            }

            // No catch surrounds the file read. A missing file or an overlong line throws out of
            // this method before the display order is applied and before isDuringInit is cleared.
            var indx = 0;
            // ok, lets order based on the field display number
            for (var displaySlot = 3; displaySlot <= FileImage.Columns.Count * 3; displaySlot += 3)
            {
                // load the display order
                var display = int.Parse(ConfigString[displaySlot]);
                // Display slots are 3, 6, 9 and 12. Distinct values are needed for the stored
                // order to survive the shifting that each assignment causes.
                GroupView.Columns[indx].DisplayIndex = display;
                indx++;
            }

            isDuringInit = false;
        }

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed. The cell then keeps its typed value and skips
            // formatting.
            try
            {
                // flag for saving the new data
                IsChanged = true;

                var EbBcd = new EBCD();

                switch (e.ColumnIndex)
                {
                    //EAN

                    case 1:
                        // Blank cells of the row are filled first. The edited column is skipped,
                        // so the user's EAN is not overwritten before it is formatted.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);

                        if (FuncView[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            var tb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                            EbBcd.fromFormatedString(tb);
                            // Right-aligned in 16 characters.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = $"{EbBcd.ToString(),16}";
                        }

                        break;


                    //Secondary EAN
                    case 2:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        if (FuncView[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            var tb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                            EbBcd.fromFormatedString(tb);
                            FuncView[e.ColumnIndex, e.RowIndex].Value = $"{EbBcd.ToString(),16}";
                        }

                        break;

                    //Price
                    case 3:
                        byte[] tb2 = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EbBcd.fromFormatedString(tb2);
                        // Four decimals, right-aligned in 8 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{EbBcd.toFormatedDpString(4, false),8}";
                        break;
                }
            }
            catch (Exception)
            {
                
            }
        }

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            var indx = 0;

            // data to be saved has specific order so save the display order in the config file
            for (var displaySlot = 3; displaySlot <= FuncView.Columns.Count * 3; displaySlot += 3)
            {
                // Only display order is stored here. Widths arrive through the width handler.
                ConfigString[displaySlot] = FuncView.Columns[indx].DisplayIndex.ToString();
                indx++;
            }

            // The layout is written on every call. The return value only tells the caller whether
            // data changed.
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender,
            DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
                return;
            
            // store the new width in the grid definition
            var index = e.Column.Index * 3 + 2;
            // For example, column 2 maps to slot 2 * 3 + 2 = 8.
            ConfigString[index] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            var FormatValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                    byte[] tb = Encoding.ASCII.GetBytes(FormatValue);
                    for (var i = 0; i < tb.Length; ++i)
                        if ((tb[i] < 48) || (tb[i] > 57))
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            MessageBox.Show("Only Numeric is allowed","Entry Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
                        }
                    break;

                case 3:
                    var tb3 = Encoding.ASCII.GetBytes(FormatValue);
                    for (var i = 0; i < tb3.Length; ++i)
                        if ((tb3[i] < 48) || (tb3[i] > 57))
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed","Entry Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                        }

                    break;
            }
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            // RowCount - 1 leaves out the last grid row, matching the last-data-row rule in
            // KeyDown.
            for (var row = 0; row < FuncView.RowCount - 1; row++)
            {
                // A blank or all-zero primary EAN blocks saving. long.Parse accepts surrounding
                // spaces but throws on other non-digit text, and that exception escapes this
                // method instead of showing the message.
                // ean can't be null
                if ((FuncView[1, row].Value.ToString().Trim().Length == 0) ||
                    (long.Parse(FuncView[1, row].Value.ToString()) == 0))
                {
                    MessageBox.Show("Random Code Missing","Save Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter on the last data row in any column before the price appends a row.
                if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex < 3))
                {
                    // it means that we are in the last line
                    // then add a line after this line

                    var lastIndex = FuncView.CurrentRow.Index;

                    

                    var WorkTable = new DataTable();

                    WorkTable = (DataTable)FuncView.DataSource;

                    var newRow = WorkTable.NewRow();

                    // The row must be attached before the assignments below, since they address it
                    // as grid row lastIndex + 1.
                    WorkTable.Rows.Add(newRow);

                    // increment EAN and insert in the new line
                    try
                    {
                        var last = new EBCD();
                        // The new row's primary EAN is the previous EAN after Inc. If parsing
                        // fails, the catch leaves it empty.
                        last.fromFormatedString(Encoding.ASCII.GetBytes(FuncView[1, lastIndex].Value.ToString()));
                        last.Inc();
                        FuncView[1, lastIndex + 1].Value = last.ToString();
                    }
                    catch (Exception)
                    {
                        // ignored
                    }

                    // Column 1 is skipped, so an EAN set above survives. If incrementing failed,
                    // it stays empty and AllFieldsInsert later refuses to save.
                    CreateEmptyRecord(FuncView, lastIndex + 1, 1);
                }
            }
        }

        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            var dummy1 = new EBCD();
            dummy1.SetInt(0);

            // ok, there is a need for a new line, create a row with zero/null fields
            for (var column = 0; column < FuncView.Columns.Count; column++)
            {
                // The column passed in is never filled, so a caller can protect the value it just
                // set.
                if (column == ColumnNo)
                    continue;

                // DBNull reads as "", so unset cells of a new bound row are filled, while a null
                // value throws.
                if (FuncView[column, RowIndexNo].Value.ToString() != "")
                    continue;
                switch (column)
                {
                    // function
                    case 0:
                        FuncView[column, RowIndexNo].Value = "-u";
                        break;

                    //EAN
                    case 1:
                    case 2:
                        // Both EAN columns default to 16 spaces. For the primary EAN,
                        // AllFieldsInsert counts that as missing.
                        FuncView[column, RowIndexNo].Value = $"{MyLib.MaxLength("  ", 16),16}";
                        break;

                    //Price
                    case 3:
                        FuncView[column, RowIndexNo].Value = $"{dummy1.toFormatedDpString(4, false),8}";
                        break;
                }
            }
            

            // Striping is redone over all rows since an inserted row changes the parity of those
            // below. Odd rows are grey and even rows are white.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                var rowIndex = row.Index;
                if (rowIndex % 2 == 1)
                    FuncView.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
        }

        // function that returns a string for an empty line
        public static string CreateNewEmptyRecord()
        {
            var dummy1 = new EBCD();
            dummy1.SetInt(0);

            var LineData = new StringBuilder();

            LineData.Append("-u;");

            // ean
            LineData.Append($"{MyLib.MaxLength("  ",16),16}" + ";");

            LineData.Append($"{MyLib.MaxLength("  ",16),16}" + ";");

            // No trailing semicolon, so Split on this line yields exactly four fields.
            LineData.Append($"{dummy1.toFormatedDpString(4, false),8}");

            return LineData.ToString();
        }
    }
}

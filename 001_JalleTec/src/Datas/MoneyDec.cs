using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    /// <summary>
    /// Grid editor for the money declaration table. It has five columns, and column 0 is hidden by
    /// a zero width. All state is static, so every instance shares one config array and one change
    /// flag.
    /// </summary>
    internal class MoneyDec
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
        ///         CreateEmptyRecord Cria Registro Como Zerado
        ///////////////////////////////////////////////////////////

        private static bool isDuringInit = true;
        /// <summary>
        /// Edits and confirmed dialogs set this flag. Nothing in this class clears it, so once it
        /// is true it stays true for the rest of the process.
        /// </summary>
        private static bool IsChanged = false;  // if no inserts, no need to save
        // set the field format in the configuration file

        private static string[] ConfigString;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // create the columns for this screen
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Slot 0 is a header value. After it comes one triple per column: the name at 3i+1,
            // the width at 3i+2 and the display index at 3i+3. Column 2, for example, uses slots
            // 7, 8 and 9. Sixteen entries give five columns.
            ConfigString = new[]
            {
                "8000034", " " , "0"
                ,"0", LangHandler.GetFieldString(155),"50","1"
                ,LangHandler.GetFieldString(655),"250","2"
                ,LangHandler.GetFieldString(438),"200","3"
                ,LangHandler.GetFieldString(1266),"90","4"
            };

            // One alignment per column, by column index. It needs at least as many entries as the
            // config has triples.
            var temAlign = new[]
            {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.MiddleRight
            };


            // The result replaces the defaults, so every index below assumes the returned array
            // keeps the same triple layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            var offSet = 1;
            var FileImage = new DataTable();
            // Names come from slots 1, 4, 7, 10 and 13. A DataTable rejects duplicate column
            // names, so two identical headers make this throw.
            FileImage.Columns.AddRange(new[]
            {
                new DataColumn(ConfigString[offSet]),
                new DataColumn(ConfigString[offSet += 3]),
                new DataColumn(ConfigString[offSet += 3]),
                new DataColumn(ConfigString[offSet += 3]),
                new DataColumn(ConfigString[offSet += 3])
            });

            // Binding creates the grid columns, so the width and order loops below must run after
            // this line.
            GroupView.DataSource = FileImage;


            var GridSetup = 2;
            // (16 - 1) / 3 = 5 columns; slot 0 is left out.
            var nItens = (ConfigString.Length - 1) / 3;

            for (var column = 0; column < nItens; ++column)
            {
                // A width of zero hides the column instead of sizing it. Alignment is applied only
                // to shown columns.
                var view = int.Parse(ConfigString[GridSetup]);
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
            try
            {
                // read from the given file
                foreach (var Dat in File.ReadLines(FileName))
                {
                    // split it by semicolons
                    var sa = Dat.Split(';');

                    // add a row
                    FileImage.AddFields(sa);
                }
            }
            catch (Exception)
            {
                // nothing
            }

            // A missing file ends loading in the catch
            // above. Rows added before the failure stay in the table.
            var indx = 0;
            // ok, lets order based on the field display number
            for (var displaySlot = 3; displaySlot <= FileImage.Columns.Count * 3; displaySlot += 3)
            {
                // load the display order
                var display = int.Parse(ConfigString[displaySlot]);
                // Display slots are 3, 6, 9, 12 and 15. Assigning a DisplayIndex shifts the other
                // columns, so the final order matches the config only when its values are
                // distinct.
                GroupView.Columns[indx].DisplayIndex = display;
                indx++;
            }

            // Width events raised while the grid was built are ignored up to here. The flag is
            // static and never set back to true, so later calls do not suppress them.
            isDuringInit = false;
        }

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, including one from a null cell value, is swallowed and leaves the
            // cell as typed.
            try
            {
                // This is set before formatting, so an edit whose formatting fails still counts as
                // a change.
                IsChanged = true;

                var EbBcd = new EBCD();

                byte[] tb;
                switch (e.ColumnIndex)
                {
                    //Bonus1

                    case 1:
                        tb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EbBcd.fromFormatedString(tb);
                        // The value is formatted to two digits right-aligned, then Trim drops the
                        // padding, so the cell keeps no leading spaces.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{EbBcd.ToString(2),2}".Trim();
                        break;

                    //NAME
                    case 2:
                        // Pads on the right to 24 characters. Longer text is not cut here.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{FuncView[e.ColumnIndex, e.RowIndex].Value,-24}";
                        break;

                    //VALUE
                    case 3:
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20),-20}";
                        break;

                    //Multiplier
                    case 4:
                        tb = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        EbBcd.fromFormatedString(tb);
                        // Right-aligned in 10 characters with two decimals.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{EbBcd.toFormatedDpString(2, false),10}";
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
                // Only the display order is written here. Widths are already in ConfigString from
                // the width handler.
                ConfigString[displaySlot] = FuncView.Columns[indx].DisplayIndex.ToString();
                indx++;
            }

            // The layout is written on every call, while the return value reports only whether
            // data changed.
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender,
            DataGridViewColumnEventArgs e)
        {
            try
            {
                if (isDuringInit)
                    return;

                // store the new width in the grid definition
                var index = e.Column.Index * 3 + 2;
                // For example, column 3 maps to slot 3 * 3 + 2 = 11.
                ConfigString[index] = FuncView.Columns[e.Column.Index].Width.ToString();
            }
            catch (Exception)
            {
            }
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            var FormatValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            byte[] tb;
            switch (e.ColumnIndex)
            {
                case 3:
                case 4:
                    tb = Encoding.ASCII.GetBytes(FormatValue);
                    for (var i = 0; i < tb.Length; ++i)
                        if ((tb[i] < 48) || (tb[i] > 57))
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed","Entry Error" ,MessageBoxButtons.OK,MessageBoxIcon.Error);
                            FuncView.Update();
                            FuncView.Refresh();
                            break;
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
            if (e.RowIndex < 0)
                return;
            // RowCount - 2 is the last data row. The final grid row is left out, matching the rule
            // in KeyDown.
            if (e.RowIndex > FuncView.RowCount - 2)
                return;
            if (e.ColumnIndex == 3)
            {
                // we must use a form to fill the data
                // Open the Input Form
                var MnyDec = new MnyDecPGM
                {
                    MnyDcName = FuncView[2, e.RowIndex].Value.ToString(),
                    MnyDcPGM = FuncView[3, e.RowIndex].Value.ToString(),
                    MnyDcValue = FuncView[4, e.RowIndex].Value.ToString()
                };

                // All three fields are written back together, and only on OK. Cancel leaves the
                // row untouched.
                if (MnyDec.ShowDialog() == DialogResult.OK)
                {
                    // ok, update the PGM value and refresh the grid
                    IsChanged = true; // to save the view on Function close
                    FuncView[2, e.RowIndex].Value = MnyDec.MnyDcName;
                    FuncView[3, e.RowIndex].Value = MnyDec.MnyDcPGM;
                    FuncView[4, e.RowIndex].Value = MnyDec.MnyDcValue;

                    // Moves to the next row in the same column, capped at the last row by
                    // Math.Min.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[
                                Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)]
                            .Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }
        }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Only Enter on the last data row while in column 1 appends a row.
                if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex == 1))
                {
                    // it means that we are in the last line
                    // then add a line after this line
                    var lastIndex = FuncView.CurrentRow.Index;

                    var WorkTable = new DataTable();

                    WorkTable = (DataTable) FuncView.DataSource;

                    var newRow = WorkTable.NewRow();

                    // The row is attached first and then filled from the row above, so the new
                    // line starts as a copy of it.
                    WorkTable.Rows.Add(newRow);
                    // ok, so copy values from the precedent cell
                    for (var i = 0; i < FuncView.Columns.Count; i++)
                        newRow[i] = FuncView[i, lastIndex].Value;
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
                // The column just edited is skipped so its new value is not replaced.
                if (column == ColumnNo)
                    continue;

                // Only empty cells are filled. DBNull reads as "", so unset cells of a bound row
                // count as empty, but a null value throws here.
                if (FuncView[column, RowIndexNo].Value.ToString() != "")
                    continue;
                switch (column)
                {
                    case 0:
                        FuncView[column, RowIndexNo].Value = "-u";
                        break;

                    //1st Bonus
                    //length 2
                    case 1:
                        FuncView[column, RowIndexNo].Value = $"{dummy1.ToString(2),2}";
                        break;

                    // Description 24 long
                    case 2:
                        FuncView[column, RowIndexNo].Value = $"{MyLib.MaxLength("   ", 24),-24}";
                        break;

                    //MoneyDec
                    //length 20
                    case 3:
                        FuncView[column, RowIndexNo].Value = $"{MyLib.MaxLength("   ", 20),-20}";
                        break;

                    //Multiplier 
                    //length 10
                    case 4:
                        FuncView[column, RowIndexNo].Value = $"{dummy1.toFormatedDpString(2, false),9}";
                        break;
                }
            }

            // Striping is redone over every row because an inserted row shifts index parity. Odd
            // rows are light grey and even rows are white.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                var rowIndex = row.Index;
                if (rowIndex % 2 == 1)
                    FuncView.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                else
                    FuncView.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
        }

        public static string CreateNewEmptyRecord()
        {
            var dummy1 = new EBCD();
            dummy1.SetInt(0);

            var LineData = new StringBuilder();

            // The file id comes first and no separator follows the last field, so Split on this
            // line yields the table's five fields.
            LineData.Append("-u;");
            LineData.Append($"{dummy1.ToString(2),2}" + ";");

            LineData.Append($"{MyLib.MaxLength("   ", 24),-24}" + ";");

            LineData.Append($"{dummy1.toString(20),20}" + ";");

            LineData.Append($"{dummy1.toFormatedDpString(2, false),9}");

            return LineData.ToString();
        }
    }
}

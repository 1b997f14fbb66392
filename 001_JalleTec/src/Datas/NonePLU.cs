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
    /// Grid editor for items without lookup codes: a hidden column 0, a name and a value. All state
    /// is static and shared by every instance.
    /// </summary>
    internal class NonePLU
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
        /// Set by edits and confirmed dialogs. Nothing in this class clears it.
        /// </summary>
        private static bool IsChanged = false;  // if no inserts, no need to save
        // set the field format in the configuration file

        private static string[] ConfigString;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            // create the columns for this screen
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Triple layout: the name at 3i+1, the width at 3i+2 and the display index at 3i+3.
            // Ten entries give three columns.
            ConfigString = new[]
            {
                "8000077", " " , "0"
                ,"0", LangHandler.GetFieldString(655),"250","1"
                ,LangHandler.GetFieldString(438),"200","2"
               
            };

            // One alignment per column index. It must cover every triple the config returns.
            var temAlign = new[]
            {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleLeft,
                DataGridViewContentAlignment.MiddleRight
            };


            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            
            var offSet = 1;
            var FileImage = new DataTable();
            // Names come from slots 1, 4 and 7. Duplicate names make AddRange throw.
            FileImage.Columns.AddRange(new[]
            {
                new DataColumn(ConfigString[offSet]),
                new DataColumn(ConfigString[offSet += 3]),
                new DataColumn(ConfigString[offSet += 3]),
               
            });

            // Binding creates the grid columns that the loops below index into.
            GroupView.DataSource = FileImage;


            var GridSetup = 2;
            var nItens = (ConfigString.Length - 1) / 3;

            for (var column = 0; column < nItens; ++column)
            {
                // A width of zero hides the column instead of sizing it.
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
                // do nothing
            }

            // A missing file ends loading in the catch above, and rows read
            // before the failure stay.
            var indx = 0;
            // ok, lets order based on the field display number
            for (var displaySlot = 3; displaySlot <= FileImage.Columns.Count * 3; displaySlot += 3)
            {
                // load the display order
                var display = int.Parse(ConfigString[displaySlot]);
                // Display slots are 3, 6 and 9. Distinct values are needed for the stored order to
                // hold.
                GroupView.Columns[indx].DisplayIndex = display;
                indx++;
            }

            // Static, and never set back to true, so only the first build per process ignores
            // width events.
            isDuringInit = false;
        }

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Set before formatting, so a failed format still marks the data as changed.
                IsChanged = true;

                switch (e.ColumnIndex)
                {
                    //NAME
                    case 1:
                        // Pads on the right to 24 characters. Longer text is not cut here.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{FuncView[e.ColumnIndex, e.RowIndex].Value,-24}";
                        break;

                    //VALUE
                    case 2:
                        // Padded on the right to 20 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 20),-20}";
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
                ConfigString[displaySlot] = FuncView.Columns[indx].DisplayIndex.ToString();
                indx++;
            }

            // The layout is written on every call, independent of the returned change flag.
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                if (isDuringInit)
                    return;

                // store the new width in the grid definition
                var index = e.Column.Index * 3 + 2;
                // For example, column 1 maps to slot 1 * 3 + 2 = 5.
                ConfigString[index] = FuncView.Columns[e.Column.Index].Width.ToString();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            var FormatValue = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            switch (e.ColumnIndex)
            {
                case 2:
                    var tb = Encoding.ASCII.GetBytes(FormatValue);
                    for (var i = 0; i < tb.Length; ++i)
                        if ((tb[i] < 48) || (tb[i] > 57))
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            e.Cancel = true;
                            MessageBox.Show("Only Numeric is allowed","Entry Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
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
            // RowCount - 2 is the last data row. The final grid row never opens the dialog.
            if (e.RowIndex > FuncView.RowCount - 2)
                return;
            if (e.ColumnIndex == 2)
            {
                // we must use a form to fill the data
                // Open the Input Form
                var ebt = new NonePLUSetting()
                {
                    NonPluName = FuncView[1, e.RowIndex].Value.ToString(),
                    NonPluPGM = FuncView[2, e.RowIndex].Value.ToString()
                };

                // Both fields are written back only on OK, and cancel leaves the row untouched.
                if (ebt.ShowDialog() == DialogResult.OK)
                {
                    // ok, update the PGM value and refresh the grid
                    IsChanged = true; // to save the view on Function close
                    FuncView[1, e.RowIndex].Value = ebt.NonPluName;
                    FuncView[2, e.RowIndex].Value = ebt.NonPluPGM;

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

                    // The row is attached first and then filled from the row above, so it starts
                    // as a copy.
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
                // The edited column is skipped so its new value is kept.
                if (column == ColumnNo)
                    continue;

                // DBNull reads as "", so unset cells count as empty, while a null value throws.
                if (FuncView[column, RowIndexNo].Value.ToString() != "")
                    continue;
                switch (column)
                {
                    case 0:
                        FuncView[column, RowIndexNo].Value = "-u";
                        break;

                    //NAME
                    // length 24
                    case 1:
                        FuncView[column, RowIndexNo].Value = $"{MyLib.MaxLength("   ",24),-24}";
                        break;

                    //Selling
                    // length 20
                    case 2:
                        FuncView[column, RowIndexNo].Value = $"{MyLib.MaxLength("   ", 20),-20}";
                        break;

                }
            }

            // Striping covers every row because inserts shift parity. Odd rows are grey and even
            // rows are white.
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

            LineData.Append("-u;");
            LineData.Append($"{MyLib.MaxLength("   ",24),-24}" + ";");

            // No trailing semicolon, so Split on this line yields exactly three fields.
            LineData.Append($"{MyLib.MaxLength("   ", 20),-20}");

            return LineData.ToString();
        }
    }
}

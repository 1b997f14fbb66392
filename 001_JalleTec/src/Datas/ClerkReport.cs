/*
 * Loads a ';'-separated file of eight fields per line into a DataGridView and handles editing of
 * it. Column captions, widths and on-screen order live in one static ConfigString array, which is
 * read from and written back through FileHandler. CreateListView must run first: it builds the
 * DataTable from the config and the data file, applies the layout and clears isDuringInit so that
 * later width changes are recorded. The grid handlers then do the editing work. They pad edited
 * cells to fixed widths, open the sub-dialog chosen by the function code in column 4 on
 * double-click, and append blank rows on Enter. SaveListView writes the layout back and returns
 * the shared IsChanged flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.IO;

using System.Text;

using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using JalleTec.Views.ReportViews;

namespace JalleTec.Datas
{
    class ClerkReport
    {
        /// <summary>
        /// Index 0 holds a leading entry, and each grid column then has one triple: caption at
        /// 1+3n, width at 2+3n and display position at 3+3n. With eight columns that is 25 entries,
        /// so column 6 uses entries 19, 20 and 21.
        /// </summary>
        static private string[] ConfigString;
        /// <summary>
        /// Stays true until CreateListView has applied the stored widths. Until then,
        /// PGMGridView_ColumnWidthChanged ignores the resizes that CreateListView itself causes.
        /// </summary>
        static private bool isDuringInit = true;
        /// <summary>
        /// Shared by every handler, including the static CellEndEdit. Any cell edit or any
        /// confirmed dialog sets it, and SaveListView returns it.
        /// </summary>
        private static bool IsChanged = false;
        public void CreateListView(DataGridView GroupView, string FileName)
        {

            // The grid is unbound and cleared first, so calling this again replaces the rows
            // instead of adding to them.
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // These are the default triples; a width of "0" for column 0 hides that column.
            ConfigString = new string[] { "8000017", " ", "0", "0", LangHandler.GetFieldString(1289), "80", "3", LangHandler.GetFieldString(1290), "80", "4", LangHandler.GetFieldString(1291), "80", "5", LangHandler.GetFieldString(1292), "90", "1", LangHandler.GetFieldString(1293), "80", "6", LangHandler.GetFieldString(1294), "250", "2", LangHandler.GetFieldString(1295), "250", "7" };
            // There is one alignment per column, in the same order as the triples; column 6, the
            // 24-character text field, is the only left-aligned one.
            var myAlignment = new[] { DataGridViewContentAlignment.NotSet, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight , DataGridViewContentAlignment.MiddleRight , DataGridViewContentAlignment.MiddleRight , DataGridViewContentAlignment.MiddleRight , DataGridViewContentAlignment.MiddleLeft , DataGridViewContentAlignment.MiddleRight };


            // The defaults are handed to the config reader and replaced by what it returns, so
            // every index lookup below works on the returned array.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);



            // Align left
            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            int i = 1;
            DataTable myTable = new DataTable();
            // i takes the values 1, 4, 7, … 22 and picks each triple's caption. The captions
            // become DataColumn names, so two equal captions would make AddRange throw.
            myTable.Columns.AddRange(new[] { new DataColumn(ConfigString[i]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]) });

            GroupView.DataSource = myTable;
            int param_pos = 2;
            // (25 - 1) / 3 gives 8 passes, one per column; param_pos walks the width entries 2, 5,
            // 8, … 23.
            int lenOfArray = (ConfigString.Length - 1) / 3;
            for (int j = 0; j < lenOfArray; j++)
            {
                int ConfiglenOfCol = int.Parse(ConfigString[param_pos]);
                // A stored width of 0 hides the column and skips its width and alignment.
                if (ConfiglenOfCol == 0)
                {
                    GroupView.Columns[j].Visible = false;
                }
                else
                {
                    GroupView.Columns[j].Width = ConfiglenOfCol;
                    GroupView.Columns[j].DefaultCellStyle.Alignment = myAlignment[j];
                }
                param_pos += 3;
            }
            // Each line becomes one row, with the fields filled into columns from the left. A line
            // with fewer than eight fields leaves the remaining cells DBNull, and a line with more
            // fields than columns makes Rows.Add throw.
            foreach (var line in System.IO.File.ReadLines(FileName))
            {
                string[] CatLine = line.Split(';');
                
                myTable.Rows.Add(CatLine);

            }
            int k = 0;

            // j runs 3, 6, … 24 while k runs 0 to 7, so column k reads its display position from
            // entry 3+3k.
            for (int j = 3; j <= myTable.Columns.Count * 3; j += 3)
            {
                int ConfigPos = int.Parse(ConfigString[j]);

                GroupView.Columns[k].DisplayIndex = ConfigPos;

                k++;

            }
            // From here on, user resizes are written into ConfigString.
            isDuringInit = false;

        }





        /// <summary>
        /// 计算セルエディティット
        /// </summary>

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The flag is set before any formatting, so it is set even when the formatting
                // below throws.
                IsChanged = true;
                EBCD DecContent = new EBCD();
                // Numeric columns pass the cell text as ASCII bytes to EBCD.fromFormatedString and
                // write back its string form at a fixed width.
                switch (e.ColumnIndex)
                {
                    case 1:
                        // Editing column 1 first fills the row's other empty cells with blank
                        // defaults, leaving column 1 itself alone.
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        if (FuncView[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            var RowData = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                            DecContent.fromFormatedString(RowData);
                            FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", DecContent.ToString());
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // Unlike column 1, there is no null check here: a null value makes
                        // ToString throw, and the catch below leaves the cell unchanged.
                        var RowData1 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        DecContent.fromFormatedString(RowData1);
                        // The text is zero-padded to three characters, so "7" becomes "007";
                        // longer text is kept whole because {0,3} only pads.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,3}", DecContent.ToString().PadLeft(3, '0'));
                        break;
                    case 6:
                        // The text is padded with spaces on the right to 24 characters; longer
                        // text is not cut.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,-24}", FuncView[e.ColumnIndex, e.RowIndex].Value);
                        break;
                    case 7:
                        var RowData2 = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        DecContent.fromFormatedString(RowData2);
                        // The text is right-aligned in 14 characters, the same layout as column 1.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = string.Format("{0,14}", DecContent.ToString());
                        break;
                }
            }
            catch (Exception)
            {
                // ignored
            }



        }
        public bool SaveListView(DataGridView FuncView, string FileName)
        {

            int k = 0;

            // Writes each column's current on-screen position into entry 3+3k for column k. The
            // file written then also carries any widths stored by PGMGridView_ColumnWidthChanged.
            for (int j = 3; j <= FuncView.Columns.Count * 3; j += 3)
            {
                ConfigString[j] = FuncView.Columns[k].DisplayIndex.ToString();
                k++;
            }
            // 配置写入

            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }

            // The width entry for column n is 3n + 2; for example, resizing column 6 updates entry
            // 20.
            int param_pos = e.Column.Index * 3 + 2;
            ConfigString[param_pos] = FuncView.Columns[e.Column.Index].Width.ToString();

        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only columns 1 to 5 and 7 are checked; column 0 and the text column 6 are not.
            switch (e.ColumnIndex)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                    var scanstr = System.Text.Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    for(int i = 0; i < scanstr.Length; i++)
                    {
                        if(scanstr[i]<'0' && scanstr[i] >'9')
                        {
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
            }

        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            // Always reports success, without checking any field.
            return true;

        }
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            //修改セル

            if (e.RowIndex < 0)
                return;

            // Row -1 is the header, and the grid's last row (index RowCount - 1) is also ignored,
            // so only rows before it open dialogs.
            if (e.RowIndex > FuncView.RowCount - 2)
                return;

            FuncSelection FuncSelnForm;
            // Column 4 holds the function code. Double-clicking it picks a new code and resets the
            // whole row.
            if (e.ColumnIndex == 4)
            {
                FuncSelnForm = new FuncSelection();


                FuncSelection.ContentString = LangHandler.GetListFieldString(1296, 1301);
                FuncSelection.ContentString.Add(LangHandler.GetFieldString(1315));
                FuncSelection.ContentString.AddRange(LangHandler.GetListFieldString(1302,1303));


                // These are nine codes, paired in order with the captions added above, and each
                // one matches a case of the switch below. A row given a code here therefore opens
                // that code's dialog on a later double-click.
                FuncSelection.ContentValues = new int[] { 1, 2, 3, 4, 5, 6, 41, 49, 82 };


                if (FuncSelnForm.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[1, e.RowIndex].Value = "0";
                    FuncView[2, e.RowIndex].Value = "000";
                    FuncView[3, e.RowIndex].Value = "000";
                    // The code is stored zero-padded, so 41 becomes "041", which int.TryParse
                    // below reads back as 41.
                    FuncView[4, e.RowIndex].Value = FuncSelection.SelectValue.ToString().PadLeft(3, '0');
                    FuncView[5, e.RowIndex].Value = "000";
                    FuncView[6, e.RowIndex].Value = FuncSelection.Value;
                    FuncView[7, e.RowIndex].Value = "0";
                }
                if (FuncView.CurrentRow != null)
                    FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index, FuncView.Rows.Count)].Cells[FuncView.CurrentCell.ColumnIndex - 3];
                return;
            }

            // Text that does not parse leaves FuncNo at 0, which matches no case, so only the move
            // down at the end happens.
            int.TryParse(FuncView[4, e.RowIndex].Value.ToString(), out var FuncNo);
            switch (FuncNo)
            {

                case 1:
                    {//摘要
                        // Code 1 edits the record number in column 5 and the name in column 6; the
                        // number is written back zero-padded to three digits.
                        int.TryParse(FuncView[5, e.RowIndex].Value.ToString(), out var RecordNo);
                        var ReportForm = new ReportFinView(FuncNo)
                        {
                            FinRecordNo = RecordNo,
                            FinRecordName = FuncView[6, e.RowIndex].Value.ToString(),                          
                        };

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";

                            FuncView[5, e.RowIndex].Value = ReportForm.FinRecordNo.ToString().PadLeft(3, '0');
                            FuncView[6, e.RowIndex].Value = ReportForm.FinRecordName;
                            FuncView[7, e.RowIndex].Value = "0";
                        }
                        break;
                    }
                case 2:
                    {//自定义

                        // Code 2 reads column 1 as the key ID, column 2 as the number and column 3
                        // as the detail, and writes all three back.
                        int.TryParse(FuncView[3, e.RowIndex].Value.ToString(), out var RecordNoDTL);
                        int.TryParse(FuncView[2, e.RowIndex].Value.ToString(), out var RecordNo );

                        var ReportForm = new ReportFreeView
                        {
                            FreeRecordName = FuncView[6, e.RowIndex].Value.ToString(),
                            FreeFuncKeyID = FuncView[1, e.RowIndex].Value.ToString(),
                            FreeFuncKeyDTL = RecordNoDTL,
                            FreeFuncKeyNo = RecordNo,
                    };

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = ReportForm.FreeFuncKeyID;
                            FuncView[2, e.RowIndex].Value = ReportForm.FreeFuncKeyNo.ToString().PadLeft(3, '0');
                            FuncView[3, e.RowIndex].Value = ReportForm.FreeFuncKeyDTL.ToString().PadLeft(3, '0');
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportForm.FreeRecordName;
                            FuncView[7, e.RowIndex].Value = "0";
                        }
                        break;
                    }
                case 3:
                case 4:
                case 5:
                case 6:
                    {//補充項目//退食コード//ＰＬＵ１//ＰＬＵ２

                        // Codes 3 to 6 share one dialog, told which code it serves through
                        // ReportNo; it edits the name in column 6 and the number in column 7.
                        var ReportForm = new ReportItemView();

                        ReportForm.ReportNo = FuncNo;
                        ReportForm.ItemNoName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportForm.ItemNoNumber = FuncView[7, e.RowIndex].Value.ToString();

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportForm.ItemNoName;
                            FuncView[7, e.RowIndex].Value = ReportForm.ItemNoNumber.ToString();
                        }
                        break;
                    }
                case 41:
                    {//线上结账
                        // Code 41 reuses the code 1 dialog with the record number fixed at 0.
                        // Column 7 goes in as SelectName and comes back from it.
                        var ReportForm = new ReportFinView(FuncNo);
                        ReportForm.FinRecordNo = 0;
                        ReportForm.FinRecordName = FuncView[6, e.RowIndex].Value.ToString();
                        //为经营单位附加的文本
                        ReportForm.SelectName = FuncView[7, e.RowIndex].Value.ToString();

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "0";
                            FuncView[6, e.RowIndex].Value = ReportForm.FinRecordName;
                            FuncView[7, e.RowIndex].Value = ReportForm.SelectName;
                        }
                        break;
                    }
                case 49:
                    {//外币

                        // Code 49 edits the name in column 6, the number in column 7 and the key
                        // number in column 2, which is written back padded to three digits.
                        var ReportForm = new ReportCurrencyView();
                        ReportForm.CurrencyName     = FuncView[6, e.RowIndex].Value.ToString();
                        ReportForm.CurrencyNo       = FuncView[7, e.RowIndex].Value.ToString();
                        ReportForm.FuncKeyNo        = FuncView[2, e.RowIndex].Value.ToString();

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = ReportForm.FuncKeyNo.ToString().PadLeft(3, '0');
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportForm.CurrencyName;
                            FuncView[7, e.RowIndex].Value = ReportForm.CurrencyNo;
                        }
                        break;
                    }

                case 82:
                    {//取消


                        // Code 82 edits the name in column 6 and the number in column 7.
                        ReportVoidView ReportForm = new ReportVoidView();
                        ReportForm.VoidName = FuncView[6, e.RowIndex].Value.ToString();
                        ReportForm.VoidNo = FuncView[7, e.RowIndex].Value.ToString();

                        if (ReportForm.ShowDialog() == DialogResult.OK)
                        {
                            IsChanged = true;
                            FuncView[1, e.RowIndex].Value = "0";
                            FuncView[2, e.RowIndex].Value = "000";
                            FuncView[3, e.RowIndex].Value = "000";
                            FuncView[5, e.RowIndex].Value = "000";
                            FuncView[6, e.RowIndex].Value = ReportForm.VoidName;
                            FuncView[7, e.RowIndex].Value = ReportForm.VoidNo;
                        }
                        break;
                    }
                    
            }

            // After a double-click outside column 4, the focus moves one row down in the same
            // column, stopping at the last row.
            if (FuncView.CurrentRow != null)
                FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, (FuncView.Rows.Count - 1))].Cells[FuncView.CurrentCell.ColumnIndex];

        }
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {

            // Enter only adds a row when pressed in column 4 of row RowCount - 2, the row just
            // above the grid's last row.
            if ((e.KeyData == Keys.Return) && (FuncView.CurrentRow.Index == (FuncView.RowCount - 2)) && (FuncView.CurrentCell.ColumnIndex == 4))
            {
                var RowNo = FuncView.CurrentRow.Index;

                var dt = new DataTable();
                dt = (DataTable)FuncView.DataSource;
                var dr = dt.NewRow();
                // The row is added to the bound DataTable, where its cells start as DBNull.
                // DBNull's ToString is empty, so CreateEmptyRecord treats every cell as blank.
                dt.Rows.Add(dr);
                // Because column 1 is passed as the excluded column, that cell of the new row
                // stays empty.
                CreateEmptyRecord(FuncView, RowNo+1,1);

            }

        }

        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD DecContent = new EBCD();
            DecContent.SetInt(0);
            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                // Only empty cells are filled, and column ColumnNo is skipped, so values already
                // present are never overwritten. The defaults are the same ones
                // CreateNewEmptyRecord writes.
                if ((i != ColumnNo) && (FuncView[i, RowIndexNo].Value.ToString() == ""))
                {
                    switch (i)
                    {
                        case 0:
                            FuncView[i, RowIndexNo].Value = "-u";
                            break;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,3}", MyLib.MaxLength("  ", 3));
                            break;
                        case 6:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,-24}", MyLib.MaxLength("   ", 24));
                            break;
                        case 7:
                            FuncView[i, RowIndexNo].Value = string.Format("{0,14}", MyLib.MaxLength("  ", 14));
                            break;
                    }
                }
            }

            foreach (DataGridViewRow row in FuncView.Rows)
            {

                // Every row is recoloured on each call: odd indexes get light grey (245,245,245)
                // and even ones white, so the shading stays alternating after rows are added.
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
        /// Builds one line of the file id and seven blank fields with widths 3, 3, 3, 3, 3, 24 and
        /// 14. They are separated by ';' with no trailing separator.
        /// </summary>
        public static string CreateNewEmptyRecord()
        {
            //Calc/Func Table

            EBCD DecContent = new EBCD();
            DecContent.SetInt(0);
            var Row = new StringBuilder();

            // The fields follow the column order 0 to 7, so the ';' split in CreateListView turns
            // this line back into eight cells.
            Row.Append("-u;");
            Row.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3))+ ";");
            Row.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3))+ ";");
            Row.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            Row.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            Row.Append(string.Format("{0,3}", MyLib.MaxLength("  ", 3)) + ";");
            Row.Append(string.Format("{0,-24}", MyLib.MaxLength("   ", 24)) + ";");
            Row.Append(string.Format("{0,14}", MyLib.MaxLength("  ", 14)));


            return Row.ToString();
        }



    }
}

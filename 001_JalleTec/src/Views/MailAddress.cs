/*
 * Shows a list of mail senders (a name and an address per line of a semicolon-separated file) in a
 * DataGridView, with column widths and order taken from a config array. CreateListView must run
 * first: it fills the static ConfigString, which the width handler and SaveListView then change
 * and write back. ConfigString holds a leading entry followed by triples per grid column: header
 * text, width and display index. Cell edits set a changed flag that SaveListView returns. Pressing
 * Return on the last data row adds a new row and fills it with defaults.
 */
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalleTec.Views
{
    // displays all Configurated MailSenders
    internal class MailAddress
    {
        /// <summary>
        /// Triples start at index 1, so column i uses slots 1+3i (header), 2+3i (width) and 3+3i
        /// (display index).
        /// </summary>
        private static String[] ConfigString;
        public MailAddress()
        {
        }

        public void CreateListView(DataGridView GroupView, String FileName)
        {
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // Defaults are passed to ReadConfigFile, and the returned array replaces them; the
            // first column has width "0", so it starts hidden.
            ConfigString = new string[]
                {"8000088"  ,    " " , "0" , "0",
                //MailName
                "MailName"      ,   "300" , "1",
                //MailAdress
                "MailAdress"    ,   "300" , "2"
                };

            DataGridViewContentAlignment[] datacontentlignment = { System.Windows.Forms.DataGridViewContentAlignment.NotSet,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                                System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                };
            
            ConfigString = JalleTec.Tools.FileHandler.ReadConfigFile(ConfigString);


            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            DataTable tbl = new DataTable();
            tbl.Columns.AddRange(new DataColumn[]
            {
                    new DataColumn(ConfigString[1]),
                    new DataColumn(ConfigString[4]),
                    new DataColumn(ConfigString[7]),
            });

            GroupView.DataSource = tbl;

            int widthSlot = 2;
            // With the ten default entries, (10 - 1) / 3 gives three columns, whose width slots
            // are 2, 5 and 8.
            int AllColumnCount = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < AllColumnCount; i++)
            {
                int columnWidth = int.Parse(ConfigString[widthSlot]);
                if (columnWidth == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = columnWidth;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = datacontentlignment[i];
                }
                widthSlot = widthSlot + 3;
            }

            try {
            // Each line becomes one row, its ';' fields filling the columns in order; any
            // exception is swallowed, so a missing file just leaves the table empty.
            System.IO.File.ReadLines(FileName).Select(x => x.Split(';')
                     ).ToList().ForEach(line => 
                     tbl.Rows.Add(line));
                    }
            catch(Exception)
            {
            }

            int s2 = 0;



            int displaySlot = 3;
            // Runs once per table column (i2 = 3, 6, 9 for three columns), reading display slots
            // 3, 6 and 9.
            for (int i2 = 3; i2 <= tbl.Columns.Count * 3; i2 = i2 + 3)
            {
                int i3 = int.Parse(ConfigString[displaySlot]);
                GroupView.Columns[s2].DisplayIndex = i3;
                displaySlot = displaySlot + 3;
                s2 = s2 + 1;
            }

            // Cleared only after setup, so the width changes made above are not written back into
            // ConfigString.
            isDuringInit = false;
        }


        private static bool isDuringInit = true;

        private static bool IsChanged = false;

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender,
                               DataGridViewCellEventArgs e)
        {
            try
            {
                IsChanged = true;
                /////// Format ////////
                FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,-40}", FuncView[e.ColumnIndex, e.RowIndex].Value);
            }
                catch(Exception)
            {
            }

        }

        /// <summary>
        /// Needs CreateListView to have run first, since ConfigString is only built there. Width
        /// slots are kept current by the width handler, so only display order is copied here before
        /// writing.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {

            int s2 = 0;
            int displaySlot = 3;


            for (int i2 = 3; i2 <= FuncView.Columns.Count * 3; i2 = i2 + 3)
            {
                ConfigString[displaySlot] = FuncView.Columns[s2].DisplayIndex.ToString();
                displaySlot = displaySlot + 3;
                s2 = s2 + 1;
            }

            JalleTec.Tools.FileHandler.WriteConfigFile(ConfigString);

            // Reports whether any cell was edited since the flag was last set, not whether the
            // config was written.
            return IsChanged;
        }


        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            // For example, resizing column 1 stores its width in slot 5.
            int a = e.Column.Index * 3 + 2;
            ConfigString[a] = FuncView.Columns[e.Column.Index].Width.ToString();
        }
        

        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e)
        { }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }




        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender,
                                DataGridViewCellEventArgs e)
        { }

        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) 
            {
                // RowCount - 2 is the row just above the grid's last row.
                if ((FuncView.CurrentRow.Index == FuncView.RowCount - 2) && (FuncView.CurrentCell.ColumnIndex < 3))
                {
                    int z = FuncView.CurrentRow.Index;
                    DataTable tbl = new DataTable();
                    tbl = (DataTable)FuncView.DataSource;
                    DataRow dr1 = tbl.NewRow();
                    // A new DataRow holds DBNull values, which show as empty strings, so
                    // CreateEmptyRecord fills every column except column 1.
                    tbl.Rows.Add(dr1);
                    CreateEmptyRecord(FuncView, z + 1, 1);
                }
            }
        }


        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {



            EBCD tEbcd = new EBCD();
            tEbcd.SetInt(0);



            for (int i = 0; i < FuncView.Columns.Count; i++)
            {
                if (i != ColumnNo)
                {
                    // Only empty cells are filled, so values already entered are kept.
                    if (FuncView[i, RowIndexNo].Value.ToString() == "")
                    {
                        switch (i)
                        {
                            case 0:
                                FuncView[i, RowIndexNo].Value = "-u";
                                break;
                            case 1:
                            case 2:
                                FuncView[i, RowIndexNo].Value = String.Format("{0,-40}", MyLib.MaxLength("   ", 40));
                                break;
                        }

                    }

                }

            }
            foreach (DataGridViewRow l in FuncView.Rows)
            {

                // Restripes every row after an insert, giving odd rows a light grey background and
                // even rows white.
                if (l.Index % 2 == 1)
                {
                    FuncView.Rows[l.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[l.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }
    }
}

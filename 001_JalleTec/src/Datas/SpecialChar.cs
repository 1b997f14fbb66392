/*
 * Shows a semicolon-separated data file in a three-column DataGridView, where only the description
 * is visible by default, and keeps the column layout in a static config array. CreateListView must
 * run first: it loads the layout defaults through FileHandler, binds a DataTable filled from the
 * file, and applies widths and display order. After that, width changes are recorded into the
 * array and any ended cell edit sets IsChanged. SaveListView stores the display order, writes the
 * layout and returns that flag; double-click and validation do nothing here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using JalleTec.Views.ReportViews;

namespace JalleTec.Datas
{
    class SpecialChar
    {

        /// <summary>
        /// Entry 0 is the config id, and column k's header, width and display index sit at 3k+1,
        /// 3k+2 and 3k+3, giving ten entries for three columns.
        /// </summary>
        static string[] ConfigString;

        public void CreateListView(DataGridView GroupView, string FileName)
        {            
            // allowusertoaddrow and allowusertodeleterow have to be set to false here
            GroupView.AllowUserToAddRows = false;
            GroupView.AllowUserToDeleteRows = false;

            GroupView.DataSource = null;
            GroupView.Rows.Clear();            

            // Columns 0 and 1 default to width 0, so both stay hidden unless the loaded config
            // gives them a width.
            ConfigString = new string[]
                { "8000023" // ConfigName           : 1
                , " " //          Names           : 2 = 1+1
                ,  "0"
                ,  "0"
                , "DBRecNo" // Index                   : 3 = 2+1
                ,  "0"
                ,  "1"
                , "Description"                // DisplayText               : 4 = 3+1
                , "250"
                ,  "2"
                };

            DataGridViewContentAlignment[] colalign = new DataGridViewContentAlignment[]{ 
                  DataGridViewContentAlignment.NotSet
                , DataGridViewContentAlignment.MiddleRight
                , DataGridViewContentAlignment.MiddleLeft
            };

            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] 
                { 
                      new DataColumn(ConfigString[1]) // names
                    , new DataColumn(ConfigString[4]) // index
                    , new DataColumn(ConfigString[7]) // display text
                }
            );

            GroupView.DataSource = dt;

            int posoption = 2;
            // (10 - 1) / 3 gives 3 triples, one per column, with widths at entries 2, 5 and 8.
            int positemcount = (ConfigString.Length -1) / 3;

            for (int i = 0; i < positemcount; i++)
            {
                int posval = int.Parse(ConfigString[posoption]);
                if (posval == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = posval;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = colalign[i];
                }
                posoption += 3;
            }

            foreach (string datarow in File.ReadLines(FileName))
            {
                string[] datarows = datarow.Split(';');
                // A line with more than three fields makes Rows.Add throw; a line with fewer
                // leaves the remaining columns empty.
                dt.Rows.Add(datarows);
            }
            
            int pos = 0;
            for (int i = 3; i <= (dt.Columns.Count * 3); i += 3)
            {
                int posval = int.Parse(ConfigString[i]);

                GroupView.Columns[pos].DisplayIndex = posval;
                pos++;
            }

            // Width events raised during the set-up above were skipped; later resizes are stored
            // by PGMGridView_ColumnWidthChanged.
            isDuringInit = false;
        }        

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int colpos = 0;
            for (int i = 3; i <= (FuncView.Columns.Count * 3); i += 3)
            {
                // Display positions go to entries 3, 6 and 9, one per column.
                ConfigString[i] = FuncView.Columns[colpos].DisplayIndex.ToString();
                colpos++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            return IsChanged;
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {            
            // Any ended edit counts as a change; no value is reformatted here.
            IsChanged = true;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            int confposcnt = e.Column.Index * 3;
            // Column k's width goes to entry 3k+2, so resizing the description (column 2) updates
            // entry 8.
            ConfigString[confposcnt + 2] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        static bool isDuringInit = true;

        static bool IsChanged = false;

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            
        }        
    }
}

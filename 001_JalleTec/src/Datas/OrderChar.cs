/*
 * Fills a DataGridView from a semicolon-separated text file through a DataTable whose three
 * columns, widths, alignments and display order come from a layout array passed through
 * FileHandler.ReadConfigFile. Width and column order are later written back with
 * FileHandler.WriteConfigFile. CreateListView must run first, as it builds ConfigString, which the
 * width handler and SaveListView change in place, and clears isDuringInit. The flags and the array
 * are static, so every instance shares one layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;

using JalleTec.Tools;

namespace JalleTec.Datas
{
    class OrderChar
    {
        //General Stuff ;
        static bool isDuringInit = true;
        static bool IsChanged = false;

        /// <summary>
        /// Slot 0 holds the grid name, and from slot 1 on each column takes three slots: header,
        /// width and display index. Column i thus has its width at 3i+2 and its display index at
        /// 3i+3, the arithmetic all loops below use.
        /// </summary>
        static string[] ConfigString;
        public void CreateListView(DataGridView GroupView, string FileName)
        {
            GroupView.AllowUserToAddRows = false;
            GroupView.AllowUserToDeleteRows = false;
            GroupView.DataSource = null;
            GroupView.Rows.Clear();


            //"8000xxx" = Grid-Name ;
            //Nur den String "8000xxx" auf welchen Grid es sich bezieht aufsetzen !!! ;

            ConfigString = new string[]
                                        {
                                         "8000867", " ", "0", "0",

                                         "DBRecNo" , "0", "1",
                                         "Description",    "250", "2"
                                        };

            //Und die folgende Zeile auch anpassen ;
            DataGridViewContentAlignment[] dgvCAlignment = new DataGridViewContentAlignment[]
            {
                        System.Windows.Forms.DataGridViewContentAlignment.NotSet,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                        System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft
            };

            ConfigString = FileHandler.ReadConfigFile(ConfigString);


            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] {

                                                      new DataColumn(ConfigString[1]),
                                                      new DataColumn(ConfigString[4]),
                                                      new DataColumn(ConfigString[7]),

                                                  });

            GroupView.DataSource = table;

            //Ab hier muss nichts mehr angepasst werden ;

            int e = 2;
            // With ten slots, (10 - 1) / 3 gives 3 columns. A width of 0 hides the column and
            // leaves its alignment unset, as for the first two columns by default.
            int nrColums = (ConfigString.Length - 1) / 3;
            for (int i = 0; i < nrColums; i++)
            {
                // Size and Hide the Colums ;
                int itmp = int.Parse(ConfigString[e]);
                if (itmp == 0)
                {
                    GroupView.Columns[i].Visible = false;
                }
                else
                {
                    GroupView.Columns[i].Width = itmp;
                    GroupView.Columns[i].DefaultCellStyle.Alignment = dgvCAlignment[i];

                }
                e += 3;
            }

            // Each line becomes one row, its fields in column order; with no catch here, a missing
            // file or a line with more than three fields ends in an exception.
            foreach (string line in File.ReadLines(FileName))
            {
                string[] newdata = line.Split(new char[] { ';' });
                table.Rows.Add(newdata);
            }

            //Max Value in DisplayIndex = Count ;

            int n2 = 0;
            // Runs after the rows are added: i = 3, 6, 9 reads the display index of columns 0, 1
            // and 2, each of which must stay below the column count.
            for (int i = 3; i <= (table.Columns.Count) * 3; i += 3)
            {
                int displayIndex = int.Parse(ConfigString[i]);
                GroupView.Columns[n2].DisplayIndex = displayIndex;
                n2++;
            }
            isDuringInit = false;
        }

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            //Max Value in DisplayIndex = Count ;
            int n2 = 0;
            // Stores each column's current display index in its slot, so a column dragged to the
            // front is saved as 0; widths are already in the array from the width handler.
            for (int i = 3; i <= (FuncView.Columns.Count) * 3; i += 3)
            {
                ConfigString[i] = FuncView.Columns[n2].DisplayIndex.ToString();
                n2++;
            }
            FileHandler.WriteConfigFile(ConfigString);

            // IsChanged is not set anywhere in this class, so this returns false.
            return IsChanged;
        }

        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;

        }

        //SpezifLib....................
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, Object sender, DataGridViewColumnEventArgs e)
        {
            // Skips width changes made while CreateListView sets widths, which would otherwise be
            // stored as user resizes.
            if (isDuringInit == true)
            {
                return;
            }
            // Column 2 maps to slot 2 * 3 + 2 = 8, the width of Description.
            int posfield = (e.Column.Index * 3) + 2;
            ConfigString[posfield] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, Object sender, DataGridViewCellValidatingEventArgs e)
        {
            return;
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, Object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}

/*
 * Shows every line of a semicolon-separated file in a three-column grid, where only the
 * description is visible by default, and keeps column widths and order in a config array.
 * CreateListView loads the layout, binds a DataTable holding all lines and applies widths and
 * display indexes. ColumnWidthChanged and SaveListView then update and write that layout. Adding
 * and deleting rows is switched off, and any validated or edited cell marks the data changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    class ReportCharacter
    {
        /// <summary>
        /// Static state shared by all instances; isDuringInit blocks ColumnWidthChanged until the
        /// first grid is built.
        /// </summary>
        private static bool isDuringInit = true;
        private static string[] ConfigString;
        private static bool IsChanged = false;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            GroupView.AllowUserToAddRows = false;
            GroupView.AllowUserToDeleteRows = false;
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            // After element 0 come triples of header, width and display index: columns " " and
            // DBRecNo have width 0 and are hidden, while Description is 250 wide.
            ConfigString = new[]{"8000811"," ","0","0","DBRecNo","0","1","Description","250","2"};
            var alignment = new[]{ DataGridViewContentAlignment.NotSet,
                                   DataGridViewContentAlignment.MiddleRight,
                                   DataGridViewContentAlignment.MiddleLeft};

            string[] OldConfig = ConfigString;
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            // A config whose length differs from the default's 10 elements is dropped, so the
            // index arithmetic below finds exactly three triples.
            if (OldConfig.Length != ConfigString.Length)
            {
                ConfigString = OldConfig;
            }

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;


            var dtbl = new DataTable();
            dtbl.Columns.AddRange(new[]{ new DataColumn(ConfigString[1]),
                                         new DataColumn(ConfigString[4]),
                                         new DataColumn(ConfigString[7])});

            GroupView.DataSource = dtbl;

            // Every line is loaded with no filtering; a line with more than three fields makes
            // Rows.Add throw.
            foreach (var line in File.ReadLines(FileName))
            {
                var splitted = line.Split(';');
                dtbl.Rows.Add(splitted);
            }

            var ii = 2;
            // (10 - 1) / 3 = 3 columns.
            var count = (ConfigString.Length - 1) / 3;

            for (var j = 0; j < count; j++)
            {
                var breit = int.Parse(ConfigString[ii]);
                if ( breit == 0){
                    GroupView.Columns[j].Visible = false;
                }
                else{
                    GroupView.Columns[j].Width = breit;
                    GroupView.Columns[j].DefaultCellStyle.Alignment = alignment[j];
                }
                ii = ii + 3;
            }

            var j2 = 0;
            // Display indexes sit at slots 3, 6 and 9.
            for (var curColNo = 3; curColNo <= dtbl.Columns.Count * 3; curColNo += 3)
            {
                var idx = int.Parse(ConfigString[curColNo]);
                GroupView.Columns[j2].DisplayIndex = idx;
                j2++;
            }

            isDuringInit = false;
        }

        /// <summary>
        /// Writes the columns' display order together with the widths collected by
        /// ColumnWidthChanged; row data is not saved here.
        /// </summary>
        public bool SaveListView(DataGridView FuncView ,string FileName )
        {
            var curPos = 0;
            var MaxPos = FuncView.Columns.Count;
            for (var curColNo = 3; curColNo <= MaxPos * 3; curColNo += 3)
            {
                ConfigString[curColNo] = FuncView.Columns[curPos].DisplayIndex.ToString();
                curPos++;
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
            IsChanged = true;
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            // For example, resizing Description (column 2) writes slot 8, whose default is 250.
            var idx = (e.Column.Index * 3) + 2;
            ConfigString[idx] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation runs whenever a cell loses focus, so this marks the data changed even
            // without an edit.
            IsChanged = true;
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            
        }
    }
}

/*
 * Fills a four-column DataGridView from a semicolon-separated file and keeps its column widths and
 * order in a settings array that is read and written through FileHandler's config calls.
 * CreateListView must run first, because it builds ConfigString and clears isDuringInit, and the
 * width handler and SaveListView depend on both. The grid handlers record width changes into
 * ConfigString and set IsChanged on edits. SaveListView stores the current column order and
 * returns IsChanged.
 */
using JalleTec.Tools;
using TalraTia;
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using JalleTec.Language;

namespace JalleTec.Datas
{
    class Financial
    {
        private static bool isDuringInit = true;

        /// <summary>
        /// Element 0 is an identifier, and each column k then has three entries: the header at
        /// 3k+1, the width at 3k+2 and the display position at 3k+3. The array is static, so all
        /// instances share it.
        /// </summary>
        static string[] ConfigString;

        public void CreateListView(DataGridView GroupView, string FileName)
        {
            GroupView.AllowUserToAddRows = false;
            GroupView.AllowUserToDeleteRows = false;
            GroupView.DataSource = null;
            GroupView.Rows.Clear();

            ConfigString = new string[]
            {
                "8000011", " ", "0", "0",
                "DBRecNo", "0", "1",
                "Description", "250", "2", LangHandler.GetFieldString(1312), "50", "3"
            };

            DataGridViewContentAlignment[] myAlign = { DataGridViewContentAlignment.NotSet, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleRight };
            //--- Read Settings from the config file
            string[] myConfigString = ConfigString;
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            // If the stored settings have a different number of entries, the built-in defaults are
            // kept, so the index arithmetic below stays within the array.
            if (myConfigString.Length != ConfigString.Length)
                ConfigString = myConfigString;

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            DataTable dtFileInfo = new DataTable();
            dtFileInfo.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[1]), new DataColumn(ConfigString[4]), new DataColumn(ConfigString[7]), new DataColumn(ConfigString[10]) });
            GroupView.DataSource = dtFileInfo;

            foreach (string line in File.ReadLines(FileName))
            {
                string[] values = line.Split(';');
                // A line with three fields marks the old format. The flag is rewritten for each
                // line, so the last line decides it, and a three-field row leaves the fourth
                // column empty.
                if (values.Length == 3)
                    MainWin.isOldFinFile = true;
                else
                    MainWin.isOldFinFile = false;

                dtFileInfo.Rows.Add(values);
            }

            int myPos = 2;
            // (13 - 1) / 3 gives 4 columns. A width of 0 hides a column, so with the defaults the
            // two leading columns are hidden.
            int myCount = (ConfigString.Length - 1) / 3;
            for (int k = 0; k < myCount; k++)
            {
                int myWidth = int.Parse(ConfigString[myPos]);
                if (myWidth == 0)
                    GroupView.Columns[k].Visible = false;
                else
                {
                    // myPos 11 is the width entry of column 3, which the old format lacks, so that
                    // column is hidden.
                    if (MainWin.isOldFinFile && myPos == 11)
                        GroupView.Columns[k].Visible = false;
                    else
                    {
                        GroupView.Columns[k].Width = myWidth;
                        GroupView.Columns[k].DefaultCellStyle.Alignment = myAlign[k];
                    }
                }
                myPos += 3;
            }

            int index = 0;
            for (int l = 3; l <= (dtFileInfo.Columns.Count) * 3; l += 3)
            {
                int myWidth = int.Parse(ConfigString[l]);
                // In the old format the fourth column gets display position 0 instead of its
                // stored one.
                if (MainWin.isOldFinFile && index == 3)
                    myWidth = 0;
                else
                    myWidth = int.Parse(ConfigString[l]);
                GroupView.Columns[index].DisplayIndex = myWidth;
                index++;
            }

            // From here on, width changes made by the user are written into ConfigString.
            isDuringInit = false;
        }

        static bool IsChanged = false;

        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            //--- Save pPGM Settings to the config file
            int index = 0;
            int myColumnCount = FuncView.Columns.Count;
            // The old format has no fourth column, so that column's stored display position is
            // left untouched.
            if (MainWin.isOldFinFile)
                myColumnCount--;
            for (int m = 3; m <= (myColumnCount) * 3; m += 3)
            {
                ConfigString[m] = FuncView.Columns[index].DisplayIndex.ToString();
                index++;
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
                return;

            // A column's width entry sits at 3k+2, so column 2 maps to entry 8.
            int myIndex = e.Column.Index * 3 + 2;
            ConfigString[myIndex] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            IsChanged = true;
        }

        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}

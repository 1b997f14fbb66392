/*
 * Shows item texts with rates, read from a semicolon-separated file into a three-column
 * DataGridView whose widths and order come from a config array handled by FileHandler.
 * CreateListView must run first, because it fills the static ConfigString and clears isDuringInit
 * for the width handler. Rate text is checked for digits, then reparsed through EBCD and
 * reformatted on both CellEndEdit and CellValueChanged; rows cannot be added or deleted.
 * SaveListView writes the layout back and returns IsChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using JalleTec.Tools;
using JalleTec.Views;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    class Provision
    {
        /// <summary>
        /// Static and shared by all instances; in this class only ColumnWidthChanged checks it.
        /// </summary>
        private static bool isDuringInit = true;
        private static bool IsChanged = false;
        /// <summary>
        /// Slot 0 is a key, then the header, width and display index of column k at 1+3k, 2+3k and
        /// 3+3k.
        /// </summary>
        private static String[] ConfigString;


        public void CreateListView(DataGridView ItemView, String FileName)
        {
            ItemView.DataSource = null;
            ItemView.Rows.Clear();
            ItemView.AllowUserToAddRows = false;
            ItemView.AllowUserToDeleteRows = false;

            // Ten slots give (10 - 1) / 3 = 3 columns: a hidden column 0, ItemText 250 wide and
            // Rate 120 wide.
            ConfigString = new String[] { "8000060", " ", "0", "0", "ItemText", "250",
                                           "1", "Rate", "120", "2"};

            DataGridViewContentAlignment[] AlignMode = new DataGridViewContentAlignment[] 
            { DataGridViewContentAlignment.NotSet, DataGridViewContentAlignment.MiddleRight, 
                DataGridViewContentAlignment.MiddleRight};

            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            ItemView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            int i = 1;
            DataTable myDataTable = new DataTable();
            // Create Value column
            myDataTable.Columns.AddRange(new DataColumn[] { new DataColumn(ConfigString[i]),
                      new DataColumn(ConfigString[i += 3]), new DataColumn(ConfigString[i += 3]) });

            // Binding creates the grid columns, so the width and order loops must follow it.
            ItemView.DataSource = myDataTable;

            int j = 2;
            int CountI = (ConfigString.Length - 1) / 3;

            for (i = 0; i < CountI; i++)
            {
                int Value = int.Parse(ConfigString[j]);
                if (Value == 0)
                    ItemView.Columns[i].Visible = false;
                else
                {
                    ItemView.Columns[i].Width = Value;
                    ItemView.Columns[i].DefaultCellStyle.Alignment = AlignMode[i];
                }
                j += 3;
            }

            foreach (string line in System.IO.File.ReadLines(FileName))
            {
                string[] Config = line.Split(';');
                myDataTable.Rows.Add(Config);
            }
            int iCount = 0;
            // Display indices for the three columns sit in slots 3, 6 and 9.
            for (j = 3; j <= myDataTable.Columns.Count * 3; j += 3)
            {
                int newIndex = int.Parse(ConfigString[j]);
                ItemView.Columns[iCount].DisplayIndex = newIndex;
                iCount++;
            }
            // Item texts in rows 1 to 7 are locked while row 0 stays editable; the file must
            // supply at least eight lines for these cells to exist.
            for (int k = 1; k < 8; k++)
                ItemView[1, k].ReadOnly = true;
            isDuringInit = false;
        }

        /// <summary>
        /// Stores each column's DisplayIndex in slots 3, 6 and 9 and writes the array, including
        /// widths recorded by ColumnWidthChanged.
        /// </summary>
        public Boolean SaveListView(DataGridView FuncView, String FileName)
        {
            int iCount = 0;
            for (int j = 3; j <= FuncView.Columns.Count * 3; j += 3)
            {
                ConfigString[j] = FuncView.Columns[iCount].DisplayIndex.ToString();
                iCount++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }
        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, System.Object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
                return;
            // e.g. the Rate column (index 2) writes its width to slot 8.
            int j = e.Column.Index * 3 + 2;
            ConfigString[j] = FuncView.Columns[e.Column.Index].Width.ToString();
        }


        /// <summary>
        /// Unlike the width handler, this one has no isDuringInit check. Any edit marks the list
        /// changed; Rate text is reparsed through EBCD and shown through toFormatedDpString(2,
        /// false), right-aligned to six characters. Exceptions are swallowed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, System.Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                IsChanged = true;
                EBCD myEBC = new EBCD();
                switch (e.ColumnIndex)
                {
                    case 2:
                        byte[] ByteLine = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        myEBC.fromFormatedString(ByteLine);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = String.Format("{0,6}", myEBC.toFormatedDpString(2,false));
                        break;
                }
            }
            catch (Exception) { }
        }


        public void PGMGridView_CellValidating(DataGridView FuncView, System.Object sender, DataGridViewCellValidatingEventArgs e)
        {
            String ComfirmLine = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            // Rate text must be ASCII digits once dots and spaces are removed; at the first other
            // character the cell is set to "0", the edit is cancelled and one message is shown.
            if (e.ColumnIndex == 2)
            {
                byte[] ByteLine = Encoding.ASCII.GetBytes(ComfirmLine);
                for (int i = 0; i < ByteLine.Length; i++)
                {
                    if (ByteLine[i] < 0x30 || ByteLine[i] > 0x39)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        FuncView.Update();
                        FuncView.Refresh();
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Only returns early for the header and the last row; because AllowUserToAddRows is false,
        /// that last row is a data row, and no action follows either way.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, System.Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            int Index = e.RowIndex;
            if (Index >= FuncView.RowCount - 1)
                return;
        }

        /// <summary>
        /// Applies the same Rate formatting as CellEndEdit whenever the value changes, including
        /// changes made from code.
        /// </summary>
        public void PGMGridView_CellValueChanged(DataGridView FuncView, System.Object sender, DataGridViewCellEventArgs e)
        {
            EBCD myEBC = new EBCD();
            switch (e.ColumnIndex)
            {
                case 2:
                    byte[] ByteLine = Encoding.ASCII.GetBytes(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    myEBC.fromFormatedString(ByteLine);
                    // Mono raises CellValueChanged for an equal value too, so only a new text is set.
                    string rate = String.Format("{0,6}", myEBC.toFormatedDpString(2,false));
                    // Writing here raises CellValueChanged again; this comparison ends that chain
                    // once the cell already holds the formatted text.
                    if (rate != FuncView[e.ColumnIndex, e.RowIndex].Value.ToString())
                        FuncView[e.ColumnIndex, e.RowIndex].Value = rate;
                    break;
            }
        }


        /// <summary>
        /// Does nothing; this list gets no rows from the keyboard.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, System.Object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Always true; no field check is made for this list.
        /// </summary>
        public Boolean AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Empty, since this list never adds rows that need defaults.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
        }



    }
}

/*
 * Instead of filling a grid, hands the file name to a modal CompMsgEntry dialog and waits until it
 * closes.
 */
using JalleTec.Views;
using System;
using System.Windows.Forms;

namespace JalleTec.Datas
{
    internal class CompanyMsg
    {
        public void CreateListView(DataGridView ItemView, String FileName)
        {
            CompMsgEntry DF = new CompMsgEntry();
            DF.FileName = FileName;
            DF.ShowDialog();
        }
    }
}

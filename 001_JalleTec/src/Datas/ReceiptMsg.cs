/*
 * Shows and edits the lines of one receipt message type in a DataGridView bound to a DataTable,
 * and keeps the grid's column layout in a config array. CreateListView builds the columns from
 * ConfigString and reads the semicolon-separated message file. Lines whose second field names the
 * chosen type go to CurrentList and are bound to the grid; all other lines go to LeaveList. The
 * grid event handlers then normalise edited cells, validate the line number, open a format dialog
 * for print attributes and record width changes, and SaveListView writes widths and column order
 * back. ConfigString, MyMsgNo, isDuringInit and IsChanged are static and shared, so CreateListView
 * has to run before the handlers and SaveListView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    class ReceiptMsg
    {
        
        /// <summary>
        /// Message type numbers, passed in as MsgNo. Each one indexes the 25-entry name arrays in
        /// Language, so the order here and there must match: for example, CustomerDisplay = 15
        /// picks "Customer Display" in LangEng.
        /// </summary>
        public static readonly int RctLogo = 0;
        public static readonly int RctText = 1;
        public static readonly int RctEnd = 2;
        public static readonly int InvoiceLogo = 3;
        public static readonly int InvoiceText = 4;
        public static readonly int InvoiceEnd = 5;
        public static readonly int InvoiceCopy = 6;
        public static readonly int InvoiceNumber = 7;
        public static readonly int AddOnMsg = 8;
        public static readonly int ServeMsg = 9;
        public static readonly int ReportLogo = 10;
        public static readonly int OrderLogo = 11;
        public static readonly int OrderEnd = 12;
        public static readonly int SlipLogo = 13;
        public static readonly int SlipEnd = 14;
        public static readonly int CustomerDisplay = 15;
        public static readonly int PointsReceiptText = 16;
        public static readonly int RetoureText = 17;
        public static readonly int DeliveryNote = 18;
        public static readonly int DutchRct = 19;
        public static readonly int TSE_Ausfall = 20;
        public static readonly int Gutschein = 21;
        public static readonly int Einzweck = 22;
        public static readonly int EKaBS = 23;
        public static readonly int TSECode = 24;

        /// <summary>
        /// Stays true until the first CreateListView finishes, so width changes and cell validation
        /// raised while the grid is being built are ignored. Being static, it is shared by every
        /// instance.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Element 0 is followed by triples of header text, column width and display index, one
        /// triple per grid column: column c uses slots 3c+1, 3c+2 and 3c+3.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Message type of the last CreateListView call. CellValidating uses it to stamp the type
        /// name, and CellDoubleClick uses it to skip customer display lines.
        /// </summary>
        private static int MyMsgNo;
        /// <summary>
        /// Set by CellEndEdit and by an accepted format dialog, and returned by SaveListView. No
        /// member of this class resets it.
        /// </summary>
        private static bool IsChanged = false;

        /// <summary>
        /// Rebuilds the grid for message type MsgNo from FileName. Each line needs at least two ';'
        /// fields, since field 1 is read for the type filter. It may have at most 13 fields, the
        /// DataTable's column count, or Rows.Add throws.
        /// </summary>
        public void CreateListView(DataGridView GroupView, string FileName, int MsgNo)
        {
            // Any exception from unbinding or clearing is swallowed; binding DtTable below
            // replaces the rows either way.
            try
            {
                GroupView.DataSource = null;
                GroupView.Rows.Clear();
            }
            catch (Exception){}

            // Default layout handed to ReadConfigFile, whose result replaces it. Columns 0, 1
            // (RctType), 5 (Italic) and 11 (Bold) have width 0 and are hidden below, and display
            // indexes run 0 to 12 in column order.
            ConfigString = new[]{"8000032"," ","0","0","RctType","0","1","LineNo","50","2","PrintString","400","3","GraphNo","80","4","Italic","0","5",
                "Center","20","6","Heigth","20","7","Width","20","8","Underline","20","9","Invers","20","10","Bold","0","11","LineFeed","20","12"};
            // One alignment per column, indexed by column number; it must keep 13 entries to match
            // the triples.
            var alignment = new[]{ DataGridViewContentAlignment.MiddleRight,
                                   DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.MiddleRight,
                                   DataGridViewContentAlignment.MiddleLeft,  DataGridViewContentAlignment.MiddleRight,
                                   DataGridViewContentAlignment.MiddleLeft,  DataGridViewContentAlignment.MiddleLeft,
                                   DataGridViewContentAlignment.MiddleLeft,  DataGridViewContentAlignment.MiddleLeft,
                                   DataGridViewContentAlignment.MiddleLeft,  DataGridViewContentAlignment.MiddleLeft,
                                   DataGridViewContentAlignment.MiddleLeft,  DataGridViewContentAlignment.MiddleLeft};
            // The returned array is used as is, so the loops below need at least 13 triples in it.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);

            GroupView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // i visits 1, 4, 7, ... 37, the header slot of each triple; each i += 3 expression
            // yields the already increased index.
            var i = 1;
            var DtTable = new DataTable();
            DtTable.Columns.AddRange(new[]{new DataColumn(ConfigString[i]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]),new DataColumn(ConfigString[i += 3]),
                             new DataColumn(ConfigString[i += 3]) });

            GroupView.DataSource = DtTable;
            GroupView.DefaultCellStyle.Font = new Font(FontFamily.GenericMonospace, 10);

            i = 2;
            // With the default array this gives (40 - 1) / 3 = 13: element 0 is left out and the
            // rest are whole triples.
            var count = (ConfigString.Length - 1) / 3;
            for (var j = 0; j < count; j++)
            {
                // Width 0 hides the column; otherwise the width and the alignment are applied. The
                // width change this causes is ignored by PGMGridView_ColumnWidthChanged while
                // isDuringInit is true.
                var breit = int.Parse(ConfigString[i]);
                if (breit == 0){
                    GroupView.Columns[j].Visible = false;
                }
                else{
                    GroupView.Columns[j].Width = breit;
                    GroupView.Columns[j].DefaultCellStyle.Alignment = alignment[j];
                }
                i = i + 3;
            }

            // Both lists are static and refilled on every call, so after the call they hold the
            // latest file and type.
            CurrentList.Clear();
            LeaveList.Clear();

            // The type name as CellValidating stamps it into the 16-character field.
            var typeName = MyLib.MaxLength(Language[LangHandler.CurLanguagdeID][MsgNo], 16).Trim();

            // A line whose trimmed second field equals typeName goes to CurrentList, and any other
            // line goes to LeaveList. Because typeName depends on the current language, lines
            // stamped under another language's name also end up in LeaveList.
            foreach (var line in File.ReadLines(FileName)){
                var split = line.Split(';');

                if ( split[1].Trim().CompareTo(typeName) == 0 ) {
                    CurrentList.Add(line);
                }
                else{
                    LeaveList.Add(line);
                }
            }

            foreach ( var line in CurrentList )
            {
                var splitted = line.Split(';');
                // Rows.Add takes the fields as the row's values in column order; columns past the
                // last field get their default value.
                DtTable.Rows.Add(splitted);
            }

            // The CurrencyManager holds the bound current position, which is needed to hide row 0
            // below.
            var cm = (CurrencyManager)GroupView.BindingContext[GroupView.DataSource];
            MyMsgNo = MsgNo;

            foreach (DataGridViewRow row in GroupView.Rows)
            {

                // The last grid row, the new-row placeholder while adding rows is allowed, is
                // skipped because its cells have no value yet.
                if (row.Index != GroupView.Rows.Count - 1 && 
                    row.Cells[1].Value.ToString().Trim().CompareTo(typeName) !=0 ) {
                    // Row 0 is normally the currency manager's current position, and WinForms
                    // refuses to hide that row, so binding is suspended around the change.
                    if (row.Index == 0) {
                        cm.SuspendBinding();
                        row.Visible = false;
                        cm.ResumeBinding();
                    } else {
                        row.Visible = false;
                    }
                }
            }

            //Display Columns on the right position
            var j2 = 0;
            // curColNo visits 3, 6, ... 39, the display-index slot of each triple. For example,
            // ConfigString[9] = "2" puts column 2 (LineNo) at display position 2.
            for (var curColNo = 3; curColNo <= DtTable.Columns.Count * 3; curColNo += 3)
            {
                var idx = int.Parse(ConfigString[curColNo]);
                GroupView.Columns[j2].DisplayIndex = idx;
                j2++;
            }

            // From here on, width changes and cell validation are handled; nothing in this class
            // sets the flag back to true.
            isDuringInit = false;
        }

        /// <summary>
        /// Persists only the column layout. ColumnWidthChanged has already copied the widths into
        /// ConfigString, and this loop copies each column's DisplayIndex into slot 3c+3 before
        /// WriteConfigFile. Row data is not written here, and the result is the IsChanged flag.
        /// </summary>
        public bool SaveListView(DataGridView FuncView ,string FileName )
        {
            var curPos = 0;
            var MaxPos = FuncView.Columns.Count;
            for (var curColNo = 3; curColNo <= MaxPos * 3; curColNo += 3)
            {
                ConfigString[curColNo]    = FuncView.Columns[curPos].DisplayIndex.ToString();
                curPos++;
            }
            FileHandler.WriteConfigFile(ConfigString);
            return IsChanged;
        }

        /// <summary>
        /// Performs no check, so every grid is accepted.
        /// </summary>
        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }

        /// <summary>
        /// Runs after a cell edit. Any edit sets IsChanged, and only columns 2 (line number) and 3
        /// (print text) are reformatted.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            IsChanged = true;
            switch (e.ColumnIndex)
            {
                case 2:
                    {
                        // Fills the row's other empty cells with defaults before the line number
                        // is normalised, so a new row becomes a complete record once its line
                        // number is entered.
                        CreateEmptyRecord(FuncView,e.RowIndex,e.ColumnIndex);

                        var wert = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                        // The typed text goes through EBCD as ASCII bytes and is rendered back
                        // with 2 digits, right-aligned in a 2-character field and then trimmed.
                        var txt = System.Text.Encoding.ASCII.GetBytes(wert);
                        var ebcd = new EBCD();
                        ebcd.fromFormatedString(txt);
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{ebcd.ToString(2),2}".Trim();

                        break;
                    }
                case 3:
                    {
                        // The print text is passed through MaxLength with 48 and then
                        // left-aligned, so shorter text is padded with trailing spaces to 48
                        // characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 48),-48}";
                        break;
                    }
            }
        }

        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender, DataGridViewColumnEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }
            // Each column's width sits at slot 3c+2. For example, resizing column 3 (PrintString)
            // writes ConfigString[11], whose default is 400; it reaches the file only when
            // SaveListView runs.
            var idx = (e.Column.Index * 3) + 2;
            ConfigString[idx] = FuncView.Columns[e.Column.Index].Width.ToString();
        }

        public void PGMGridView_CellValidating(DataGridView FuncView, object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (isDuringInit)
            {
                return;
            }

            // Every validated cell re-stamps column 1 with the current type name, so a row the
            // user adds carries the type that CreateListView filters on.
            FuncView[1, e.RowIndex].Value = MyLib.MaxLength(Language[LangHandler.CurLanguagdeID][MyMsgNo],16);

            // Dots and spaces are dropped only for the check; unless the value is rejected, the
            // cell keeps what was typed.
            String wert = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");

            if (e.ColumnIndex == 2)
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(wert);

                // ASCII encoding turns non-ASCII characters into '?', so any byte outside 48 to 57
                // ('0' to '9') marks a non-digit. The cell is then reset to "0" and the edit is
                // refused.
                for (var i = 0; i < bytes.Length; i++)
                {
                    if (bytes[i] < 48 || bytes[i] > 57)
                    {
                        FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                        e.Cancel = true;
                        MessageBox.Show("Only Numeric is allowed", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        FuncView.Update();
                        FuncView.Refresh();
                        return;
                    }
                }
                // An empty line number is accepted.
                if (wert.Length == 0) {
                    return;
                }
                // Line numbers are limited to two digits: "1.5" becomes "15" and passes, while
                // "100" is refused.
                if (int.Parse(wert) > 99)
                {
                    FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                    e.Cancel = true;
                    MessageBox.Show("Value is to high", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// A double-click on column 4 (GraphNo) opens the RctMsg dialog and writes the chosen
        /// attributes back into columns 4, 6 to 10 and 12. Columns 5 (Italic) and 11 (Bold) are not
        /// passed.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1.
            if (e.RowIndex < 0){ return; }

            // 15 is CustomerDisplay, whose lines get no format dialog.
            if (MyMsgNo == 15) { return; }

            // The last row is the new-row placeholder while adding rows is allowed.
            if (e.RowIndex >= FuncView.RowCount - 1) {return; }

            if (e.ColumnIndex == 4)
            {
                var RctChar = new RctMsg();

                // Values reach the dialog through RctMsg's static fields. If any of the seven
                // cells fails to parse, for example an empty one, all seven are reset to 0, not
                // only the bad one.
                try
                {
                    RctMsg.logo = int.Parse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                    RctMsg.center = int.Parse(FuncView[e.ColumnIndex + 2, e.RowIndex].Value.ToString());
                    RctMsg.heigth = int.Parse(FuncView[e.ColumnIndex + 3, e.RowIndex].Value.ToString());
                    RctMsg.width = int.Parse(FuncView[e.ColumnIndex + 4, e.RowIndex].Value.ToString());
                    RctMsg.underline = int.Parse(FuncView[e.ColumnIndex + 5, e.RowIndex].Value.ToString());
                    RctMsg.invers = int.Parse(FuncView[e.ColumnIndex + 6, e.RowIndex].Value.ToString());
                    RctMsg.feed = int.Parse(FuncView[e.ColumnIndex + 8, e.RowIndex].Value.ToString());
                }
                catch (Exception)
                {
                    RctMsg.logo = 0;
                    RctMsg.center = 0;
                    RctMsg.heigth = 0;
                    RctMsg.width = 0;
                    RctMsg.underline = 0;
                    RctMsg.invers = 0;
                    RctMsg.feed = 0;
                }

                // On OK, the static fields hold the dialog's choice and are copied back into the
                // row as ints.
                if (RctChar.ShowDialog() == DialogResult.OK)
                {
                    IsChanged = true;
                    FuncView[e.ColumnIndex, e.RowIndex].Value = RctMsg.logo;
                    FuncView[e.ColumnIndex + 2, e.RowIndex].Value = RctMsg.center;
                    FuncView[e.ColumnIndex + 3, e.RowIndex].Value = RctMsg.heigth;
                    FuncView[e.ColumnIndex + 4, e.RowIndex].Value = RctMsg.width;
                    FuncView[e.ColumnIndex + 5, e.RowIndex].Value = RctMsg.underline;
                    FuncView[e.ColumnIndex + 6, e.RowIndex].Value = RctMsg.invers;
                    FuncView[e.ColumnIndex + 8, e.RowIndex].Value = RctMsg.feed;

                    // Moves the current cell one row down in the same column, clamped to the last
                    // row; failures are ignored.
                    try{
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, 
                                FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                    }catch (Exception){}
                }
            }
        }

        /// <summary>
        /// No key handling.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Fills every empty cell of the row except column ColumnNo with its default, then
        /// restripes all rows. DBNull values in a new bound row give an empty ToString(), so they
        /// count as empty.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            // Supplies the 2-character line number and the 1-character attribute defaults.
            EBCD zero = new EBCD();
            zero.SetInt(0);
            for (var rr = 0; rr < FuncView.Columns.Count; rr++)
            {
                if( rr != ColumnNo && FuncView[rr,RowIndexNo].Value.ToString() == "" )
                {
                    switch (rr)
                    {
                        case 0:
                            {
                                FuncView[rr, RowIndexNo].Value = "-u";
                                break;
                            }
                        case 1:
                            {
                                // 16 characters wide, the same width CellValidating uses for the
                                // type name.
                                FuncView[rr, RowIndexNo].Value = $"{MyLib.MaxLength("  ", 16),16}";
                                break;
                            }
                        case 2:
                            {
                                FuncView[rr, RowIndexNo].Value = $"{zero.ToString(2),2}";
                                break;
                            }
                        case 3:
                            {
                                FuncView[rr, RowIndexNo].Value = $"{MyLib.MaxLength("  ", 48),-48}";
                                break;
                            }

                        // Columns 4 to 12 hold one-character attributes.
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            {
                                FuncView[rr, RowIndexNo].Value = $"{zero.ToString(1),1}";
                                break;
                            }
                          
                    }
                }
            }

            // Odd row indexes get light grey (245) and even ones white, so row 3 is grey; every
            // row is recoloured each time a record is filled.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if (row.Index % 2 == 1)
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                }
                else
                {
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Message type names, one array per language, each in the order of the type constants
        /// above, so each must keep 25 entries.
        /// </summary>
        private static string[] LangEng = { "Rct Logo", "Rct Text", "Rct End", "Invoice Logo", "Invoice Text", "Invoice End", "Invoice Copy", "Invoice Number", "AddOn Msg", 
            "Serve Msg", "Report Logo", "Order Logo", "Order End", "Slip Logo",  "Slip End",  "Customer Display", 
            "Points Receipt Text", "Retoure Text", "Delivery Note", "DutchReceipt", "TSE Ausfall", "Gutschein", "Einzweck","EKaBS","TSECode"
        } ;
        private static string[] LangGer = { "BonLogo", "BonText", "BonEnde", "RechnungsLogo", "RechnungsText", "RechnungsEnde", "RechnungsKopie", "RechnungsNummer", "Bewirtung",
            "Bedienung", "BerichtsLogo", "OrderLogo", "OrderEnde", "BelegLogo", "BelegEnde", "Kundenanzeige",
            "Punkte Rechnungstext","Retoure Text", "Lieferschein", "DutchReceipt", "TSE Ausfall", "Gutschein", "Einzweck","EKaBS","TSECode"
        };
        private static string[] LangFre = { "Logo ticket", "Texte ticket", "Fin ticket", "Logo facture", "Texte facture", "Fin facture", "Copie facture", "Numéro facture", "Note de frais", 
            "Service","Logo rapport", "Logo commande", "Fin commande", "SlipLogo", "SlipEnd", "Customer Display", 
            "Points Receipt Text", "Texte Retours", "Bon de livraison", "DutchReceipt", "TSE Ausfall", "Gutschein","Einzweck","EKaBS","TSECode"
        };
        private static string[] LangIta = { "BonLogo", "BonText", "BonEnde", "RechnungsLogo", "RechnungsText", "RechnungsEnde", "RechnungsKopie", "RechnungsNummer", "Bewirtung",
            "Bedienung", "BerichtsLogo", "OrderLogo", "OrderEnde", "BelegLogo", "BelegEnde", "Kundenanzeige", 
            "Punkte Rechnungstext", "Retoure Text", "Lieferschein", "DutchReceipt", "TSE Ausfall", "Gutschein", "Einzweck","EKaBS","TSECode"
        };
        private static string[] LangSpa = { "Rct Logo", "Rct Text", "Rct End", "Invoice Logo", "Invoice Text", "Invoice End", "Invoice Copy", "Invoice Number", "AddOn Msg", 
            "Serve Msg", "Report Logo", "Order Logo", "Order End", "Slip Logo",  "Slip End",  "Customer Display", 
            "Points Receipt Text", "Retoure Text", "Delivery Note", "DutchReceipt", "TSE Ausfall", "Gutschein", "Einzweck","EKaBS","TSECode"
        } ;

        /// <summary>
        /// Indexed first by LangHandler.CurLanguagdeID (0 LangEng, 1 LangGer, 2 LangFre, 3 LangIta,
        /// 4 LangSpa) and then by MsgNo. The chosen name is what CellValidating writes into field 1
        /// and what CreateListView compares against.
        /// </summary>
        private static string[][] Language =
        {
            LangEng,
            LangGer,
            LangFre,
            LangIta,
            LangSpa
        };

        /// <summary>
        /// CurrentList holds, in file order, the lines of the current type that are bound to the
        /// grid, and LeaveList holds the remaining lines. CreateListView fills both.
        /// </summary>
        public static List<string> CurrentList = new List<string>();
        public static List<string> LeaveList = new List<string>();

    }


}

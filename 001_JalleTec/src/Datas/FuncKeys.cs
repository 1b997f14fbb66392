/*
 * Loads a semicolon-separated key table into a DataGridView and keeps it editable, with the grid's
 * column names, widths and display order held in the static ConfigString layout array.
 * CreateListView must run first, because it builds ConfigString and ends the init phase. After
 * that, the grid's event handlers reformat edited cells, reject non-digit input in the numeric
 * columns and open selection dialogs, colour, file and function pickers, that write values back
 * into the row. SaveListView copies the current column order into ConfigString, stores it through
 * FileHandler and reports whether data was changed. Row defaults and striping come from
 * CreateEmptyRecord, which is shared by the edit and key handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using JalleTec.Defines;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;

namespace JalleTec.Datas
{
    /// <summary>
    /// Column indexes 0 to 19 are fixed throughout this class: 1 ID, 2 KeyCode, 3 ItemText, 4
    /// Price, 5 ItemPGM, 6 TextColor, 7 BackColor, 8 BMPLink, 12 KeyName, 13 KeyMain, and so on in
    /// the ConfigString order.
    /// </summary>
    class FuncKeys
    {
        /// <summary>
        /// Layout table of 61 entries: slot 0 is a leading value, then one triple per column k at
        /// slots 3k+1 (header), 3k+2 (width, 0 hides it) and 3k+3 (display index). It is static, so
        /// every instance shares the last layout loaded.
        /// </summary>
        private static string[] ConfigString;
        /// <summary>
        /// Stays true until CreateListView finishes, so the width-change handler ignores resizes
        /// made while the grid is being built. Being static, it stays false for every instance once
        /// any load has completed.
        /// </summary>
        private static bool isDuringInit = true;
        /// <summary>
        /// Set by cell edits, by confirming the function-program dialog and by choosing an image;
        /// SaveListView returns it to the caller.
        /// </summary>
        private static bool IsChanged = false;

        public void CreateListView(DataGridView FuncView, string FileName)
        {
            // A bound grid's Rows.Clear would throw, so the old DataSource is detached first.
            FuncView.DataSource = null;
            FuncView.Rows.Clear();


            // Default layout used when the config file gives none, e.g. column 12 "KeyName" has
            // width 250 and display index 4, so it appears fifth.
            ConfigString = new string[] { "8000002", " ", "0", "0", "ID", "50", "1", "KeyCode", "50", "2", "ItemText", "250", "3","Price",
                "90", "5", "ItemPGM", "200", "6", "TextColor", "90", "7", "BackColor", "90", "8","BMPLink",
                "200", "9", "KeySize", "50", "10", "KeyBoardPos", "50", "11","KeyPos","50","12","KeyName","250","4","KeyMain","200","13","KeyLink","200","14","KeyHeigth","50","15",
                "KeyWidth","50","16","PGMLink","200","17","MainKeyHeigth","50","18","AddFuncPGM","200","19" };

            // Indexed by column number, in the same order as the ConfigString triples; it is only
            // applied to visible columns.
            DataGridViewContentAlignment[] Alignment =
            {
                DataGridViewContentAlignment.NotSet,
                DataGridViewContentAlignment.MiddleRight, // ID
                DataGridViewContentAlignment.MiddleRight, // KeyCode
                DataGridViewContentAlignment.MiddleLeft,  // ItemText
                DataGridViewContentAlignment.MiddleRight, // Price
                DataGridViewContentAlignment.MiddleCenter, // ItemPGM
                DataGridViewContentAlignment.MiddleRight, // TextColor
                DataGridViewContentAlignment.MiddleRight, // Background
                DataGridViewContentAlignment.MiddleRight,  // BMPLink
                DataGridViewContentAlignment.MiddleRight, // KeySize
                DataGridViewContentAlignment.MiddleRight, // KeyBoardPos
                DataGridViewContentAlignment.MiddleRight, // KeyPos
                DataGridViewContentAlignment.MiddleLeft, // KeyName
                DataGridViewContentAlignment.MiddleLeft, // KeyMain
                DataGridViewContentAlignment.MiddleLeft, // KeyLink
                DataGridViewContentAlignment.MiddleRight, // KeyHeigth
                DataGridViewContentAlignment.MiddleRight, // KeyWidth
                DataGridViewContentAlignment.MiddleRight, // PGMLink
                DataGridViewContentAlignment.MiddleRight, // MainKeyHeigth
                DataGridViewContentAlignment.MiddleCenter // AddFuncPGM
            };

            // The array returned by FileHandler replaces the defaults, so all later slot lookups
            // read the stored layout.
            ConfigString = FileHandler.ReadConfigFile(ConfigString);
            FuncView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            DataTable table = new DataTable();
            // Header names come from slot 3k+1 for k = 0..19, e.g. slot 10 is the header of column
            // 3.
            DataColumn[] columns =
            {
                new DataColumn(ConfigString[1]),

                new DataColumn(ConfigString[4]),
                new DataColumn(ConfigString[7]),
                new DataColumn(ConfigString[10]),
                new DataColumn(ConfigString[13]),
                new DataColumn(ConfigString[16]),
                new DataColumn(ConfigString[19]),
                new DataColumn(ConfigString[22]),
                new DataColumn(ConfigString[25]),
                new DataColumn(ConfigString[28]),
                new DataColumn(ConfigString[31]),
                new DataColumn(ConfigString[34]),
                new DataColumn(ConfigString[37]),
                new DataColumn(ConfigString[40]),
                new DataColumn(ConfigString[43]),
                new DataColumn(ConfigString[46]),
                new DataColumn(ConfigString[49]),
                new DataColumn(ConfigString[52]),
                new DataColumn(ConfigString[55]),
                new DataColumn(ConfigString[58])
            };

            table.Columns.AddRange(columns);
            // Binding generates one grid column per table column, so grid column k matches triple
            // k.
            FuncView.DataSource = table;
            int i = 2;
            // (61 - 1) / 3 = 20 columns, one per triple.
            int end = (ConfigString.Length - 1) / 3;
            for (int column = 0; column < end; column++)
            {
                // i walks the width slots 2, 5, 8, ...; column 0's default width "0" keeps it
                // hidden.
                int Data = int.Parse(ConfigString[i]);
                if (Data == 0)
                {
                    FuncView.Columns[column].Visible = false;
                }
                else
                {
                    FuncView.Columns[column].Width = Data;
                    FuncView.Columns[column].DefaultCellStyle.Alignment = Alignment[column];
                }

                i = i + 3;
            }

            // Each line's ';'-separated fields fill the table columns in order, starting with
            // column 0.
            foreach (string line in File.ReadLines(FileName))
            {
                var vals = line.Split(';');
                table.Rows.Add(vals);
            }

            int cc = 0;
            // Slots 3, 6, ..., 60 hold the display indexes of columns 0..19; display order is only
            // set after all columns exist.
            for (int i1 = 3; i1 <= table.Columns.Count * 3; i1 = i1 + 3)
            {
                int Data = int.Parse(ConfigString[i1]);
                FuncView.Columns[cc].DisplayIndex = Data;
                cc = cc + 1;
            }


            // Stops before the last grid row, matching the handlers below that treat RowCount - 2
            // as the last data row.
            for (int i2 = 0; i2 < FuncView.Rows.Count - 1; i2++)
            {
                // Cells 6 and 7 hold colours as eight hex digits AARRGGBB, e.g. "FF0000FF" gives
                // alpha 255, red 0, green 0, blue 255, which is opaque blue.
                string colorkeystring = FuncView.Rows[i2].Cells[6].Value.ToString().Trim();
                // Shorter values count as all-zero and leave the cell unpainted; only the first
                // eight characters of longer ones are read.
                if (colorkeystring.Length < 8) colorkeystring = "00000000";
                if (colorkeystring.CompareTo("00000000") != 0)
                {
                    // A pair that fails to parse leaves that component at 0.
                    uint.TryParse(colorkeystring.Substring(0, 2), NumberStyles.HexNumber,
                        null, out var alpha);
                    uint.TryParse(colorkeystring.Substring(2, 2), NumberStyles.HexNumber,
                        null, out var red);
                    uint.TryParse(colorkeystring.Substring(4, 2), NumberStyles.HexNumber,
                        null, out var green);
                    uint.TryParse(colorkeystring.Substring(6, 2), NumberStyles.HexNumber,
                        null, out var blue);
                    FuncView.Rows[i2].Cells[6].Style.BackColor = Color.FromArgb(
                        (int)alpha, (int)red, (int)green, (int)blue);
                }

                // Same decoding for the BackColor cell; each cell is painted in the colour it
                // holds.
                colorkeystring = FuncView.Rows[i2].Cells[7].Value.ToString().Trim();
                if (colorkeystring.Length < 8) colorkeystring = "00000000";
                if (colorkeystring.CompareTo("00000000") != 0)
                {
                    uint.TryParse(colorkeystring.Substring(0, 2), NumberStyles.HexNumber,
                        null, out var alpha);
                    uint.TryParse(colorkeystring.Substring(2, 2), NumberStyles.HexNumber,
                        null, out var red);
                    uint.TryParse(colorkeystring.Substring(4, 2), NumberStyles.HexNumber,
                        null, out var green);
                    uint.TryParse(colorkeystring.Substring(6, 2), NumberStyles.HexNumber,
                        null, out var blue);
                    FuncView.Rows[i2].Cells[7].Style.BackColor = Color.FromArgb(
                        (int)alpha,
                        (int)red,
                        (int)green,
                        (int)blue);
                }
            }

            // Freezing column 3 keeps it, and the columns displayed before it, in view during
            // horizontal scrolling.
            FuncView.Columns[3].Frozen = true;
            // From here on, user resizes are written into ConfigString.
            isDuringInit = false;
        }

        /// <summary>
        /// Reformats the value just entered according to its column. Any exception is caught and
        /// ignored, so a failed conversion leaves the cell as typed.
        /// </summary>
        public static void PGMGridView_CellEndEdit(DataGridView FuncView, object sender,
            DataGridViewCellEventArgs e)
        {

            try
            {
                EBCD temp = new EBCD();
                // Marked as changed for every finished edit, whether or not the value differs.
                IsChanged = true;

                byte[] newstrtemp;

                switch (e.ColumnIndex)
                {
                    // Before ID is reformatted, the row's other empty cells get defaults; the
                    // edited column itself is skipped.
                    case 1:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        // The text goes through EBCD as ASCII bytes and comes back right-aligned
                        // to at least three characters; the alignment width pads but never cuts.
                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.ToString(3),3}";
                        break;
                    case 2:
                        CreateEmptyRecord(FuncView, e.RowIndex, e.ColumnIndex);
                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.toString(3),3}";
                        break;
                    // Text columns are right-padded with spaces to at least 24 characters after
                    // MyLib.MaxLength.
                    case 3: // Text ItemText, BMPLink, KeyName, KeyMain, KeyLink, PGMLink
                    case 8:
                    case 12:
                    case 13:
                    case 14:
                    case 17:

                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{MyLib.MaxLength(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString(), 24),-24}";
                        break;
                    case 4: // Nummeric Price

                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        // Price is written with two decimal places via toFormatedDpString,
                        // right-aligned to ten characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.toFormatedDpString(2, false),10}";
                        break;

                    case 5: // Nummeric 20 // ItemPGM
                    case 19: // AddFuncPGM

                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        // Program fields are right-aligned to 20 characters.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = $"{temp.toString(20),20}";
                        break;

                    case 6: // TextColor
                    case 7: // BackColor
                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        // Colour codes get eight characters, the same width that CreateListView
                        // and the double-click handler decode.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.toString(8),8}";
                        break;

                    case 9:
                    case 11: // nummeric  KeySize KeyPos 
                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        // Formatted at width 2 and then trimmed, so these cells carry no padding.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.ToString(2),2}".Trim();
                        break;


                    case 10: // one nummeric // KeyBaord
                    case 15: // KeyHeigth
                    case 16: // KeyWidth
                    case 18: // MainKeyHeigth
                        newstrtemp = System.Text.Encoding.ASCII.GetBytes(
                            FuncView[e.ColumnIndex, e.RowIndex].Value.ToString());
                        temp.fromFormatedString(newstrtemp);
                        // Single-digit fields; width 1 adds no padding.
                        FuncView[e.ColumnIndex, e.RowIndex].Value =
                            $"{temp.ToString(1),1}";
                        break;
                } // End of Switch
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Widths are already kept up to date by the width-change handler, so only display order
        /// has to be captured before writing.
        /// </summary>
        public bool SaveListView(DataGridView FuncView, string FileName)
        {
            int Columnnumbers = 0;
            // Same slot walk as in CreateListView: column k's display index goes to slot 3k+3, so
            // user column moves are kept.
            for (int i1 = 3; i1 <= FuncView.Columns.Count * 3; i1 = i1 + 3)
            {
                ConfigString[i1] = FuncView.Columns[Columnnumbers].DisplayIndex.ToString();
                Columnnumbers = Columnnumbers + 1;
            }

            FileHandler.WriteConfigFile(ConfigString);
            // Tells the caller whether any data was edited since the flag was set.
            return IsChanged;
        }


        public bool AllFieldsInsert(DataGridView FuncView)
        {
            return true;
        }



        public void PGMGridView_ColumnWidthChanged(DataGridView FuncView, object sender,
            DataGridViewColumnEventArgs e)
        {
            // Ignores resizes fired while CreateListView sets up the columns.
            if (isDuringInit) return;

            // Width slot of column k is 3k+2, e.g. ItemText (column 3) is stored at slot 11.
            int counter = e.Column.Index * 3 + 2;
            ConfigString[counter] = $"{FuncView.Columns[e.Column.Index].Width}";
        }

        /// <summary>
        /// Rejects non-digit input in numeric columns before it is committed; the text and colour
        /// columns pass unchecked.
        /// </summary>
        public void PGMGridView_CellValidating(DataGridView FuncView, object sender,
            DataGridViewCellValidatingEventArgs e)
        {
            // Dots and spaces are removed first, so "12.50" is checked as "1250" and passes.
            var str = e.FormattedValue.ToString().Replace(".", "").Replace(" ", "");
            switch (e.ColumnIndex)
            {
                case 1: // ID
                case 2: // KeyCode
                case 4: // Price
                case 5: // ItemPGM
                case 9: // KeySize
                case 10: // KeyBoardPos
                case 11: // KeyPos
                case 15: // KeyHeight
                case 16: // KeyWidth
                case 18: // MainKeyHeigth
                case 19: // Addfuntion PGM
                    // ASCII encoding turns non-ASCII characters into '?', so they also fail the
                    // 48..57 ('0'..'9') test.
                    var  ba = System.Text.Encoding.ASCII.GetBytes(str);
                    for (var i = 0; i < ba.Length; i++)
                        if (ba[i] < 48 || ba[i] > 57)
                        {
                            // On the first bad character the cell is set to "0" and the edit is
                            // cancelled, so the user stays in the cell; an empty entry passes.
                            FuncView[e.ColumnIndex, e.RowIndex].Value = "0";
                            MessageBox.Show("Only Numeric is allowed", "Entry Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                            break;
                        }

                    break;
                default:
                    return;
            } // End of Switch
        }


        /// <summary>
        /// Opens a picker that matches the double-clicked column and writes the result into that
        /// row.
        /// </summary>
        public void PGMGridView_CellDoubleClick(DataGridView FuncView, object sender,
            DataGridViewCellEventArgs e)
        {
            // A negative row is the header row.
            if (e.RowIndex < 0) return;

            // Rows past RowCount - 2, i.e. the grid's last row, get no dialog.
            if (e.RowIndex > FuncView.RowCount - 2) return;

            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                FuncSelection F1 = new FuncSelection();
                // FuncSelection is configured through static properties before it is shown.
                FuncSelection.ContentString = new Funccodes().GetFunktionKeys();
                FuncSelection.ContentValues = Funccodes.AllFuncKeys;
                if (F1.ShowDialog() == DialogResult.OK)
                {
                    // After a choice, the ID becomes 1, KeyCode gets the selected code and both
                    // ItemText and KeyName get the selected text.
                    FuncView[1, e.RowIndex].Value = 1;
                    FuncView[2, e.RowIndex].Value = FuncSelection.SelectValue;
                    FuncView[3, e.RowIndex].Value = FuncSelection.Value;
                    FuncView[12, e.RowIndex].Value = FuncSelection.Value;
                }
            }

            if (e.ColumnIndex == 5)
            {
                FunctionPGM f1 = new FunctionPGM();
                // The dialog receives the whole grid and the row index through static fields.
                FunctionPGM.FuncKeyValue = FuncView;
                FunctionPGM.RowIndex = e.RowIndex;

                if (f1.ShowDialog() == DialogResult.OK)
                {
                    // On OK the colour cells are repainted from whatever the row holds now.
                    IsChanged = true;

                    string colorkeystring = FuncView.Rows[e.RowIndex].Cells[6].Value.ToString();
                    // Unlike loading, an all-zero colour here paints the cell white. A value shorter
                    // than eight characters counts as all-zero.
                    if (colorkeystring.Length < 8) colorkeystring = "00000000";
                    if (colorkeystring.CompareTo("00000000") == 0)
                    {
                        FuncView.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.White;
                    }
                    else
                    {
                        uint.TryParse(colorkeystring.Substring(0, 2), NumberStyles.HexNumber,
                            null, out var alpha);
                        uint.TryParse(colorkeystring.Substring(2, 2), NumberStyles.HexNumber,
                            null, out var red);
                        uint.TryParse(colorkeystring.Substring(4, 2), NumberStyles.HexNumber,
                            null, out var green);
                        uint.TryParse(colorkeystring.Substring(6, 2), NumberStyles.HexNumber,
                            null, out var blue);

                        FuncView.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.FromArgb(
                            (int)alpha, (int)red, (int)green, (int)blue);
                    }

                    colorkeystring = FuncView.Rows[e.RowIndex].Cells[7].Value.ToString();
                    if (colorkeystring.Length < 8) colorkeystring = "00000000";
                    if (colorkeystring.CompareTo("00000000") == 0)
                    {
                        FuncView.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.White;
                    }
                    else
                    {
                        uint.TryParse(colorkeystring.Substring(0, 2), NumberStyles.HexNumber,
                            null, out var alpha);
                        uint.TryParse(colorkeystring.Substring(2, 2), NumberStyles.HexNumber,
                            null, out var red);
                        uint.TryParse(colorkeystring.Substring(4, 2), NumberStyles.HexNumber,
                            null, out var green);
                        uint.TryParse(colorkeystring.Substring(6, 2), NumberStyles.HexNumber,
                            null, out var blue);
                        FuncView.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(
                            (int)alpha,
                            (int)red,
                            (int)green,
                            (int)blue);
                    }

                    // Moves the cursor one row down in the same column, clamped to the last row:
                    // with 6 rows, row 4 goes to 5 and row 5 stays at 5.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell =
                            FuncView[FuncView.CurrentCell.ColumnIndex,
                                Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)];
                }
            }

            if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {
                ColorDialog MyDialog = new ColorDialog();
                // TrimStart removes any leading run of '0' and 'x', so "0x00FF0000" and "00FF0000"
                // both parse as FF0000.
                char[] leading = {'0', 'x'};

                // Eight hex digits with the top bit set parse as a negative int, which FromArgb
                // reads as ARGB. An all-zero code trims to "" and fails to parse, so the dialog
                // opens with its default colour.
                if (int.TryParse(FuncView[e.ColumnIndex, e.RowIndex].Value.ToString().TrimStart(leading),
                    NumberStyles.HexNumber,
                    null, out int backcolor))
                    MyDialog.Color = Color.FromArgb(backcolor);

                if (MyDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen colour is stored as MyLib.ToHex text and also painted as the
                    // cell's background.
                    string ColorString =
                        MyLib.ToHex(Color.FromArgb(MyDialog.Color.A, MyDialog.Color.R, MyDialog.Color.G,
                            MyDialog.Color.B));
                    FuncView[e.ColumnIndex, e.RowIndex].Value = ColorString; // ID Text
                    FuncView[e.ColumnIndex, e.RowIndex].Style.BackColor =
                        Color.FromArgb(MyDialog.Color.A, MyDialog.Color.R, MyDialog.Color.G, MyDialog.Color.B);

                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell =
                            FuncView[FuncView.CurrentCell.ColumnIndex,
                                Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)];

                    FuncView[e.ColumnIndex, e.RowIndex].Value = ColorString;
                }
            }

            if (e.ColumnIndex == 8)
            {
                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    // Browsing starts in the current working directory, and RestoreDirectory puts
                    // it back after the dialog closes.
                    fileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                    fileDialog.Filter = "Image Files(*.BMP; *.JPG; *.PNG)| *.BMP; *.JPG; *.PNG";
                    fileDialog.FilterIndex = 1;
                    fileDialog.RestoreDirectory = true;

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        IsChanged = true;
                        // Only the name returned by FileHandler.GetFileName is stored, not the
                        // full chosen path.
                        FuncView[e.ColumnIndex, e.RowIndex].Value = // BMP Path
                            FileHandler.GetFileName(fileDialog.FileName);
                        if (FuncView.CurrentRow != null)
                            FuncView.CurrentCell =
                                FuncView[FuncView.CurrentCell.ColumnIndex,
                                    Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)];
                    }
                }
            } // File Selection Diaologchild for BMP

            // KeyMain
            if (e.ColumnIndex == 13)
            {
                // Open a systax dialogchild
                SelectionBox F1 = new SelectionBox(0, 0);
                // The dialog title is the row's KeyCode, and the current KeyMain value preselects
                // the entry.
                F1.Text = FuncView[2, e.RowIndex].Value.ToString();
                SelectionBox.SpecOperation = 4;
                SelectionBox.Value = FuncView[e.ColumnIndex, e.RowIndex].Value.ToString();
                SelectionBox.ContentValues = LangHandler.GetKeyLinkforMain();

                if (F1.ShowDialog() == DialogResult.OK)
                {
                    FuncView[e.ColumnIndex, e.RowIndex].Value = SelectionBox.Value;
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell =
                            FuncView[FuncView.CurrentCell.ColumnIndex,
                                Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)];
                }
            }
        }

        /// <summary>
        /// Enter on the last data row, in one of columns 0 to 3, appends a row and asks at once for
        /// its function key.
        /// </summary>
        public void PGMGridView_KeyDown(DataGridView FuncView, object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && FuncView.CurrentRow.Index == FuncView.RowCount - 2 &&
                FuncView.CurrentCell.ColumnIndex < 4)
            {
                int Index = FuncView.CurrentRow.Index;

                DataTable dt = new DataTable();
                // The row goes into the bound DataTable, so the grid shows it as row Index + 1.
                dt = (DataTable)FuncView.DataSource;
                DataRow rw = dt.NewRow();
                dt.Rows.Add(rw);
                // ColumnNo 0 still fills column 0, so every empty cell of the new row gets its
                // default, column 0 getting "-u".
                CreateEmptyRecord(FuncView, Index + 1, 0);
                FuncSelection F1 = new FuncSelection();
                FuncSelection.ContentString = new Funccodes().GetFunktionKeys();
                int[] f = Funccodes.AllFuncKeys;
                FuncSelection.ContentValues = f;
                // Same assignment as the double-click picker, aimed at the new row.
                if (F1.ShowDialog() == DialogResult.OK)
                {
                    FuncView[1, Index + 1].Value = 1;
                    FuncView[2, Index + 1].Value = FuncSelection.SelectValue;
                    FuncView[3, Index + 1].Value = FuncSelection.Value;
                    FuncView[12, Index + 1].Value = FuncSelection.Value;
                }
            }
        }


        /// <summary>
        /// Writes a default into each empty cell of the row except column ColumnNo, and always
        /// handles column 0. Then it restripes every row.
        /// </summary>
        public static void CreateEmptyRecord(DataGridView FuncView, int RowIndexNo, int ColumnNo)
        {
            EBCD ebcdtemp = new EBCD();
            // Every numeric default is zero, formatted at the width CellEndEdit uses for that
            // column.
            ebcdtemp.SetInt(0);
            // input is actual String
            for (int Columnindex = 0; Columnindex < FuncView.Columns.Count; Columnindex++)
                // First Column no, as we have no change
                if (FuncView[Columnindex, RowIndexNo].Value != null
                    && (Columnindex != ColumnNo || Columnindex == 0))
                    if (FuncView[Columnindex, RowIndexNo].Value.ToString() == "")
                        switch (Columnindex)
                        {
                            case 0: // ID string Insert "-u"
                                FuncView[Columnindex, RowIndexNo].Value = "-u";
                                break;
                            case 1: // ID 
                                FuncView[Columnindex, RowIndexNo].Value = $"{ebcdtemp.ToString(3),3}";
                                break;
                            case 2: // dept/turnover no
                                FuncView[Columnindex, RowIndexNo].Value = $"{ebcdtemp.ToString(3),3}";
                                break;

                            case 3: // ItemText
                            case 8: // BMPLink
                            case 12: // KeyName
                            case 13: // KeyMain
                            case 14: // KeyLink
                            case 17: // PGMLink
                                FuncView[Columnindex, RowIndexNo].Value = $"{MyLib.MaxLength("   ", 24),-24}";
                                break;
                            case 4: // Nummeric Price
                                FuncView[Columnindex, RowIndexNo].Value =
                                    $"{ebcdtemp.toFormatedDpString(2, false),10}";
                                break;

                            case 5:// Nummeric 20 // ItemPGM
                            case 19:// Nummeric 20 // AddFuncPGM
                                FuncView[Columnindex, RowIndexNo].Value = $"{ebcdtemp.toString(20),20}";
                                break;
                            case 6: // Text // Color
                            case 7: // Background
                                FuncView[Columnindex, RowIndexNo].Value = $"{ebcdtemp.toString(8),8}";
                                break;
                            case 9: // KeySize
                                // Width 1 is only a minimum, so KeySize becomes "10".
                                FuncView[Columnindex, RowIndexNo].Value = $"{"10",1}";
                                break;
                            case 11: // number 2 KeyPos
                                FuncView[Columnindex, RowIndexNo].Value = $"{ebcdtemp.ToString(2),2}";
                                break;
                            case 10: // 1 // KeyBaord
                            case 15: // KeyHeigth
                            case 16: // KeyWidth
                            case 18: // MainKeyHeigth
                                FuncView[Columnindex, RowIndexNo].Value =
                                    $"{ebcdtemp.ToString(1),1}";
                                break;
                        }

            // Odd-indexed rows get light grey (245,245,245) and even ones white, so stripes stay
            // correct after inserts.
            foreach (DataGridViewRow row in FuncView.Rows)
            {
                if (row.Index % 2 == 1)
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);

                else
                    FuncView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Finds the next cell whose text contains SearchString, ignoring case, and makes it
        /// current. If nothing matches up to the last row, the selection stays where it was.
        /// </summary>
        public void StartSearch(DataGridView FuncView, string SearchString, bool forward)
        {
            int rowindex = FuncView.CurrentRow.Index;
            // The search begins just after the current cell, so repeating it moves on to the next
            // match.
            int columnindex = FuncView.CurrentCell.ColumnIndex + 1; // next Column
            bool first = true;
            for (int i = 0; i < FuncView.RowCount; i++)
            {
                // The first pass jumps straight to the current row. From row 2, column 5, it scans
                // row 2 columns 6..19 and then rows 3 onward from column 0.
                if (first) i = rowindex;

                for (int j = 0; j < FuncView.Columns.Count; j++)
                {
                    if (first)
                    {
                        first = false;
                        j = columnindex;
                        // If the current cell is in the last column, the break moves the search on
                        // to the next row's column 0.
                        if (j >= FuncView.Columns.Count) break;
                    }

                    // Null cells and hidden columns such as column 0 are skipped.
                    if (FuncView.Rows[i].Cells[j].Value == null ||
                        !FuncView.Rows[i].Cells[j].Visible ||
                        !FuncView.Rows[i].Cells[j].Value.ToString().ToLower().Contains(SearchString.ToLower()))
                        continue;
                    columnindex = j;
                    rowindex = i;
                    FuncView.CurrentCell =
                        FuncView.Rows[rowindex].Cells[columnindex];
                    return;
                }
            }
        }
    }
}

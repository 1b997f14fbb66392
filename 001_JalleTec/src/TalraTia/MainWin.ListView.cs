/*
 * Loads, checks, saves and searches one file at a time in the shared grid PGMGridView. The static
 * PGMFileNo, taken from FileName, picks in every switch here which per-type class does the work.
 * Loading goes through CreateMyListView, or CreateMyPartListView for the two files that take a
 * MsgNo; each prepares the grid, calls the type's loader with TempPathName + FileName, then resets
 * the new-row line. SaveListView commits the cell being edited by moving the cursor, rewrites the
 * file from the grid rows as semicolon-separated lines, then lets the type's own SaveListView
 * decide whether FileName joins File2Send. Each dispatcher creates a new per-type instance on
 * every call, so data kept between calls lives in the grid or in static members such as
 * ReceiptMsg.LeaveList.
 */
namespace TalraTia
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class MainWin : Form
    {

        /// <summary>
        /// The one grid every per-type class fills, validates, resizes, saves and searches; the
        /// switches below hand it to them by reference.
        /// </summary>
        private System.Windows.Forms.DataGridView PGMGridView;

        /// <summary>
        /// Label whose text is set from DesriptName each time a file is loaded.
        /// </summary>
        private System.Windows.Forms.Label FileNo;

        private System.Windows.Forms.Button SaveButton;

        private System.Windows.Forms.Button InsertButton;

        private System.Windows.Forms.Button DeleteButton;

        private System.Windows.Forms.Button CopyButton;

        /// <summary>
        /// Static field with the same name as StartSearch's parameter; inside StartSearch the
        /// parameter hides it, so the search text passed there is what reaches the per-type search.
        /// </summary>
        private static string SearchString;

        /// <summary>
        /// When true, SaveListView writes one column fewer than the grid holds, dropping the last
        /// column from every saved line.
        /// </summary>
        public static bool isOldFinFile = false;

        /// <summary>
        /// Sets the grid up for the file named by FileName: takes its file number, enables adding
        /// and deleting rows, shows the edit buttons, lets the matching per-type class load the
        /// rows, then shades alternate rows. A file number with no case leaves the grid as it was.
        /// </summary>
        private void CreateMyListView()
        {
            // 帳票番号取得（結構必要）
            MainWin.PGMFileNo = JalleTec.ECRFiles.GetFileValue(MainWin.FileName);
            // DesriptName is read for the label only after this call, so the call has to come
            // first.
            GetFileDescription(MainWin.PGMFileNo);

            // These settings are made before the loader runs. If a loader switches adding rows
            // off, ResetNewRowLine returns at once and the new-row line is left as the loader set
            // it.
            PGMGridView.AllowUserToAddRows = true;
            PGMGridView.AllowUserToDeleteRows = true;
            DeleteButton.Visible = true;
            InsertButton.Visible = true;
            CopyButton.Visible = true;
            SaveButton.Visible = true;

            FileNo.Text = DesriptName;
            // Cancels any pending edit on the table still bound, before a loader binds the next
            // one.
            if (PGMGridView.DataSource != null) PGMGridView.BindingContext[PGMGridView.DataSource].CancelCurrentEdit();
            // Runs before the new table is bound, so it acts on the grid as it stands; on an empty
            // grid it does nothing.
            ScrollToFirstColumn();
            // Every loader gets the full path TempPathName + FileName. Case 88 uses a class from
            // JalleTec.Views, the rest come from JalleTec.Datas.
            switch (MainWin.PGMFileNo)
            {
                case 2:     // ファンクションキー8桁・12桁対応
                    new JalleTec.Datas.FuncKeys().CreateListView(PGMGridView, MainWin.TempPathName + FileName);
                    break;
                case 3:     // サブ部門
                    new JalleTec.Datas.SubDepartment().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 4:     // 商品データ
                    new JalleTec.Datas.Items().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 5:     // 部門
                    new JalleTec.Datas.Departments().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 6:     // グループ
                    new JalleTec.Datas.Groups().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 7:     // 担当者
                    new JalleTec.Datas.Clerks().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 9:     // 担当者パスワード
                    new JalleTec.Datas.ClerkLocation().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 11:    // 金銭（支払）
                    new JalleTec.Datas.Financial().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 17:    // 担当者明細（Ｚ）
                    new JalleTec.Datas.ClerkReport().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 18:    // 店舗集計・税集計（Ｚ）
                    new JalleTec.Datas.ShopReport().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 23:    // 特殊キャラクター
                    new JalleTec.Datas.SpecialChar().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 24:    // プリンター制御
                    new JalleTec.Datas.Printer().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 31:    // 企業メッセージ
                    new JalleTec.Datas.CompanyMsg().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 33:    // 文章リコール
                    new JalleTec.Datas.TextRecall().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 34:    // マネーディクレア
                    new JalleTec.Datas.MoneyDec().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 37:    // 顧客
                    new JalleTec.Datas.Customer().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 40:    // 税テーブル
                    new JalleTec.Datas.TaxTable().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 41:    // ミックス＆マッチ
                    new JalleTec.Datas.MixMatch().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 42:    // 顧客グループ
                    new JalleTec.Datas.CustomerGroup().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 50:    // セットメニュー
                    new JalleTec.Datas.SetMenu().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 51:    // プルダウンメニュー
                    new JalleTec.Datas.Pulldown().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 52:    // コンディメントグループ
                    new JalleTec.Datas.CondimentGroup().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 53:    // 調理指示グループ
                    new JalleTec.Datas.PreparationGroup().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 54:    // 選択キー
                    new JalleTec.Datas.SelectionKey().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 60:    // 支払設定
                    new JalleTec.Datas.Provision().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 61:    // 通貨
                    new JalleTec.Datas.Currency().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 62:    // スケジューラ
                    new JalleTec.Datas.Scheduler().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 77:
                    new JalleTec.Datas.NonePLU().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 78:
                    new JalleTec.Datas.MultiEAN().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 102:   // デフォルトキー
                    new JalleTec.Datas.Keypad().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 804:   // 文字付商品追加表示
                    new JalleTec.Datas.AddItemPGM().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 811:   // レポート用キャラクター
                    new JalleTec.Datas.ReportCharacter().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 822:   // 取消理由
                    new JalleTec.Datas.VoidReason().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 867:   // オーダ用キャラクター
                    new JalleTec.Datas.OrderChar().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 941:   // 文字付き商品登録
                    new JalleTec.Datas.AddItemChar().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 944:   // 勤怠理由
                    new JalleTec.Datas.TimeAttendReason().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
                case 88:    // SmartPOS メール送信設定
                    new JalleTec.Views.MailAddress().CreateListView(PGMGridView, TempPathName + FileName);
                    break;
            }
            // Must follow the loader, since the reset only helps once the table is filled.
            ResetNewRowLine();

            // Even row indexes get white and odd ones light grey, e.g. row 0 white, row 1
            // (245,245,245), row 2 white. The new-row line is included, since it is part of Rows.
            foreach (DataGridViewRow row in PGMGridView.Rows)
            {
                if (row.Index % 2 == 1)
                {
                    PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
                else
                {
                    PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
            }
        }

        /// <summary>
        /// Loads only file numbers 32 and 85, whose loaders also take MsgNo. Unlike
        /// CreateMyListView it does not call GetFileDescription, cancel a pending edit first or
        /// shade alternate rows, so FileNo shows whatever DesriptName already holds.
        /// </summary>
        private void CreateMyPartListView(int MsgNo)
        {
            // 帳票番号取得（結構必要）
            MainWin.PGMFileNo = JalleTec.ECRFiles.GetFileValue(MainWin.FileName);

            PGMGridView.AllowUserToAddRows = true;
            PGMGridView.AllowUserToDeleteRows = true;
            DeleteButton.Visible = true;
            InsertButton.Visible = true;
            CopyButton.Visible = true;
            SaveButton.Visible = true;

            FileNo.Text = DesriptName;
            ScrollToFirstColumn();
            switch (MainWin.PGMFileNo)
            {
                case 32:    // レシート印字指定
                    new JalleTec.Datas.ReceiptMsg().CreateListView(PGMGridView, TempPathName + FileName, MsgNo);
                    break;
                case 85:    // フロアプラン
                    new JalleTec.Datas.Floorplan().CreateListView(PGMGridView, TempPathName + FileName, MsgNo);
                    break;
            }
            // Same new-row reset as the full load; any other file number leaves the grid untouched
            // before this.
            ResetNewRowLine();
        }

        /// <summary>
        /// Mono's grid loses the last record added to its bound table while the new-row line is on,
        /// and keeps a new record it starts there (or when the empty table is bound), which the next
        /// click turns into a blank row that AllFieldsInsert refuses. Once a table is filled, that
        /// record is cancelled and the line switched off and on again, which shows every record.
        /// </summary>
        private void ResetNewRowLine()
        {
            // Nothing to reset when the grid does not allow new rows.
            if (!PGMGridView.AllowUserToAddRows)
                return;
            if (PGMGridView.DataSource != null)
                PGMGridView.BindingContext[PGMGridView.DataSource].CancelCurrentEdit();
            // Switching off and then on again rebuilds the new-row line; setting true alone would
            // not change it, since it is already true.
            PGMGridView.AllowUserToAddRows = false;
            PGMGridView.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Mono's grid keeps the sideways scroll position of the table shown before and fails when
        /// the next one has fewer columns, so the cursor goes to the first column of the first row.
        /// </summary>
        private void ScrollToFirstColumn()
        {
            // Picks the leftmost visible column by display order, which can differ from column
            // index when columns were reordered.
            var first = PGMGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            // Stops when there are no rows, when the first row is only the new-row line, or when
            // no column is visible, so a cell is never set on a missing or blank row.
            if (PGMGridView.RowCount == 0 || PGMGridView.Rows[0].IsNewRow || first == null)
                return;
            // Clearing the current cell first makes the next assignment a real move, even when the
            // first cell is already current.
            PGMGridView.CurrentCell = null;
            PGMGridView.CurrentCell = PGMGridView[first.Index, 0];
        }

        /// <summary>
        /// Writes every grid row to FileName as one semicolon-separated line, replacing any earlier
        /// file. The file type's own SaveListView then decides whether the file joins the send
        /// queue. The write has finished when the method returns.
        /// </summary>
        public void SaveListView(DataGridView FuncView, string FileName)
        {
            // File numbers 31 and 22 return before anything is written or queued, so the file on
            // disk and File2Send stay as they were.
            if ((MainWin.PGMFileNo == 31) || (MainWin.PGMFileNo == 22))
                return;

            // Everything up to the catch only commits the edit in progress; any exception here is
            // swallowed and the write goes on with whatever values the cells hold.
            try
            {
                // With the new-row line counted, one row or fewer means no data rows. The method
                // returns with the old file left in place and nothing queued, because the return
                // inside the try leaves the whole method.
                if (FuncView.RowCount <= 1)
                    return;

                // Without a current row there is no cell to move. This too returns from the method
                // before the file is touched.
                if (FuncView.CurrentRow == null)
                    return;

                // Moving the current cell ends the edit in progress so its value is committed
                // before rows are read. On the last data row the move goes one column right within
                // the same row (one column left from the last column), because moving down would
                // land on the new-row line. Math.Min keeps the row index inside the grid.
                if (FuncView.CurrentRow.Index == FuncView.RowCount - 2)     // 最終行のＭＳコントロールのバグ対策
                {
                    // E.g. with 5 rows (4 data plus the new-row line) and the cursor in row 3, 5 -
                    // 2 = 3, so the cursor stays in row 3 and moves from column 2 to column 3.
                    // From the last column it moves one left instead.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index, FuncView.Rows.Count - 1)].Cells[(FuncView.CurrentCell.ColumnIndex + 1 < FuncView.ColumnCount) ? FuncView.CurrentCell.ColumnIndex + 1 : FuncView.CurrentCell.ColumnIndex - 1];
                }
                else
                {
                    // E.g. with the cursor in row 1, column 4, it moves to row 2, column 4.
                    // Math.Min keeps the index at Rows.Count - 1 at most.
                    if (FuncView.CurrentRow != null)
                        FuncView.CurrentCell = FuncView.Rows[Math.Min(FuncView.CurrentRow.Index + 1, FuncView.Rows.Count - 1)].Cells[FuncView.CurrentCell.ColumnIndex];
                }
            }
            catch (Exception) { }

            // The file is rebuilt from nothing and each line is appended below, so the result
            // holds only what the grid holds now.
            if (System.IO.File.Exists(FileName))                            // すでに同名のファイルが存在したら削除
                System.IO.File.Delete(FileName);

            // Set when an empty cell sits in the text column listed for the current file number,
            // and cleared once used, so it affects only that one cell.
            bool IsTextField = false;
            // Covers every row, including the new-row line. Its first cell is normally null, so
            // nothing is added to the builder and the empty-line check below leaves it out.
            for (int lp = 0; lp < FuncView.RowCount; lp++)                  // レコード数分繰り返し（最終行は除く）
            {
                // Skips a row only when column 1 holds an empty string; a null there does not skip
                // the row, and the row is handled by the column loop.
                if ((FuncView[1, lp].Value != null) && (FuncView[1, lp].Value.ToString() == ""))       // 2列目（データ内容）が未入力
                    continue;

                StringBuilder SBuilder = new StringBuilder();

                int ColumnsCount = FuncView.Columns.Count;
                // Only the number of columns read changes; the separator test below still uses the
                // full count. E.g. with 5 columns and isOldFinFile set, columns 0 to 3 are written
                // and each is followed by ";", since 3 < 4.
                if (MainWin.isOldFinFile) ColumnsCount--;

                for (int ss = 0; ss < ColumnsCount; ss++)           // 列数分繰り返し
                {
                    // The first null cell ends the line early, keeping what came before,
                    // separators included. E.g. "1", "A", null gives "1;A;".
                    if (FuncView[ss, lp].Value == null)             // データが存在しなかったら処理を抜ける
                        break;

                    if (ss == 0)
                    {
                        // For file 804 every row's first field becomes -u, whatever it holds. For
                        // other files only a blank or whitespace-only first field does.
                        if (FuncView[ss, lp].Value.ToString().Trim().Length == 0 || MainWin.PGMFileNo == 804)     // ファイル番号が空もしくは文字付き商品の場合
                        {
                            SBuilder.Append("-u");                  // ファイル番号を-u扱いにしてラインを無かった事にします
                            // The separator is added as for any other column, and continue skips
                            // the generic handling below, so the -u is never followed by the
                            // cell's own value.
                            if (ss < (FuncView.Columns.Count - 1))
                                SBuilder.Append(";");
                            continue;
                        }
                    }

                    // An empty cell is never written as empty: the listed text column of a file
                    // gets a run of spaces, every other column gets 0.
                    if (FuncView[ss, lp].Value.ToString().Length == 0)
                    {
                        // Each case names one column index for its file number. Any other file
                        // number, or a column that does not match, writes 0.
                        switch (MainWin.PGMFileNo)
                        {
                            case 2:
                                if (ss == 8) IsTextField = true;
                                break;
                            case 3:
                                if (ss == 39) IsTextField = true;
                                break;
                            case 4:
                                if (ss == 42) IsTextField = true;
                                break;
                            case 5:
                                if (ss == 38) IsTextField = true;
                                break;
                            case 51:
                                if (ss == 9) IsTextField = true;
                                break;
                            case 102:
                                if (ss == 6) IsTextField = true;
                                break;
                            case 185:
                                if (ss == 10) IsTextField = true;
                                break;
                            default:
                                IsTextField = false;
                                break;
                        }
                        if (IsTextField)
                        {
                            SBuilder.Append("            ");
                            IsTextField = false;
                        }
                        else
                        {
                            SBuilder.Append("0");
                        }
                    }
                    else
                    {
                        // The value is written as its ToString text, with no trimming or escaping,
                        // so a value that contains ";" would add a field to the line.
                        SBuilder.Append(FuncView[ss, lp].Value);
                    }

                    // Compares against the full column count, so the last grid column carries no
                    // trailing separator.
                    if (ss < (FuncView.Columns.Count - 1))          // 最後以外に「;」貼り付け
                        SBuilder.Append(";");
                }

                // The file is opened for appending once per row. Rows that produced an empty
                // builder still open it but add nothing.
                using (System.IO.StreamWriter writer = System.IO.File.AppendText(FileName))
                {
                    if (SBuilder.ToString().Length > 0)
                        writer.WriteLine(SBuilder.ToString());
                }
            }

            // For file 32, after the grid rows, each non-empty string in ReceiptMsg.LeaveList is
            // appended as its own line.
            if (MainWin.PGMFileNo == 32)
            {
                foreach (string stg in JalleTec.Datas.ReceiptMsg.LeaveList)
                {
                    using (System.IO.StreamWriter writer = System.IO.File.AppendText(FileName))
                    {
                        if (stg.ToString().Length > 0)
                            writer.WriteLine(stg);
                    }

                }
            }


            // Stays false for any file number without a case below, so such a file is written but
            // never queued.
            bool IsTargetFile = false;

            // Runs after the file has been written, so each per-type SaveListView sees the
            // finished file under FileName. It is handed PGMGridView itself, not the FuncView
            // argument.
            switch (MainWin.PGMFileNo)                          // 内容は保存済みとしてtxtファイル作成
            {
                case 2:
                    IsTargetFile = new JalleTec.Datas.FuncKeys().SaveListView(PGMGridView, FileName);
                    break;
                case 3:
                    IsTargetFile = new JalleTec.Datas.SubDepartment().SaveListView(PGMGridView, FileName);
                    break;
                case 4:
                    IsTargetFile = new JalleTec.Datas.Items().SaveListView(PGMGridView, FileName);
                    break;
                case 5:
                    IsTargetFile = new JalleTec.Datas.Departments().SaveListView(PGMGridView, FileName);
                    break;
                case 6:
                    IsTargetFile = new JalleTec.Datas.Groups().SaveListView(PGMGridView, FileName);
                    break;
                case 7:
                    IsTargetFile = new JalleTec.Datas.Clerks().SaveListView(PGMGridView, FileName);
                    break;
                case 9:
                    IsTargetFile = new JalleTec.Datas.ClerkLocation().SaveListView(PGMGridView, FileName);
                    break;
                case 11:
                    IsTargetFile = new JalleTec.Datas.Financial().SaveListView(PGMGridView, FileName);
                    break;
                case 17:
                    IsTargetFile = new JalleTec.Datas.ClerkReport().SaveListView(PGMGridView, FileName);
                    break;
                case 18:
                    IsTargetFile = new JalleTec.Datas.ShopReport().SaveListView(PGMGridView, FileName);
                    break;
                case 23:
                    IsTargetFile = new JalleTec.Datas.SpecialChar().SaveListView(PGMGridView, FileName);
                    break;
                case 24:
                    IsTargetFile = new JalleTec.Datas.Printer().SaveListView(PGMGridView, FileName);
                    break;
                case 32:
                    IsTargetFile = new JalleTec.Datas.ReceiptMsg().SaveListView(PGMGridView, FileName);
                    break;
                case 33:
                    IsTargetFile = new JalleTec.Datas.TextRecall().SaveListView(PGMGridView, FileName);
                    break;
                case 34:
                    IsTargetFile = new JalleTec.Datas.MoneyDec().SaveListView(PGMGridView, FileName);
                    break;
                case 37:
                    IsTargetFile = new JalleTec.Datas.Customer().SaveListView(PGMGridView, FileName);
                    break;
                case 40:
                    IsTargetFile = new JalleTec.Datas.TaxTable().SaveListView(PGMGridView, FileName);
                    break;
                case 41:
                    IsTargetFile = new JalleTec.Datas.MixMatch().SaveListView(PGMGridView, FileName);
                    break;
                case 42:
                    IsTargetFile = new JalleTec.Datas.CustomerGroup().SaveListView(PGMGridView, FileName);
                    break;
                case 50:
                    IsTargetFile = new JalleTec.Datas.SetMenu().SaveListView(PGMGridView, FileName);
                    break;
                case 51:
                    IsTargetFile = new JalleTec.Datas.Pulldown().SaveListView(PGMGridView, FileName);
                    break;
                case 52:
                    IsTargetFile = new JalleTec.Datas.CondimentGroup().SaveListView(PGMGridView, FileName);
                    break;
                case 53:
                    IsTargetFile = new JalleTec.Datas.PreparationGroup().SaveListView(PGMGridView, FileName);
                    break;
                case 54:
                    IsTargetFile = new JalleTec.Datas.SelectionKey().SaveListView(PGMGridView, FileName);
                    break;
                case 60:
                    IsTargetFile = new JalleTec.Datas.Provision().SaveListView(PGMGridView, FileName);
                    break;
                case 61:
                    IsTargetFile = new JalleTec.Datas.Currency().SaveListView(PGMGridView, FileName);
                    break;
                case 62:
                    IsTargetFile = new JalleTec.Datas.Scheduler().SaveListView(PGMGridView, FileName);
                    break;
                case 85:
                    IsTargetFile = new JalleTec.Datas.Floorplan().SaveListView(PGMGridView, FileName);
                    break;
                case 77:
                    IsTargetFile = new JalleTec.Datas.NonePLU().SaveListView(PGMGridView, FileName);
                    break;
                case 78:
                    IsTargetFile = new JalleTec.Datas.MultiEAN().SaveListView(PGMGridView, FileName);
                    break;
                case 102:
                    IsTargetFile = new JalleTec.Datas.Keypad().SaveListView(PGMGridView, FileName);
                    break;
                case 804:
                    IsTargetFile = new JalleTec.Datas.AddItemPGM().SaveListView(PGMGridView, FileName);
                    break;
                case 811:
                    IsTargetFile = new JalleTec.Datas.ReportCharacter().SaveListView(PGMGridView, FileName);
                    break;
                case 822:
                    IsTargetFile = new JalleTec.Datas.VoidReason().SaveListView(PGMGridView, FileName);
                    break;
                case 867:
                    IsTargetFile = new JalleTec.Datas.OrderChar().SaveListView(PGMGridView, FileName);
                    break;
                case 941:
                    IsTargetFile = new JalleTec.Datas.AddItemChar().SaveListView(PGMGridView, FileName);
                    break;
                case 944:
                    IsTargetFile = new JalleTec.Datas.TimeAttendReason().SaveListView(PGMGridView, FileName);
                    break;
                case 88:    // SmartPOS メール送信設定
                    IsTargetFile = new JalleTec.Views.MailAddress().SaveListView(PGMGridView, FileName);
                    break;
            }

            // Adds FileName only once, however many times the same file is saved.
            if (!File2Send.Contains(FileName) & IsTargetFile)               // 保存対象ファイルに足りなかったら追加
                File2Send.Add(FileName);
        }

        /// <summary>
        /// Passes a column width change to the per-type class for the current file. Changes to
        /// column 0 are not passed on, and numbers without a case are ignored.
        /// </summary>
        private void PGMGridView_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)      // これが「列幅が変更された際」のイベント
        {
            if (e.Column.Index > 0)
            {
                switch (MainWin.PGMFileNo)
                {
                    case 2:
                        new JalleTec.Datas.FuncKeys().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 3:
                        new JalleTec.Datas.SubDepartment().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 4:
                        new JalleTec.Datas.Items().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 5:
                        new JalleTec.Datas.Departments().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 6:
                        new JalleTec.Datas.Groups().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 7:
                        new JalleTec.Datas.Clerks().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 9:
                        new JalleTec.Datas.ClerkLocation().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 11:
                        new JalleTec.Datas.Financial().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 17:
                        new JalleTec.Datas.ClerkReport().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 18:
                        new JalleTec.Datas.ShopReport().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 23:
                        new JalleTec.Datas.SpecialChar().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 24:
                        new JalleTec.Datas.Printer().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 32:
                        new JalleTec.Datas.ReceiptMsg().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 33:
                        new JalleTec.Datas.TextRecall().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 34:
                        new JalleTec.Datas.MoneyDec().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 37:
                        new JalleTec.Datas.Customer().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 40:
                        new JalleTec.Datas.TaxTable().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 41:
                        new JalleTec.Datas.MixMatch().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 42:
                        new JalleTec.Datas.CustomerGroup().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 50:
                        new JalleTec.Datas.SetMenu().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 51:
                        new JalleTec.Datas.Pulldown().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 52:
                        new JalleTec.Datas.CondimentGroup().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 53:
                        new JalleTec.Datas.PreparationGroup().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 54:
                        new JalleTec.Datas.SelectionKey().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 60:
                        new JalleTec.Datas.Provision().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 61:
                        new JalleTec.Datas.Currency().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 62:
                        new JalleTec.Datas.Scheduler().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 85:
                        new JalleTec.Datas.Floorplan().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 77:
                        new JalleTec.Datas.NonePLU().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 78:
                        new JalleTec.Datas.MultiEAN().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 102:
                        new JalleTec.Datas.Keypad().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 804:
                        new JalleTec.Datas.AddItemPGM().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 811:
                        new JalleTec.Datas.ReportCharacter().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 822:
                        new JalleTec.Datas.VoidReason().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 867:
                        new JalleTec.Datas.OrderChar().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 941:
                        new JalleTec.Datas.AddItemChar().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 944:
                        new JalleTec.Datas.TimeAttendReason().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                    case 88:    // SmartPOS メール送信設定
                        new JalleTec.Views.MailAddress().PGMGridView_ColumnWidthChanged(PGMGridView, sender, e);
                        break;
                }
            }
        }

        private void PGMGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new-row line, where the table has one, is not validated, and negative row
            // indexes are skipped as well.
            if (e.RowIndex != PGMGridView.NewRowIndex && e.RowIndex >= 0)
            {
                // Any exception thrown by a per-type validator is swallowed, so the cell is left
                // as the validator left it and editing goes on.
                try
                {
                    // File numbers without a case get no validation, so any value is accepted
                    // there.
                    switch (MainWin.PGMFileNo)
                    {
                        case 2:
                            new JalleTec.Datas.FuncKeys().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 3:
                            new JalleTec.Datas.SubDepartment().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 4:
                            new JalleTec.Datas.Items().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 5:
                            new JalleTec.Datas.Departments().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 6:
                            new JalleTec.Datas.Groups().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 7:
                            new JalleTec.Datas.Clerks().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 9:
                            new JalleTec.Datas.ClerkLocation().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 11:
                            new JalleTec.Datas.Financial().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 17:
                            new JalleTec.Datas.ClerkReport().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 18:
                            new JalleTec.Datas.ShopReport().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 23:
                            new JalleTec.Datas.SpecialChar().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 24:
                            new JalleTec.Datas.Printer().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 32:
                            new JalleTec.Datas.ReceiptMsg().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 33:
                            new JalleTec.Datas.TextRecall().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 34:
                            new JalleTec.Datas.MoneyDec().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 37:
                            new JalleTec.Datas.Customer().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 40:
                            new JalleTec.Datas.TaxTable().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 41:
                            new JalleTec.Datas.MixMatch().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 42:
                            new JalleTec.Datas.CustomerGroup().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 50:
                            new JalleTec.Datas.SetMenu().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 51:
                            new JalleTec.Datas.Pulldown().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 52:
                            new JalleTec.Datas.CondimentGroup().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 53:
                            new JalleTec.Datas.PreparationGroup().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 54:
                            new JalleTec.Datas.SelectionKey().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 60:
                            new JalleTec.Datas.Provision().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 61:
                            new JalleTec.Datas.Currency().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 62:
                            new JalleTec.Datas.Scheduler().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 85:
                            new JalleTec.Datas.Floorplan().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 77:
                            new JalleTec.Datas.NonePLU().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 78:
                            new JalleTec.Datas.MultiEAN().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 102:
                            new JalleTec.Datas.Keypad().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 804:
                            new JalleTec.Datas.AddItemPGM().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 811:
                            new JalleTec.Datas.ReportCharacter().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 822:
                            new JalleTec.Datas.VoidReason().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 867:
                            new JalleTec.Datas.OrderChar().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 941:
                            new JalleTec.Datas.AddItemChar().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 944:
                            new JalleTec.Datas.TimeAttendReason().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                        case 88:    // SmartPOS メール送信設定
                            new JalleTec.Views.MailAddress().PGMGridView_CellValidating(PGMGridView, sender, e);
                            break;
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs a search only for the file numbers listed here; for any other file the call does
        /// nothing. forward is passed on unchanged to set the search direction.
        /// </summary>
        private void StartSearch(string SearchString, bool forward)
        {
            switch (MainWin.PGMFileNo)
            {
                case 2:
                    new JalleTec.Datas.FuncKeys().StartSearch(PGMGridView, SearchString, forward);       // ファンクション or ファンクションキー
                    break;
                case 3:
                    new JalleTec.Datas.SubDepartment().StartSearch(PGMGridView, SearchString, forward);  // サブ部門名
                    break;
                case 4:
                    new JalleTec.Datas.Items().StartSearch(PGMGridView, SearchString, forward);          // 商品名A 漢字１
                    break;
                case 5:
                    new JalleTec.Datas.Departments().StartSearch(PGMGridView, SearchString, forward);    // 部門名
                    break;
                case 6:
                    new JalleTec.Datas.Groups().StartSearch(PGMGridView, SearchString, forward);         // グループ名
                    break;
                case 7:
                    new JalleTec.Datas.Clerks().StartSearch(PGMGridView, SearchString, forward);         // 担当者名
                    break;
                case 37:
                    new JalleTec.Datas.Customer().StartSearch(PGMGridView, SearchString, forward);       // 顧客名
                    break;
                case 804:
                    new JalleTec.Datas.AddItemPGM().StartSearch(PGMGridView, SearchString, forward);     // 文字付商品追加表示
                    break;
                case 941:
                    new JalleTec.Datas.AddItemChar().StartSearch(PGMGridView, SearchString, forward);    // 文字付き商品登録
                    break;
            }
        }
    }
}

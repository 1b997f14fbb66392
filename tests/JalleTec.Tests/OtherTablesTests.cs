using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TalraTia;
using Xunit;
using static JalleTec.Tests.Tables;

namespace JalleTec.Tests
{
    /// <summary>
    /// Clerk, text and system table editors and the receipt message parts, run as a user does:
    /// File ▸ New, the menu entry, an edit through the grid's own handlers with their dialogs
    /// answered, Save.
    /// </summary>
    public class OtherTablesTests
    {
        [Theory]
        [InlineData("clerkToolStripMenuItem1_Click", 10, "pick:Terrace", 10, "Terrace")]
        [InlineData("clerkToolStripMenuItem2_Click", 5, "combo:FromOrderCombo1=Kitchen 1", 5, "Kitchen 1")]
        [InlineData("floorplanToolStripMenuItem_Click", 4, "pick:Room", 5, "Room")]
        [InlineData("clerkReportToolStripMenuItem_Click", 4, "pick:Group", 4, "006")]
        [InlineData("provisionToolStripMenuItem_Click", 2, "type:12.5", 2, "12.5")]
        [InlineData("financialToolStripMenuItem_Click", 2, "type:Cash desk", 2, "Cash desk")]
        [InlineData("specialCharacterToolStripMenuItem_Click", 2, "type:Sum", 2, "Sum")]
        [InlineData("textRecallToolStripMenuItem_Click", 3, "check:FollowBox", 3, "00000000000000000200")]
        [InlineData("moneyDeclarationToolStripMenuItem_Click", 3, "check:amountBox", 3, "00000000000000000100")]
        [InlineData("TaxToolStripMenuItem_Click", 4, "check:AddOnBox", 5, "2")]
        [InlineData("mixMatchToolStripMenuItem_Click", 4, "set:mixMatchTextBox=3 Cola offer", 1, "3 Cola offer")]
        [InlineData("customerToolStripMenuItem_Click", 11, "pick:Staff", 11, "Staff")]
        [InlineData("customerGroupToolStripMenuItem_Click", 3, "check:KitchenAdressCheckBox", 3, "00000010000000001000")]
        [InlineData("currencyToolStripMenuItem_Click", 1, "type:Euro", 1, "Euro")]
        [InlineData("schedulerToolStripMenuItem_Click", 5, "set:MailBox2=b@example.com", 11, "b@example.com")]
        [InlineData("mailAdressToolStripMenuItem_Click", 2, "type:shop@example.com", 2, "shop@example.com")]
        [InlineData("printerToolStripMenuItem_Click", 9, "check:BackupBox", 9, "20000000000000000000")]
        [InlineData("shopReportToolStripMenuItem_Click", 4, "pick:Department", 4, "005")]
        [InlineData("voidReasonToolStripMenuItem_Click", 2, "check:OptionListBox", 2, "00000000000000000001")]
        [InlineData("timeToolStripMenuItem_Click", 2, "check:NoAutoPrint", 2, "00000000000000000001")]
        [InlineData("orderCharToolStripMenuItem_Click", 2, "type:Seat", 2, "Seat")]
        [InlineData("reportsToolStripMenuItem1_Click", 2, "type:Sales Report", 2, "Sales Report")]
        public void EditorShowsItsRecordsAndSavesAnEdit(string menu, int col, string edit, int field, string expected)
        {
            using (var win = Editor.Start())
            {
                var grid = Open(win, menu);
                Assert.Equal(TempFile().Length, Records(grid));
                using (var dialogs = new Dialogs(edit))
                {
                    Edit(win, grid, col, 0, edit);
                    Assert.Equal(expected, Saved(win)[field].Trim());
                    Assert.DoesNotContain("Entry Error", dialogs.Titles);
                }
            }
        }

        [Fact]
        public void CompanyMessageDialogWritesTheCompanyTable()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("set:CompanyTextBox=New Shop"))
            {
                Open(win, "companyMessageToolStripMenuItem_Click");
                Assert.Equal("New Shop", TempFile()[0].Split(';')[1].Trim());
                Assert.Equal("Main Street 1", TempFile()[0].Split(';')[2].Trim());
            }
        }

        /// <summary>
        /// Each part shows the lines of its type in 8000032; an edit is saved with the other
        /// parts' lines and shows again when the part is reopened.
        /// </summary>
        [Theory]
        [InlineData("receiptLogoToolStripMenuItem1_Click")]
        [InlineData("receiptTextToolStripMenuItem_Click")]
        [InlineData("receiptEndToolStripMenuItem_Click")]
        [InlineData("invoiceLogoToolStripMenuItem1_Click")]
        [InlineData("invoiceTextToolStripMenuItem1_Click")]
        [InlineData("invoiceEndToolStripMenuItem1_Click")]
        [InlineData("invoiceNumberToolStripMenuItem1_Click")]
        [InlineData("invoiceCopyToolStripMenuItem_Click")]
        [InlineData("serveMessageToolStripMenuItem_Click")]
        [InlineData("addOnMessageToolStripMenuItem_Click")]
        [InlineData("reportLogoToolStripMenuItem_Click")]
        [InlineData("orderLogoToolStripMenuItem_Click")]
        [InlineData("orderEndToolStripMenuItem_Click")]
        [InlineData("slipLogoToolStripMenuItem_Click")]
        [InlineData("slipEndToolStripMenuItem_Click")]
        [InlineData("customerDisplayToolStripMenuItem_Click", "type:Hello", 3, "Hello")]
        [InlineData("pointsReceiptTextToolStripMenuItem_Click")]
        [InlineData("retoureTextToolStripMenuItem1_Click")]
        [InlineData("deliveryNoteToolStripMenuItem_Click")]
        [InlineData("dutchRctToolStripMenuItem_Click")]
        [InlineData("tSEAusfallToolStripMenuItem_Click")]
        [InlineData("gutscheinToolStripMenuItem_Click")]
        [InlineData("couponMessageIIToolStripMenuItem_Click")]
        [InlineData("eKaBSTextToolStripMenuItem_Click")]
        [InlineData("qRCodeTextToolStripMenuItem_Click")]
        public void ReceiptMessagePartShowsItsLinesAndKeepsAnEdit(string menu, string edit = "check:InversBox", int col = 10, string expected = "1")
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(edit))
            {
                var grid = Open(win, menu);
                string type = grid[1, 0].Value.ToString();
                int lines = TempFile().Length, records = TempFile().Count(l => l.Split(';')[1] == type);
                Assert.NotEqual(0, records);
                Assert.Equal(records, Records(grid));
                Edit(win, grid, edit.StartsWith("type:") ? col : 4, 0, edit);
                Saved(win);
                Assert.Equal(lines, TempFile().Length);

                grid = Open(win, "financialToolStripMenuItem_Click", false);
                grid = Open(win, menu, false);
                Assert.Equal(records, Records(grid));
                Assert.Equal(expected, grid[col, 0].Value.ToString().Trim());
            }
        }

        [Theory]
        [InlineData("clerkToolStripMenuItem2_Click", 2, "1x")]
        [InlineData("floorplanToolStripMenuItem_Click", 1, "x")]
        [InlineData("floorplanToolStripMenuItem_Click", 1, "12")]
        [InlineData("provisionToolStripMenuItem_Click", 2, "1x")]
        [InlineData("currencyToolStripMenuItem_Click", 3, "x")]
        [InlineData("currencyToolStripMenuItem_Click", 5, "2")]
        [InlineData("customerToolStripMenuItem_Click", 1, "x")]
        [InlineData("printerToolStripMenuItem_Click", 9, "x")]
        [InlineData("moneyDeclarationToolStripMenuItem_Click", 4, "1x")]
        [InlineData("TaxToolStripMenuItem_Click", 3, "x")]
        [InlineData("TaxToolStripMenuItem_Click", 4, "3")]
        [InlineData("schedulerToolStripMenuItem_Click", 5, "x")]
        [InlineData("customerGroupToolStripMenuItem_Click", 2, "x")]
        [InlineData("receiptTextToolStripMenuItem_Click", 2, "x")]
        [InlineData("clerkToolStripMenuItem1_Click", 3, "x1")]
        [InlineData("mixMatchToolStripMenuItem_Click", 22, "x")]
        [InlineData("voidReasonToolStripMenuItem_Click", 2, "x")]
        [InlineData("timeToolStripMenuItem_Click", 2, "x")]
        public void WrongEntryIsRefusedByTheTablesCheck(string menu, int col, string entry)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs())
            {
                var grid = Open(win, menu);
                Edit(win, grid, col, 0, "type:" + entry);
                Assert.Contains("Entry Error", dialogs.Titles);
                Assert.NotEqual(entry, Saved(win)[col].Trim());
            }
        }

        /// <summary>
        /// The points rounding of a customer group takes the box ticked last, when the other one
        /// was ticked before.
        /// </summary>
        [Fact]
        public void PointsRoundingTakesTheBoxTickedLast()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[] { f =>
            {
                Editor.Field<CheckBox>(f, "CommercialBox").Checked = true;
                Editor.Field<CheckBox>(f, "CutBox").Checked = true;
                Ok(f);
            } }))
            {
                var grid = Open(win, "customerGroupToolStripMenuItem_Click");
                Edit(win, grid, 3, 2, "pick");
                Assert.Equal("00000000000000020000", Saved(win, 2)[3]);
            }
        }

        /// <summary>
        /// The key colour is stored by the button that shows it, and a stored promotion opens
        /// with its discount kind and colour marked.
        /// </summary>
        /// <summary>
        /// A line loaded from a short line, without its type cells, opens the type dialog as 0
        /// and takes the choice.
        /// </summary>
        [Theory]
        [InlineData("TaxToolStripMenuItem_Click", 4, "check:AddOnBox", 5, "2")]
        [InlineData("itemsToolStripMenuItem1_Click", 5, "click:BottleReturnBox", 5, "4")]
        public void TypeOpensOnALineWithoutItsTypeCells(string menu, int col, string answer, int field, string expected)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(answer))
            {
                var grid = OpenWith(win, menu, lines => string.Join(";", lines[0].Split(';').Take(4)));
                Edit(win, grid, col, 0, "dialog");
                Assert.Equal(expected, Saved(win)[field].Trim());
            }
        }

        [Fact]
        public void MixMatchKeepsItsColourAndDiscountKind()
        {
            bool rate = false;
            string mark = null;
            Func<Form, Button> red = f => All(f).OfType<Button>().Single(b => b.BackColor.ToArgb() == System.Drawing.Color.Red.ToArgb());
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[]
            {
                f => { red(f).PerformClick(); Ok(f); },
                f => { rate = Editor.Field<CheckBox>(f, "rateCheckBox").Checked; mark = red(f).Text; Ok(f); },
            }))
            {
                var grid = Open(win, "mixMatchToolStripMenuItem_Click");
                Edit(win, grid, 4, 0, "pick");
                Edit(win, grid, 4, 0, "pick");
                Assert.Equal("10", Saved(win)[4].Substring(5, 2));
                Assert.True(rate);
                Assert.Equal("X", mark);
            }
        }

        [Fact]
        public void ClerksAreInsertedDeletedCopiedFoundAndFileSaveCarriesThemIntoTheKbf()
        {
            string kbf = Path.GetTempFileName() + ".KBF";
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("ok", "set:EntryField=clerk"))
            {
                var grid = Open(win, "clerkToolStripMenuItem1_Click");
                grid.CurrentCell = grid[1, 0];
                Editor.Call(win, "InsertButton_Click", win, EventArgs.Empty);
                Assert.Equal(new[] { "Manager", "Manager", "Clerk 1", "Clerk 2" }, Enumerable.Range(0, 4).Select(r => grid[1, r].Value.ToString().Trim()));

                // The last record goes with the cursor on it, and the grid takes a cursor again.
                grid.CurrentCell = grid[1, 3];
                Editor.Call(win, "DeleteButton_Click", win, EventArgs.Empty);
                Assert.Equal(3, Records(grid));
                grid.CurrentCell = grid[1, 2];

                grid.ClearSelection();
                grid[2, 0].Selected = grid[2, 2].Selected = true;
                Editor.Call(win, "CopyButton_Click", win, EventArgs.Empty);
                Assert.Equal(grid[2, 0].Value, grid[2, 2].Value);

                grid.CurrentCell = grid[1, 0];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.F));
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                grid[1, 1].Value = "Clerk 3";
                grid.CurrentCell = grid[1, 0];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Alt | Keys.F));
                Assert.Equal(1, grid.CurrentCell.RowIndex);

                MainWin.IsNewFile = false;
                MainWin.SaveName = kbf;
                Editor.Call(win, "saveToolStripMenuItem_Click", win, EventArgs.Empty);
                Pump();
                var clerks = File.ReadAllLines(kbf).SkipWhile(l => l != "-<#8000007>").Skip(4).TakeWhile(l => l.StartsWith("-u;")).ToList();
                Assert.Equal(new[] { "Manager", "Clerk 3", "Clerk 1" }, clerks.Select(l => l.Split(';')[1].Trim()));
                Assert.Equal("Mgr", clerks[2].Split(';')[2].Trim());

                Editor.Call(win, "TaxToolStripMenuItem_Click", win, EventArgs.Empty);
                Assert.Equal(40, MainWin.PGMFileNo);
            }
            File.Delete(kbf);
        }

        [Fact]
        public void LocationTableShowsTheTablesAndItsSaveKeepsTheOtherFloorPlanKeys()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("pick:Terrace"))
            {
                var grid = Open(win, "tableToolStripMenuItem_Click");
                var keys = TempFile();
                Assert.Equal(keys.Count(l => l.Split(';')[4].Trim() == "61"), Records(grid));
                Assert.True(Records(grid) < keys.Length);
                Edit(win, grid, 15, 0, "pick");
                Assert.Equal("Terrace", Saved(win)[15].Trim());
                Assert.Equal(keys.Length, TempFile().Length);

                grid = Open(win, "floorplanToolStripMenuItem_Click", false);
                Assert.Equal(keys.Length, Records(grid));
            }
        }

        [Fact]
        public void ANarrowerTableOpensAfterAWideOneScrolledToItsLastColumn()
        {
            using (var win = Editor.Start())
            {
                win.Show();     // a shown grid scrolls to its current cell
                var grid = Open(win, "clerkToolStripMenuItem2_Click");
                grid.CurrentCell = grid[grid.ColumnCount - 1, 0];
                Pump();
                grid = Open(win, "timeToolStripMenuItem_Click", false);
                Assert.Equal(944, MainWin.PGMFileNo);
                Assert.Equal(TempFile().Length, Records(grid));
            }
        }

        /// <summary>
        /// A table's blank record, written as its file, loads as one line: the file id in the
        /// hidden column 0 and one field for each further column.
        /// </summary>
        [Theory]
        [InlineData("Items", "itemsToolStripMenuItem1_Click")]
        [InlineData("MoneyDec", "moneyDeclarationToolStripMenuItem_Click")]
        [InlineData("Departments", "departmentsToolStripMenuItem_Click")]
        [InlineData("Groups", "groupsToolStripMenuItem_Click")]
        [InlineData("MultiEAN", "multiEANToolStripMenuItem_Click")]
        [InlineData("ClerkReport", "clerkReportToolStripMenuItem_Click")]
        [InlineData("TaxTable", "TaxToolStripMenuItem_Click")]
        [InlineData("ShopReport", "shopReportToolStripMenuItem_Click")]
        [InlineData("NonePLU", "nonePLUToolStripMenuItem_Click")]
        [InlineData("Customer", "customerToolStripMenuItem_Click")]
        public void BlankRecordLoadsIntoItsColumns(string table, string menu)
        {
            using (var win = Editor.Start())
            {
                var record = (string)typeof(MainWin).Assembly.GetType("JalleTec.Datas." + table).GetMethod("CreateNewEmptyRecord").Invoke(null, null);
                var grid = OpenWith(win, menu, lines => record);
                Assert.Equal(1, Records(grid));
                Assert.Equal("-u", grid[0, 0].Value);
                Assert.Equal(grid.ColumnCount, record.Split(';').Length);
            }
        }
    }
}

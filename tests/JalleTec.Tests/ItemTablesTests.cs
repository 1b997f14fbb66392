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
    /// Keyboard and item table editors, run as a user does: File ▸ New, the menu entry, an edit
    /// through the grid's own handlers with their dialogs answered, Save.
    /// </summary>
    public class ItemTablesTests
    {
        [Theory]
        [InlineData("funcKeysToolStripMenuItem_Click", 3, "pick:Subtotal", 3, "Subtotal")]
        [InlineData("keypadToolStripMenuItem_Click", 4, "click:RedButton", 4, "FFFF0000")]
        [InlineData("selectionKeyToolStripMenuItem_Click", 5, "pick:PLU|pick:Water", 6, "Water")]
        [InlineData("groupsToolStripMenuItem_Click", 2, "type:Snacks", 2, "Snacks")]
        [InlineData("groupsToolStripMenuItem_Click", 1, "type:12", 1, "12")]
        [InlineData("departmentsToolStripMenuItem_Click", 5, "pick:Other", 5, "Other")]
        [InlineData("subdepartmentToolStripMenuItem_Click", 5, "pick:Desserts", 5, "Desserts")]
        [InlineData("itemsToolStripMenuItem1_Click", 5, "click:BottleReturnBox", 5, "4")]
        [InlineData("setMenuToolStripMenuItem_Click", 2, "pick:PLU|pick:Water", 4, "Water")]
        [InlineData("pulldownGroupToolStripMenuItem_Click", 4, "pick:PLU|pick:Juice", 6, "Juice")]
        [InlineData("condimentSelectionToolStripMenuItem_Click", 2, "pick:Sugar", 4, "Sugar")]
        [InlineData("preparationSelectionToolStripMenuItem_Click", 2, "pick:Medium", 3, "Medium")]
        [InlineData("nonePLUToolStripMenuItem_Click", 2, "set:nameTextBox=Scale label", 1, "Scale label")]
        [InlineData("multiEANToolStripMenuItem_Click", 1, "type:2000000000039", 1, "2000000000039")]
        [InlineData("additionalItemsToolStripMenuItem_Click", 11, "pick:Tea", 11, "Tea")]
        [InlineData("additionalItemsToolStripMenuItem_Click", 7, "set:unitTextBox=0.5", 6, "0.5")]
        [InlineData("additionalItemtextToolStripMenuItem_Click", 1, "pick:Tea", 1, "2")]
        public void EditorShowsItsRecordsAndSavesAnEdit(string menu, int col, string answers, int field, string expected)
        {
            using (var win = Editor.Start())
            {
                var grid = Open(win, menu);
                Assert.Equal(TempFile().Length, Records(grid));

                using (var dialogs = new Dialogs(answers.Split('|').Where(s => !s.StartsWith("type")).Select(Answer)))
                {
                    if (answers.StartsWith("type:"))
                        Assert.True(Type(grid, col, 0, answers.Substring(5)));
                    else
                        Edit(win, grid, col, 0, answers);
                    Assert.Equal(expected, Saved(win)[field].Trim());
                    Assert.DoesNotContain("Entry Error", dialogs.Titles);
                }
            }
        }

        [Theory]
        [InlineData("funcKeysToolStripMenuItem_Click", 4, "abc")]
        [InlineData("keypadToolStripMenuItem_Click", 7, "150")]
        [InlineData("groupsToolStripMenuItem_Click", 1, "1a")]
        [InlineData("departmentsToolStripMenuItem_Click", 3, "x1")]
        [InlineData("itemsToolStripMenuItem1_Click", 3, "x1")]
        [InlineData("nonePLUToolStripMenuItem_Click", 2, "x9")]
        [InlineData("multiEANToolStripMenuItem_Click", 2, "12ab")]
        [InlineData("setMenuToolStripMenuItem_Click", 2, "12")]
        [InlineData("pulldownGroupToolStripMenuItem_Click", 4, "12")]
        [InlineData("selectionKeyToolStripMenuItem_Click", 7, "150")]
        public void WrongEntryIsRefusedByTheTablesCheck(string menu, int col, string entry)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[0]))
            {
                var grid = Open(win, menu);
                Type(grid, col, 0, entry);
                Assert.Contains("Entry Error", dialogs.Titles);
                Assert.NotEqual(entry, Saved(win)[col].Trim());
            }
        }

        /// <summary>
        /// A thirteen-digit article code fits the code column; the check on leaving the table
        /// takes it, and the next table opens.
        /// </summary>
        [Theory]
        [InlineData("subdepartmentToolStripMenuItem_Click")]
        [InlineData("groupsToolStripMenuItem_Click")]
        public void ALongCodeLetsTheNextTableOpen(string menu)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[0]))
            {
                var grid = Open(win, menu);
                Type(grid, 1, 0, "4006381333931");
                Editor.Call(win, "departmentsToolStripMenuItem_Click", win, EventArgs.Empty);
                Assert.Equal(5, MainWin.PGMFileNo);
            }
        }

        /// <summary>
        /// An item whose name is blank is picked from the item list: the list entry holds its
        /// code alone, and the line takes the code with a blank name, or stays as it was where
        /// the table's Enter key keeps it so too.
        /// </summary>
        [Theory]
        [InlineData("condimentSelectionToolStripMenuItem_Click", 9, 2, 2, "9")]
        [InlineData("preparationSelectionToolStripMenuItem_Click", 11, 2, 2, "11")]
        [InlineData("setMenuToolStripMenuItem_Click", 9, 3, 3, "10")]
        [InlineData("pulldownGroupToolStripMenuItem_Click", 9, 5, 5, "10")]
        public void AnItemWithoutANameIsPickedWithoutError(string menu, int item, int col, int field, string expected)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("pick:" + (item + 1) + " -"))
            {
                var grid = Open(win, "itemsToolStripMenuItem1_Click");
                Type(grid, 2, item, "");
                Saved(win, item);
                grid = Open(win, menu, false);
                Edit(win, grid, col, 0, "pick");
                Assert.Equal(expected, Saved(win)[field].Trim());
            }
        }

        /// <summary>
        /// Enter on the grid's new line, whose cells hold nothing yet, opens no list and leaves
        /// the new record without a code.
        /// </summary>
        [Theory]
        [InlineData("setMenuToolStripMenuItem_Click", 3)]
        [InlineData("pulldownGroupToolStripMenuItem_Click", 5)]
        [InlineData("departmentsToolStripMenuItem_Click", 1)]
        [InlineData("subdepartmentToolStripMenuItem_Click", 1)]
        [InlineData("clerkToolStripMenuItem1_Click", 3)]
        public void EnterOnTheNewLineTakesItsEmptyCells(string menu, int col)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[0]))
            {
                var grid = Open(win, menu);
                grid.CurrentCell = grid[col, grid.RowCount - 1];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Return));
                Assert.Empty(dialogs.Titles);
            }
        }

        /// <summary>
        /// A code that no item has, entered twice on the first line, opens the item list; the
        /// picked item's code and whole name fill the line.
        /// </summary>
        [Theory]
        [InlineData("pulldownGroupToolStripMenuItem_Click", 5, 6)]
        [InlineData("condimentSelectionToolStripMenuItem_Click", 2, 4)]
        [InlineData("preparationSelectionToolStripMenuItem_Click", 2, 3)]
        public void AnUnknownCodeTwiceOpensTheItemList(string menu, int col, int name)
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("pick:Lunch Menu"))
            {
                var grid = Open(win, menu);
                grid.CurrentCell = grid[col, 0];
                grid[col, 0].Value = "777";
                grid[col, 0].Value = "778";
                Assert.Equal("13", grid[col, 0].Value.ToString().Trim());
                Assert.Equal("Lunch Menu", grid[name, 0].Value.ToString().Trim());
            }
        }

        /// <summary>
        /// A pull-down line changed through the Enter key's lists is queued for sending.
        /// </summary>
        [Fact]
        public void PulldownEnterPickIsQueuedForSending()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs("pick:PLU", "pick:Juice"))
            {
                var grid = Open(win, "pulldownGroupToolStripMenuItem_Click");
                typeof(MainWin).Assembly.GetType("JalleTec.Datas.Pulldown").GetField("IsChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
                grid.CurrentCell = grid[4, 0];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Return));
                Assert.Equal("Juice", Saved(win)[6].Trim());
                Assert.Contains(MainWin.TempPathName + MainWin.FileName, Editor.Field<List<string>>(win, "File2Send"));
            }
        }

        /// <summary>
        /// A group code that holds no number, as a received file may bring, is reported by the
        /// check on leaving the table.
        /// </summary>
        [Fact]
        public void AGroupCodeWithoutANumberIsReportedMissing()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new Action<Form>[0]))
            {
                var grid = Open(win, "groupsToolStripMenuItem_Click");
                grid[1, 0].Value = "A1";
                Editor.Call(win, "departmentsToolStripMenuItem_Click", win, EventArgs.Empty);
                Assert.Contains("Save Error", dialogs.Titles);
                Assert.Equal(6, MainWin.PGMFileNo);
            }
        }

        [Fact]
        public void RecordsAreInsertedDeletedCopiedFoundAndFileSaveCarriesThemIntoTheKbf()
        {
            string kbf = Path.GetTempFileName() + ".KBF";
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new[] { Answer("ok"), Answer("set:EntryField=water") }))
            {
                var grid = Open(win, "itemsToolStripMenuItem1_Click");
                int records = grid.RowCount - 1;
                grid.CurrentCell = grid[1, 0];
                Editor.Call(win, "InsertButton_Click", win, EventArgs.Empty);
                Assert.Equal("Coffee", grid[2, 1].Value.ToString().Trim());

                grid.ClearSelection();
                grid[1, 2].Selected = true;     // Tea, after the inserted copy
                Editor.Call(win, "DeleteButton_Click", win, EventArgs.Empty);
                Assert.Equal(records, grid.RowCount - 1);
                Assert.Equal("Cola", grid[2, 2].Value.ToString().Trim());

                grid.ClearSelection();
                grid[3, 0].Selected = grid[3, 2].Selected = true;
                Editor.Call(win, "CopyButton_Click", win, EventArgs.Empty);
                Assert.Equal(grid[3, 0].Value, grid[3, 2].Value);

                grid.CurrentCell = grid[1, 0];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.F));
                Assert.Equal(3, grid.CurrentCell.RowIndex);
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Alt | Keys.F));
                Assert.Contains("water", grid.CurrentCell.Value.ToString().ToLower());

                MainWin.IsNewFile = false;
                MainWin.SaveName = kbf;
                Editor.Call(win, "saveToolStripMenuItem_Click", win, EventArgs.Empty);
                Pump();
                string[] lines = File.ReadAllLines(kbf);
                var items = lines.SkipWhile(l => l != "-<#8000004>").Skip(4).TakeWhile(l => l.StartsWith("-u;")).ToList();
                Assert.Equal(records, items.Count);
                Assert.Equal(2, items.Count(l => l.Contains(";Coffee ")));
                Assert.DoesNotContain(items, l => l.Contains(";Tea "));

                // A click left no blank record behind, so another table opens.
                Editor.Call(win, "departmentsToolStripMenuItem_Click", win, EventArgs.Empty);
                Assert.Equal(5, MainWin.PGMFileNo);
                Assert.DoesNotContain("Save Error", dialogs.Titles);
            }
            File.Delete(kbf);
        }

        [Fact]
        public void CopyItemsDialogCopiesACellIntoTheChosenItemRange()
        {
            using (var win = Editor.Start())
            using (var dialogs = new Dialogs(new[] { Answer("set:EntryField=3-4") }))
            {
                var grid = Open(win, "itemsToolStripMenuItem1_Click");
                grid.CurrentCell = grid[3, 0];
                Editor.Call(win, "PGMGridView_KeyDown", grid, new KeyEventArgs(Keys.Control | Keys.F5));
                string[] prices = Enumerable.Range(0, 5).Select(r => grid[3, r].Value.ToString().Trim()).ToArray();
                Assert.Equal(new[] { "2.50", "2.20", "2.50", "2.50", "3.00" }, prices);
            }
        }

        [Fact]
        public void ItemTypeOpensOnAPetrolItemWithItsBoxTicked()
        {
            bool ticked = false;
            using (var dialogs = new Dialogs(new Action<Form>[] { f => { ticked = Editor.Field<CheckBox>(f, "PetrolItemBox").Checked; Ok(f); } }))
            using (var form = new JalleTec.Views.ItemType(6))
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.True(ticked);
        }
    }
}

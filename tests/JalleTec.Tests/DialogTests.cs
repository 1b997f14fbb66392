using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;
using TalraTia;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// The selection and programming dialogs of the table editors and menus, on the tables of
    /// File ▸ New.
    /// </summary>
    public class DialogTests : IDisposable
    {
        readonly MainWin win = Editor.Start();

        public DialogTests() => Editor.Call(win, "newToolStripMenuItem_Click", win, EventArgs.Empty);

        public void Dispose() => win.Dispose();

        /// <summary>
        /// "Name=Value" steps, split by '|': a list ticks its item Value, a combo box takes item
        /// Value, a number box the number, a text box the text; "Name" alone toggles a check box or
        /// chooses a radio button. Then OK.
        /// </summary>
        static void FillAndOk(Form dialog, string steps)
        {
            foreach (string[] step in steps.Split('|').Select(s => s.Split('=')))
            {
                var control = Editor.Field<Control>(dialog, step[0]);
                switch (control)
                {
                    case CheckedListBox list: list.SetItemChecked(int.Parse(step[1]), true); break;
                    case ComboBox combo: combo.SelectedIndex = int.Parse(step[1]); break;
                    case NumericUpDown number: number.Value = int.Parse(step[1]); break;
                    case CheckBox box: box.Checked = !box.Checked; break;
                    case RadioButton radio: radio.Checked = true; break;
                    default: control.Text = step[1]; break;
                }
            }
            Editor.Field<Button>(dialog, "OKButton").PerformClick();
        }

        /// <summary>
        /// Shows a SelectionBox as the editors do: list, split by '|', is the caller's list
        /// (ContentValues) and, where its entries read "key=text", the SelDict.
        /// </summary>
        static void ShowSelection(int mode, int file, int pos, string title, string value, string list, Action<SelectionBox> act)
        {
            SelectionBox.SpecOperation = mode;
            SelectionBox.Value = value;
            SelectionBox.ContentValues = list.Split('|').ToList();
            SelectionBox.SelDict = list.Split('|').Where(s => s.Contains('=')).ToDictionary(s => int.Parse(s.Split('=')[0]), s => s.Split('=')[1]);
            var box = new SelectionBox(file, pos) { Text = title };
            SettingsTests.InDialog(() => box.ShowDialog(), dialog => act(box));
        }

        /// <summary>
        /// Each list mode of SelectionBox: the entries it offers from the template's tables (or the
        /// caller's list), the entry the current value chooses at the start, and what OK gives for
        /// a chosen entry. Mode 2 starts with "None", which gives ""; mode 3 offers the bottle
        /// items; mode 5 gives the SelDict key; mode 6 leaves out the list named like the title;
        /// FloorPlanKeys starts on the key whose code is the value.
        /// </summary>
        [Theory]
        [InlineData(0, 5, 2, "", "Food", "Hot Drinks|Cold Drinks|Food|Desserts", "Food", "Desserts", "Desserts", 3)]
        [InlineData(2, 24, 1, "", "", "None|Receipt|Journal|Report|Slip|Kitchen 1|Bar", "None", "None", "", 0)]
        [InlineData(2, 24, 1, "", "Bar", "None|Receipt|Journal|Report|Slip|Kitchen 1|Bar", "Bar", "Kitchen 1", "Kitchen 1", 5)]
        [InlineData(3, 4, 2, "", "", "Bottle deposit", null, "Bottle deposit", "Bottle deposit", 0)]
        [InlineData(4, 0, 0, "", "2", "1 - Coffee|2 - Tea", "2 - Tea", "1 - Coffee", "1 - Coffee", 0)]
        [InlineData(5, 0, 0, "", "Salad", "3=Cola|7=Salad", "Salad", "Cola", "Cola", 3)]
        [InlineData(6, 51, 1, "Sides", "", "Drinks choice", null, "Drinks choice", "Drinks choice", 0)]
        [InlineData(7, 51, 1, "", "Sides", "Sides|Drinks choice", "Sides", "Drinks choice", "Drinks choice", 1)]
        [InlineData(8, 0, 0, "", "11", "Receipt|Department|Table", "Department", "Table", "Table", 2)]
        public void EachModeOffersItsListAndOkGivesTheChoice(int mode, int file, int pos, string title, string value, string list, string start, string pick, string result, int selectPos)
        {
            string[] offered = null;
            object started = null;
            ShowSelection(mode, file, pos, title, value, list, box =>
            {
                var entries = Editor.Field<ListBox>(box, "SelectList");
                offered = entries.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                started = entries.SelectedItem;
                entries.SelectedItem = pick;
                Editor.Field<Button>(box, "OKButton").PerformClick();
            });

            Assert.Equal(list.Split('|').Select(s => s.Substring(s.IndexOf('=') + 1)), offered);
            Assert.Equal(start, started);
            Assert.Equal(result, SelectionBox.Value);
            Assert.Equal(selectPos, SelectionBox.SelectPos);
        }

        /// <summary>
        /// OK with no entry chosen gives "" and -1, or 0 in mode 5 (no SelDict key); Cancel leaves
        /// Value and SelectPos as they were; with floor plan keys OK waits for a chosen key.
        /// </summary>
        [Theory]
        [InlineData(0, "OKButton", "", -1)]
        [InlineData(5, "OKButton", "", 0)]
        [InlineData(0, "CancelBtn", "Old", 9)]
        [InlineData(8, "OKButton", "Old", 9)]
        public void EmptySelection(int mode, string button, string value, int selectPos)
        {
            bool closed = false;
            SelectionBox.SelectPos = 9;
            ShowSelection(mode, 5, 2, "", "Old", "3=Cola", box =>
            {
                Editor.Field<Button>(box, button).PerformClick();
                closed = box.DialogResult != DialogResult.None;
                box.Close();
            });

            Assert.Equal(mode != 8, closed);
            Assert.Equal(value, SelectionBox.Value);
            Assert.Equal(selectPos, SelectionBox.SelectPos);
        }

        /// <summary>
        /// A double click in the program column opens the clerk's or the floor plan key's program
        /// dialog, and OK writes its fields into the row: the clerk's options on digits 1 to 8 (the
        /// last, item 22, on digit 8 bit 2), the drawer digit 9, the shift level digit 10 and the
        /// personal number right-aligned to 8; the key's number on digits 1 to 6 and its key type.
        /// </summary>
        [Theory]
        [InlineData("clerkToolStripMenuItem1_Click", 7, "OptionListBox=22|DrawerButton2|ShiftLevelBox=3|PersonalNoBox=42", "      42|00000000003220000000", 6)]
        [InlineData("floorplanToolStripMenuItem_Click", 6, "NumberBox=123456|KeyTypeBox=5", "5|00000000000000123456", 3)]
        public void ProgramDialogWritesTheRow(string menu, int column, string steps, string expected, int otherColumn)
        {
            Editor.Call(win, menu, win, EventArgs.Empty);
            var grid = Editor.Field<DataGridView>(win, "PGMGridView");
            grid.CurrentCell = grid[column, 0];
            SettingsTests.InDialog(() => Editor.Call(win, "PGMGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(column, 0)),
                dialog => FillAndOk(dialog, steps));

            Assert.Equal(expected, grid[otherColumn, 0].Value + "|" + grid[column, 0].Value);
        }

        /// <summary>
        /// SchedulerPGM gives times back as "HHMM" at the limits of its boxes (start hour 23,
        /// interval hour 99, minutes 59), the "none" report as a blank name of 24, mails padded to
        /// 50, and its last option (text 590) on digit 6 bit 4, keeping the digits it does not show.
        /// </summary>
        [Fact]
        public void SchedulerClampsTimesAndPadsTexts()
        {
            var dialog = new SchedulerPGM { PGMValue = "90000000000000000000", PGMStart = "2575", PGMInterval = "9999", PGMEntry = "Daily", PGMMail1 = "a@example.com", PGMMail2 = "", PGMMail3 = "" };
            SettingsTests.InDialog(() => dialog.ShowDialog(), form => FillAndOk(form, "OptionListBox=17|ReportCombo=0"));

            Assert.Equal(new[] { "90000000000000400000", "2359", "9959", new string(' ', 24), "a@example.com".PadRight(50), new string(' ', 50) },
                new[] { dialog.PGMValue, dialog.PGMStart, dialog.PGMInterval, dialog.PGMEntry, dialog.PGMMail1, dialog.PGMMail2 });
        }

        /// <summary>
        /// The key, EFT and universal printer dialogs keep their fields in records 9, 66 and 67
        /// (counted from 0) of the general table: OK writes temp\8000022.KBF there and nowhere
        /// else. Main group keys: bit (9, 1) subdepartments, (9, 2) selection keys; EFT: digit 1
        /// bits 1, 2, 4; universal printer: raster bit (1, 1), widths on digits 2-4 and 5-8, USB ID
        /// 9-13, character set 14-18, a number too long for its digits giving 0.
        /// </summary>
        [Theory]
        [InlineData("SystemKeyStripMenuItem_Click", "MainGroupSpinner=1", 9, "00000005000100060000")]
        [InlineData("SystemKeyStripMenuItem_Click", "MainGroupSpinner=2", 9, "00000005000200060000")]
        [InlineData("eFTFunctionToolStripMenuItem1_Click", "CCVTerminal|TapOnMobile|RS2SoftPOS", 66, "00000000000000000007")]
        [InlineData("unversalPrinterToolStripMenuItem_Click", "RasterImagePrint|WidthCharEntry=48|WidthPixelEntry=576|USBProductIDEntry=3624|CharacterSetEntry=100000", 67, "00000000362405760481")]
        public void GeneralSettingWritesItsRecord(string menu, string steps, int record, string expected)
        {
            string table = MainWin.TempPathName + "8000022.KBF";
            string[] before = File.ReadAllLines(table);
            SettingsTests.InDialog(() => Editor.Call(win, menu, win, EventArgs.Empty), dialog => FillAndOk(dialog, steps));

            string[] after = File.ReadAllLines(table);
            Assert.Equal(expected, after[record].Split(';')[2]);
            before[record] = after[record];
            Assert.Equal(before, after);
        }

        /// <summary>
        /// File ▸ Import with no converter files opens the converter editor; the .cnv it writes
        /// (import number, "csv:field" pairs, new record) is read by the import, which closes the
        /// wait form at its end.
        /// </summary>
        [Fact]
        public void ConverterFromTheEditorDrivesTheImport()
        {
            string cnv = Path.Combine("Converter", "Dept.cnv");
            if (Directory.Exists("Converter"))
                Directory.Delete("Converter", true);
            SettingsTests.InDialog(() => Editor.Call(win, "importToolStripMenuItem1_Click", win, EventArgs.Empty), dialog =>
            {
                Editor.Field<ComboBox>(dialog, "ConverterCombo").Text = "Dept";
                Editor.Field<ComboBox>(dialog, "FileTypeSpinner").SelectedIndex = 2;
                var pairs = Editor.Field<DataGridView>(dialog, "PositionGrid");
                pairs.Rows.Add(1, 1);
                pairs.Rows.Add(2, 2);
                FillAndOk(dialog, "DefaultEntry=x");
            });
            File.WriteAllLines("dept.csv", new[] { "No;Name", "2;Iced Drinks" });

            // The import waits for the wait form, found by its name, and closes it.
            try { new ExcelImporter().ImportCSVFile("dept.csv", cnv); }
            finally { Directory.Delete("Converter", true); }

            Assert.Equal("Iced Drinks", File.ReadAllLines(MainWin.TempPathName + "8000005.KBF")[1].Split(';')[2].Trim());
            for (int i = 0; i < 100 && Application.OpenForms["WaitForm"] != null; i++)
                Thread.Sleep(10);
            Assert.Null(Application.OpenForms["WaitForm"]);
        }
    }
}

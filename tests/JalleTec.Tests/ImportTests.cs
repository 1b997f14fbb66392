using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Tools;
using TalraTia;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// File ▸ Import after File ▸ New: a CSV file and a converter (.cnv) fill a table of the
    /// template, and the grid shows that table.
    /// </summary>
    public class ImportTests
    {
        static string[] Records(string table) => File.ReadAllLines(Path.Combine("temp", table));

        [Theory]
        [InlineData(0, "8000004.KBF", true, "1:1;2:2;3:3", "20;Espresso;1,90", "Espresso", "1.90")]         // items, on screen: a new record
        [InlineData(1, "8000040.KBF", false, "1:1;2:2;3:4", "2;VAT reduced;7", "VAT reduced", "7.0000")] // tax: the second record
        [InlineData(2, "8000005.KBF", false, "1:1;2:2", "3;Kitchen", "Kitchen", null)]                   // departments: record 3
        [InlineData(3, "8000006.KBF", true, "1:1;2:2", "9;Snacks", "Snacks", null)]                      // groups, on screen: a new record
        [InlineData(6, "8000037.KBF", false, "1:1;2:3", "2;Jane Doe", "Jane Doe", null)]                 // customers: record 2
        public void CsvWithConverterFillsTableAndGrid(int import, string table, bool onScreen, string pairs, string row, string text, string field3)
        {
            using (var win = Editor.Start())
            {
                Editor.Call(win, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                if (onScreen)
                    Editor.Call(win, "CreateListView", table);
                // A new record starts from the converter's third line: here the fields of the first one.
                File.WriteAllLines("import.cnv", new[] { import.ToString(), pairs, Records(table)[0].Substring(3) });
                File.WriteAllLines("import.csv", new[] { "No;Name;Value", row });

                new ExcelImporter().ImportCSVFile("import.csv", "import.cnv");

                string[] record = Records(table).Select(l => l.Split(';')).Single(r => r.Contains(text));
                if (field3 != null)
                    Assert.Equal(field3, record[3].Trim());
                Assert.Equal(ECRFiles.GetFileValue(table), MainWin.PGMFileNo);
                var grid = Editor.Field<DataGridView>(win, "PGMGridView");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Trim() == text));
            }
        }

        [Fact]
        public void ConversionMatchesKeysConvertsPricesAndCutsTexts()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            Directory.CreateDirectory("temp");
            File.WriteAllLines(Path.Combine("temp", "8000004.KBF"), new[] { "-u;  7;Old;0.00;x", "-u;  8;Kept;3.00;x" });
            File.WriteAllLines("rules.csv", new[] { "No;Name;Price", "7;\"Sparkling Water Large Bottle\";2,5", "9;Bread", "x;Header;1" });

            new ExcelImporter().StartConverter("rules.csv", new[] { "0", "1:1;2:2;3:3", "0;New;0.00;y" }, 0);

            Assert.Equal(new[] { "-u;7;Sparkling Water Large Bo;2.50;x", "-u;  8;Kept;3.00;x", "-u;9;Bread;0.00;y" }, Records("8000004.KBF"));
        }
    }
}

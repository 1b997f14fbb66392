using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// Editor of the converter files (.cnv) in the Converter folder that File ▸ Import reads
    /// (ExcelImporter, TaxConverter). A converter has three lines: the import number that picks
    /// the table, the "csvPos:filePos" pairs separated by ';' (CSV columns 1-based, filePos 1 is
    /// the key column, filePos 0 is not imported), and the fields of a new record after "-u;".
    /// </summary>
    public partial class XLSConverter : Form
    {
        /// <summary>
        /// Import numbers in the order of FileTypeSpinner's items: items 8000004, tax 8000040,
        /// departments 8000005, groups 8000006 and customers 8000037, as ExcelImporter and
        /// MainWin.StartAfterImport map them.
        /// </summary>
        private static readonly int[] ImportNumbers = { 0, 1, 2, 3, 6 };

        /// <summary>
        /// Full paths of the converter files, in the order of ConverterCombo's items.
        /// </summary>
        private List<string> ConverterPaths = new List<string>();

        public XLSConverter()
        {
            InitializeComponent();
            SetTextLanguage();
        }

        private void XLSConverter_Load(object sender, EventArgs e)
        {
            ConverterCombo.Items.Clear();
            ConverterPaths.Clear();
            string[] files = FileHandler.GetConverterFiles();
            if (files != null)
            {
                foreach (string file in files)
                {
                    ConverterPaths.Add(file);
                    // Under Mono the folder part may end with either separator.
                    ConverterCombo.Items.Add(file.Substring(file.LastIndexOfAny(new char[] { '\\', '/' }) + 1));
                }
            }
            FileTypeSpinner.SelectedIndex = 0;
            if (ConverterCombo.Items.Count > 0)
                ConverterCombo.SelectedIndex = 0;
        }

        private void SetTextLanguage()
        {
            int pos = LangHandler.XLSConverterStart;
            Text = LangHandler.GetFieldString(pos++);                   // "Converter"
            // The next one, 655, is the "Descriptor" column of the money declaration and none-PLU
            // tables.
            pos++;
            ConverterLabel.Text = LangHandler.GetFieldString(pos++);    // "Converter file"
            CsvPosColumn.HeaderText = LangHandler.GetFieldString(pos++);    // "CSV column"
            FilePosColumn.HeaderText = LangHandler.GetFieldString(pos++);   // "File field"
            DefaultLabel.Text = LangHandler.GetFieldString(pos++);      // "New record"
            FileTypeLabel.Text = LangHandler.GetFieldString(LangHandler.MainWinPos + 15);  // menu text "Import"

            // The texts of the menu items of these tables, in the order of ImportNumbers.
            FileTypeSpinner.Items.Clear();
            FileTypeSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.ItemPos));
            FileTypeSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.TaxPos));
            FileTypeSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.DepartmentPos));
            FileTypeSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.GroupPos));
            FileTypeSpinner.Items.Add(LangHandler.GetFieldString(LangHandler.CustomerPos));
        }

        private void ConverterCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ConverterCombo.SelectedIndex < 0)
                return;
            string[] converter = FileHandler.ReadConverterFile(ConverterPaths[ConverterCombo.SelectedIndex]);
            if (converter == null)
                return;

            int importNo = 0;
            if (converter.Length > 0)
                int.TryParse(converter[0], out importNo);
            FileTypeSpinner.SelectedIndex = Math.Max(0, Array.IndexOf(ImportNumbers, importNo));

            PositionGrid.Rows.Clear();
            if (converter.Length > 1)
            {
                foreach (string pair in converter[1].Split(';'))
                {
                    string[] conv = pair.Split(':');
                    if (conv.Length == 2 && int.TryParse(conv[0], out int csvPos) && int.TryParse(conv[1], out int filePos))
                        PositionGrid.Rows.Add(csvPos, filePos);
                }
            }
            DefaultEntry.Text = converter.Length > 2 ? converter[2] : string.Empty;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            string name = ConverterCombo.Text.Trim();
            if (name.Length == 0)
                return;
            if (!name.EndsWith(".cnv", StringComparison.OrdinalIgnoreCase))
                name += ".cnv";

            // Rows whose two cells are not both numbers are left out.
            List<string> pairs = new List<string>();
            foreach (DataGridViewRow row in PositionGrid.Rows)
            {
                if (int.TryParse(Convert.ToString(row.Cells[0].Value), out int csvPos)
                    && int.TryParse(Convert.ToString(row.Cells[1].Value), out int filePos))
                    pairs.Add(csvPos + ":" + filePos);
            }

            string[] lines = { ImportNumbers[FileTypeSpinner.SelectedIndex].ToString(), string.Join(";", pairs), DefaultEntry.Text };
            FileHandler.WriteConverterFile(name, lines);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Merges rows from a semicolon-separated import file into temp\8000040.KBF under the working
 * directory, which holds one semicolon-separated record per line. converter[1] maps 1-based import
 * columns to record field indexes, with field 1 as the key, and converter[2] is the field template
 * for new records. Existing records are loaded, matched by key, then updated or appended. The
 * whole list is then written back over the old file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Tools.Converter
{
    class TaxConverter
    {
        public void StartConverter(string importFile, string[] converter)
        {
            // Excel input is saved as import.csv in the same directory and read from there. If
            // that save fails, an error box is shown and the KBF file is not touched.
            if(importFile.EndsWith(".xls") || importFile.EndsWith(".xlsx"))
            {
                if(ExcelFileHelper.SaveAsCsv(importFile, FileHandler.GetDirectory(importFile) + "import.csv"))
                {
                    importFile = FileHandler.GetDirectory(importFile) + "import.csv";
                }
                else
                {
                    MessageBox.Show("Can't convert selected File to .csv", "Converter Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            List<TaxClass> taxes = new List<TaxClass>();
            List<ExcelImporter.csvPosConv> lCsvConv = new List<ExcelImporter.csvPosConv>();

            ExcelImporter.csvPosConv csvConv = new ExcelImporter.csvPosConv();
            // Entries are csvPos:filePos. For example, "2:1;4:3;5:4" maps column 2 to key field 1,
            // column 4 to field 3 and column 5 to field 4. A non-number throws FormatException.
            string[] pos = converter[1].Split(';');
            foreach (string str in pos)
            {
                /// 0 => csv pos
                /// 1 => File Pos
                string[] splt = str.Split(':');
                csvConv = new ExcelImporter.csvPosConv();
                csvConv.csvPos = int.Parse(splt[0]);
                csvConv.filePos = int.Parse(splt[1]);

                lCsvConv.Add(csvConv);
            }

            // Without a mapping to field 1 there is no key column, so the method returns without
            // writing. In the example NumPos is 1, the zero-based index of the key column.
            ExcelImporter.csvPosConv tPos = lCsvConv.Find(x => x.filePos == 1);
            if(tPos == null)
            {
                return;
            }
            int NumPos = tPos.csvPos - 1;

            /// Loading all Taxes into Memory
            int id = 1;

            // TaxPos is each loaded line's 1-based line number, so an import key of 7 matches the
            // seventh line, not a value stored in that line.
            foreach (string line in File.ReadLines(Directory.GetCurrentDirectory() + "\\temp\\8000040.KBF"))
            {
                TaxClass tax = new TaxClass();
                string[] datas = line.Split(';');
                tax.TaxPos = System.Convert.ToString(id++);
                tax.Value = line;

                taxes.Add(tax);
            }
       
            Encoding EncodeFrom = Encoding.GetEncoding("iso-8859-1");
            Encoding EncodeTo = Encoding.UTF8;

            foreach (string line in File.ReadLines(importFile, Encoding.GetEncoding("iso-8859-1")))
            {
                string[] datas = line.Split(';');

                // Rows with only one field, with no key column, or with a key that is not a whole
                // number in long range are skipped.
                if(datas.Length > 1 && datas.Length > NumPos)
                {
                    long dump;
                    if (long.TryParse(datas[NumPos], out dump))
                    {
                        TaxClass tax = taxes.Find(x => x.TaxPos == datas[NumPos].Trim());

                        //// Adding not founded Taxes  
                        if (tax == null)
                        {
                            tax = new TaxClass();
                            // A new record starts as "-u;" plus the template. The template needs a
                            // field for every mapped filePos, or the writes below throw
                            // IndexOutOfRangeException.
                            tax.Value = "-u;" + converter[2];
                        }

                        /// See .kbf Document for all options.
                        string[] tax_data = tax.Value.Split(';');

                        foreach (ExcelImporter.csvPosConv conv in lCsvConv)
                        {
                            // Columns beyond this row are skipped and keep the old field value.
                            // Fields 0 and 1, the prefix and the key, are never overwritten from
                            // the import.
                            if (conv.csvPos <= datas.Length)
                            {
                                if (conv.filePos == 0 || conv.filePos == 1)
                                {
                                    continue;
                                }

                                if (conv.filePos == 3)
                                {
                                    EBCD tmp_Value = new EBCD();
                                    // Field 3 is decimal: "12,5" becomes "12.5" and goes through
                                    // EBCD with ShiftLeft(4 - GetDpCt()) and SetDpCt(4). It is
                                    // then written back with toFormatedDpString(4, false).
                                    string tmp = datas[conv.csvPos - 1].Replace(',', '.');
                                    tmp_Value.fromFormatedString(Encoding.ASCII.GetBytes(tmp));
                                    tmp_Value.ShiftLeft(4 - tmp_Value.GetDpCt());
                                    tmp_Value.SetDpCt(4);
                                    tax_data[conv.filePos] = tmp_Value.toFormatedDpString(4, false);
                                    continue;
                                }

                                // Other fields are copied as text through an ISO-8859-1 to UTF-8
                                // byte round trip, with double quotes removed.
                                byte[] bytes_iso = EncodeFrom.GetBytes(datas[conv.csvPos - 1]);
                                byte[] bytes_utf = Encoding.Convert(EncodeFrom, EncodeTo, bytes_iso);
                                tax_data[conv.filePos] = Encoding.UTF8.GetString(bytes_utf);
                                tax_data[conv.filePos] = tax_data[conv.filePos].Replace("\"", string.Empty);
                            }
                        }

                        StringBuilder newString = new StringBuilder();

                        // Rejoins the fields with ';' and no trailing separator, so the field
                        // count stays that of the template or the old line.
                        for (int j = 0; j < tax_data.Length; j++)
                        {
                            newString.Append(tax_data[j]);
                            if (j != tax_data.Length - 1)
                            {
                                newString.Append(";");
                            }
                        }

                        tax.Value = newString.ToString();

                        // Only a record created above lacks TaxPos. It takes the key text as read
                        // and is appended, so a later row with identical key text finds and
                        // updates it.
                        if (string.IsNullOrEmpty(tax.TaxPos))
                        {
                            tax.TaxPos = datas[NumPos];
                            taxes.Add(tax);
                        }
                    }
                }
            }

            string path_target = Directory.GetCurrentDirectory() + "\\temp\\8000040.KBF";

            // The old file is deleted, then records are appended in list order: loaded lines
            // first, then new ones in import order. Empty values are not written.
            if (File.Exists(path_target))
            {
                File.Delete(path_target);
            }

            foreach (TaxClass tax in taxes)
            {
                using (StreamWriter sw = File.AppendText(path_target))
                {
                    if (tax.Value.ToString().Length > 0)
                    {
                        sw.WriteLine(tax.Value.ToString());
                    }
                }
            }            
        }

        /// <summary>
        /// Pairs a record line with its lookup key, which is the line number for loaded records and
        /// the import key for new ones.
        /// </summary>
        private class TaxClass
        {
            public string TaxPos { get; set; }
            public string Value { get; set; }
        }
    }
}

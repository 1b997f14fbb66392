/*
 * Merges the rows of a semicolon-separated import file, or of an Excel sheet first saved as
 * import.csv, into a record file in the temp folder of the current directory. ImportCSVFile shows
 * a wait form on its own thread, reads the converter file and picks the record file from the app
 * number in its first entry. It then calls StartConverter, which loads the existing records,
 * updates or adds one record for each import row whose key column is numeric, and rewrites the
 * file. The converter's second entry maps CSV columns to record fields, and its third entry gives
 * the default fields of new records. The chosen file name is kept in the FileNo field, so it must
 * be set before StartConverter runs.
 */
using ExcelDataReader;
using JalleTec.Views;
using TalraTia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JalleTec.Tools
{
    class ExcelImporter
    {
        /// <summary>
        /// App numbers not listed in ImportCSVFile, such as 4 and 5, leave this value unchanged, so
        /// they keep this default or the file picked by the previous import.
        /// </summary>
        string FileNo = "8000004.KBF";
        /// <summary>
        /// One entry of the column map: csvPos is the 1-based column in the import row and filePos
        /// is the field index in the record line. filePos 1 marks the key column, and filePos 0 is
        /// ignored.
        /// </summary>
        public class csvPosConv
        {
            public int csvPos { get; set; }
            public int filePos { get; set; }
        }

        /// <summary>
        /// A record line (Value) together with the key (RndCode) that import rows are matched
        /// against.
        /// </summary>
        class ConvertClass
        {
            public string RndCode { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// Runs the whole import while a wait form is shown, then hands the app number to MainWin;
        /// the form is closed only after StartAfterImport returns.
        /// </summary>
        public void ImportCSVFile(string importFile, string convFile)
        {
            // --- SuperCash import uses a converter and starts with file 8000004.KBF! ---
            Thread newThread = new Thread(() => { new WaitForm().ShowDialog(); });
            // ShowDialog runs its own message loop on this thread, so the form stays responsive
            // while the import blocks the calling thread.
            newThread.Start();

            string[] converter = FileHandler.ReadConverterFile(convFile);
            // converter[0] must be an integer, otherwise int.Parse throws here.
            int convAppNo = int.Parse(converter[0]);
            switch (convAppNo)
            {
                case 0:
                    FileNo = "8000004.KBF";
                    break;
                case 1:
                    FileNo = "8000040.KBF";
                    break;
                case 2:
                    FileNo = "8000005.KBF";
                    break;
                case 3:
                    FileNo = "8000006.KBF";
                    break;
                case 6:
                    FileNo = "8000037.KBF";
                    break;
            }

            StartConverter(importFile, converter, convAppNo);

            MainWin.StartAfterImport(convAppNo);

            // --- Waitform now ends ---
            // A short import can end before the other thread has shown the form, so it is awaited.
            WaitForm f;
            while ((f = (WaitForm)Application.OpenForms["WaitForm"]) == null || !f.IsHandleCreated)
                Thread.Sleep(10);
            // Close must run on the thread that owns the form, so it is passed there with Invoke;
            // closing ends ShowDialog and lets that thread finish.
            f.Invoke(new ThreadStart(() => { f.Close(); }));
        }

        /// <summary>
        /// Converter starts with archive file 8000004.KBF 
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="converter"></param>
        public void StartConverter(string importFile, string[] converter, int CnvFileNo)
        {
            // The extension check is case-sensitive, so only lowercase .xls and .xlsx names are
            // converted. The CSV is written next to the source file and replaces importFile; if
            // the conversion fails, nothing is imported.
            if (importFile.EndsWith(".xls") || importFile.EndsWith(".xlsx"))
            {
                if(ExcelFileHelper.SaveAsCsv(importFile, FileHandler.GetDirectory(importFile) + "import.csv") == true)
                    importFile = FileHandler.GetDirectory(importFile) + "import.csv";
                else
                {
                    MessageBox.Show("Can't convert selected File to .csv", "Converter Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            bool reverseOnBA415 = true;
            // App numbers 0 to 2 reformat field 3 as a two-decimal amount, and 3 to 6 copy it as
            // text; any other number keeps true.
            switch (CnvFileNo)
            {
                case 0:
                    reverseOnBA415 = true;
                    break;
                case 1:
                    reverseOnBA415 = true;
                    break;
                case 2:
                    reverseOnBA415 = true;
                    break;
                case 3:
                    reverseOnBA415 = false;
                    break;
                case 4:
                    reverseOnBA415 = false;
                    break;
                case 5:
                    reverseOnBA415 = false;
                    break;
                case 6:
                    reverseOnBA415 = false;
                    break;
            }

            List<ConvertClass> prgFile = new List<ConvertClass>();

            //read csv file Pos to Archive file Pos
            List<csvPosConv> cp = new List<csvPosConv>();
            csvPosConv s = new csvPosConv();
            // converter[1] holds pairs such as "3:1;5:2", meaning column 3 goes to field 1 and
            // column 5 goes to field 2. Both parts of each pair must parse as integers.
            foreach (string x in converter[1].Split(';'))
            {
                string[] conv = x.Split(':');
                s = new csvPosConv();
                s.csvPos = int.Parse(conv[0]);
                s.filePos = int.Parse(conv[1]);
                cp.Add(s);
            }
            // The pair with filePos 1 gives the key column; without it the method returns before
            // touching the record file. For "3:1;5:2", NumPos is 2, the zero-based index of column
            // 3.
            csvPosConv RndCode = cp.Find(x => x.filePos == 1);
            if (RndCode == null) return;
            int NumPos = RndCode.csvPos - 1;
            int RndNo = 1;

            //write Converterfile to List
            foreach (string line in File.ReadLines(Directory.GetCurrentDirectory() + "\\temp\\" + FileNo))
            {
                string[] datas = line.Split(';');
                ConvertClass cls = new ConvertClass();
                if (CnvFileNo == 1)                  //Show RndCode as ARTNR
                {
                    cls.RndCode = Convert.ToString(RndNo++);
                }
                else
                {
                    cls.RndCode = datas[1].Trim();
                }
                cls.Value = line;
                prgFile.Add(cls);
            }

            System.Text.Encoding encISO8859 = System.Text.Encoding.GetEncoding("iso-8859-1");
            System.Text.Encoding encUTF8 = System.Text.Encoding.UTF8;

            //Read import csv file and write to list depent on csv pos, file pos
            foreach (string line in File.ReadLines(importFile, System.Text.Encoding.GetEncoding("iso-8859-1")))
            {
                string[] datas = line.Split(';');
                // A row is used only when its key field parses as a long, which skips header lines
                // and rows with blank keys.
                if (datas.Length > 1 && datas.Length > NumPos && long.TryParse(datas[NumPos], out long n))           //for Invest Server CardNo is a 13 number
                {
                    // The lookup trims the key. A record added earlier for a row with the same key
                    // is found here too, so duplicate keys update one record.
                    ConvertClass cls = prgFile.Find(x => x.RndCode == datas[NumPos].Trim());
                    if (cls == null)
                    {
                        cls = new ConvertClass();
                        // A new record starts from "-u;" plus the default fields in converter[2],
                        // which must supply a field for every mapped filePos.
                        cls.Value = "-u;" + converter[2];  //Add Departments for all
                    }
                    string[] DataStr = cls.Value.Split(';');
                    int pos = 0;
                    foreach (csvPosConv cp0 in cp)
                    {
                        pos++;
                        // Mappings whose column lies beyond the end of the row are skipped.
                        if (cp0.csvPos <= datas.Length && cp0.filePos != 0)
                        {
                            // For app 1 the key is the line counter, so the key column is not
                            // written into the record.
                            if (cp0.filePos == 1 && CnvFileNo == 1)
                                continue;
                            if (cp0.filePos == 4 && CnvFileNo == 1)      //pos 4 Credit in superCASH
                            {
                                EBCD ebcd = new EBCD();
                                // Commas become dots before EBCD parses the number, so "12,5" is
                                // read as 12.5. The result is written with four decimals at index
                                // filePos - 1.
                                string num = datas[cp0.csvPos - 1].Replace(',', '.');
                                ebcd.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(num));
                                ebcd.ShiftLeft(4 - ebcd.GetDpCt());
                                ebcd.SetDpCt(4);
                                DataStr[cp0.filePos - 1] = ebcd.toFormatedDpString(4, false);
                            }
                            else if (cp0.filePos == 3 && reverseOnBA415)   //reverse -ART_P for BA,IN,DE in superCASH and Listbox view
                            {
                                EBCD ebcd = new EBCD();
                                string num = datas[cp0.csvPos - 1].Replace(',', '.');
                                ebcd.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(num));
                                // Same conversion with two decimals, written at index filePos like
                                // the text fields.
                                ebcd.ShiftLeft(2 - ebcd.GetDpCt());
                                ebcd.SetDpCt(2);
                                DataStr[cp0.filePos] = ebcd.toFormatedDpString(2, false);
                            }
                            else
                            {
                                // Other fields are copied as text, with double quotes removed and
                                // cut to 24 characters.
                                byte[] unicodeBytes = encISO8859.GetBytes(datas[cp0.csvPos - 1]);
                                byte[] asciiBytes = System.Text.Encoding.Convert(encISO8859, encUTF8, unicodeBytes);
                                DataStr[cp0.filePos] = System.Text.Encoding.UTF8.GetString(asciiBytes);
                                DataStr[cp0.filePos] = DataStr[cp0.filePos].Replace("\"", string.Empty);
                                if (DataStr[cp0.filePos].Length > 24)
                                    DataStr[cp0.filePos] = DataStr[cp0.filePos].Substring(0, 24);
                            }
                        }
                    }

                    // The fields are joined again with semicolons to form the updated record line.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < DataStr.Length; i++)
                    {
                        sb.Append(DataStr[i]);
                        if (i != DataStr.Length - 1)
                            sb.Append(";");
                    }
                    cls.Value = sb.ToString();
                    // Only new records have no key yet; they take the untrimmed key field and are
                    // appended after the existing records.
                    if (string.IsNullOrEmpty(cls.RndCode))
                    {
                        cls.RndCode = datas[NumPos];
                        prgFile.Add(cls);
                    }
                }
            }

            string fileName = Directory.GetCurrentDirectory() + "\\temp\\" + FileNo;
            // The file is rebuilt from the list, so records keep their order and empty values are
            // dropped.
            if (File.Exists(fileName)) File.Delete(fileName);

            foreach (ConvertClass cls in prgFile)
            {
                // The file is opened for appending once for each record.
                using (StreamWriter csvFile = File.AppendText(fileName))
                {
                    if (cls.Value.ToString().Length > 0)
                        csvFile.WriteLine(cls.Value.ToString());
                }
            }
            // MainWin is given the path of the file that now holds the merged records.
            MainWin.SetSingleFileNo(fileName);
        }
    }
}

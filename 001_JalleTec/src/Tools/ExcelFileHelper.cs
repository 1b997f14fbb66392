/*
 * Converts the first worksheet of an .xls or .xlsx workbook into a semicolon-separated text file.
 * The file extension picks the ExcelDataReader reader, the workbook is loaded into a DataSet, and
 * each row of the first table becomes one line.
 */
using ExcelDataReader;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalleTec.Tools
{
    class ExcelFileHelper
    {
        /// <summary>  
        /// excelファイルをCSVに変換する  
        /// </summary>  
        /// <param name="excelFilePath">excelファイルのフルパス</param>  
        /// <param name="destinationCsvFilePath">出力したいCSVのフルパス</param>  
        /// <remarks>シート、ファイルのアクセス権、フォーマットが間違っていたらfalse</remarks>  
        public static bool SaveAsCsv(string excelFilePath, string destinationCsvFilePath)
        {
            // Makes the code-page encodings available, which ExcelDataReader needs for older .xls
            // files on .NET Core.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            using (var stream = new FileStream(excelFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ExcelDataReader.IExcelDataReader reader = null;

                // The extension test is case-sensitive, so ".XLS" or any other ending returns
                // false without reading.
                if (excelFilePath.EndsWith(".xls"))
                {
                    reader = ExcelReaderFactory.CreateBinaryReader(stream);
                }
                else if (excelFilePath.EndsWith(".xlsx"))
                {
                    reader = ExcelReaderFactory.CreateOpenXmlReader(stream);
                }
                if (reader == null)
                {
                    return false;
                }

                // With UseHeaderRow false, the first row stays data and is written like any other
                // row.
                var excelDataSet = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    ConfigureDataTable = (tableReader) => new ExcelDataTableConfiguration
                    {
                        UseHeaderRow = false
                    }
                });

                string csvData = string.Empty;

                for (int i = 0; i < excelDataSet.Tables[0].Rows.Count; i++)
                {
                    List<string> list = new List<string>();
                    for (int j = 0; j < excelDataSet.Tables[0].Columns.Count; j++)
                    {
                        // Empty cells hold DBNull, which prints as an empty field. Fields are
                        // joined with ';' and lines end in '\n', with no quoting.
                        list.Add(excelDataSet.Tables[0].Rows[i][j].ToString());
                    }
                    csvData += string.Join(";", list) + "\n";
                }
                // Overwrites the target file in ISO-8859-1; characters outside that set are
                // replaced.
                StreamWriter sw = new StreamWriter(destinationCsvFilePath, false, Encoding.GetEncoding("iso-8859-1"));
                sw.Write(csvData);
                sw.Close();
                return true;
            }
        }
    }
}

using JalleTec.Cloud;
using JalleTec.Language;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace JalleTec.Tools
{
    /// <summary>
    /// All paths are built from Directory.GetCurrentDirectory(), so a change of the working
    /// directory at run time changes which settings and table files are read and written. Table
    /// files sit in the temp folder as one ".KBF" file per table, named from an EBCD value set from
    /// the table number.
    /// </summary>
    class FileHandler
    {
        /// <summary>
        /// Table numbers whose names the key views list: departments, subdepartments, groups and
        /// items, as the menus of MainWin open them.
        /// </summary>
        public enum FileIndex
        {
            CommonGoods = 6,
            ItemPrice = 4,
            ItemGroup = 5,
            Department = 3,
        }

        public static class SettingsSectors
        {
            public const int KEY_RECALL_TEXT = 33;
        }

        public static class ReportFilePaths
        {
            public const int ZCURR = 61;
        }

        public static class RootFilePaths
        {
            public const int GCITEM = 22;
        }

        /// <summary>
        /// Config[0] is the lookup key and must exist. The first line that starts with it is split
        /// on ';' and replaces the whole array. With no file or no match the passed array comes
        /// back unchanged. The match is by prefix, so a key that is the start of another key also
        /// matches that key's line.
        /// </summary>
        public static string[] ReadConfigFile(string[] Config)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string configFileName = currentDirectory + @"\" + "KlaRPGM.CFG";

            if (!File.Exists(configFileName))
            {
                // no file only default
                return Config;
            }

            // walk through readed lines
            foreach (string line in File.ReadLines(configFileName))
            {
                if (line.StartsWith(Config[0]))
                {
                    Config = line.Split(';');
                    return Config;
                }
                // read next line
            }
            return Config;
        }

        /// <summary>
        /// Only the third line counts. It is Base64-decoded as UTF-8 and returned only if it starts
        /// with "https"; otherwise the result is a single blank. A third line that is not valid
        /// Base64 makes Convert.FromBase64String throw a FormatException, which is not caught here.
        /// </summary>
        public static string ReadCloudFile()
        {
            string Url = " ";
            string currentDirectory = Directory.GetCurrentDirectory();
            string configFileName = currentDirectory + @"\" + "Cloud.CFG";

            if (!File.Exists(configFileName))
            {
                // no file only default
                return Url;
            }

            // walk through readed lines
            int iLine = 1;
            foreach (string line in File.ReadLines(configFileName))
            {
                if (iLine == 3)
                {
                    // decode from Base64 Code
                    Url = Encoding.UTF8.GetString(Convert.FromBase64String(line));
                    if (Url.StartsWith("https"))
                    {
                        return Url;
                    }
                }
                iLine++;
                // read next line
            }
            return Url;
        }


        /// <summary>
        /// The last line of the file wins, because each line overwrites Config. A missing file
        /// gives { "0" }, while an empty file returns the passed array unchanged.
        /// </summary>
        public static string[] ReadPGMConfFile(string[] Config)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string configFileName = currentDirectory + @"\" + "BraroMexConfig.CFG";

            if (!File.Exists(configFileName))
            {
                Config = new string[1];
                Config[0] = "0";
                return Config;
            }

            // read until last Line by Line
            foreach (string line in File.ReadLines(configFileName))
            {
                Config = line.Split(';');
            }
            return Config;
        }

        /// <summary>
        /// Writes one line with no trailing newline, fields joined by ';' and no separator after
        /// the last: { "1", "A", "B" } gives "1;A;B". ReadPGMConfFile splits it back the same way.
        /// </summary>
        public static void WritePGMConfFile(string[] Config)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string sConfigFileName = currentDirectory + @"\" + "BraroMexConfig.CFG";

            StringBuilder line = new StringBuilder();

            if (File.Exists(sConfigFileName))
                File.Delete(sConfigFileName);
            for(int i=0; i < Config.Length; i++)
            {
                line.Append(Config[i]);
                if (i == (Config.Length - 1))
                    break;
                else
                    line.Append(";");
            }

            File.WriteAllText(sConfigFileName, line.ToString());
        }
        /// <summary>
        /// function to read the cloud sign values
        /// (Mailbox and Password)
        /// </summary>
        /// <returns></returns>
        public static string[] ReadCloudSignFile()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string CloudSignFile = currentDirectory + @"\Config\" + "CloudSign.CFG";
            List<string> lstCloudSigns = new List<string>();
            if (!Directory.Exists(currentDirectory + @"\Config"))
            {
                Directory.CreateDirectory(currentDirectory + @"\Config");
            }

            if (!File.Exists(CloudSignFile))
            {
                return null;
            }

            foreach (string line in File.ReadLines(CloudSignFile))
            {
                lstCloudSigns = line.Split(';').ToList();
            }
            return lstCloudSigns.ToArray();
        }
        /// <summary>
        /// function to write the for cloud using
        /// signature files
        /// </summary>
        /// <param name="MailBox"></param>
        /// <param name="Password"></param>
        public static void WriteCloudSignFile(string MailBox, string Password)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string CloudSignFile = currentDirectory + @"\Config\" + "CloudSign.CFG";

            if (!Directory.Exists(currentDirectory + @"\Config"))
            {
                Directory.CreateDirectory(currentDirectory + @"\Config");
            }

            StringBuilder line = new StringBuilder();

            if (File.Exists(CloudSignFile))
                File.Delete(CloudSignFile);

            string[] CloudSign = new string[2];

            // Field 0 is the mailbox in Base64, which can be decoded back. Field 1 is the Base64
            // of the 32-byte SHA-256 hash (44 characters), so the password itself cannot be
            // recovered from the file, only compared by hashing again. Encoding.ASCII turns
            // non-ASCII characters into '?' before encoding or hashing.
            using (SHA256 sha256 = SHA256.Create())
            {
                CloudSign[0] = System.Convert.ToBase64String(Encoding.ASCII.GetBytes(MailBox));
                byte[] result = sha256.ComputeHash(Encoding.ASCII.GetBytes(Password));
                CloudSign[1] = Convert.ToBase64String(result);
            }

            for (int i = 0; i < CloudSign.Length; i++)
            {
                line.Append(CloudSign[i]);
                if (i == (CloudSign.Length - 1))
                    break;
                else
                    line.Append(";");
            }

            File.WriteAllText(CloudSignFile, line.ToString());
        }
        /// <summary>
        /// function to delete saved sign settings for
        /// cloud access
        /// </summary>
        public static void DeleteCloudSignFile()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string CloudSignFile = currentDirectory + @"\Config\" + "CloudSign.CFG";

            if (!Directory.Exists(currentDirectory + @"\Config"))
            {
                Directory.CreateDirectory(currentDirectory + @"\Config");
            }

            if (File.Exists(CloudSignFile))
                File.Delete(CloudSignFile);
        }
        /// <summary>
        /// function to return all stored converter files
        /// </summary>
        /// <returns></returns>
        public static string[] GetConverterFiles()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string ConverterFolder = currentDirectory + @"\Converter\";
            string[] files;

            if (Directory.Exists(ConverterFolder))
            {
                files = Directory.GetFiles(ConverterFolder);
                return files;
            }
            return null;
        }
        /// <summary>
        /// function to read a converter file from the converter folder
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string[] ReadConverterFile(string FileName)
        {
            string[] lines;
            if (!File.Exists(FileName))
            {
                return null;
            }
            lines = File.ReadAllLines(FileName);

            return lines;
        }
        /// <summary>
        /// function to write a converter file to converter folder
        /// </summary>
        /// <param name="ConvFileName"></param>
        /// <param name="lines"></param>
        public static void WriteConverterFile(string ConvFileName, string[] lines)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string ConverterFolder = currentDirectory + @"\Converter\" + ConvFileName;
            string ConverterDir = currentDirectory + @"\Converter\";

            if (!Directory.Exists(ConverterDir))
            {
                Directory.CreateDirectory(ConverterDir);
            }

            // The old file is removed first because AppendAllLines would otherwise add to its
            // content.
            if (File.Exists(ConverterFolder))
                File.Delete(ConverterFolder);

            File.AppendAllLines(ConverterFolder, lines);
        }
        /// <summary>
        /// check cloud file exists
        /// </summary>
        /// <returns></returns>
        public static bool ExistCloudFile()
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string configFileName = currentDirectory + @"\" + "Cloud.CFG";

            if (!File.Exists(configFileName))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// function to write PGM Files into files
        /// </summary>
        /// <param name="Config"></param>
        public static void WriteConfigFile(string[] Config)
        {
            string currentDirectory = Directory.GetCurrentDirectory();
            string configTempFileName = currentDirectory + @"\" + "KlaRPGM.SIC";
            string configFileName = currentDirectory + @"\" + "KlaRPGM.CFG";
            StringBuilder line = new StringBuilder();
            bool bFound = false;

            for (int i = 0; i < Config.Length; i++)
            {
                line.Append(Config[i]);
                if (i == (Config.Length - 1))
                    break;
                else
                    line.Append(";");
            }

            if (File.Exists(configFileName))
            {

                foreach (string olf in File.ReadLines(configFileName))
                {
                    if (olf.StartsWith(Config[0]))
                    {
                        // find old value
                        using (StreamWriter outputFile = File.AppendText(configTempFileName))
                        {
                            outputFile.WriteLine(line.ToString());
                            bFound = true;
                        }

                    }
                    else
                    {
                        using (StreamWriter outputFile = File.AppendText(configTempFileName))
                        {
                            outputFile.WriteLine(olf);
                        }
                    }
                }
                // entry not exist, so create now
                if (!bFound)
                {
                    using (StreamWriter outputFile = File.AppendText(configTempFileName))
                    {
                        outputFile.WriteLine(line.ToString());
                    }
                }
                File.Delete(configFileName);
                File.Move(configTempFileName, configFileName);
            }
            else
            {
                using (StreamWriter outputFile = File.AppendText(configFileName))
                {
                    outputFile.WriteLine(line.ToString());
                    outputFile.Dispose();
                }
            }
        }
        /// <summary>
        /// Function to divide a KBF file into the single program files
        /// </summary>
        /// <param name="FileName"></param>
        public static async void DevideKBFFile(string FileName, string[] ConfigFile)
        {
            string strLine;
            string pgmFile = String.Empty;
            string pgmDir = Directory.GetCurrentDirectory() + @"\temp\";
            bool DoStore = true;

            if (!Directory.Exists(pgmDir))
            {
                Directory.CreateDirectory(pgmDir);
            }

            foreach (string lines in File.ReadLines(FileName))
            {
                if (lines.StartsWith("-<#I") ||
                    lines.StartsWith("-<#T") ||
                    lines.StartsWith("-<#D") ||
                    lines.StartsWith("-<#cl"))
                    continue;

                if (lines.StartsWith("-<#8"))
                {
                    DoStore = true;
                    // The table name is the 7 characters from index 3: "-<#8940089040400396>"
                    // gives "8940089.KBF". The old file is deleted before the filter runs, so a
                    // table that is filtered out also loses its earlier temp file.
                    pgmFile = pgmDir + lines.Substring(3, 7) + ".KBF";

                    if (File.Exists(pgmFile))
                        File.Delete(pgmFile);

                    //-<#8940089040400396>
                    if (ConfigFile.Length > 1)
                    {
                        DoStore = false;
                        for (int i = 1; i < ConfigFile.Length; i++)
                        {
                            if (lines.Substring(7, 3).Contains(ConfigFile[i]))
                                DoStore = true;
                        }
                    }
                    continue;
                }

                if (lines.StartsWith("-u;"))
                {
                    if (DoStore)
                    {
                        strLine = lines;
                        using (StreamWriter writer = File.AppendText(pgmFile))
                        {
                            await writer.WriteLineAsync(strLine);
                            writer.Dispose();
                        }
                    }
                    continue;
                }
            }
            string[] pgmfiles = Directory.GetFiles(pgmDir);
            // Files whose names contain these two numbers are always removed after splitting.
            foreach (string chkfile in pgmfiles)
            {
                if (chkfile.Contains("8000089"))
                    File.Delete(chkfile);

                if (chkfile.Contains("8000081"))
                    File.Delete(chkfile);
            }
        }

        /// <summary>
        /// Same split as DevideKBFFile, but from lines already in memory and without a table
        /// filter.
        /// </summary>
        public static async void DevideCloudFile(string[] data)
        {
            string strLine;
            string pgmFile = String.Empty;
            string pgmDir = Directory.GetCurrentDirectory() + @"\temp\";

            if (!Directory.Exists(pgmDir))
            {
                Directory.CreateDirectory(pgmDir);
            }

            foreach (string lines in data)
            {
                if (lines.StartsWith("-<#I") ||
                    lines.StartsWith("-<#T") ||
                    lines.StartsWith("-<#D") ||
                    lines.StartsWith("-<#cl"))
                    continue;

                if (lines.StartsWith("-<#8"))
                {
                    pgmFile = pgmDir + lines.Substring(3, 7) + ".KBF";

                    if (File.Exists(pgmFile))
                        File.Delete(pgmFile);
                    continue;
                }

                if (lines.StartsWith("-u;"))
                {
                    strLine = lines;
                    using (StreamWriter writer = File.AppendText(pgmFile))
                    {
                        await writer.WriteLineAsync(strLine);
                        writer.Dispose();
                    }

                    continue;
                }
            }
            string[] pgmfiles = Directory.GetFiles(pgmDir);
            foreach (string file in pgmfiles)
            {
                if (file.Contains("8000089"))
                    File.Delete(file);

                if (file.Contains("8000081"))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// A missing file gives an empty Program_Data array, not null.
        /// </summary>
        public static Cloud.ClientHttp.PGMSave CreateCloudFile(string SaveFileName)
        {
            Cloud.ClientHttp.PGMSave savedata = new Cloud.ClientHttp.PGMSave();
            List<string> DataArr = new List<string>();
            if (File.Exists(SaveFileName))
            {
                foreach (string lines in File.ReadLines(SaveFileName))
                {
                    DataArr.Add(lines);
                }
            }
            savedata.Program_Data = DataArr.ToArray();
            return savedata;
        }

        /// <summary>
        /// Keeps the trailing separator: "C:\a\b.KBF" gives "C:\a\". A name without a separator gives
        /// "". A '/' separates only where the system uses it.
        /// </summary>
        public static string GetDirectory(string fileName)
        {
            int pos;
            for (pos = fileName.Length - 1; pos >= 0; pos--)
            {
                if (fileName[pos] == '\\' || fileName[pos] == Path.DirectorySeparatorChar)
                    break;
            }
            return fileName.Substring(0, pos + 1);
        }

        /// <summary>
        /// "C:\a\b.KBF" gives "b.KBF", and so does "/a/b.KBF" where '/' separates folders. A name
        /// without a separator is returned whole.
        /// </summary>
        public static string GetFileName(string pathname)
        {
            int pos;

            for (pos = pathname.Length - 1; pos >= 0; pos--)
            {
                if (pathname[pos] == '\\' || pathname[pos] == Path.DirectorySeparatorChar)
                    break;
            }

            return pathname.Substring(pos + 1);
        }

        /// <summary>
        /// An empty SaveFileName overwrites the source path. Each table gets a header "-&lt;#" plus
        /// its 7-character name plus "&gt;", so "8940089.KBF" becomes "-&lt;#8940089&gt;".
        /// DevideKBFFile reads that name back with Substring(3, 7). The time, date and clear lines
        /// written after it are skipped again on reading. Tables follow the order of
        /// Directory.GetFiles, which the framework does not define.
        /// </summary>
        public static void SaveCustomerFile(string SaveFileName, string oldPathName)
        {
            string dir = GetDirectory(oldPathName);

            string[] pgmfiles = Directory.GetFiles(Directory.GetCurrentDirectory() + @"\temp\");

            if (SaveFileName.Length <= 0)
                SaveFileName = oldPathName;

            string outputs = GetDirectory(SaveFileName);

            if (!Directory.Exists(outputs))
            {
                Directory.CreateDirectory(outputs);
            }

            if (File.Exists(SaveFileName))
                File.Delete(SaveFileName);

            foreach (string FileName in pgmfiles)
            {
                // SingleSend files and the table excluded during splitting are never written into
                // the full file.
                if (FileName.Contains("SingleSend") || FileName.Contains("8000089"))
                    continue;

                using (StreamWriter writer = File.AppendText(SaveFileName))
                {
                    writer.WriteLine("-<#" + GetFileName(FileName).Replace(".KBF", "") + ">");
                    writer.WriteLine("-<#T" + DateTime.Now.ToString("HH:mm>"));
                    writer.WriteLine("-<#D" + DateTime.Now.ToString("dd-MM-yyyy>"));
                    writer.WriteLine("-<#clearAll>");
                }
                foreach (string lines in File.ReadLines(FileName))
                {
                    using (StreamWriter writer = File.AppendText(SaveFileName))
                    {
                        writer.WriteLine(lines);
                    }
                }
            }
            using (StreamWriter writer = File.AppendText(SaveFileName))
            {
                writer.WriteLine("-<#end>");
                writer.Dispose();
            }
        }
        /// <summary>
        /// SingleFiles holds temp paths; a table is picked by its file name, because Mono's
        /// Directory.GetFiles gives "temp\/8000007.KBF" where callers build "temp\8000007.KBF".
        /// Unlike SaveCustomerFile, no file name is excluded here.
        /// </summary>
        public static void SaveSingleCustomerFile(string SaveFileName, List<string> SingleFiles)
        {
            string dir = GetDirectory(SaveFileName);

            string[] pgmfiles = Directory.GetFiles(Directory.GetCurrentDirectory() + @"\temp\");

            string outputs = GetDirectory(SaveFileName);

            if (!Directory.Exists(outputs))
            {
                Directory.CreateDirectory(outputs);
            }

            if (File.Exists(SaveFileName))
                File.Delete(SaveFileName);

            foreach (string FileName in pgmfiles)
            {
                if (FileName == null)
                    break;

                if (SingleFiles.Exists(f => GetFileName(f) == GetFileName(FileName)))
                {
                    using (StreamWriter writer = File.AppendText(SaveFileName))
                    {
                        writer.WriteLine("-<#" + GetFileName(FileName).Replace(".KBF", "") + ">");
                        writer.WriteLine("-<#T" + DateTime.Now.ToString("HH:mm>"));
                        writer.WriteLine("-<#D" + DateTime.Now.ToString("dd-MM-yyyy>"));
                        writer.WriteLine("-<#clearAll>");
                    }
                    foreach (string lines in File.ReadLines(FileName))
                    {
                        using (StreamWriter writer = File.AppendText(SaveFileName))
                        {
                            writer.WriteLine(lines);
                        }
                    }
                }
            }
            using (StreamWriter writer = File.AppendText(SaveFileName))
            {
                writer.WriteLine("-<#end>");
                writer.Dispose();
            }
        }
        /// <summary>
        /// Empties the folder recursively but keeps FolderName itself. Any exception stops the
        /// deletion silently, so files may be only partly removed.
        /// </summary>
        public static void deleteDirectory(string FolderName)
        {
            // Delete Directory already existing
            DirectoryInfo directory = new DirectoryInfo(FolderName);
            try
            {
                foreach (FileInfo file in directory.GetFiles())
                {
                    file.Delete();
                }
                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    deleteDirectory(subDirectory.FullName);
                    subDirectory.Delete();
                }
            }
            catch (Exception)
            {
                ;
            }
        }

        /// <summary>
        /// Gives one entry per record, so a list index equals the 0-based record number. Blank
        /// fields become "". A missing file or a record shorter than Pos stops reading and returns
        /// what was collected so far.
        /// </summary>
        public static List<string> GetDescriptor(int FileNo, int Pos)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed lines
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    string[] data = line.Split(';');
                    //Read fielddata and add this into List to shown
                    if (string.IsNullOrEmpty(data[Pos]))
                        data[Pos] = "    ";
                    ItemList.Add(data[Pos].Trim());
                }
            }
            catch (Exception e)
            {
                ;
            }
            return ItemList;
        }
        /// <summary>
        /// Blank fields are left out, so list indexes no longer match record numbers.
        /// </summary>
        public static List<string> GetDescriptorZeroSkip(int FileNo, int Pos)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed lines
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    string[] data = line.Split(';');
                    //Read fielddata and add this into List to shown
                    if (data[Pos].Trim().Length > 0)
                        ItemList.Add(data[Pos].Trim());
                }
            }
            catch (Exception e)
            {
                ;
            }
            return ItemList;
        }

        /// <summary>
        /// Returns the untrimmed field Pos of the first record whose trimmed field RndCodePos
        /// equals RndCode. It returns " " when there is no match or on any error.
        /// </summary>
        public static string GetDescriptorFromFile(int FileNo, int Pos, int RndCodePos, string RndCode)
        {
            EBCD ebcd = new EBCD();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed lines
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    string[] data = line.Split(';');
                    //Read fielddata and add this into List to shown
                    if (data[RndCodePos].Trim().CompareTo(RndCode) == 0)
                        return data[Pos];
                }
            }
            catch (Exception e)
            {
                ;
            }
            return " ";
        }
        /// <summary>
        /// function to extract bootle DRV table information
        /// </summary>
        /// <param name="FileNo"></param>
        /// <param name="Pos"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetBootleLinkItems(int FileNo, int Pos, int Value)
        {
            EBCD ebcd = new EBCD();
            Dictionary<string, string> ItemList = new Dictionary<string, string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                EBCD type = new EBCD();
                //Read fielddata and add this into List to shown
                type.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data[5].ToString()));

                if (type.GetDigitData(1, 1) == Value)
                    ItemList.Add(data[1], data[Pos]);
            }
            return ItemList;
        }
        /// <summary>
        /// function to extract bootle DRV table information
        /// </summary>
        /// <param name="FileNo"></param>
        /// <param name="Pos"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static List<string> GetBootleLinkDescriptor(int FileNo, int Pos, int Value)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                EBCD type = new EBCD();
                //Read fielddata and add this into List to shown
                type.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data[5].ToString()));

                if (type.GetDigitData(1, 1) == Value)
                    ItemList.Add(data[Pos]);
            }
            return ItemList;
        }
        /// <summary>
        /// function to extract keyborard key settings 
        /// </summary>
        /// <param name="KeyNum"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetSpecialKeyFromKeyboard(int KeyNum)
        {
            EBCD ebcd = new EBCD();
            Dictionary<int, string> ItemList = new Dictionary<int, string>();

            ebcd.SetInt(2);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            int count = 1000;
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                EBCD key = new EBCD();
                //Read fielddata and add this into List to shown
                key.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data[2].ToString()));
                try
                {
                    if (key.GetDigitData(1, 3) == KeyNum)
                    {
                        ItemList.Add(count + int.Parse(data[1]), data[3]);
                        count += 1000;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return ItemList;
        }
        public static Dictionary<int, string> GetAllMainSelctionKeys()
        {
            // Dictionary.Add throws if the keyboard lookup already produced key 111 or 123.
            Dictionary<int, string> funcKey = FileHandler.GetSpecialKeyFromKeyboard(140);
            funcKey.Add(111, LangHandler.GetFieldString(LangHandler.FC_DEPT_POS));
            funcKey.Add(123, LangHandler.GetFieldString(LangHandler.FC_SUBDEPT_POS));
            return funcKey;
        }
        /// <summary>
        /// Entries read "number - description". The filtered overload below uses " -  " with two
        /// trailing spaces, so callers that split these strings must match the overload.
        /// </summary>
        public static List<string> GetItemsFromFile(int FileNo, int NumPos, int DescPos)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                //Read fielddata and add this into List to shown
                ItemList.Add(data[NumPos] + " - " + data[DescPos]);
            }
            return ItemList;
        }
        public static List<string> GetItemsFromFile(int FileNo, int NumPos, int DescPos, int Value)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                EBCD type = new EBCD();
                //Read fielddata and add this into List to shown
                type.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data[5].ToString()));

                if (type.GetDigitData(1, 1) == Value)
                    ItemList.Add(data[NumPos] + " -  " + data[DescPos]);
            }
            return ItemList;
        }
        /// <summary>
        /// function to extract keyborard key settings (except sepecified key)
        /// </summary>
        /// <param name="KeyNum"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetFunctionsExeptFromKeyboard(int KeyNum)
        {
            EBCD ebcd = new EBCD();
            Dictionary<int, string> ItemList = new Dictionary<int, string>();

            ebcd.SetInt(2);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            int count = 0;
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                EBCD key = new EBCD();
                //Read fielddata and add this into List to shown
                key.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(data[2].ToString()));
                count++;
                if (key.GetDigitData(1, 3) != KeyNum && data[14].Trim().Length <= 0)
                    ItemList.Add(count, data[12]);
            }
            return ItemList;
        }
        // fileno = 0 prog file
        // 1 drv
        // 2 keyboard
        // 3 pay
        // 4 birth day
        // 5 tax
        // 6 dept
        public static string ReadFile(int fileno, int pos)
        {
            EBCD ebcd = new EBCD();

            ebcd.SetInt(fileno);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            if (File.Exists(fCompleteFilename))
            {
                // walk through readed lines
                int count = 1;
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    if (count == pos)
                    {
                        return line;
                    }
                    count++;
                }
            }
            return null;
        }
        /// <summary>
        /// fileno = 0 prog file
        /// 1 drv
        /// 2 keyboard
        /// 3 pay
        /// 4 birth day
        /// 5 tax
        /// 6 dept
        /// </summary>
        /// <param name="fileno"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        public static string ReadFileByValue(int fileno, int pos, string Value)
        {
            EBCD ebcd = new EBCD();

            ebcd.SetInt(fileno);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            if (File.Exists(fCompleteFilename))
            {
                // walk through readed lines
                int count = 1;
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    if (line.Split(';')[pos].Trim().CompareTo(Value) == 0)
                    {
                        return line;
                    }
                    count++;
                }
            }
            return null;
        }
        /// <summary>
        /// function to change the field at pos of the given record in the specified file
        /// </summary>
        /// <param name="FileNo"></param>
        /// <param name="Pos"></param>
        public static void ChangeFieldPGM(string ChangeString, int FileNo, int Pos, int RecNo)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed file
                int count = 0;
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    if (count == RecNo)
                    {
                        string[] data = line.Split(';');
                        if (data[Pos].Trim().Length > 0)
                        {
                            data[Pos] = ChangeString;
                        }
                        StringBuilder returnstr = new StringBuilder();
                        int endentry = 0;
                        foreach (string strs in data)
                        {
                            returnstr.Append(strs);
                            if (endentry < data.Length - 1)
                                returnstr.Append(";");
                            endentry++;
                        }
                        count++;
                        ItemList.Add(returnstr.ToString());
                    }
                    else
                    {
                        count++;
                        ItemList.Add(line);
                    }
                }
                // The file is rewritten only after ReadLines has been read to the end and its
                // reader closed, so a failure leaves it untouched; any exception is passed on to
                // the caller.
                File.WriteAllLines(fCompleteFilename, ItemList.ToArray());
            }
            catch (Exception e)
            {
                throw;
            }
            return;
        }
        /// <summary>
        /// ChangeString is indexed by record number, not by position in recs, so it needs an entry
        /// for every record up to the highest number in recs. A missing entry throws before the
        /// delete, so the file stays unchanged.
        /// </summary>
        public static void ChangeFieldPGMRecs(List<EBCD> ChangeString, int FileNo, int Pos, List<int> recs)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed file
                int count = 0;
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    if (recs.Contains(count))
                    {
                        string[] data = line.Split(';');
                        if (data[Pos].Trim().Length > 0)
                            data[Pos] = ChangeString[count].toString(20);
                        StringBuilder returnstr = new StringBuilder();
                        int endentry = 0;
                        foreach (string strs in data)
                        {
                            returnstr.Append(strs);
                            if (endentry < data.Length - 1)
                                returnstr.Append(";");
                            endentry++;
                        }
                        count++;
                        ItemList.Add(returnstr.ToString());
                    }
                    else
                    {
                        count++;
                        ItemList.Add(line);
                    }
                }

                File.WriteAllLines(fCompleteFilename, ItemList.ToArray());
            }
            catch (Exception e)
            {
                ;
            }
            return;
        }
        public static void ChangeFieldPGMAll(List<EBCD> ChangeString, string[] SetString, int FileNo, int Pos, List<int> recs)
        {
            EBCD ebcd = new EBCD();
            List<string> ItemList = new List<string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            try
            {
                // walk through readed file
                int count = 0;
                foreach (string line in File.ReadLines(fCompleteFilename))
                {
                    if (recs.Contains(count))
                    {
                        string[] data = line.Split(';');
                        if (data[Pos].Trim().Length > 0)
                            data[Pos] = ChangeString[count].toString(20);
                        StringBuilder returnstr = new StringBuilder();
                        int endentry = 0;
                        foreach (string strs in data)
                        {
                            returnstr.Append(strs);
                            if (endentry < data.Length - 1)
                                returnstr.Append(";");
                            endentry++;
                        }
                        count++;
                        ItemList.Add(returnstr.ToString());
                    }
                    else
                    {
                        // count is already 1-based here, so 101, 102 and 103 are the 0-based
                        // records 100, 101 and 102. These take SetString[0..2] even when the field
                        // is blank. Later records are split and rejoined without change. Records
                        // listed in recs take the branch above instead.
                        count++;
                        // special function change data on records 101,102,103
                        if (count > 100)
                        {
                            string[] data = line.Split(';');
                            if (count == 101)
                                data[Pos] = SetString[0];
                            else if (count == 102)
                                data[Pos] = SetString[1];
                            else if (count == 103)
                                data[Pos] = SetString[2];
                            StringBuilder returnstr = new StringBuilder();
                            int endentry = 0;
                            foreach (string strs in data)
                            {
                                returnstr.Append(strs);
                                if (endentry < data.Length - 1)
                                    returnstr.Append(";");
                                endentry++;
                            }
                            ItemList.Add(returnstr.ToString());
                        }
                        else
                            ItemList.Add(line);
                    }
                }

                File.WriteAllLines(fCompleteFilename, ItemList.ToArray());
            }
            catch (Exception e)
            {
                ;
            }
            return;
        }
        /// <summary>
        /// Key "0" is a leading placeholder, so a record whose trimmed number is "0", or any
        /// repeated number, makes Dictionary.Add throw. A missing file also throws.
        /// </summary>
        public static Dictionary<string, string> GetAllItemsFromFile(int FileNo, int NumPos, int DescPos)
        {
            EBCD ebcd = new EBCD();
            Dictionary<string, string> ItemList = new Dictionary<string, string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            ItemList.Add("0", "----------------");
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                //Read fielddata and add this into List to shown
                ItemList.Add(data[NumPos].Trim(), data[DescPos]);
            }
            return ItemList;
        }
        public static Dictionary<string, string> GetAllItemsWSetMenuFromFile(int FileNo, int NumPos, int DescPos)
        {
            EBCD ebcd = new EBCD();
            Dictionary<string, string> ItemList = new Dictionary<string, string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            ItemList.Add("0", "----------------");
            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                //Read fielddata and add this into List to shown
                if (data[11].Trim().Length > 0 && !data[11].Contains("-----"))
                    ItemList.Add(data[NumPos].Trim(), data[DescPos]);
            }
            return ItemList;
        }

        /// <summary>
        /// Keys count only the kept descriptors from 1 up, so they are not record numbers. Key 0 is
        /// the placeholder.
        /// </summary>
        public static Dictionary<int, string> GetAllDesciptorFromFile(int FileNo, int DescPos)
        {
            EBCD ebcd = new EBCD();
            Dictionary<int, string> ItemList = new Dictionary<int, string>();

            ebcd.SetInt(FileNo);
            ebcd.SetDigitData(7, 1, 8);

            string fCompleteFilename = Directory.GetCurrentDirectory() + @"\temp\" + @"" + ebcd.ToString() + ".KBF";
            int iCount = 1;
            ItemList.Add(0, "----------------");

            // walk through readed lines
            foreach (string line in File.ReadLines(fCompleteFilename))
            {
                string[] data = line.Split(';');
                //Read fielddata and add this into List to shown
                if (data[DescPos].Trim().Length > 0 && !data[DescPos].Contains("-----"))
                    ItemList.Add(iCount++, data[DescPos]);
            }
            return ItemList;
        }
    }
}

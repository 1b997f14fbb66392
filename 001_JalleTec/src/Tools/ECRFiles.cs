using System;

namespace JalleTec
{
    /// <summary>
    /// Table files of the till are named by their table number: "8000005.KBF" holds table 5.
    /// </summary>
    public static class ECRFiles
    {
        /// <summary>
        /// Turns a table file name, with or without its folder, into the table number that every
        /// switch (PGMFileNo) of MainWin uses: "8000005.KBF" gives 5, "8000102.KBF" gives 102.
        /// A name that holds no table number gives 0.
        /// </summary>
        public static int GetFileValue(string FileName)
        {
            string name = Tools.FileHandler.GetFileName(FileName);
            int value;
            if (name.Length < 7 || !int.TryParse(name.Substring(1, 6), out value))
                return 0;
            return value;
        }
    }
}

/*
 * Appends an exception's message, stack trace and a caller-supplied value to a daily error log in
 * the working directory, framed by start and end lines with timestamps.
 */
using System.Diagnostics;
using System;
using System.IO;

namespace JalleTec.Tools
{
    class WriteException
    {
        /// <summary>
        /// Procedure for error logging
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="Value"></param>
        public static void ErrorLogging(Exception ex, string Value)
        {
            // One file per day, named from the current date as yyyyMMdd plus .ERR, so all errors
            // of a day share one file.
            string path = Directory.GetCurrentDirectory() + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".ERR";
            if (!File.Exists(path))
            {
                // Create a file to write to.   
                File.Create(path).Dispose();
            }
            // Each entry opens, appends and closes the file, so entries from separate calls follow
            // one another.
            using (StreamWriter sw = File.AppendText(path))
            {
                sw.WriteLine("=============Error Logging ===========");
                sw.WriteLine("===========Start============= " + DateTime.Now);
                sw.WriteLine("Error Message: " + ex.Message);
                sw.WriteLine("Stack Trace: " + ex.StackTrace);
                sw.WriteLine("Value: " + Value);
                sw.WriteLine("===========End============= " + DateTime.Now);
            }
        }
    }
}

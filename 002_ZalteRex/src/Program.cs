/*
 * Starts the application on an STA thread with visual styles and GDI-based text rendering, then
 * runs MainWindow's message loop until Application.Exit is called.
 */
using System;
using System.Windows.Forms;

namespace ZalteRex
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        [Obsolete]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}

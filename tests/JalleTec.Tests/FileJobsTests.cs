using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Views;
using TalraTia;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// The File menu's jobs through MainWin's own handlers: the test answers each dialog a handler
    /// shows, and ZalteRex.exe beside the program talks to the till stand-in stubs/till/till.py.
    /// The till's address comes from the setting Config\IPAddress.CFG.
    /// </summary>
    public class FileJobsTests : IDisposable
    {
        const string Clerk = "-u;Anna                    ;Mrs     ;     1;              ;              ;    1234;00000000000200000015;00000000000000000000;                        ;                ;   0;                        ;00000000000000000000";
        const string ClerkFile = "-<#8000007000000000>\n-<#T12:00>\n-<#D01-01-2024>\n-<#clearAll>\n" + Clerk + "\n-<#end>\n";
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fj" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string till;
        Process stand;

        public FileJobsTests()
        {
            till = Directory.CreateDirectory(dir + "/till").FullName;
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            File.Delete("BraroMexConfig.CFG");
            FileHandler.deleteDirectory(@"temp\"); // as the last run's exit left it
            MainWin.SaveName = MainWin.IPAddress = "";
        }

        public void Dispose()
        {
            if (stand != null) { stand.Kill(); stand.WaitForExit(); }
            File.Delete("BraroMexConfig.CFG");
            FileHandler.deleteDirectory(@"temp\");
            Directory.Delete(dir, true);
        }

        void StartTill()
        {
            stand = Process.Start(new ProcessStartInfo("python3", $"{Editor.Root()}/stubs/till/till.py {till}") { UseShellExecute = false, RedirectStandardOutput = true });
            stand.StandardOutput.ReadToEndAsync();
            for (int i = 0; ; i++)
                try { new TcpClient(File.ReadAllText(@"Config/IPAddress.CFG").Split(';')[0], 61055).Close(); return; }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
        }

        string Put(string name, string text) { File.WriteAllText(Path.Combine(dir, name), text); return Path.Combine(dir, name); }

        static object Get(object owner, Type type, string name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>Runs a handler; each dialog it shows gets the next answer, given while its modal loop idles.</summary>
        static void Run(MainWin win, string handler, params Action<Form>[] answers)
        {
            var left = new Queue<Action<Form>>(answers);
            Form answered = null;
            EventHandler idle = (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                if (dialog != null && left.Count > 0) left.Dequeue()(answered = dialog);
            };
            Application.Idle += idle;
            try { Editor.Call(win, handler, win, EventArgs.Empty); }
            finally { Application.Idle -= idle; }
            Assert.Empty(left);
        }

        // A file dialog takes a typed name and its Open/Save button.
        static Action<Form> Pick(string path) => f =>
        {
            var dialog = Get(f, f.GetType(), "owner");
            ((ComboBox)Get(dialog, typeof(FileDialog), "fileNameComboBox")).Text = path;
            ((Button)Get(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
        };

        // The address dialog offers the till of the setting; a typed address replaces it.
        static Action<Form> Ok(string typed = null) => f =>
        {
            if (typed != null) Editor.Field<ComboBox>(f, "ipInputBox").Text = typed;
            Editor.Call(f, "OKButton_Click", f, EventArgs.Empty);
        };

        static Action<Form> Message(List<string> said) => f =>
        {
            said.Add((string)Get(f, f.GetType(), "msgbox_text"));
            f.DialogResult = DialogResult.OK;
        };

        static DataGridView Grid(MainWin win) => Editor.Field<DataGridView>(win, "PGMGridView");

        static string Shown(MainWin win) => Editor.Field<Label>(win, "BackupName").Text;

        [Fact]
        public void NewSplitsTheTemplateAndShowsItsFirstTable()
        {
            using (var win = Editor.Start())
            {
                Run(win, "newToolStripMenuItem_Click");
                Assert.NotEmpty(Directory.GetFiles(MainWin.TempPathName));
                Assert.True(Grid(win).RowCount > 1);
                Assert.Equal("InitFile.KBF", Shown(win));
                Assert.Equal(2, MainWin.PGMFileNo);
                Assert.True(MainWin.IsNewFile);
            }
        }

        [Fact]
        public void OpenShowsTheTablesSaveWritesTheEditAndReopeningShowsIt()
        {
            var file = Put("Shop.KBF", ClerkFile);
            var said = new List<string>();
            using (var win = Editor.Start())
            {
                win.Show();
                Run(win, "openMainMenuItem_Click", Pick(Put("8000007.KBF", ClerkFile)), Message(said));
                Assert.Equal(new[] { "Only Backupfiles are allowed" }, said);

                Run(win, "openMainMenuItem_Click", Pick(file));
                Assert.Equal("Shop.KBF", Shown(win));
                Assert.Equal("Anna                    ", Grid(win)[1, 0].Value);
                Grid(win).CurrentCell = Grid(win)[2, 0];
                Grid(win)[2, 0].Value = "Dr";
                // Cancelled receive, backup and TSE receive leave the opened file the one saved.
                Run(win, "receiveToolStripMenuItem_Click", f => f.Close());
                Run(win, "backupToolStripMenuItem_Click", f => f.Close());
                Run(win, "datenEmpfangenToolStripMenuItem_Click", f => f.Close());
                Run(win, "saveToolStripMenuItem_Click");
                Assert.Contains("-u;Anna                    ;Dr;", File.ReadAllText(file));

                Run(win, "openMainMenuItem_Click", Pick(file));
                Assert.Equal("Dr", Grid(win)[2, 0].Value);
            }
        }

        [Fact]
        public void ReceiveSplitsAndShowsTheTillsFile()
        {
            File.WriteAllText(till + "/0900", ClerkFile);
            StartTill();
            using (var win = Editor.Start())
            {
                Run(win, "receiveToolStripMenuItem_Click", Ok());
                Assert.Equal(ClerkFile, File.ReadAllText(@"Data/MyCustomer.KBF"));
                Assert.Equal("MyCustomer.KBF", Shown(win));
                Assert.Equal("Anna                    ", Grid(win)[1, 0].Value);
            }
        }

        [Fact]
        public void SendDeliversTheSavedFileToTheTill()
        {
            var file = Put("Shop.KBF", ClerkFile);
            StartTill();
            using (var win = Editor.Start())
            {
                Run(win, "openMainMenuItem_Click", Pick(file));
                Run(win, "sendToolStripMenuItem_Click", Ok());
                Assert.Contains(Clerk, File.ReadAllText(till + "/0900"));
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(till + "/0900"));
            }
        }

        [Fact]
        public void BackupReadsTheTillIntoTheBackupFolderAndRestoreSendsItBack()
        {
            File.WriteAllText(till + "/0900", ClerkFile);
            StartTill();
            using (var win = Editor.Start())
            {
                Run(win, "backupToolStripMenuItem_Click", Pick(dir + "/Shop.KBF"), Ok());
                Assert.Equal(ClerkFile, File.ReadAllText(dir + "/Backup/Shop.KBF"));
                Assert.False(File.Exists(dir + "/Backup/Backup.KBF"));
                Assert.Equal("Anna                    ", Grid(win)[1, 0].Value);

                File.Delete(till + "/0900");
                Run(win, "restoreToolStripMenuItem_Click", Pick(dir + "/Shop.KBF"), Ok());
                Assert.Equal(ClerkFile, File.ReadAllText(till + "/0900"));
            }
        }

        [Fact]
        public void AnAddressWithASpaceIsRefusedAndASilentTillGivesTheSendError()
        {
            var said = new List<string>();
            using (var win = Editor.Start())
            {
                Run(win, "openMainMenuItem_Click", Pick(Put("Shop.KBF", ClerkFile)));
                Run(win, "receiveToolStripMenuItem_Click", Ok("till one"), Message(said));
                Run(win, "sendToolStripMenuItem_Click", Ok(), Message(said));
            }
            Assert.Equal(new[] { "Invalid IP address", "Error During Sending" }, said);
            Assert.False(File.Exists(till + "/0900"));
        }

        [Fact]
        public void SingleFileModeSavesAndSendsOnlyThePickedTable()
        {
            var file = Put("Shop.KBF", "-<#8000006000000000>\n-u;             1;Drinks                  \n" + ClerkFile);
            StartTill();
            using (var win = Editor.Start())
            {
                Editor.Call(win, "SingleFile_Click", win, EventArgs.Empty);
                Assert.Equal("1", File.ReadAllText("BraroMexConfig.CFG"));
                Run(win, "openMainMenuItem_Click", Pick(file));

                MainWin.SetSingleFileNo(MainWin.TempPathName + "8000007.KBF");
                Run(win, "saveAsToolStripMenuItem_Click", Pick(dir + "/Single.KBF"));
                var single = File.ReadAllText(dir + "/Single.KBF");
                Assert.Contains(Clerk, single);
                Assert.DoesNotContain("Drinks", single);

                MainWin.SetSingleFileNo(MainWin.TempPathName + "8000006.KBF");
                Run(win, "sendToolStripMenuItem_Click", Ok());
                Assert.Contains("Drinks", File.ReadAllText(till + "/0900"));
                Assert.DoesNotContain(Clerk, File.ReadAllText(till + "/0900"));

                Editor.Call(win, "SingleFile_Click", win, EventArgs.Empty);
                Assert.Equal("0", File.ReadAllText("BraroMexConfig.CFG"));
            }
        }

        [Fact]
        public void ConfigCodesAtStartEnableJustTheirMenus()
        {
            FileHandler.WritePGMConfFile(new[] { "0", "007", "052" });
            using (var win = Editor.Start())
            {
                Assert.True(Editor.Field<ToolStripMenuItem>(win, "clerkToolStripMenuItem1").Enabled);
                Assert.True(Editor.Field<ToolStripMenuItem>(win, "condimentSelectionToolStripMenuItem").Enabled);
                Assert.False(Editor.Field<ToolStripMenuItem>(win, "pulldownGroupToolStripMenuItem").Enabled);
                Assert.False(Editor.Field<ToolStripMenuItem>(win, "itemsToolStripMenuItem1").Enabled);
            }
        }

        [Fact]
        public void HelpInfoOpensTheInformationWindow()
        {
            using (var win = Editor.Start())
            {
                Editor.Call(win, "infoAboutJalleTecToolStripMenuItem_Click", win, EventArgs.Empty);
                var info = Application.OpenForms.OfType<Information>().Single();
                Assert.True(info.Visible);
                Assert.Equal("Version " + MainWin.VersionNumber, Editor.Field<Label>(info, "VersionLabel").Text);
                info.Close();
            }
        }

        [Fact]
        public void SplittingKeepsTheConfiguredTablesAndOnlyTheirRecordLines()
        {
            var file = Put("All.KBF", "-<#I1>\n-<#8000006000000000>\n-u;             1;Drinks\n-<#8000007000000000>\n-<#T12:00>\n-<#D01-01-2024>\n-<#clearAll>\n" + Clerk + "\nnote\n-<#8000089000000000>\n-u;x\n-<#end>\n");
            FileHandler.deleteDirectory(@"temp\");
            FileHandler.DevideKBFFile(file, new[] { "1", "007", "089" });
            Assert.Equal(new[] { "8000007.KBF" }, Directory.GetFiles("temp").Select(Path.GetFileName));
            Assert.Equal(new[] { Clerk }, File.ReadAllLines(@"temp/8000007.KBF"));
        }

        [Fact]
        public void SavedFileSplitsBackIntoTheSameTables()
        {
            FileHandler.deleteDirectory(@"temp\");
            FileHandler.DevideKBFFile(Put("All.KBF", "-<#8000006000000000>\n-u;             1;Drinks\n" + ClerkFile), new[] { "0" });
            File.WriteAllText(@"temp/SingleSend.KBF", "-u;skipped");
            FileHandler.SaveCustomerFile(dir + @"\Copy.KBF", "");
            Assert.DoesNotContain("skipped", File.ReadAllText(dir + "/Copy.KBF"));
            Assert.EndsWith("-<#end>\n", File.ReadAllText(dir + "/Copy.KBF"));

            FileHandler.deleteDirectory(@"temp\");
            FileHandler.DevideKBFFile(dir + "/Copy.KBF", new[] { "0" });
            Assert.Equal(new[] { Clerk }, File.ReadAllLines(@"temp/8000007.KBF"));
            Assert.Equal(new[] { "-u;             1;Drinks" }, File.ReadAllLines(@"temp/8000006.KBF"));
        }

        [Fact]
        public void ConfigFileReadsBackWhatWasWrittenAndDefaultsToOff()
        {
            Assert.Equal(new[] { "0" }, FileHandler.ReadPGMConfFile(new string[0]));
            FileHandler.WritePGMConfFile(new[] { "1", "004", "005" });
            Assert.Equal("1;004;005", File.ReadAllText("BraroMexConfig.CFG"));
            Assert.Equal(new[] { "1", "004", "005" }, FileHandler.ReadPGMConfFile(new string[0]));
        }

        /// <summary>
        /// Deleting removes the selected till from every list, down to the last one.
        /// </summary>
        [Fact]
        public void IPAddressDialogDeletesEveryEntry()
        {
            using (var dialog = new IPAddressDialog("127.0.0.1"))
            {
                var entries = dialog.AllIPAddress.Count;
                for (var i = 0; i < entries; i++)
                    Editor.Call(dialog, "delLabel_DoubleClick", dialog, EventArgs.Empty);
                Assert.Empty(dialog.AllIPAddress);
                Assert.Empty(Editor.Field<ComboBox>(dialog, "tillSelectBox").Items);
            }
        }

        [Fact]
        public void OnlyAnAddressThatStaysOneArgumentIsValid()
        {
            Func<string, bool> valid = a => (bool)typeof(MainWin).GetMethod("IsValidAddressArgument", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { a });
            Assert.True(valid(File.ReadAllText(@"Config/IPAddress.CFG").Split(';')[0]));
            Assert.False(valid("till one"));
            Assert.False(valid("till\tone"));
            Assert.False(valid("till\"one"));
            Assert.False(valid(null));
        }
    }
}

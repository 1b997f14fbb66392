using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalleTec.Cloud;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Views;
using LicenseClient;
using Xunit;

namespace JalleTec.Tests
{
    /// <summary>
    /// The editor's cloud jobs against the cloud stand-in (stubs/cloud), with an account of two
    /// shops: shop 1 with tills 1 and 2, shop 2 with till 1.
    /// </summary>
    public class CloudTests : IDisposable
    {
        const string Mail = "anna@example.com", Password = "secret", Company = "Cafe Nord";
        readonly string data = Path.Combine(Path.GetTempPath(), "cloud" + Guid.NewGuid().ToString("N"));
        readonly string cloudFile, cloudSetting;
        readonly Process service;
        readonly TalraTia.MainWin win;

        public CloudTests()
        {
            string stub = Path.Combine(Editor.Root(), "stubs", "cloud", "cloud_stub.py");
            Python($"{stub} adduser {Mail} {Password} \"{Company}\" 1:2 2:1 --data {data}").WaitForExit();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            service = Python($"{stub} serve --port {port} --data {data}");
            for (int i = 0; ; i++)
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }

            // Cloud.CFG is the setting that points the editor at the service.
            cloudFile = Path.Combine(AppContext.BaseDirectory, "Cloud.CFG");
            cloudSetting = File.ReadAllText(cloudFile);
            File.WriteAllText(cloudFile, "\n\n" + Convert.ToBase64String(Encoding.UTF8.GetBytes("https://localhost:" + port)) + "\n");
            win = Editor.Start();
        }

        public void Dispose()
        {
            win.Dispose();
            service.Kill();
            File.WriteAllText(cloudFile, cloudSetting);
            FileHandler.DeleteCloudSignFile();
            ClientHttp.ApiKey = " ";
            SignOn.userAccount = null;
            Directory.Delete(data, true);
        }

        static Process Python(string args) =>
            Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false });

        static string SignOnForm(string password, bool automatic, string newPassword = null)
        {
            using (var form = new SignOn())
            {
                Editor.Field<TextBox>(form, "mailTextBox").Text = Mail;
                Editor.Field<TextBox>(form, "passwordTextBox").Text = password;
                Editor.Field<CheckBox>(form, "autoSignCheckBox").Checked = automatic;
                if (newPassword == null)
                    Editor.Call(form, "signOnButton_Click", null, EventArgs.Empty);
                else
                {
                    Editor.Field<TextBox>(form, "newPasswordTextBox").Text = newPassword;
                    Editor.Call(form, "changeButton_Click", null, EventArgs.Empty);
                }
                return Editor.Field<Label>(form, "statusLabel").Text;
            }
        }

        string SignedOnCompany(TalraTia.MainWin main) => Editor.Field<Label>(main, "CloudSignedOn").Text;

        [Fact]
        public void SignOnRefusesWrongPasswordAndEnablesCloudForTheRightOne()
        {
            Assert.Equal(LangHandler.GetFieldString(1392), SignOnForm("wrong", false));
            Assert.NotEqual(Company, SignedOnCompany(win));

            SignOnForm(Password, false);
            Assert.Equal(Company, SignedOnCompany(win));
            Assert.Null(FileHandler.ReadCloudSignFile());
        }

        [Fact]
        public void AutomaticSignOnAtNextStart()
        {
            SignOnForm(Password, true);
            SignOn.userAccount = null;
            using (var next = Editor.Start())
                Assert.Equal(Company, SignedOnCompany(next));
        }

        [Fact]
        public void PasswordChangeRefusesWrongOldPasswordAndSignsOnWithTheNewOne()
        {
            Assert.Equal(LangHandler.GetFieldString(1393), SignOnForm("wrong", false, "better"));
            SignOnForm(Password, false, "better");
            Assert.Equal(Company, SignedOnCompany(win));
            Assert.False(new ClientHttp().ClientSignOn(Mail, Password));
            Assert.True(new ClientHttp().ClientSignOn(Mail, "better"));
        }

        [Fact]
        public void SendToOneTillAndToAllThenReceiveAndTillStatus()
        {
            SignOnForm(Password, false);
            Assert.Equal(3, new ClientHttp().GetShops());

            // A backup opened and saved: the editor sends the file it names, packed from the
            // tables in the temp folder.
            FileHandler.deleteDirectory(TalraTia.MainWin.TempPathName);
            string backup = Path.Combine(data, "My.KBF");
            File.WriteAllLines(backup, new[] { "-<#8000006>", "-<#T12:00>", "-<#D01-01-2024>", "-<#clearAll>", "-u;               1;Drinks", "-<#end>" });
            FileHandler.DevideKBFFile(backup, new[] { "0" });
            TalraTia.MainWin.SavePathName = backup;
            TalraTia.MainWin.IsNewFile = false;
            TalraTia.MainWin.IsFileRead = true;
            TalraTia.MainWin.FileName = "8000006.KBF";

            // Shop 2, till 1.
            Editor.Answer<ShopsSelect>(select => { Pick(select, 2, 1); });
            var message = Editor.AnswerMessage();
            Editor.Call(win, "cloudSendToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Success", message());
            Assert.Single(Directory.GetFiles(Path.Combine(data, "programs")));

            // All shops.
            Editor.Answer<ShopsSelect>(select => { Pick(select, 0, -1); });
            message = Editor.AnswerMessage();
            Editor.Call(win, "cloudSendToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Success", message());
            Assert.Equal(3, Directory.GetFiles(Path.Combine(data, "programs")).Length);

            // Receive shop 1, till 2: its tables are split into the temp folder and shown.
            FileHandler.deleteDirectory(TalraTia.MainWin.TempPathName);
            Editor.Answer<ShopsSelect>(select => { Pick(select, 0, 1); });
            Editor.Call(win, "cloudReceiveToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Drinks", File.ReadAllText(TalraTia.MainWin.TempPathName + "8000006.KBF"));
            Assert.Equal("MyCustomer.KBF", Editor.Field<Label>(win, "BackupName").Text);
            Assert.Equal(6, TalraTia.MainWin.PGMFileNo);
            Assert.Equal("Drinks", ((System.Data.DataTable)Editor.Field<DataGridView>(win, "PGMGridView").DataSource).Rows[0][2]);

            var status = new ClientHttp().GetAllTillsStatus();
            Assert.Equal(3, status.Count);
            Assert.All(status, till => Assert.Equal(LangHandler.GetFieldString(1201), till.Status));
        }

        /// <summary>
        /// Picks the shop and till at these list positions (with "all" first where offered) and
        /// presses OK.
        /// </summary>
        static void Pick(ShopsSelect select, int shop, int till)
        {
            Editor.Field<ListBox>(select, "shopListBox").SelectedIndex = shop;
            Editor.Field<ListBox>(select, "tillListBox").SelectedIndex = till;
            Editor.Call(select, "OKButton_Click", null, EventArgs.Empty);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Xunit;

// The till listens on the fixed port 61055: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalteRex.Tests
{
    // Runs the built ZalteRex.exe as a user does, against the till stand-in stubs/till/till.py.
    public class ZalteRexTests : IDisposable
    {
        const string IP = "-IP:127.0.0.1";
        readonly string root = Path.Combine(Path.GetTempPath(), "zr" + Guid.NewGuid().ToString("N"));
        readonly string till, pc; // the till's folder and the user's folder
        Process stand;

        public ZalteRexTests()
        {
            till = Directory.CreateDirectory(root + "/till").FullName;
            pc = Directory.CreateDirectory(root + "/pc").FullName;
        }

        public void Dispose()
        {
            if (stand != null) { stand.Kill(); stand.WaitForExit(); }
            Directory.Delete(root, true);
        }

        void StartTill()
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PosSuite.slnx"))) dir = Path.GetDirectoryName(dir);
            stand = Process.Start(new ProcessStartInfo("python3", $"{dir}/stubs/till/till.py {till}") { UseShellExecute = false, RedirectStandardOutput = true });
            stand.StandardOutput.ReadToEndAsync();
            for (int i = 0; ; i++)
                try { new TcpClient("127.0.0.1", 61055).Close(); return; }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
        }

        // Mono splits the command line as a shell does: single quotes keep the backslashes.
        static Process Start(params string[] args)
        {
            var info = new ProcessStartInfo("mono", Path.Combine(AppContext.BaseDirectory, "ZalteRex.exe") + " '" + string.Join("' '", args) + "'") { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            var p = Process.Start(info);
            p.StandardOutput.ReadToEndAsync();
            return p;
        }

        static int Run(params string[] args)
        {
            using (var p = Start(args))
            {
                if (p.WaitForExit(30000)) return p.ExitCode;
                p.Kill();
                return -1;
            }
        }

        // ZalteRex takes Windows paths; MONO_IOMAP maps them.
        string Pc(string name) => (pc + "/" + name).Replace('/', '\\');

        static byte[] Put(string file, int size)
        {
            var data = new byte[size];
            new Random(size).NextBytes(data);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, data);
            return data;
        }

        [Fact]
        public void ReadsFileFromTill()
        {
            StartTill();
            var data = Put(till + "/0900", 40000);
            Assert.Equal(0, Run("-R:0900", IP, "-d:" + Pc("r.KBF")));
            Assert.Equal(data, File.ReadAllBytes(pc + "/r.KBF"));
        }

        [Fact]
        public void SendsFileToTill()
        {
            StartTill();
            var data = Put(pc + "/s.KBF", 2 * 16384 + 5);
            Assert.Equal(0, Run("-S:0900", IP, "-d:" + Pc("s.KBF")));
            Assert.Equal(data, File.ReadAllBytes(till + "/0900"));
        }

        [Fact]
        public void ReadsTestAndBinaryFiles()
        {
            StartTill();
            var rnd = Put(till + "/X/0998", 300);
            var x22 = Put(till + "/X/0022", 20);
            var bin = Put(till + "/Z/0007", 70000);
            Assert.Equal(0, Run("-X:0998", "-r:1234", IP, "-d:" + Pc("x998.txt")));
            Assert.Equal(0, Run("-X:0022", IP, "-d:" + Pc("x22.txt")));
            Assert.Equal(0, Run("-Z:0007", IP, "-d:" + Pc("z.bin")));
            Assert.Equal(rnd, File.ReadAllBytes(pc + "/x998.txt"));
            Assert.Equal(x22, File.ReadAllBytes(pc + "/x22.txt"));
            Assert.Equal(bin, File.ReadAllBytes(pc + "/z.bin"));
        }

        [Fact]
        public void MovesLogoFileAndWholeCustomerFolder()
        {
            StartTill();
            var logo = Put(pc + "/logos/a.bmp", 17000);
            var s1 = Put(pc + "/scr/s1.png", 300);
            var s2 = Put(pc + "/scr/s2.png", 33000);
            Assert.Equal(0, Run("-KS", IP, "-d:" + Pc("logos/a.bmp")));
            Assert.Equal(0, Run("-FS", IP, "-d:" + Pc("scr/*"), "-P:screenlogo"));
            Assert.Equal(0, Run("-K", IP, "-d:" + Pc("back/a.bmp")));
            Assert.Equal(0, Run("-F", IP, "-d:" + Pc("back/*.*"), "-P:screenlogo"));
            Assert.Equal(logo, File.ReadAllBytes(pc + "/back/a.bmp"));
            Assert.Equal(s1, File.ReadAllBytes(pc + "/back/s1.png"));
            Assert.Equal(s2, File.ReadAllBytes(pc + "/back/s2.png"));
        }

        [Fact]
        public void WritesAndReadsBackup()
        {
            StartTill();
            string[] files = { "Backup/Backup.KBF", "Backup/Images/i.bmp", "rctlogos/r.bmp", "screenlogo/s.png", "custdisplay/c.png" };
            var data = files.Select((f, i) => Put(pc + "/bk/" + f, 1000 + 9000 * i)).ToArray();
            Assert.Equal(0, Run("-BS", IP, "-d:" + Pc("bk/Backup.KBF")));
            Assert.Equal(0, Run("-B", IP, "-d:" + Pc("bk2/Backup.KBF")));
            for (int i = 0; i < files.Length; i++)
                Assert.Equal(data[i], File.ReadAllBytes(pc + "/bk2/" + files[i]));
        }

        [Fact]
        public void ReadsReportForDate()
        {
            StartTill();
            var report = Put(till + "/Z/0023_20240105", 20000);
            Assert.Equal(0, Run("-Z:0023", "-D:20240105", "-o:07", "-p:secret", IP, "-d:" + Pc("rep/")));
            Assert.Equal(report, File.ReadAllBytes(pc + "/rep/0023_20240105"));
        }

        [Fact]
        public void HiddenStillEnds()
        {
            StartTill();
            Put(till + "/0900", 100);
            Assert.Equal(0, Run("-R:0900", IP, "-d:" + Pc("r.KBF"), "-HIDDEN"));
        }

        [Fact]
        public void FailsWithoutTill() => Assert.InRange(Run("-R:0900", IP, "-d:" + Pc("r.KBF")), 1, 255);

        [Fact]
        public void CancelEndsWith90()
        {
            var listener = new TcpListener(IPAddress.Loopback, 61055); // a till that never answers
            listener.Start();
            try
            {
                using (var p = Start("-R:0900", IP, "-d:" + Pc("r.KBF")))
                {
                    var click = "search --sync --onlyvisible --name ZalteRex mousemove --window %1 240 60 click 1";
                    Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + click) { UseShellExecute = false }).WaitForExit();
                    Assert.True(p.WaitForExit(30000));
                    Assert.Equal(90, p.ExitCode);
                }
            }
            finally { listener.Stop(); }
        }

        [Theory]
        [InlineData(new byte[] { 0, 0 })]       // half a length
        [InlineData(new byte[] { 0, 0, 0, 1 })] // a result to follow
        public void TillClosingMidAnswerEndsWith81(byte[] answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, 61055); // a till that sends half an answer
            listener.Start();
            try
            {
                var till = listener.AcceptTcpClientAsync().ContinueWith(t =>
                {
                    using (var client = t.Result)
                    {
                        client.GetStream().Read(new byte[256], 0, 256);
                        client.GetStream().Write(answer, 0, answer.Length);
                    }
                });
                Assert.Equal(81, Run("-R:0900", IP, "-d:" + Pc("r.KBF")));
            }
            finally { listener.Stop(); }
        }

        [Fact] // "-d:" joined from several arguments; the last command option wins
        public void JoinsPathAndLastCommandWins()
        {
            StartTill();
            var data = Put(till + "/0900", 500);
            Assert.Equal(0, Run("-S:0900", "-R:0900", IP, "-d:" + Pc("my"), "dir\\r.KBF"));
            Assert.Equal(data, File.ReadAllBytes(pc + "/my dir/r.KBF"));
        }

        [Theory]
        [InlineData(10, "-R:0900")]
        [InlineData(10, "-R:0900", "-d:\\x\\r.KBF")]
        [InlineData(26, "-R:abc", IP, "-d:\\x\\r.KBF")]
        [InlineData(26, "-R:0900", IP)]
        [InlineData(27, "-R:0900", IP, "-d:r.KBF")]
        [InlineData(27, "-F", IP, "-d:\\x\\*")]
        [InlineData(10, "-X:0998", IP, "-d:\\x\\x.txt")]
        [InlineData(10, "-Z:0022", IP, "-d:\\x\\x.txt")]
        public void RefusesMissingParameters(int code, params string[] args) => Assert.Equal(code, Run(args));

        [Theory]
        [InlineData("C:\\out\\rep.txt", "rep.txt")]
        [InlineData(" C:\\logos\\* ", "*")]
        [InlineData("C:\\out\\", "out\\")]
        [InlineData("x.KBF", "x.KBF")]
        public void GetFileNameFromPath(string path, string name)
        {
            var window = FormatterServices.GetUninitializedObject(typeof(MainWindow));
            GC.SuppressFinalize(window);
            Assert.Equal(name, typeof(MainWindow).GetMethod("GetFileNameFromPath", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { path }));
        }

        [Fact]
        public void LibraryIsBigEndian()
        {
            var library = typeof(MainWindow).Assembly.GetType("ZalteRex.Library");
            Assert.Equal(new byte[] { 1, 2, 3, 0x84 }, library.GetMethod("ConvertInt2ByteArray").Invoke(null, new object[] { 0x01020384 }));
            Assert.Equal(-2, library.GetMethod("ConvertByteArray2Int").Invoke(null, new object[] { new byte[] { 0xff, 0xff, 0xff, 0xfe } }));
        }
    }
}

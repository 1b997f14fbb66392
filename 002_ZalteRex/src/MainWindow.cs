/*
 * A small Windows Forms front end that turns command-line switches into a NetClient.CommandPacket
 * and hands it to NetClient. On load, StartConnection runs on a pool thread. It regroups the raw
 * arguments into switch strings, fills the packet field by field, checks it with CheckParameter,
 * and then either connects or exits with Environment.ExitCode holding the reason. NetClient
 * receives the form itself and can show progress through OutputText, which moves the text onto the
 * read-only box on the UI thread. The Cancel button sets exit code 90 and closes the application.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ZalteRex
{
public partial class MainWindow : Form
{
    public static string VersionsNo = " V1.7";
    public MainWindow()
    {
    
        InitializeComponent();
        // With the designer's title of "ZalteRex", the window reads "ZalteRex V1.7".
        this.Text += VersionsNo;
        // Exact, case-sensitive match against the raw arguments, independent of the parsing done
        // in StartConnection. Set before the window exists, as Mono hangs when
        // ShowInTaskbar recreates a minimised window.
        if (Environment.GetCommandLineArgs().Contains("-HIDDEN"))
        {
            WindowState = FormWindowState.Minimized;
            ShowInTaskbar = false;
        }

    }

    private void MainWindow_Load(object sender, EventArgs e)
    {
        // Parsing and connecting run off the UI thread so the window stays responsive. The full
        // argument array is passed, including the program path at index 0.
        Task.Run(() => StartConnection(Environment.GetCommandLineArgs()));
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Exit code 90 marks a user cancel, apart from the validation codes set in CheckParameter.
        Environment.ExitCode = 90;
        Application.Exit();
    }

    private void output_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Expects the array from Environment.GetCommandLineArgs, so index 0 is the program path and is
    /// skipped. Fewer than three entries (the program plus two arguments) ends with exit code 10
    /// before any parsing. Switches are matched by prefix, and later ones overwrite earlier fields,
    /// so the last command switch decides Command.
    /// </summary>
    public void StartConnection(string[] arg)
    {
        var commandPacket = new NetClient.CommandPacket();

        if (arg.Length < 3)
        {
            Environment.ExitCode = 10;
            Application.Exit();
            return;
        }

        // Rejoins the arguments so a value split by spaces stays with its switch: an argument
        // starting with '-' is prefixed with '#', any other with a space. For example {"app",
        // "-IP:host", "-d:C:\My", "File.txt"} becomes "#-IP:host#-d:C:\My File.txt". Splitting
        // that on '#' gives an empty first entry, which the following loop skips by starting at 1.
        StringBuilder sb = new StringBuilder();
        for (int i = 1; i < arg.Length; i++)
        {
            if (arg[i].StartsWith("-")) sb.Append("#");
            else sb.Append(" ");
            sb.Append(arg[i]);
        }

        string[] args = sb.ToString().Split('#');
        for (int i = 1; i < args.Length; i++)
        {
            string st = args[i];

            // The -B, -K, -F, -L and -T forms take no number: an 'S' right after the letter
            // selects file number 2, and anything else selects 1.
            if (st.StartsWith("-B"))
            {
                commandPacket.Command = 9;
                if (st.StartsWith("-BS")) commandPacket.FileNo = 2;
                else commandPacket.FileNo = 1;
            }

            // -R:, -S:, -X: and -Z: carry a file number after the three-character prefix, parsed
            // by GetFileNo. A non-numeric value leaves FileNo at 0.
            if (st.StartsWith("-R:"))
            {
                commandPacket.Command = 1;
                commandPacket.FileNo = GetFileNo(st);
            }

            if (st.StartsWith("-S:"))
            {
                commandPacket.Command = 2;
                commandPacket.FileNo = GetFileNo(st);
            }

            if (st.StartsWith("-X:"))
            {
                commandPacket.Command = 3;
                commandPacket.FileNo = GetFileNo(st);
            }

            if (st.StartsWith("-Z:"))
            {
                commandPacket.Command = 4;
                commandPacket.FileNo = GetFileNo(st);
            }

            if (st.StartsWith("-K"))
            {
                commandPacket.Command = 5;
                if (st.StartsWith("-KS")) commandPacket.FileNo = 2;
                                           else commandPacket.FileNo = 1;
            }

            if (st.StartsWith("-F"))
            {
                commandPacket.Command = 6;
                if (st.StartsWith("-FS")) commandPacket.FileNo = 2;
                else commandPacket.FileNo = 1;
            }

            if (st.StartsWith("-L"))
            {
                commandPacket.Command = 7;
                if (st.StartsWith("-LS")) commandPacket.FileNo = 2;
                else commandPacket.FileNo = 1;
            }

            if (st.StartsWith("-T"))
            {
                commandPacket.Command = 10;
                if (st.StartsWith("-TS")) commandPacket.FileNo = 2;
                else commandPacket.FileNo = 1;
            }

            // The file name is kept verbatim. For commands 5, 6, 7 and 10, its last path segment
            // is also stored as the source name; with -BS (command 9, file 2) a wildcard is used
            // instead. These checks read the Command set so far, so -d: must follow the command
            // switch to trigger them.
            if (st.StartsWith("-d:"))
            {
                commandPacket.FileName = st.Substring("-d:".Length); //FileName 

                if ((commandPacket.Command == 6) || (commandPacket.Command == 5) ||
                    (commandPacket.Command == 7) || (commandPacket.Command == 10))
                {
                    commandPacket.SourceFileName = GetFileNameFromPath(commandPacket.FileName);
                    commandPacket.HasAdditional = true;
                }

                if ((commandPacket.Command == 9) && (commandPacket.FileNo == 2))
                {
                    commandPacket.SourceFileName = "*.*";
                    commandPacket.HasAdditional = true;
                }
            }

            // A value that is not a dotted IPv4 literal is resolved through DNS, and the first
            // returned address replaces it. If the lookup returns an empty list, the host name is
            // kept as given.
            if (st.StartsWith("-IP:"))
            {
                commandPacket.IPAdress = st.Substring("-IP:".Length);
                if (!ValidateIPv4(commandPacket.IPAdress))
                {
                    IPAddress[] addresslist = Dns.GetHostEntry(commandPacket.IPAdress).AddressList;

                    if (addresslist.Length > 0)
                    {
                        foreach (var address1 in addresslist)
                        {
                            Console.WriteLine(address1);
                        }
                        commandPacket.IPAdress = addresslist[0].ToString();
                    }
                }
            }

            if (st.StartsWith("-P:"))
            {
                commandPacket.PathName = st.Substring("-P:".Length);
                commandPacket.HasAdditional = true;
            }

            if (st.StartsWith("-p:"))
            {
                commandPacket.Password = st.Substring("-p:".Length);
                commandPacket.HasAdditional = true;
            }

            // Reads exactly two ASCII digits as a number: "-o:07" gives 0*10+7 = 7 and "-o:12"
            // gives 12. Characters after the second digit are ignored.
            if (st.StartsWith("-o:"))
            {
                var numericBytes = Encoding.ASCII.GetBytes(st.Substring("-o:".Length));
                commandPacket.PrintOption = (byte)((numericBytes[0]-0x30)*10 + (numericBytes[1] - 0x30));
                commandPacket.HasAdditional = true;
            }

            if (st.StartsWith("-r:"))
            {
                commandPacket.RndCode = st.Substring("-r:".Length);
                commandPacket.HasAdditional = true;
            }

            // -D: switches to command 8 and stores the date text unchanged.
            if (st.StartsWith("-D:"))
            {
                commandPacket.Command = 8;
                commandPacket.ReportDate = st.Substring("-D:".Length);
                commandPacket.HasAdditional = true;
            }

        }

        // On failure, the exit code chosen by CheckParameter stays in place as the application
        // quits. On success, NetClient gets a reference to this form for its output.
        if (CheckParameter(commandPacket))
        {
            Console.WriteLine("{0} {1}", commandPacket.IPAdress, commandPacket.FileName);
            var netClient = new NetClient(this);
            netClient.Connect(commandPacket);
        }
        else
        { 
                Application.Exit();
        }
    }

    /// <summary>
    /// Can be called from any thread: each call starts a new thread that passes the text to
    /// TextBoxOutput, so the caller never waits for the UI. Because every call has its own thread,
    /// rapid calls may land out of order.
    /// </summary>
    public void OutputText(string Info)
    {
        Thread m = new Thread(() => TextBoxOutput(Info));
        m.Start();
    }

    private void TextBoxOutput(string Info)
    {
        // Off the UI thread, the method calls itself again on the control's thread through Invoke,
        // which blocks until it runs; that second call adds one space to the text. Invoke throws
        // InvalidAsynchronousStateException once the UI thread is gone, and the text is then
        // dropped.
        try
        {
            if (output.InvokeRequired)
            {
                Action action = () => TextBoxOutput(Info + " ");
                output.Invoke(action);
            }
            else
            {
                output.Text = Info;
            }
        }
        catch (InvalidAsynchronousStateException)
        {

        }

    }
    /// <summary>
    /// Returns the part after the last backslash: "C:\data\file.txt" gives "file.txt". The scan
    /// starts at the second-to-last character, so "C:\dir\" gives "dir\" rather than an empty name.
    /// A path with no backslash comes back trimmed but otherwise whole, since i ends at -1.
    /// </summary>
    private string GetFileNameFromPath(string Path)
    {
        int i;
        Path = Path.Trim();
        i = Path.Length-2;

        var numericBytes = Encoding.ASCII.GetBytes(Path);
        while (i >= 0)
        {
            if (numericBytes[i] == 0x5c) break;
            i--;
        }

        return Path.Substring(i+1);
    }

    /// <summary>
    /// Returns false and sets Environment.ExitCode: 10 for a missing IP, RndCode or report date, 26
    /// (0x1a) for a missing file number or name, and 27 (0x1b) for a missing directory. Commands
    /// outside 1–7 pass as soon as an IP is present.
    /// </summary>
    private bool CheckParameter(NetClient.CommandPacket commandPacket)
    {
        if (commandPacket.IPAdress.Trim().Length <= 0)
        {
            Console.WriteLine("No IP");
            Environment.ExitCode = 10;
            return false;
        }

        switch (commandPacket.Command)
        {
            case 6:
                {
                    if (commandPacket.FileNo <= 0)
                    {
                        Console.WriteLine("No FileNo");
                        Environment.ExitCode = 26;
                        return false;
                    }
                    if (commandPacket.FileName.Trim().Length <= 0)
                    {
                        Console.WriteLine("No FileName");
                        Environment.ExitCode = 26;
                        return false;
                    }
                    // Command 6 needs a separate -P: directory. Commands 1, 2, 5 and 7 instead
                    // take the directory from the -d: path through FileHandler.GetDirectory.
                    if (commandPacket.PathName.Trim().Length <= 0)
                    {
                        Console.WriteLine("No Directory");
                        Environment.ExitCode = 27;
                        return false;
                    }
                    break;
                }
            case 1:
            case 2:
            case 5:
            case 7:
                {
                    if (commandPacket.FileNo <= 0)
                    {
                        Environment.ExitCode = 0x1a;
                        Console.WriteLine("No FileNo");
                        return false;
                    }
                    if (commandPacket.FileName.Trim().Length <= 0)
                    {
                        Environment.ExitCode = 0x1a;
                        Console.WriteLine("No FileName");
                        return false;
                    }
                    if (FileHandler.GetDirectory(commandPacket.FileName).Trim().Length <= 0)
                    {
                        Console.WriteLine("No Directory");
                        Environment.ExitCode = 0x1b;
                        return false;
                    }
                    break;
                }
            case 3:
            case 4:
                {
                    // For commands 3 and 4, a report date can stand in for a missing file number.
                    // Since -D: itself sets command 8, it must come before -X: or -Z: for the
                    // command to end as 3 or 4.
                    if (commandPacket.FileNo <= 0 && commandPacket.ReportDate.Length == 0)
                    {
                        Console.WriteLine("No FileNo");
                        Environment.ExitCode = 0x1a;
                        return false;
                    }
                    if (commandPacket.FileName.Trim().Length <= 0)
                    {
                        Console.WriteLine("No FileName");
                        Environment.ExitCode = 0x1a;
                        return false;
                    }

                    // File number 998 also requires an -r: code.
                    if (commandPacket.FileNo == 998 && commandPacket.RndCode.Length == 0)
                    { 
                        Environment.ExitCode = 0xA;
                        Console.WriteLine("No RndCode");
                        return false;
                    }

                    // File numbers 21 to 24 need a report date, except file 22 under command 3.
                    if ((commandPacket.FileNo >= 21) && (commandPacket.FileNo <= 24))
                    {
                        if ((commandPacket.ReportDate.Length == 0) && (!((commandPacket.FileNo == 22) && (commandPacket.Command == 3))))
                        {
                            Environment.ExitCode = 0xA;
                            return false;
                        }
                    }


                    break;
                }
        }

        return true;
    }

    /// <summary>
    /// Parses everything after the three-character prefix, so "-R:12" gives 12. A format error
    /// returns 0, which CheckParameter then treats as a missing file number.
    /// </summary>
    private int GetFileNo(string FileCmd)
    {
        int fileno = 0;
        try
        {
            fileno = int.Parse(FileCmd.Substring(3));
            Console.WriteLine(fileno);
        }
        catch (FormatException)
        {
            Console.WriteLine("Unable to parse '{input}'");
        }

        return fileno;
    }

    private bool ValidateIPv4(string ipString)
    {
        if (String.IsNullOrWhiteSpace(ipString))
        {
            return false;
        }

        string[] splitValues = ipString.Split('.');
        if (splitValues.Length != 4)
        {
            return false;
        }

        byte tempForParsing;
        return splitValues.All(r => byte.TryParse(r, out tempForParsing));
    }
}
}

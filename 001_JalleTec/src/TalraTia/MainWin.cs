/*
 * Main window that edits backup files: it splits a chosen or received file into a temporary
 * folder, shows one table from it in the grid, and packs the data back into a backup file on save.
 * All handlers share the static paths and flags declared at the top. Each load follows the same
 * order: clear the temp folder, split the source file into it, take the smallest file name there
 * as FileName, then build the grid. Device transfer runs the external ZalteRex tool with an
 * address and file argument, blocks until it ends, and uses its exit code to decide whether to
 * load or report. A configuration file read in the constructor decides which menu items are
 * enabled and whether save and send use the File2Send list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using JalleTec.Tools;
using JalleTec.Language;
using JalleTec.Views;
using System.Text.Json;
using JalleTec.Cloud;


namespace TalraTia
{
    public partial class MainWin : Form
    {
        #region "Member Definition & Initialisation"

        /// <summary>
        /// Holds the grid's default cell font, captured in the constructor after it has been set to
        /// Arial 12.
        /// </summary>
        public static Font OrgFont;

        public static string FileName = "";     // filename of actual read file
        public static string SaveName = "";     // filename to save actual data
        public static string IPAddress = "";    // keep the actual used IP address in case of sending
        /// <summary>
        /// Folder under the current working directory into which a backup file is split; it is
        /// deleted before each new, open or receive load and when the window closes.
        /// </summary>
        public static string TempPathName = "";
        /// <summary>
        /// Path of the backup file the loaded data came from; it is the second argument to every
        /// SaveCustomerFile call.
        /// </summary>
        public static string SavePathName = "";
        /// <summary>
        /// True after New, Receive and Backup loads; then Save asks for a file name first, and Send
        /// refuses to run unless single-file entries are pending.
        /// </summary>
        public static bool IsNewFile = true;
        /// <summary>
        /// Set to true each time a file has been split and shown in the grid.
        /// </summary>
        public static bool IsFileRead = false;

        /// <summary>
        /// Appended to the window title in the constructor.
        /// </summary>
        public static String VersionNumber = "1.0.2";

        /// <summary>
        /// The transfer tool beside the program; Mono's Process.Start looks a bare name up only in PATH.
        /// Its "-d:" path goes in quotes, as Mono splits arguments like a shell and drops bare backslashes.
        /// </summary>
        private static readonly string ZalteRexExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalteRex.exe");

        /// <summary>
        /// Set to the constructed window at the end of construction.
        /// </summary>
        private static MainWin _instance = null;

        /// <summary>
        /// Entries read by FileHandler.ReadPGMConfFile; entry 0 is compared with "1", and all
        /// entries are matched against the menu codes in enableAllowedKeys.
        /// </summary>
        private static string[] PGMConfig = { };


        /// <summary>
        /// When it holds entries and configuration entry 0 is "1", Save As and Send write only
        /// these through SaveSingleCustomerFile; both handlers clear it afterwards.
        /// </summary>
        private static List<string> File2Send = new List<string>();

        #endregion

        #region "Constructor"
       
        /// <summary>
        /// Setup order matters: the language is loaded before InitializeComponent and
        /// SetTextLanguage, the configuration is read before its first entry is tested, and sign-on
        /// and menu filtering run last, once all controls exist.
        /// </summary>
        public MainWin()
        {
            // Element 0 is the program path, so args[1] is the first user argument; a missing or
            // non-numeric argument leaves the language number at 0.
            string[] args = Environment.GetCommandLineArgs();
            int languNr = 0;

            if (args.Length > 1)
            {
                int.TryParse(args[1], out languNr);
            }

            // When the language files cannot be read, only a message is shown and construction
            // goes on.
            if (! LangHandler.ReadCurrentLanguage(languNr))       // language loaded
            {
                MessageBox.Show("Language Files missing", "System Error",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // Controls exist only after InitializeComponent, so every control access below must
            // come after it.
            InitializeComponent();
            SetTextLanguage();      // load language

            WindowState = FormWindowState.Maximized;    // maximize window

            itemStockToolStripMenuItem.Visible = false; // not used so far

            // set visible Buttons
            Text = Text + " " + VersionNumber;
            // Editing buttons start hidden.
            DeleteButton.Visible = false;
            InsertButton.Visible = false;
            CopyButton.Visible = false;
            SaveButton.Visible = false;

            SingleFile.Visible = true;
            // read initialisation file PGMConf.txt

            PGMConfig = FileHandler.ReadPGMConfFile(PGMConfig);
            // Entry 0 equal to "1" marks the SingleFile label red; any other value shows it struck
            // through.
            if (PGMConfig[0] == "1")
            {
                SingleFile.ForeColor = Color.Red;
            }
            else
            {
                // Builds a new font from the label's current font with only the strikeout style.
                SingleFile.Font = new Font(SingleFile.Font, FontStyle.Strikeout);
            }

            // Several rows can be selected at once.
            PGMGridView.MultiSelect = true;
            PGMGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.Gray;         
            PGMGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            PGMGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Gray;
         
            // Without this the header colours set above would be overridden by the system visual
            // style.
            PGMGridView.EnableHeadersVisualStyles = false;

           
            // Copying cells to the clipboard leaves out the column header text.
            PGMGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            PGMGridView.DefaultCellStyle.Font = new Font("Arial", 12);
            PGMGridView.RowTemplate.Height = 30;
            PGMGridView.RowHeadersVisible = false;
            PGMGridView.AllowUserToOrderColumns = true;

            // Built from the working directory, while the tool path uses the program's base
            // directory, so the two can differ when the program is started from another folder.
            TempPathName = Directory.GetCurrentDirectory() + @"\temp\";

            // Read after the grid font was set, so this holds the Arial 12 font.
            OrgFont = PGMGridView.DefaultCellStyle.Font;
          
            _instance = this;

            // If automatic sign-on succeeds, the cloud features are enabled for the signed-on
            // account's company.
            ClientHttp client = new ClientHttp();

            //do automatic  sign on
            if (client.ClientAutoSignOn())
            {
                EnableCloudSystem(LicenseClient.SignOn.userAccount.Company);
            }

            // Menu filtering runs only when the configuration holds more than one entry; otherwise
            // the menu items keep their designer state.
            if (PGMConfig.Length > 1)
            {
                enableAllowedKeys(PGMConfig);
            }
        }

        /// <summary>
        /// Works as an allow list: every listed menu item is disabled first, then each
        /// configuration entry that matches a code re-enables one item. Matching is by exact
        /// string, so "4" does not match "004", and unknown codes are ignored. Example: entries
        /// {"1", "004", "040"} leave only itemsToolStripMenuItem1 and TaxToolStripMenuItem enabled
        /// among these items.
        /// </summary>
        private void enableAllowedKeys(string[] PGMConfig)
        {
            funcKeysToolStripMenuItem.Enabled = false;
            subdepartmentToolStripMenuItem.Enabled = false;
            itemsToolStripMenuItem1.Enabled = false;
            departmentsToolStripMenuItem.Enabled = false;
            groupsToolStripMenuItem.Enabled = false;
            clerkToolStripMenuItem1.Enabled = false;
            locationToolStripMenuItem.Enabled = false;
            financialToolStripMenuItem.Enabled = false;
            clerkReportToolStripMenuItem.Enabled = false;
            shopReportToolStripMenuItem.Enabled = false;
            specialCharacterToolStripMenuItem.Enabled = false;
            printerToolStripMenuItem.Enabled = false;
            textRecallToolStripMenuItem.Enabled = false;
            moneyDeclarationToolStripMenuItem.Enabled = false;
            CustToolStripMenuItem.Enabled = false;
            TaxToolStripMenuItem.Enabled = false;
            mixMatchToolStripMenuItem.Enabled = false;
            customerGroupToolStripMenuItem.Enabled = false;
            setMenuToolStripMenuItem.Enabled = false;
            pulldownGroupToolStripMenuItem.Enabled = false;
            condimentSelectionToolStripMenuItem.Enabled = false;
            preparationSelectionToolStripMenuItem.Enabled = false;
            selectionKeyToolStripMenuItem.Enabled = false;
            provisionToolStripMenuItem.Enabled = false;
            currencyToolStripMenuItem.Enabled = false;
            schedulerToolStripMenuItem.Enabled = false;
            nonePLUToolStripMenuItem.Enabled = false;
            multiEANToolStripMenuItem.Enabled = false;
            mailAdressToolStripMenuItem.Enabled = false;
            keypadToolStripMenuItem.Enabled = false;
            additionalItemsToolStripMenuItem.Enabled = false;
            reportsToolStripMenuItem1.Enabled = false;
            voidReasonToolStripMenuItem.Enabled = false;
            orderCharToolStripMenuItem.Enabled = false;
            additionalItemtextToolStripMenuItem.Enabled = false;
            timeToolStripMenuItem.Enabled = false;
            receiptMessageToolStripMenuItem.Enabled = false;
            companyMessageToolStripMenuItem.Enabled = false;
            floorplanToolStripMenuItem.Enabled = false;
            generalFeaturesToolStripMenuItem.Enabled = false;

            // Order and repetition of entries do not matter; a repeated code sets the same item
            // enabled again.
            foreach (string kvp in PGMConfig)
            {
                switch (kvp)
                {
                    // The first entry also passes through this loop, so "1" is matched here and
                    // skipped.
                    case "1":
                        break;
                    case "002": funcKeysToolStripMenuItem.Enabled = true; break;
                    case "003": subdepartmentToolStripMenuItem.Enabled = true; break;
                    case "004": itemsToolStripMenuItem1.Enabled = true; break;
                    case "005": departmentsToolStripMenuItem.Enabled = true; break;
                    case "006": groupsToolStripMenuItem.Enabled = true; break;
                    case "007": clerkToolStripMenuItem1.Enabled = true; break;
                    case "009": locationToolStripMenuItem.Enabled = true; break;
                    case "011": financialToolStripMenuItem.Enabled = true; break;
                    case "017": clerkReportToolStripMenuItem.Enabled = true; break;
                    case "018": shopReportToolStripMenuItem.Enabled = true; break;
                    case "023": specialCharacterToolStripMenuItem.Enabled = true; break;
                    // The case order does not affect the result; each code is independent.
                    case "022": generalFeaturesToolStripMenuItem.Enabled = true; break;
                    case "024": printerToolStripMenuItem.Enabled = true; break;
                    case "031": companyMessageToolStripMenuItem.Enabled = true; break;
                    case "032": receiptMessageToolStripMenuItem.Enabled = true; break;
                    case "033": textRecallToolStripMenuItem.Enabled = true; break;
                    case "034": moneyDeclarationToolStripMenuItem.Enabled = true; break;
                    case "037": CustToolStripMenuItem.Enabled = true; break;
                    case "040": TaxToolStripMenuItem.Enabled = true; break;
                    case "041": mixMatchToolStripMenuItem.Enabled = true; break;
                    case "042": customerGroupToolStripMenuItem.Enabled = true; break;
                    case "050": setMenuToolStripMenuItem.Enabled = true; break;
                    case "051": pulldownGroupToolStripMenuItem.Enabled = true; break;
                    case "052": condimentSelectionToolStripMenuItem.Enabled = true; break;
                    case "053": preparationSelectionToolStripMenuItem.Enabled = true; break;
                    case "054": selectionKeyToolStripMenuItem.Enabled = true; break;
                    case "060": provisionToolStripMenuItem.Enabled = true; break;
                    case "061": currencyToolStripMenuItem.Enabled = true; break;
                    case "062": schedulerToolStripMenuItem.Enabled = true; break;
                    case "077": nonePLUToolStripMenuItem.Enabled = true; break;
                    case "078": multiEANToolStripMenuItem.Enabled = true; break;
                    case "085": floorplanToolStripMenuItem.Enabled = true; break;
                    case "088": mailAdressToolStripMenuItem.Enabled = true; break;
                    case "102": keypadToolStripMenuItem.Enabled = true; break;
                    case "804": additionalItemsToolStripMenuItem.Enabled = true; break;
                    case "811": reportsToolStripMenuItem1.Enabled = true; break;
                    case "822": voidReasonToolStripMenuItem.Enabled = true; break;
                    case "867": orderCharToolStripMenuItem.Enabled = true; break;
                    case "941": additionalItemtextToolStripMenuItem.Enabled = true; break;
                    case "944": timeToolStripMenuItem.Enabled = true; break;
                }
            }
        }
        #endregion



        #region "Menu handling"
        
        /// <summary>
        /// terminate application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The temp folder is removed before the application ends, so split files do not remain
            // between runs.
            if (Directory.Exists(TempPathName))
            {
                FileHandler.deleteDirectory(TempPathName);
            }


            Application.Exit();
        }


        /// <summary>
        /// open a dialog to select file to open
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openMainMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the working directory and lists only .KBF files.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
                openFileDialog.Filter = "BackupFile|*.KBF";  // Show only "KBF formated"

                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The test is on the full path, so a folder name containing 80000 also causes
                    // rejection.
                    if (openFileDialog.FileName.Contains("80000"))
                    {
                        MessageBox.Show("Only Backupfiles are allowed", "Entry Error",
                                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The source path is stored before the split, because later saves pass it to
                    // SaveCustomerFile.
                    SavePathName = openFileDialog.FileName;

                    // Clearing first keeps files from an earlier load out of the folder, since the
                    // smallest file name there becomes the grid table.
                    if (Directory.Exists(TempPathName))
                    {
                        FileHandler.deleteDirectory(TempPathName);
                    }

                    // Splits the backup file into the temp folder; the configuration is passed
                    // along with it.
                    FileHandler.DevideKBFFile(SavePathName, PGMConfig);

                    // The first file name in the temp folder becomes the table shown in the grid
                    // and written back on save.
                    FileName = FileHandler.GetFileName(Directory.GetFiles(TempPathName).Min());
                    IsFileRead = true;
                   
                    CreateMyListView();

                    // Marked as not new, so Save writes straight away with the current SaveName
                    // instead of asking.
                    IsNewFile = false;
                    BackupName.Text = FileHandler.GetFileName(SavePathName);
                }
            }
        }


        /// <summary>
        /// create a new file based on InitFile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same load sequence as Open, but from the fixed template under Data in the working
            // directory.
            if (Directory.Exists(TempPathName))
            {
                FileHandler.deleteDirectory(TempPathName);
            }

            SavePathName = Directory.GetCurrentDirectory() + @"\Data\InitFile.KBF";

            FileHandler.DevideKBFFile(SavePathName, PGMConfig);

            FileName = FileHandler.GetFileName(Directory.GetFiles(TempPathName).Min());
            IsFileRead = true;

            CreateMyListView();

            // A file built from the template counts as new, so the first Save asks for a name.
            IsNewFile = true;
            BackupName.Text = "InitFile.KBF";
        }


        /// <summary>
        /// save actual data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The Customer folder is created so the save dialog can start there.
            if (!Directory.Exists(Directory.GetCurrentDirectory() + @"\Customer\"))
			{
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + @"\Customer\");
			}
            if (IsNewFile)
            {
                // Asks for a name only while the data is new; the default name is NewCustomer.KBF.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Backup Files (*.KBF)|*.KBF|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
                saveFileDialog.FileName = "NewCustomer.KBF";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Spaces are removed from the file name because the saved name is later passed
                    // to the transfer tool as part of a single argument.
                    SaveName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), Path.GetFileName(saveFileDialog.FileName).Replace(" ", ""));
                    // Once a name has been chosen, later saves skip the dialog.
                    IsNewFile = false;
                    // The grid is written back into its temp table file before the temp folder is
                    // packed, so the edits end up in the saved file.
                    SaveListView(PGMGridView, TempPathName + FileName);
                    FileHandler.SaveCustomerFile(SaveName, SavePathName);
                }
            }
            else
            {
                // Repeat save: same two steps, using the name chosen earlier.
                SaveListView(PGMGridView, TempPathName + FileName);
                FileHandler.SaveCustomerFile(SaveName, SavePathName);
            }
        }


        /// <summary>
        /// save actual data to different name
        /// handling for PGMData different
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always asks for a name and then makes the data count as saved.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (!Directory.Exists(Directory.GetCurrentDirectory() + @"\Customer\"))
            {
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + @"\Customer\");
            }
            saveFileDialog.Filter = "Backup Files (*.KBF)|*.KBF|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Spaces are removed only from the file name part; for example "My Shop.KBF"
                // becomes "MyShop.KBF" in the chosen folder.
                SaveName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), Path.GetFileName(saveFileDialog.FileName).Replace(" ", ""));
                IsNewFile = false;
                SaveListView(PGMGridView, TempPathName + FileName);

               // When single-file entries are pending and entry 0 is "1", only those entries are
               // written; otherwise the whole temp folder is packed.
               if (File2Send.Count > 0 && PGMConfig[0] == "1")
               {
                  FileHandler.SaveSingleCustomerFile(SaveName, File2Send);
               }
               else
               {
                  FileHandler.SaveCustomerFile(SaveName, SavePathName);
               }

               // The pending list is cleared whichever branch wrote the file.
               File2Send.Clear();
            }
        }


        /// <summary>
        /// receive all data from VX810
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts with the last used address.
            IPAddressDialog ipDlg = new IPAddressDialog(IPAddress);
            // Every receive writes to this fixed file and replaces the previous one. It becomes
            // the source of the loaded data only once the receive succeeds.
            string receivePathName = Directory.GetCurrentDirectory() + @"\Data\MyCustomer.KBF";

            if (ipDlg.ShowDialog() == DialogResult.OK)
            {
                IPAddress = ipDlg.IPAddress;

                // The address is checked before it is put into the tool's argument string.
                if (!IsValidAddressArgument(IPAddress))
                {
                    MessageBox.Show("Invalid IP address", "Entry Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process extProc = new Process();
                // Arguments are the receive option, the address and the target path in quotes.
                ProcessStartInfo procParam = new ProcessStartInfo(ZalteRexExe,"-R:0900 -IP:" + IPAddress + " -d:\"" + receivePathName + "\"");
                // Redirecting the error stream needs UseShellExecute set to false.
                procParam.UseShellExecute = false;
                procParam.RedirectStandardError = true;

                extProc.StartInfo = procParam;

                extProc.Start();

                // The tool's error output is read to the end and then dropped.
                // WaitForExit then blocks the window until the tool ends.
                extProc.StandardError.ReadToEnd();
                extProc.WaitForExit();
                // Only a zero exit code loads the received file; any other code returns without a
                // message and leaves the loaded data as it was.
                if (extProc.ExitCode == 0)
                {
                    // From here on, saves use the received file as their source.
                    SavePathName = receivePathName;
                    FileHandler.DevideKBFFile(SavePathName, PGMConfig);

                    FileName = FileHandler.GetFileName(Directory.GetFiles(TempPathName).Min());
                    IsFileRead = true;

                    CreateMyListView();

                    // Received data counts as new, so Save asks for a name.
                    IsNewFile = true;
                    BackupName.Text = FileHandler.GetFileName(SavePathName);
                }
            }
        }

        /// <summary>
        /// Send all data to the VX810
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IPAddressDialog ipDlg = new IPAddressDialog(IPAddress);
            // Copy of the current save name; it can be replaced below by the source path or the
            // single-send file.
            string saveName = new string(SaveName.ToCharArray());

            // Sending needs saved data unless single-file entries are pending or entry 0 is "1".
            if (IsNewFile && File2Send.Count == 0 && PGMConfig[0] != "1")
            {
                MessageBox.Show("Please save file first", "Send Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (ipDlg.ShowDialog() == DialogResult.OK)
            {
                 // The grid is written back before packing so the sent file includes the current
                 // edits.
                 SaveListView(PGMGridView, TempPathName + FileName);

                // With no save name yet, the loaded source path is used as both target and source
                // of the pack.
                if (SaveName.Length <= 0)
                {
                    saveName = SavePathName;
                }

                FileHandler.SaveCustomerFile(saveName, SavePathName);

                // With pending single-file entries and entry 0 "1", a separate SingleSend.KBF is
                // built in the temp folder, and that file is sent instead.
                if (File2Send.Count > 0 && PGMConfig[0] == "1")
                {
                    string singleSavePathName = TempPathName + "SingleSend.KBF";
                    FileHandler.SaveSingleCustomerFile(singleSavePathName, File2Send);
                    saveName = singleSavePathName;
                }

                File2Send.Clear();

                // The address is read and checked only after the files have been written.
                IPAddress = ipDlg.IPAddress;

                if (!IsValidAddressArgument(IPAddress))
                {
                    MessageBox.Show("Invalid IP address", "Send Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process extProc = new Process();
                // Same argument layout as receive, with the send option and the file chosen above.
                ProcessStartInfo procParam = new ProcessStartInfo(ZalteRexExe, "-S:0900 -IP:" + IPAddress + " -d:\"" + saveName + "\"");
                procParam.UseShellExecute = false;
                procParam.RedirectStandardError = true;

                extProc.StartInfo = procParam;

                extProc.Start();

                extProc.StandardError.ReadToEnd();
                extProc.WaitForExit();
                // A non-zero exit code is the only failure report; a zero code shows nothing.
                if (extProc.ExitCode != 0)
                {
                    MessageBox.Show("Error During Sending", "Send Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

       /// <summary>
       /// Send and receive the backup file
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flow: choose a name, choose an address, have the tool fetch a backup, then move it
            // into the Backup subfolder of the chosen directory and load it.
            IPAddressDialog ipDlg = new IPAddressDialog(IPAddress);

            if (!Directory.Exists(Directory.GetCurrentDirectory() + @"\Customer\"))
            {
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + @"\Customer\");
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Backup Files (*.KBF)|*.KBF|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
            saveFileDialog.FileName = "NewCustomer.KBF";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Every "\Backup" in the chosen path is removed, e.g. "C:\Customer\Backup\A.KBF"
                // becomes "C:\Customer\A.KBF", so the Backup subfolder is added only once below.
                SaveName = saveFileDialog.FileName.Replace("\\Backup", "");

                if (ipDlg.ShowDialog() == DialogResult.OK)
                {
                    IPAddress = ipDlg.IPAddress;

                    if (!IsValidAddressArgument(IPAddress))
                    {
                        MessageBox.Show("Invalid IP address", "Entry Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // A copy with the same name left in the Backup subfolder is deleted before
                    // fetching.
                    if (File.Exists(FileHandler.GetDirectory(SaveName) + @"Backup\" + FileHandler.GetFileName(SaveName)))
                    {
                        File.Delete(FileHandler.GetDirectory(SaveName) + @"Backup\" + FileHandler.GetFileName(SaveName));
                    }
                    //read 
                    Process extProc = new Process();
                    // The tool gets the backup option, the address and the adjusted save name.
                    ProcessStartInfo procParam = new ProcessStartInfo(ZalteRexExe, "-BR:0900 -IP:" + IPAddress + " -d:\"" + SaveName + "\"");
                    procParam.UseShellExecute = false;
                    procParam.RedirectStandardError = true;

                    extProc.StartInfo = procParam;

                    extProc.Start();

                    extProc.StandardError.ReadToEnd();
                    extProc.WaitForExit();
                    if (extProc.ExitCode == 0)
                    {
                        // On success the code expects the fetched data as Backup.KBF in the Backup
                        // subfolder and renames it to the chosen file name.
                        string sourceFileName = FileHandler.GetDirectory(SaveName) + @"Backup\Backup.KBF";
                        string destFileName = FileHandler.GetDirectory(SaveName) + @"Backup\" + FileHandler.GetFileName(SaveName);

                        // File.Copy without an overwrite flag fails on an existing target, so the
                        // target is deleted first.
                        if (File.Exists(destFileName))
                        {
                            File.Delete(destFileName);
                        }
                        File.Copy(sourceFileName, destFileName);
                        File.Delete(sourceFileName);

                        // Saves take this fixed Data path as their source, while the split below
                        // reads the renamed backup copy.
                        SavePathName = Directory.GetCurrentDirectory() + @"\Data\MyBackup.KBF";
                        IsFileRead = true;

                        // Unlike the other loads, the temp folder is not cleared before this
                        // split.
                        FileHandler.DevideKBFFile(destFileName, PGMConfig);

                        FileName = FileHandler.GetFileName(Directory.GetFiles(TempPathName).Min());

                        CreateMyListView();

                        // Loaded backups count as new, so Save asks for a name.
                        IsNewFile = true;
                        BackupName.Text = FileHandler.GetFileName(SaveName);
                    }
                }
            }
        }

        /// <summary>
        /// check that the address can be passed as a single command line argument
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private static bool IsValidAddressArgument(string address)
        {
            return address != null && address.IndexOfAny(new[] { ' ', '\t', '"' }) < 0;
        }

        #endregion

    }
}

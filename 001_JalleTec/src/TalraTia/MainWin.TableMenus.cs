/*
 * Drives the main window's table menus, file transfers and grid row editing. Most table handlers
 * store a caption in DesriptName and pass a file-name suffix to CreateListView or
 * CreateListPartView. Those two write the grid's current table to its temp file under FileName,
 * look in TempPathName for a file ending in the suffix, and rebuild the grid from it. Shared
 * fields link the handlers: cloud receive fills the temp folder and sets IsFileRead, and neither
 * table view does anything while IsFileRead is false; cloud send refuses while IsNewFile is set.
 * Restore hands a backup file to ZalteRexExe, while Insert and Delete act on the rows selected in
 * PGMGridView's key column.
 */
namespace TalraTia
{
    using JalleTec;
    using JalleTec.Cloud;
    using static JalleTec.Cloud.Shops;
    using JalleTec.Datas;
    using JalleTec.Tools;
    using JalleTec.Views;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// MainWin
    /// </summary>
    public partial class MainWin : Form
    {
        /// <summary>
        /// in restore ToolStripMenuItem wird die ausgewaehlte Sicherungsdatei an die Kasse gesendet
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address dialog gets the current IPAddress but is shown only after the file
            // dialog returns OK, so cancelling the file choice leaves both IPAddress and SaveName
            // as they were.
            IPAddressDialog ipAddressDialog = new(IPAddress);
            // This dialog picks the backup that is sent to the till. It opens in the Customer
            // folder under the working directory and lists .KBF files first; FilterIndex counts
            // from 1.
            SaveFileDialog openFileDialog = new()
            {
                Filter = "Backup Files (*.KBF)|*.KBF|All files (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true,
                InitialDirectory = Directory.GetCurrentDirectory() + "\\Customer\\",
            };

            // The name box is prefilled with what FileHandler.GetFileName returns for the last
            // SaveName, so a repeated restore offers the same backup.
            openFileDialog.FileName = FileHandler.GetFileName(SaveName);

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // SaveName changes as soon as a file is picked, even if the address dialog is
                // cancelled next, and cloud send later starts from this name.
                SaveName = openFileDialog.FileName;
                if (ipAddressDialog.ShowDialog() == DialogResult.OK)
                {
                    // The confirmed address is kept for the next restore and goes into the command
                    // line built below.
                    IPAddress = ipAddressDialog.IPAddress;
                    IPAddress = ipAddressDialog.IPAddress;

                    Process process = new();

                    // Replace removes every occurrence of "Backup\" from the path. For example,
                    // C:\W\Customer\Backup\shop.KBF becomes C:\W\Customer\shop.KBF. The shortened
                    // value stays in SaveName after this method ends.
                    SaveName = SaveName.Replace("Backup\\", "");

                    // ZalteRex.exe is started directly without the shell, with the till address and
                    // backup name as arguments.
                    ProcessStartInfo sendProcessName = new(ZalteRexExe, "-BS:0900 -IP:" + IPAddress + " -d:\"" + SaveName + "\"");
                    // Shell execution must be off for standard error to be redirected. The backup
                    // name sits inside quotes after -d:, so a path containing spaces reaches the
                    // tool as one argument; the address is not quoted.
                    sendProcessName.UseShellExecute = false;
                    // Standard error is redirected and read to its end before WaitForExit. Without
                    // that, a tool that writes a lot of error output could block on a full pipe
                    // while this thread waits for it to exit.
                    sendProcessName.RedirectStandardError = true;

                    process.StartInfo = sendProcessName;

                    // If ZalteRexExe cannot be started, Start throws, and nothing in this handler
                    // catches the exception.
                    process.Start();


                    // This blocks until the tool closes its error stream.
                    process.StandardError.ReadToEnd();

                    // Once the error stream has ended, waiting for exit makes sure ExitCode can be
                    // read.
                    process.WaitForExit();

                    // Only a non-zero exit code is reported. The error text read above is not
                    // shown, and a successful run shows no message at all.
                    if (process.ExitCode != 0)
                    {
                        MessageBox.Show("Error During Sending", "Send Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }
        /// <summary>
        /// importToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void importToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The converter window opens instead of the import when either no converter files
            // exist (GetConverterFiles returns null) or no backup has been read yet. The method
            // then ends once that modal window closes.
            if (FileHandler.GetConverterFiles() == null || !IsFileRead)
            {
                XLSConverter xLSConverter = new();
                xLSConverter.ShowDialog();
                return;
            }
            using OpenFileDialog openCSVFileDialog = new();
            // CreateDirectory does nothing if the folder already exists; this line only makes sure
            // the initial directory is there before the dialog opens.
            Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Customer\\");
            openCSVFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "\\Customer\\";

            openCSVFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            openCSVFileDialog.FilterIndex = 1;
            openCSVFileDialog.RestoreDirectory = true;

            // A CSV file and then a .cnv converter file must both be chosen. Cancelling either
            // dialog, or getting back an empty name, ends the import with nothing changed.
            if (openCSVFileDialog.ShowDialog() == DialogResult.OK && (!string.IsNullOrEmpty(openCSVFileDialog.FileName)) )
            {
                using OpenFileDialog openCnvFileDialog = new();

                // As with the Customer folder, the Converter folder is created if it is absent so
                // that the second dialog can open in it.
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Converter\\");
                openCnvFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "\\Converter\\";

                openCnvFileDialog.Filter = "cnv files (*.cnv)|*.cnv|All files (*.*)|*.*";
                openCnvFileDialog.FilterIndex = 1;
                openCnvFileDialog.RestoreDirectory = true;

                if (openCnvFileDialog.ShowDialog() == DialogResult.OK && (!string.IsNullOrEmpty(openCnvFileDialog.FileName)))
                {
                    ExcelImporter excelImporter = new();
                    // Both full paths go to ImportCSVFile. This handler does not rebuild the grid
                    // or change IsFileRead afterwards.
                    excelImporter.ImportCSVFile(openCSVFileDialog.FileName, openCnvFileDialog.FileName);
                }
            }
        }
        /// <summary>
        /// cloudReceiveToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cloudReceiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a positive count from GetShops opens the shop dialog; with a count of zero or
            // less the click does nothing visible. ClientShops is searched below only after this
            // call.
            ClientHttp Client = new();
           
            if (Client.GetShops() > 0)
            {
                // Receive sets IsWithAll to false, while cloud send sets it to true; receive then
                // needs a single shop, found by its Id.
                ShopsSelect shopsSelect = new()
                {
                    IsWithAll = false
                };
                if (shopsSelect.ShowDialog() == DialogResult.OK)
                {
                    int ShopID = shopsSelect.Selection;
                    // List.Find returns null when no shop carries the selected Id, and that case
                    // ends here with a message.
                    Shop myShop = ClientShops.Find(item => item.Id == ShopID);

                    if (myShop == null)
                    {
                        MessageBox.Show("Please select a shop first", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Only Success decides the path taken. On success, ServerResult.Program is
                    // handed to DevideCloudFile before the temp folder is listed.
                    ClientHttp.RequestResponce ServerResult = new ClientHttp().GetCloudECRFiles(myShop);

                    if (ServerResult.Success)
                    {
                        // SavePathName now points to Data\MyCustomer.KBF under the working
                        // directory; cloud send later passes this path to SaveCustomerFile.
                        SavePathName = Directory.GetCurrentDirectory() + "\\Data\\MyCustomer.KBF";

                        FileHandler.DevideCloudFile(ServerResult.Program);

                        // Directory.GetFiles gives no fixed order on every file system, so the
                        // first name is taken. An empty temp folder makes this throw.
                        FileName = FileHandler.GetFileName(System.Linq.Enumerable.Min(Directory.GetFiles(TempPathName)));

                        // Setting IsFileRead unlocks the table menus, because CreateListView and
                        // CreateListPartView return 0 at once while it is false.
                        IsFileRead = true;

                        CreateMyListView();

                        // Cloud send refuses to run while IsNewFile is true, so the received data
                        // has to be saved before it can be uploaded again.
                        IsNewFile = true;

                        // The label shows what GetFileName returns for the new SavePathName, not
                        // the name of the file chosen from the temp folder.
                        BackupName.Text = FileHandler.GetFileName(SavePathName);
                    }
                    else
                    {
                        MessageBox.Show("An Error during sending occured", "Cloud Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// cloudSendToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cloudSendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This check comes before any network call, so an unsaved received file never reaches
            // the shop dialog.
            if (IsNewFile)
            {
                MessageBox.Show("Please save file first", "Send Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClientHttp Client = new();

            if (Client.GetShops() > 0)
            {
                ShopsSelect shopsSelect = new()
                {
                    IsWithAll = true
                };
                if (shopsSelect.ShowDialog() == DialogResult.OK)
                {
                    int ShopID = shopsSelect.Selection;
                    // Selection is compared with shop Ids and MainShop with shop numbers. The
                    // branches below turn these two values into the one Shop whose API_Id, ECRNo
                    // and ShopNo are sent.
                    int ShopNo = shopsSelect.MainShop;
                    Shop SelectedShop = new();

                    // isSelected is checked after the dialog returns OK; without it the method
                    // stops with a message before anything is saved.
                    if (!shopsSelect.isSelected)
                    {
                        MessageBox.Show("Please select one till first", "Send Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Case example: with MainShop 3 and Selection 7, the shop whose Id is 7 is
                    // used as it is. With MainShop 3 and Selection 0, the first shop numbered 3 is
                    // used with ECRNo 0. With MainShop 0, ClientShops[0] is used with ECRNo and
                    // ShopNo both 0.
                    if (ShopNo > 0)
                    {
                        if (ShopID > 0)
                        {
                            SelectedShop = ClientShops.Find(item => item.Id == ShopID);
                        }
                        else
                        {
                            Shop LocalShop = ClientShops.Find(item => item.ShopNo == ShopNo);
                            // The value returned by Copy on the blank Shop becomes SelectedShop,
                            // and its ECRNo is then set to 0 before sending.
                            SelectedShop = SelectedShop.Copy(LocalShop);
                            SelectedShop.ECRNo = 0;
                        }
                    }
                    else
                    {
                        // With no main shop, the first entry of ClientShops supplies the Till ID,
                        // and both ECRNo and ShopNo go out as "0".
                        SelectedShop = SelectedShop.Copy(ClientShops[0]);
                        SelectedShop.ECRNo = 0;
                        SelectedShop.ShopNo = 0;
                    }

                    // The grid is written back to its temp file first, so edits not yet stored
                    // with the Save button are included in the upload.
                    SaveListView(PGMGridView, TempPathName + FileName);

                    // FileData starts as a new string holding SaveName's characters. If SaveName
                    // is empty, SavePathName is used in its place.
                    string FileData = new(SaveName.ToCharArray());

                    if (SaveName.Length <= 0)
                    {
                        FileData = SavePathName;
                    }

                    // This runs on every send, including the case where only the entries in
                    // File2Send are uploaded below.
                    FileHandler.SaveCustomerFile(FileData, SavePathName);
                    
                    // The && stops at the first false part, so PGMConfig[0] is read only when
                    // File2Send has entries. When it equals the string "1", only those entries are
                    // written to SingleSend.KBF in the temp folder, and that file is sent instead.
                    if (File2Send.Count > 0 && PGMConfig[0] == "1")
                    {
                        string TempSingleFile = TempPathName + "SingleSend.KBF";
                        FileHandler.SaveSingleCustomerFile(TempSingleFile,File2Send);
                        FileData=TempSingleFile;
                    }
                    // File2Send is emptied before the upload, whichever file was chosen, so even a
                    // failed upload does not keep the list.
                    File2Send.Clear();


                    // CreateCloudFile builds the upload from FileData. The four fields below then
                    // overwrite the target: the Till ID, a fixed file number string, and the ECR
                    // and shop numbers as decimal strings (ECRNo 0 becomes "0").
                    ClientHttp.PGMSave sendData = FileHandler.CreateCloudFile(FileData);

                    sendData.Till_ID = SelectedShop.API_Id;
                    sendData.FileNo = "8000900";
                    sendData.EcrNo = SelectedShop.ECRNo.ToString();
                    sendData.ShopNo = SelectedShop.ShopNo.ToString();

                    // Only Success is checked; either outcome ends with a message box, and no
                    // state is changed afterwards.
                    ClientHttp.ProgramResponce ServerResult = new ClientHttp().SendCloudFile(sendData);

                    if (ServerResult.Success)
                    {
                        MessageBox.Show("Success", "Cloud Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("An Error during sending occured", "Cloud Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// funcKeysToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void funcKeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each table handler stores its menu caption in DesriptName and then asks for the temp
            // file whose name ends with the given suffix.
            DesriptName = funcKeysToolStripMenuItem.Text;
            CreateListView("8000002.KBF");
        }
        /// <summary>
        /// keypadToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void keypadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keypad shows only its caption and table; the following lines turn off row editing
            // for it.
            DesriptName = keypadToolStripMenuItem.Text;
            CreateListView("8000102.KBF");

            // These buttons are hidden after CreateListView, because CreateListView makes all four
            // buttons visible when it opens a table. They are hidden even when CreateListView
            // returned early.
            DeleteButton.Visible = false;
            InsertButton.Visible = false;
            CopyButton.Visible = false;
        }
        /// <summary>
        /// selectionKeyToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void selectionKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like the handlers around it, this one leaves all four edit buttons as CreateListView
            // sets them.
            DesriptName = selectionKeyToolStripMenuItem.Text;
            CreateListView("8000054.KBF");
        }
        /// <summary>
        /// groupsToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void groupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Groups, departments, subdepartments and items each open their own suffix with full
            // row editing.
            DesriptName = groupsToolStripMenuItem.Text;
            CreateListView("8000006.KBF");
        }
        /// <summary>
        /// departmentsToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void departmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = departmentsToolStripMenuItem.Text;
            CreateListView("8000005.KBF");
        }
        /// <summary>
        /// subdepartmentToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void subdepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = subdepartmentToolStripMenuItem.Text;
            CreateListView("8000003.KBF");
        }
        /// <summary>
        /// itemsToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void itemsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Items keep Delete, Insert and Copy, unlike the keypad and financial tables.
            DesriptName = itemsToolStripMenuItem1.Text;
            CreateListView("8000004.KBF");
        }
        /// <summary>
        /// setMenuToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void setMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set menu, pulldown group, condiment and preparation selection follow the same
            // two-step pattern: caption first, then the table.
            DesriptName = setMenuToolStripMenuItem.Text;
            CreateListView("8000050.KBF");
        }
        /// <summary>
        /// pulldownGroupToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void pulldownGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = pulldownGroupToolStripMenuItem.Text;
            CreateListView("8000051.KBF");
        }
        /// <summary>
        /// condimentSelectionToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void condimentSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = condimentSelectionToolStripMenuItem.Text;
            CreateListView("8000052.KBF");
        }
        /// <summary>
        /// preparationSelectionToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void preparationSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = preparationSelectionToolStripMenuItem.Text;
            CreateListView("8000053.KBF");
        }
        /// <summary>
        /// itemStockToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void itemStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Item stock, non-PLU and multi-EAN tables are opened with full row editing.
            DesriptName = itemStockToolStripMenuItem.Text;
            CreateListView("8000064.KBF");
        }
        /// <summary>
        /// nonePLUToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nonePLUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = nonePLUToolStripMenuItem.Text;
            CreateListView("8000077.KBF");
        }
        /// <summary>
        /// multiEANToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void multiEANToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = multiEANToolStripMenuItem.Text;
            CreateListView("8000078.KBF");
        }
        /// <summary>
        /// additionalItemsToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void additionalItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Additional items and their texts use separate suffixes but the same flow.
            DesriptName = additionalItemsToolStripMenuItem.Text;
            CreateListView("8000804.KBF");
        }
        /// <summary>
        /// additionalItemtextToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void additionalItemtextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = additionalItemtextToolStripMenuItem.Text;
            CreateListView("8000941.KBF");
        }
        /// <summary>
        /// clerkToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void clerkToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The two clerk entries differ only in their caption source and suffix.
            DesriptName = clerkToolStripMenuItem1.Text;

            CreateListView("8000007.KBF");
        }
        /// <summary>
        /// clerkToolStripMenuItem2_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void clerkToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DesriptName = clerkToolStripMenuItem2.Text;

            CreateListView("8000009.KBF");
        }
        /// <summary>
        /// tableToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The caption joins two menu captions with a space. The table is opened through
            // CreateListPartView with the Floorplan.TableLocation part, and Delete and Insert are
            // then hidden while Copy stays visible.
            DesriptName = locationToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;

            CreateListPartView("8000085.KBF", Floorplan.TableLocation);

            DeleteButton.Visible = false;
            InsertButton.Visible = false;
        }
        /// <summary>
        /// clerkReportToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void clerkReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clerk report opens through CreateListView with full editing.
            DesriptName = clerkReportToolStripMenuItem.Text;

            CreateListView("8000017.KBF");
        }
        /// <summary>
        /// provisionToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void provisionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Provision, financial and special character tables all hide Delete, Insert and Copy
            // after opening, leaving only Save.
            DesriptName = provisionToolStripMenuItem.Text;

            CreateListView("8000060.KBF");

            DeleteButton.Visible = false;
            InsertButton.Visible = false;
            CopyButton.Visible = false;
        }
        /// <summary>
        /// financialToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void financialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding comes after CreateListView for the same reason as in the keypad handler: that
            // call sets all four buttons visible.
            DesriptName = financialToolStripMenuItem.Text;

            CreateListView("8000011.KBF");

            DeleteButton.Visible = false;
            InsertButton.Visible = false;
            CopyButton.Visible = false;
        }
        /// <summary>
        /// specialCharacterToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void specialCharacterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as provision and financial: caption, table, then the three edit buttons
            // are hidden.
            DesriptName = specialCharacterToolStripMenuItem.Text;

            CreateListView("8000023.KBF");

            DeleteButton.Visible = false;
            InsertButton.Visible = false;
            CopyButton.Visible = false;
        }
        /// <summary>
        /// receiptLogoToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void receiptLogoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // All receipt, invoice, order, slip and display text handlers pass the same suffix and
            // differ only in the ReceiptMsg value. That value is passed on as MsgNo to
            // CreateMyPartListView, so each shows its own part of one table.
            DesriptName = receiptLogoToolStripMenuItem1.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.RctLogo);
        }
        /// <summary>
        /// receiptTextToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void receiptTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = receiptTextToolStripMenuItem.Text;

            // Receipt text uses the same table as the receipt logo, with the RctText part.
            CreateListPartView("8000032.KBF", ReceiptMsg.RctText);
        }
        /// <summary>
        /// receiptEndToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void receiptEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = receiptEndToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.RctEnd);
        }
        /// <summary>
        /// invoiceLogoToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void invoiceLogoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = invoiceLogoToolStripMenuItem1.Text;

            // The invoice entries pick their parts from the same table as the receipt entries.
            CreateListPartView("8000032.KBF", ReceiptMsg.InvoiceLogo);
        }
        /// <summary>
        /// invoiceTextToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void invoiceTextToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = invoiceTextToolStripMenuItem1.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.InvoiceText);
        }
        /// <summary>
        /// invoiceEndToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void invoiceEndToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = invoiceEndToolStripMenuItem1.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.InvoiceEnd);
        }
        /// <summary>
        /// invoiceNumberToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void invoiceNumberToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = invoiceNumberToolStripMenuItem1.Text;

            // Invoice number is one more part of the shared message table.
            CreateListPartView("8000032.KBF", ReceiptMsg.InvoiceNumber);
        }
        /// <summary>
        /// invoiceCopyToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param> 
        private void invoiceCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = invoiceCopyToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.InvoiceCopy);
        }
        /// <summary>
        /// serveMessageToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void serveMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = serveMessageToolStripMenuItem.Text;

            // Serve and add-on messages are also parts of the shared table.
            CreateListPartView("8000032.KBF", ReceiptMsg.ServeMsg);
        }
        /// <summary>
        /// addOnMessageToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void addOnMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = addOnMessageToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.AddOnMsg);
        }
        /// <summary>
        /// reportLogoToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void reportLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The caption here is taken from reportToolStrip rather than from
            // reportLogoToolStripMenuItem.
            DesriptName = reportToolStrip.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.ReportLogo);
        }
        /// <summary>
        /// orderLogoToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void orderLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = orderLogoToolStripMenuItem.Text;

            // Order and slip logos and ends each select one ReceiptMsg part.
            CreateListPartView("8000032.KBF", ReceiptMsg.OrderLogo);
        }
        /// <summary>
        /// orderEndToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void orderEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = orderEndToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.OrderEnd);
        }
        /// <summary>
        /// slipLogoToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void slipLogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = slipLogoToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.SlipLogo);
        }
        /// <summary>
        /// slipEndToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void slipEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = slipEndToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.SlipEnd);
        }
        /// <summary>
        /// customerDisplayToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void customerDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = customerDisplayToolStripMenuItem.Text;

            // The customer display text comes from the same shared table, selected by its
            // ReceiptMsg value.
            CreateListPartView("8000032.KBF", ReceiptMsg.CustomerDisplay);
        }
        /// <summary>
        /// pointsReceiptTextToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void pointsReceiptTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = pointsReceiptTextToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.PointsReceiptText);
        }
        /// <summary>
        /// retoureTextToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void retoureTextToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = retoureTextToolStripMenuItem1.Text;

            // Retoure, delivery note and the following message entries still use the shared table,
            // each with its own part value.
            CreateListPartView("8000032.KBF", ReceiptMsg.RetoureText);
        }
        /// <summary>
        /// deliveryNoteToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void deliveryNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = deliveryNoteToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.DeliveryNote);
        }
        /// <summary>
        /// dutchRctToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dutchRctToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = dutchRctToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.DutchRct);
        }
        /// <summary>
        /// tSEAusfallToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tSEAusfallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = tSEAusfallToolStripMenuItem.Text;

            // Uses the TSE_Ausfall part of the shared table.
            CreateListPartView("8000032.KBF", ReceiptMsg.TSE_Ausfall);
        }
        /// <summary>
        /// gutscheinToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gutscheinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = gutscheinToolStripMenuItem.Text;

            CreateListPartView("8000032.KBF", ReceiptMsg.Gutschein);
        }
        /// <summary>
        /// companyMessageToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void companyMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DesriptName is not set here, so it keeps the caption of whichever table was shown
            // before.
            CreateListView("8000031.KBF");
        }
        /// <summary>
        /// textRecallToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void textRecallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = textRecallToolStripMenuItem.Text;

            // Text recall, void reason, time and order character tables open with full row
            // editing.
            CreateListView("8000033.KBF");
        }
        /// <summary>
        /// voidReasonToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void voidReasonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = voidReasonToolStripMenuItem.Text;
            CreateListView("8000822.KBF");
        }
        /// <summary>
        /// timeToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void timeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = timeToolStripMenuItem.Text;
            CreateListView("8000944.KBF");
        }
        /// <summary>
        /// orderCharToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void orderCharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = orderCharToolStripMenuItem.Text;
            CreateListView("8000867.KBF");
        }
        /// <summary>
        /// printerToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void printerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = printerToolStripMenuItem.Text;

            // Printer settings open through CreateListView like the other plain tables.
            CreateListView("8000024.KBF");
        }
        /// <summary>
        /// floorplanToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void floorplanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = floorplanToolStripMenuItem.Text;

            // This uses the same suffix as the table location entry but the TableFloorplan part,
            // and it leaves all edit buttons visible.
            CreateListPartView("8000085.KBF",Floorplan.TableFloorplan);
        }
        /// <summary>
        /// shopReportToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void shopReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = shopReportToolStripMenuItem.Text;

            // Shop report opens through CreateListView with full editing.
            CreateListView("8000018.KBF");
        }
        /// <summary>
        /// generalFeaturesToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void generalFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// moneyDeclarationToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void moneyDeclarationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = moneyDeclarationToolStripMenuItem.Text;

            // Money declaration and tax open their own suffixes with full editing.
            CreateListView("8000034.KBF");
        }
        /// <summary>
        /// TaxToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void TaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = TaxToolStripMenuItem.Text;

            CreateListView("8000040.KBF");
        }
        /// <summary>
        /// customerToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customer caption joins CustToolStripMenuItem's text with the table menu caption.
            DesriptName = CustToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;

            CreateListView("8000037.KBF");
        }
        /// <summary>
        /// customerGroupToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void customerGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Customer group, currency, scheduler, mail address and the second customer entry all
            // build their caption the same way, joining their own text with
            // tableToolStripMenuItem.Text.
            DesriptName = customerGroupToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;
            CreateListView("8000042.KBF");
        }
        /// <summary>
        /// currencyToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void currencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = currencyToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;
            CreateListView("8000061.KBF");
        }
        /// <summary>
        /// schedulerToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void schedulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = schedulerToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;

            CreateListView("8000062.KBF");
        }
        /// <summary>
        /// mailAdressToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void mailAdressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = mailAdressToolStripMenuItem.Text + " " + tableToolStripMenuItem.Text;
            CreateListView("8000088.KBF");
        }
        /// <summary>
        /// customerToolStripMenuItem1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void customerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = customerToolStripMenuItem1.Text + " " + tableToolStripMenuItem.Text;
            CreateListView("8000890.KBF");
        }
        /// <summary>
        /// infoAboutJalleTecToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void infoAboutJalleTecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless, so every click opens one more information window.
            Information information = new();
            information.Show();
        }
        /// <summary>
        /// fileToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cloud items are shown or hidden from EnabledCloudSystem each time this menu is
            // clicked, so a change to that flag takes effect the next time the menu is opened.
            cloudReceiveToolStripMenuItem.Visible = EnabledCloudSystem;
            cloudSendToolStripMenuItem.Visible = EnabledCloudSystem;
        }
        /// <summary>
        /// cloudToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cloudToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same visibility update as in the File menu handler, so both menus always reflect the
            // current flag.
            cloudReceiveToolStripMenuItem.Visible = EnabledCloudSystem;
            cloudSendToolStripMenuItem.Visible = EnabledCloudSystem;
        }
        /// <summary>
        /// signOnToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void signOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sign-on window opens modeless each time, whether or not an ApiKey already
            // exists.
            LicenseClient.SignOn signOn = new();
            signOn.Show();
        }
        /// <summary>
        /// shopsToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void shopsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Trim makes a whitespace-only key count as no key. Only then does the sign-on window
            // open; with a key present, this click does nothing.
            if (ClientHttp.ApiKey.Trim().Length <= 0)
            {
                LicenseClient.SignOn signOn = new();
                signOn.Show();
            }
        }
        /// <summary>
        /// CopyButton_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            // Copy passes 0 to CopyItems.
            CopyItems(0);
        }
        /// <summary>
        /// DeleteButton_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The count of selected cells is taken before any row is removed. It sets how many
            // passes the index-based loop below makes, and each pass removes at most one row.
            int selectedCellCount = PGMGridView.GetCellCount(DataGridViewElementStates.Selected);
            // Answering No leaves the grid and its table unchanged.
            if (MessageBox.Show("Are you sure to delete line?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Only cells in this key column decide whether a row is selected: column 1, or
                // column 2 when PGMFileNo is 32.
                int strRow = 1;
                if (PGMFileNo == 32)
                    strRow = 2;

                // Mono's grid removes only its own row of a bound table and loses its cursor when the
                // cursor's row goes, so the selected records leave the table with the cursor off
                // them; the selection goes with the cursor, and the passes below find nothing.
                var records = PGMGridView.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells[strRow].Selected && r.DataBoundItem is DataRowView).Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
                // CurrentCell is cleared only when there are bound records to remove.
                if (records.Count > 0)
                    PGMGridView.CurrentCell = null;
                // Each record is removed from its own DataTable, and the bound grid follows that
                // removal.
                records.ForEach(r => r.Table.Rows.Remove(r));

                // Example: with three selected key cells, up to three passes run, and each removes
                // the first still-selected row it finds.
                for (int i = 0; i < selectedCellCount; i++)
                {
                    try
                    {
                        // The search restarts at row 0 on each pass, because removing a row shifts
                        // the indexes of every row after it.
                        for (int j = 0; j < PGMGridView.RowCount; j++)
                        {
                            if (PGMGridView[strRow, j].Selected)
                            {
                                PGMGridView.Rows.RemoveAt(j);
                                // Breaking after one removal keeps j from skipping the row that
                                // moved into the removed row's index.
                                break;
                            }
                        }
                    }
                    catch (Exception )
                    {
                        
                    }
                }
                // For file value 32, the key column is renumbered after deletion. Rows whose key
                // cell is visible get 1, 2, 3 and so on; with row 2 hidden, rows 0, 1 and 3 become
                // 1, 2 and 3. The last grid row is not included.
                if (PGMFileNo == 32)
                {
                    int showLineNo = 1;
                    for (int j = 0; j < PGMGridView.RowCount - 1; j++)
                    {
                        if (PGMGridView[strRow, j].Visible)
                            PGMGridView[strRow, j].Value = showLineNo++;
                    }
                }
                // The stripes are painted again because indexes shift after a deletion: odd rows
                // get light grey (245) and even rows white.
                foreach (DataGridViewRow row in PGMGridView.Rows)
                {
                    if (row.Index % 2 == 1)
                    {
                        PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                    }
                    else
                    {
                        PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                    }
                }
            }
        }
        /// <summary>
        /// InsertButton_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void InsertButton_Click(object sender, EventArgs e)
        {
            // More than one selected cell ends the insert. With no cell selected, the loop below
            // finds nothing and only the stripes are repainted.
            if (PGMGridView.GetCellCount(DataGridViewElementStates.Selected) > 1)
                return;

            // The key column is 2 for file values 32 and 54, and 1 for all others.
            int strRow = 1;
            if (PGMFileNo == 32)
                strRow = 2;
            if (PGMFileNo == 54)
                strRow = 2;
            for (int i = 0; i < PGMGridView.RowCount; i++)
            {
                if (PGMGridView[strRow, i].Selected)
                {
                    DataTable TempPGMDataTable = new();
                    // The new DataTable is replaced at once. The cast requires the grid's
                    // DataSource to be a DataTable itself.
                    TempPGMDataTable = (DataTable)PGMGridView.DataSource;

                    DataRow row = TempPGMDataTable.NewRow();

                    int j;
                    // Values are copied by column index, so this relies on the grid's columns
                    // lining up one to one with the table's columns.
                    for (j = 0; j < PGMGridView.Columns.Count; j++)
                    {
                        row[j] = PGMGridView[j, i].Value;
                    }

                    // The copy is placed right after the source row's index in the table's Rows
                    // collection.
                    TempPGMDataTable.Rows.InsertAt(row, i + 1);

                    if (PGMFileNo == 32)
                    {
                        int showLineNo = 1;
                        // i is reused for the renumbering. The break below leaves the outer loop,
                        // so the changed value is never read.
                        for (i = 0; i < PGMGridView.RowCount - 1; i++)
                        {
                            if (PGMGridView[strRow, i].Visible)
                                PGMGridView[strRow, i].Value = showLineNo++;
                        }
                    }

                    break;
                }
            }
            // The stripes are repainted for the same reason as after a deletion.
            foreach (DataGridViewRow row in PGMGridView.Rows)
            {
                if (row.Index % 2 == 1)
                    PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
                else
                    PGMGridView.Rows[row.Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
            }
        }
        /// <summary>
        /// SaveButton_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Save writes the grid to the temp file named by FileName. This is the same write that
            // CreateListView, CreateListPartView and cloud send perform before switching tables or
            // uploading.
            SaveListView(PGMGridView, TempPathName + FileName);
        }
        /// <summary>
        /// CreateListView
        /// </summary>
        /// <param name="PGMName">PGMName</param>
        /// <returns></returns>
        private int CreateListView(string PGMName)
        {
            // Returns 0 with nothing done until a file has been read. Returns 1, leaving the
            // current table in place, when AllFieldsInsert fails. No caller in this class reads
            // the result.
            if (!IsFileRead)
                return 0;

            bool isFileFound = false;

            if (!AllFieldsInsert(PGMGridView))
                return 1;

            // The font is reset to OrgFont before the current table is saved and replaced.
            PGMGridView.DefaultCellStyle.Font = OrgFont;

            // The current table is written back unless GetFileValue returns 31 for FileName.
            // CreateListPartView has no such exception.
            if (ECRFiles.GetFileValue(FileName) != 31)
                SaveListView(PGMGridView, TempPathName + FileName);

            string[] tempFilenames = Directory.GetFiles(TempPathName);

            for (int i = 0; i < tempFilenames.Length; i++)
            {
                // EndsWith is tested on the full path. If several temp files end with the suffix,
                // each rebuilds the grid in turn, and the last one listed wins.
                if (tempFilenames[i].EndsWith(PGMName))
                {
                    FileName = FileHandler.GetFileName(tempFilenames[i]);
                    PGMFileNo = ECRFiles.GetFileValue(FileName);
                    CreateMyListView();
                    DeleteButton.Visible = true;
                    InsertButton.Visible = true;
                    CopyButton.Visible = true;
                    SaveButton.Visible = true;

                    isFileFound = true;
                }
            }

            // When no temp file matches, FileName becomes the bare suffix, PGMFileNo is taken from
            // it, and the grid is still built and the buttons shown.
            if (!isFileFound)
            {
                FileName = PGMName;
                PGMFileNo = ECRFiles.GetFileValue(PGMName);
                CreateMyListView();
                DeleteButton.Visible = true;
                InsertButton.Visible = true;
                CopyButton.Visible = true;
                SaveButton.Visible = true;
            }
            // LastPGMName is set on both the found and the not-found path.
            LastPGMName = PGMName;
            return 0;
        }
        /// <summary>
        /// Create the list part view.
        /// </summary>
        /// <param name="PGMName">Name of the pgm.</param>
        /// <param name="MsgNo">The message no.</param>
        /// <returns></returns>
        private int CreateListPartView(string PGMName, int MsgNo)
        {
            if (!IsFileRead)
                return 0;

            if (!AllFieldsInsert(PGMGridView))
                return 1;

            // The current table is always saved first here, whatever its file value.
            SaveListView(PGMGridView, TempPathName + FileName);

            string[] tempFilenames = Directory.GetFiles(TempPathName);

            for (int i = 0; i < tempFilenames.Length; i++)
            {
                // Unlike CreateListView, a suffix with no match leaves the grid, FileName and
                // buttons unchanged, but LastPGMName is still updated.
                if (tempFilenames[i].EndsWith(PGMName))
                {
                    FileName = FileHandler.GetFileName(tempFilenames[i]);
                    PGMFileNo = ECRFiles.GetFileValue(FileName);
                    // MsgNo selects which part of the table CreateMyPartListView shows; PGMFileNo
                    // is set from the matched file first.
                    CreateMyPartListView(MsgNo);
                    DeleteButton.Visible = true;
                    InsertButton.Visible = true;
                    CopyButton.Visible = true;
                    SaveButton.Visible = true;
                }
            }

            LastPGMName = PGMName;
            return 0;
        }
    }
}

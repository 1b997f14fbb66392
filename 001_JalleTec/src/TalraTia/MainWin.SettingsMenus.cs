/*
 * Runs the main window's menu commands for settings, list views and device data. Most settings
 * items open a modal dialog only once IsFileRead is true, and on OK they add one shared path under
 * TempPathName to the File2Send queue, with no duplicates. List items set DesriptName from the
 * menu text, then build a full or partial view of a table file. Two handlers produce an XML file.
 * One reads a chosen XML file. The other fetches data by running ZalteRexExe against an entered
 * address. Both pass through the TSEAnmeldung dialog before a save dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalleTec.Cloud;
using static JalleTec.Cloud.Shops;
using JalleTec.Datas;
using JalleTec.Tools;
using JalleTec.Views;

namespace TalraTia
{
    public partial class MainWin: Form
    {
        /// <summary>
        /// Writes the value of the first selected cell into the same column of every row whose item
        /// number lies in fromItem..toItem, inclusive. For PGMFileNo 3 to 6 the item number is read
        /// from column 1 of each row. For any other file it is the row position, with item n in row
        /// n-1.
        /// </summary>
        private void CopyValue(int fromItem, int toItem)
        {
            string tempvalue = string.Empty;
            int selectedCellRowIndex = PGMGridView.SelectedCells[0].RowIndex;
            int selectedCellColIndex = PGMGridView.SelectedCells[0].ColumnIndex;
            // The value is cast to string and written unchanged to each matched row, so a null
            // cell clears the targets.
            tempvalue = (string)PGMGridView[selectedCellColIndex, selectedCellRowIndex].Value;
            switch(PGMFileNo)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                    // The final grid row (index RowCount-1) is never visited in this branch.
                    for (int i = 0;i < PGMGridView.RowCount - 1; i++)
                    {
                        int itemNo = 0;
                        // Column 1 text is trimmed and parsed. Rows whose text is not a whole
                        // number are skipped rather than matched.
                        if (int.TryParse(PGMGridView[1, i].Value.ToString().Trim(), out itemNo))
                        {
                            // Both ends are inclusive. For example, with item numbers 10, 15 and
                            // 20 in column 1 and a range of 12..20, only the rows holding 15 and
                            // 20 are changed.
                            if (itemNo >= fromItem && itemNo <= toItem)
                            {
                                PGMGridView[selectedCellColIndex, i].Value = tempvalue;
                            }
                        }
                    }
                    break;
                default:
                    // Position-based copy. fromItem 3 and toItem 5 give i = 2, 3, 4, so three rows
                    // change, and the loop trusts the range to fit the grid.
                    for (int i = fromItem-1; i < toItem; i++)
                    {
                        PGMGridView[selectedCellColIndex, i].Value = tempvalue;
                    }
                    break;
            }
        }

        /// <summary>
        /// Toggles flag 0 of PGMConfig. The config is reread from file first, so the flip works on
        /// the stored value, and it is written straight back.
        /// </summary>
        private void SingleFile_Click(object sender, EventArgs e)
        {
            PGMConfig = JalleTec.Tools.FileHandler.ReadPGMConfFile(PGMConfig);
            // "1" becomes "0" with black struck-out text. Any other value, including an empty one,
            // becomes "1" with red regular text.
            if (PGMConfig[0] == "1")
            {
                SingleFile.ForeColor = Color.Black;
                PGMConfig[0] = "0";
                SingleFile.Font = new Font(SingleFile.Font, FontStyle.Strikeout);
            }
            else
            {
                SingleFile.ForeColor = Color.Red;
                PGMConfig[0] = "1";
                SingleFile.Font = new Font(SingleFile.Font, FontStyle.Regular);
            }
            // The new flag is saved before the queue is cleared, so the file and the menu item
            // agree even though File2Send is emptied.
            JalleTec.Tools.FileHandler.WritePGMConfFile(PGMConfig);
            // Everything queued by the settings dialogs is dropped here, so their changes have to
            // be confirmed again to be queued.
            File2Send.Clear();
        }

        /// <summary>
        /// Does nothing until IsFileRead is true. The dialog is modal, and only an OK result queues
        /// the file. Cancel or closing the dialog leaves File2Send as it was.
        /// </summary>
        private void systemSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                SystemSetting dialog = new SystemSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is a plain concatenation, so TempPathName must end with a separator
                    // to point inside that folder. The Contains check keeps one entry however many
                    // dialogs are confirmed.
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same gate and queue steps with AdditionalSetting. It queues the same path as
        /// the system settings item, not a separate file.
        /// </summary>
        private void speicherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                AdditionalSetting dialog = new AdditionalSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for KeyPGMSetting. Confirming it after another settings dialog adds nothing
        /// new to File2Send.
        /// </summary>
        private void SystemKeyStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                KeyPGMSetting dialog = new KeyPGMSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps, here for DisplaySetting.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                DisplaySetting dialog = new DisplaySetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps, here for RctPGMSetting.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                RctPGMSetting dialog = new RctPGMSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps, here for OrderPGMSetting.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                OrderPGMSetting dialog = new OrderPGMSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// CheckTrackSetting uses the same IsFileRead gate and OK-only queueing.
        /// </summary>
        private void checktrackingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                CheckTrackSetting dialog = new CheckTrackSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// FinancialSetting, opened from this reports item, queues the shared path. The other
        /// reports item below builds a list view instead.
        /// </summary>
        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                FinancialSetting dialog = new FinancialSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for FiscalSetting.
        /// </summary>
        private void fiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                FiscalSetting dialog = new FiscalSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for ScanningSetting.
        /// </summary>
        private void scanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                ScanningSetting dialog = new ScanningSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for NetWorkSetting.
        /// </summary>
        private void networkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                NetWorkSetting dialog = new NetWorkSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for ReporterSetting.
        /// </summary>
        private void reporterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                ReporterSetting dialog = new ReporterSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for CustomerSetting.
        /// </summary>
        private void customerControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                CustomerSetting dialog = new CustomerSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for BakerySetting.
        /// </summary>
        private void backeryFeaturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                BakerySetting dialog = new BakerySetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for HotelSetting.
        /// </summary>
        private void hotelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                HotelSetting dialog = new HotelSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// CloudSetting follows the same local pattern. Any upload happens only when the queued
        /// files are sent elsewhere.
        /// </summary>
        private void cloudToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                CloudSetting dialog = new CloudSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for DispenseSetting.
        /// </summary>
        private void drinkdispenserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                DispenseSetting dialog = new DispenseSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for EFTSetting.
        /// </summary>
        private void eFTFunctionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                EFTSetting dialog = new EFTSetting();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for UniversalPrinter.
        /// </summary>
        private void unversalPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                UniversalPrinter dialog = new UniversalPrinter();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Same gate and queue steps for CustDisplay.
        /// </summary>
        private void customerDisplayToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                CustDisplay dialog = new CustDisplay();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the settings items, this one does not check IsFileRead. It asks ClientHttp for
        /// the status of all tills and opens a window only if at least one entry comes back. An
        /// empty list shows nothing.
        /// </summary>
        private void shopStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<ShopStatus> shopStatuses = new ClientHttp().GetAllTillsStatus();
            if (shopStatuses.Count > 0)
            {
                TillStatus tillStatusView = new TillStatus();
                tillStatusView.Status = shopStatuses;
                // Show is modeless, so the main window stays usable while the status window is
                // open.
                tillStatusView.Show();
            }
        }

        /// <summary>
        /// Same gate and queue steps for GeneralFloorplan.
        /// </summary>
        private void floorplanToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                GeneralFloorplan dialog = new GeneralFloorplan();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// The type is fully qualified, so it is not confused with another type named Scale.
        /// Otherwise it follows the same gate and queue steps.
        /// </summary>
        private void scaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                JalleTec.Views.Scale dialog = new JalleTec.Views.Scale();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// DesriptName is set before the view is built. The same file is opened by the eKaBS text
        /// and QR code items with other ReceiptMsg selectors.
        /// </summary>
        private void couponMessageIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = this.couponMessageIIToolStripMenuItem.Text;
            CreateListPartView("8000032.KBF", ReceiptMsg.Einzweck);
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses CreateListView rather than CreateListPartView, so the table is shown without a
        /// ReceiptMsg selector.
        /// </summary>
        private void mixMatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = mixMatchToolStripMenuItem.Text;
            CreateListView("8000041.KBF");
        }

        private void storageMediumToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same file as the coupon message item, filtered with ReceiptMsg.EKaBS.
        /// </summary>
        private void eKaBSTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = eKaBSTextToolStripMenuItem.Text;
            CreateListPartView("8000032.KBF", ReceiptMsg.EKaBS);
        }

        /// <summary>
        /// Opens the EKaBS dialog under the same IsFileRead gate and queues the shared settings
        /// path on OK.
        /// </summary>
        private void eKaBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsFileRead)
            {
                EKaBS dialog = new EKaBS();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File2Send.Contains(TempPathName + "8000022.KBF"))
                    {
                        File2Send.Add(TempPathName + "8000022.KBF");
                    }
                }
            }
        }

        /// <summary>
        /// Builds an XML file from an existing customer XML file. If any of the three dialogs is
        /// cancelled, the handler ends with nothing written.
        /// </summary>
        private void datenBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The folder is relative to the working directory, so it depends on where the
                // program was started.
                dialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
                dialog.Filter = "XML Datei|*.XML";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // createTSEInfo runs before the TSEAnmeldung dialog opens and before the
                    // proposed name reads TSEInfoCreator.TSEInfo.CompanyName.
                    new TSEXMLCreator().createTSEInfo(dialog.FileName);
                    TSEAnmeldung tSEAnmeldungDialog = new TSEAnmeldung();
                    if (tSEAnmeldungDialog.ShowDialog() == DialogResult.OK)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "XML Dateien (*.XML)|*.XML";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.RestoreDirectory = true;
                        saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
                        // The proposed name is a fixed prefix, today's date as eight digits in
                        // yyyyMMdd order, a hyphen, the company name and .XML. Any spaces in it
                        // are stripped after the user confirms.
                        saveFileDialog.FileName = @"elster-" + DateTime.Now.ToString("yyyyMMdd") + "-" + TSEInfoCreator.TSEInfo.CompanyName + ".XML";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Spaces are removed from the chosen file name before writing. For
                            // example, a name ending "-A B.XML" is written as "-AB.XML".
                            SaveName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), Path.GetFileName(saveFileDialog.FileName).Replace(" ", ""));
                            // addTSEInfo receives the space-free path held in SaveName, which can
                            // differ from the name shown in the dialog.
                            new TSEXMLCreator().addTSEInfo(SaveName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches data from a device at an entered address with ZalteRexExe. After a zero exit
        /// code it runs the same TSEAnmeldung and save steps as the handler above.
        /// </summary>
        private void datenEmpfangenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is pre-filled with the last address stored in IPAddress.
            IPAddressDialog ipAddressDialog = new IPAddressDialog(IPAddress);
            string tseInfoPathName = Directory.GetCurrentDirectory() + @"\temp\TSESignInfo";

            if(ipAddressDialog.ShowDialog() == DialogResult.OK)
            {
                // The entered text is stored before it is validated, so even an invalid entry is
                // shown the next time this dialog opens.
                IPAddress = ipAddressDialog.IPAddress;
                System.Net.IPAddress parsedAddress;
                if (!System.Net.IPAddress.TryParse(IPAddress, out parsedAddress))
                {
                    // An address that does not parse ends the handler without any message.
                    return;
                }
                Process proc = new Process();
                // The parsed address is passed in its normalised text form, not the raw input.
                // Data is written under temp\TSESignInfo in the current directory, the folder of the
                // tables.
                ProcessStartInfo processStartInfo = new ProcessStartInfo(ZalteRexExe, "-R:0031 -IP:" + parsedAddress.ToString() + " -d:\"" + tseInfoPathName + "\"");
                // Redirecting a standard stream requires UseShellExecute to be false.
                processStartInfo.UseShellExecute = false;
                processStartInfo.RedirectStandardError = true;

                proc.StartInfo = processStartInfo;
                proc.Start();
                // The error output is read to the end, and it is discarded.
                proc.StandardError.ReadToEnd();
                // Error output is read to the end before waiting. Waiting first could block if the
                // child fills the error pipe and stalls.
                proc.WaitForExit();

                // A non-zero exit code ends the handler silently, and GetECRandTSEInfo is skipped.
                if (proc.ExitCode == 0)
                {
                    TSEInfoCreator tSEInfoCreator = new TSEInfoCreator();
                    // This is called on a new instance, while the file name below reads the static
                    // TSEInfoCreator.TSEInfo.
                    tSEInfoCreator.GetECRandTSEInfo();

                    TSEAnmeldung tSEAnmeldungDialog = new TSEAnmeldung();
                    if(tSEAnmeldungDialog.ShowDialog() == DialogResult.OK)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "XML Dateien (*.XML)|*.XML";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.RestoreDirectory = true;
                        saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\Customer\";
                        saveFileDialog.FileName = @"elster-"+DateTime.Now.ToString("yyyyMMdd") + "-" + TSEInfoCreator.TSEInfo.CompanyName + ".XML";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Same space removal as in the other XML handler, for example "-A
                            // B.XML" becomes "-AB.XML".
                            SaveName = Path.Combine(Path.GetDirectoryName(saveFileDialog.FileName), Path.GetFileName(saveFileDialog.FileName).Replace(" ", ""));
                            TSEXMLCreator tSEXMLCreator = new TSEXMLCreator();
                            tSEXMLCreator.addTSEInfo(SaveName);
                        }
                    }
                }
            }
        }

        private void qRCodeTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DesriptName = this.qRCodeTextToolStripMenuItem.Text;
            CreateListPartView("8000032.KBF", ReceiptMsg.TSECode);
        }

        /// <summary>
        /// After the list view is built, the delete, insert and copy buttons are hidden for this
        /// table. This handler does not show them again.
        /// </summary>
        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DesriptName = reportsToolStripMenuItem1.Text;
            CreateListView("8000811.KBF");
            this.DeleteButton.Visible = false;
            this.InsertButton.Visible = false;
            this.CopyButton.Visible = false;
        }

        /// <summary>
        /// Designer components are disposed only on an explicit dispose and when the container
        /// exists. base.Dispose runs in both cases, last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

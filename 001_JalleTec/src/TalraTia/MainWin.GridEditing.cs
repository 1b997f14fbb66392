/*
 * Handles keys and cell edits on the program grid PGMGridView, and sets the main window's menu
 * texts and visibility. Each key press first meets the shared shortcuts: clipboard copy and paste,
 * search, F2 edit, F7/F8 transfer and F5 value copying. Any key the F-key chain doesn't take is
 * then passed to a handler object chosen by the open file number PGMFileNo, and a few file numbers
 * get cell value changes the same way. The static members act on the one window through _instance
 * and on shared fields such as File2Send, EnabledCloudSystem and DesriptName, so _instance must be
 * set before they run. StartAfterImport rebuilds the grid in place when the imported file is the
 * one shown, and opens that file otherwise.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using JalleTec;
using JalleTec.Language;
using JalleTec.Tools;
using JalleTec.Datas;
using JalleTec.Views;

namespace TalraTia
{
	public partial class MainWin : Form
	{
		/// <summary>
		/// The C, V and F checks are separate ifs, so the F2/F7/F8/F5 chain still runs after them.
		/// For any key that chain doesn't match, the final else passes the event to the per-file
		/// handler as well, and that includes Ctrl+C, Ctrl+V and Ctrl+F.
		/// </summary>
		private void PGMGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.C && e.Control) // Ctrl+C copy
			{
				// The copy runs only when at least one cell is selected, and a clipboard
				// ExternalException is ignored without any message.
				if (PGMGridView.GetCellCount(DataGridViewElementStates.Selected) > 0)
				{
					try
					{
						// Add the selection to the clipboard.
						Clipboard.SetDataObject(PGMGridView.GetClipboardContent());
					}
					catch (System.Runtime.InteropServices.ExternalException)
					{ // Copy to clipboard failed.
					}
				}
			}

			if (e.KeyCode == Keys.V && e.Control) // Ctrl+V paste
			{
				// The pasted text is spread over the selected cells themselves and does not start
				// from the current cell; with nothing selected, Ctrl+V is skipped here.
				if (PGMGridView.GetCellCount(DataGridViewElementStates.Selected) > 0)
				{
					try
					{
						// Each clipboard line is one value, and Trim removes the carriage return
						// of Windows line ends as well as spaces, so "a\r\nb" gives "a" and "b". A
						// text that ends in a newline yields a final empty entry, which takes its
						// turn like any other.
						string[] Rows = Clipboard.GetText().Split('\n');
						int j = 0;

						for (int i = PGMGridView.SelectedCells.Count - 1; i >= 0; i--)
						{
							if (j >= Rows.Length) j = 0;
							PGMGridView.SelectedCells[i].Value = Rows[j].Trim();
							j++;
						}
					}
					catch (System.Runtime.InteropServices.ExternalException)
					{ // Paste from clipboard failed.
					}
				}
			}

            // Ctrl+F asks for a new search text, keeps it in SearchString and searches. Alt+F
            // repeats the last search and does nothing while no text has been entered yet. With
            // Ctrl+Alt+F both branches run, so the new search is started twice.
            if (e.KeyCode == Keys.F)
            {
                if (e.Control || e.Alt)
                {
                    if (e.Control)
                    {
                        SearchWin Search = new SearchWin();
                        if (Search.ShowDialog() == DialogResult.OK)
                        {
                            SearchString = Search.SearchEntry;
                            StartSearch(SearchString, true);
                        }
                    }
                    if (e.Alt)
                    {
                        if (!string.IsNullOrEmpty(SearchString))
                        {
                            StartSearch(SearchString, true);
                        }
                    }
                }
            }

            // F2 reuses the double-click handler with the current cell's column and row, and does
            // nothing when there is no current cell.
            if (e.KeyCode == Keys.F2)	// F2 call defintion edit window
			{
				if (PGMGridView.CurrentCell != null)
					PGMGridView_CellDoubleClick(sender, new DataGridViewCellEventArgs(PGMGridView.CurrentCell.ColumnIndex, PGMGridView.CurrentCell.RowIndex));
			}
			else if (e.KeyCode == Keys.F7)	//F7 import data
			{
				// F7 and F8 hand the KeyEventArgs on as the event data of the receive and send
				// menu handlers, so the keys act just like those menu items.
				receiveToolStripMenuItem_Click(sender, e);
			}
			else if (e.KeyCode == Keys.F8)	//F8 export data
			{
				sendToolStripMenuItem_Click(sender, e);
			}
			else if (e.KeyCode == Keys.F5)	// F5 copy info cells up or down
			{
				// Shift+F5 copies upwards with CopyItems(5), and F5 without Ctrl copies downwards
				// with CopyItems(3). Any F5 with Ctrl, with or without Shift, opens the column
				// copy dialog instead.
				if (e.Shift && !e.Control)	// up
				{
					CopyItems(5);
				}
				else if (!e.Control)	// down
				{
					CopyItems(3);
				}
				else	// F5 open the CopyItem dialog
				{
					// The dialog needs exactly one selected cell; otherwise the method returns at
					// once, before any other handling.
					if (1 != PGMGridView.GetCellCount(DataGridViewElementStates.Selected))
					{	// not exactly one cell selected
						return;
					}

					CopyItems CopyDlg = new CopyItems();

					if (CopyDlg.ShowDialog() == DialogResult.OK)
					{
						if (!string.IsNullOrEmpty(CopyDlg.Entry))
						{
							// The entry is a ';'-separated list of column numbers or 'from-to'
							// ranges, and empty pieces are dropped, so "3-5;7" calls
							// CopyValue(3,5) and then CopyValue(7,7).
							char[] MultiplySign = { ';' };
							string[] Entries = CopyDlg.Entry.Split(MultiplySign, StringSplitOptions.RemoveEmptyEntries);
							foreach (string CopyEntry in Entries)
							{
								char[] RangeSign = { '-' };
								int StartCol = 0, EndCol = 0;

								// A piece that doesn't split into exactly two parts is read as a
								// single column from its first part, so "1-2-3" is taken as column
								// 1. TryParse leaves 0 in a value it can't read, and CopyValue is
								// called in every case, with such zeros as well.
								string[] RangeList = CopyEntry.Split(RangeSign, StringSplitOptions.RemoveEmptyEntries);

								if (2 == RangeList.Length)
								{   // it's a column range
									if (int.TryParse(RangeList[0], out StartCol) && int.TryParse(RangeList[1], out EndCol))
									{
									}
								}
								else
								{   // single column entry
									if (int.TryParse(RangeList[0], out StartCol))
									{   // it's a valid integer
										EndCol = StartCol;
									}
								}
								CopyValue(StartCol, EndCol);
							}
						}
					}
				}
			}
			else
			{
				// A handler for the open file number is created anew for each keystroke and gets
				// the grid along with the event. File numbers not listed here get no extra key
				// handling.
				switch (PGMFileNo)
				{
					case 2:
						new FuncKeys().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 3:
						new SubDepartment().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 4:
						new Items().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 5:
						new Departments().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 6:
						new Groups().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 7:
						new Clerks().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 9:
						new ClerkLocation().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 17:
						new ClerkReport().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 18:
						new ShopReport().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 24:
						new Printer().PGMGridView_KeyDown(PGMGridView, sender, e);
                        break;
                    case 32:
						new ReceiptMsg().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 33:
						new TextRecall().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 34:
						new MoneyDec().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 37:
						new Customer().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 40:
						new TaxTable().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 41:
						new MixMatch().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 42:
						new CustomerGroup().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 50:
						new SetMenu().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 51:
						new Pulldown().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 52:
						new CondimentGroup().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 53:
						new PreparationGroup().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 54:
						new SelectionKey().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 60:
						new Provision().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 61:
						new Currency().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 62:
						new Scheduler().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 77:
						new NonePLU().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 78:
						new MultiEAN().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 85:
						new Floorplan().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 88:
						new MailAddress().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
                    case 102:
                        new Keypad().PGMGridView_KeyDown(PGMGridView, sender, e);
                        break;
                    case 804:
						new AddItemPGM().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 822:
						new VoidReason().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 941:
						new AddItemChar().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
					case 944:
						new TimeAttendReason().PGMGridView_KeyDown(PGMGridView, sender, e);
						break;
				}
		    }

		}

		/// <summary>
		/// Menu texts come from the language table at consecutive positions starting at
		/// LangHandler.MainWinPos, so the order of these assignments must match the table. Adding,
		/// removing or moving a line shifts every text after it.
		/// </summary>
		private void SetTextLanguage()
		{
			// file menu
			int langPos = LangHandler.MainWinPos;
			fileToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			keyboardToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			itemsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			clerkToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			textToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			systemToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			helpToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			newToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			openMainMenuItem.Text = LangHandler.GetFieldString(langPos++);
			saveToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			saveAsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiveToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			sendToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			backupToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			restoreToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			importToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			funcKeysToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			selectionKeyToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			keypadToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			groupsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			departmentsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			subdepartmentToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			itemsToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			setMenuToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			pulldownGroupToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			condimentSelectionToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			preparationSelectionToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			itemStockToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			nonePLUToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			multiEANToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			additionalItemsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			additionalItemtextToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			// Clerks
			clerkToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			locationToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			clerkToolStripMenuItem2.Text = LangHandler.GetFieldString(langPos++);
			tableToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			clerkReportToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			provisionToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			financialToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			// text
			specialCharacterToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiptMessageToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiptToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			invoiceToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			reportToolStrip.Text = LangHandler.GetFieldString(langPos++);
			orderToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			slipToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			customerDisplayToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			SpecialsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiptLogoToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			receiptTextToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiptEndToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			invoiceLogoToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			invoiceTextToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			invoiceEndToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			invoiceNumberToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			invoiceCopyToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			serveMessageToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			addOnMessageToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			orderLogoToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			orderEndToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			slipLogoToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			slipEndToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			pointsReceiptTextToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			retoureTextToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			deliveryNoteToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			dutchRctToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);

			tSEAusfallToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);

			// This entry is read and dropped so that langPos stays in step with the table and the
			// following items still get their own texts.
			LangHandler.GetFieldString(langPos++);
			companyMessageToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			textRecallToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			voidReasonToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			orderCharToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			printerToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			floorplanToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			shopReportToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			generalFeaturesToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			moneyDeclarationToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			TaxToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			CustToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			customerGroupToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			currencyToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			schedulerToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			mailAdressToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			customerToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);

			DeleteButton.Text = LangHandler.GetFieldString(langPos++);
			InsertButton.Text = LangHandler.GetFieldString(langPos++);
			CopyButton.Text = LangHandler.GetFieldString(langPos++);
			SaveButton.Text = LangHandler.GetFieldString(langPos++);
			SingleFile.Text = LangHandler.GetFieldString(langPos++);

			// cloud
			langPos = 600;
			cloudToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			signOnToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			cloudReceiveToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			cloudSendToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			shopStatusToolStripMenuItem.Text = LangHandler.GetFieldString(1200);

			// extended settings
			langPos = 1219;
			systemSetToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			speicherToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			SystemKeyStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			displayStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			receiptPrinterStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			orderPrinterStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			checktrackingToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			reportsToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			fiscalToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			scanningToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			networkToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			reporterToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			customerControlToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			connectionToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			backeryToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			floorplanToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			hotelToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			cloudFeatureToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			drinkdispenserToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			eFTFunctionToolStripMenuItem1.Text = LangHandler.GetFieldString(langPos++);
			customerDisplayToolStripMenuItem2.Text = LangHandler.GetFieldString(langPos++);
			scaleToolStripMenuItem.Text = LangHandler.GetFieldString(langPos++);
			unversalPrinterToolStripMenuItem.Text = LangHandler.GetFieldString(1369);
			gutscheinToolStripMenuItem.Text = LangHandler.GetFieldString(1210);
			couponMessageIIToolStripMenuItem.Text = LangHandler.GetFieldString(1209);

			timeToolStripMenuItem.Text = LangHandler.GetFieldString(1307);


			// The cloud menu appears only when a cloud file exists. Receive, send and the
			// signed-on label stay hidden, and shop status stays disabled, until EnableCloudSystem
			// turns them on.
			if (!FileHandler.ExistCloudFile())
			{	// can't work without cloud file
			    cloudToolStripMenuItem.Visible = false;
			}

			cloudReceiveToolStripMenuItem.Visible = false;
			cloudSendToolStripMenuItem.Visible = false;
			CloudSignedOn.Visible = false;
			shopStatusToolStripMenuItem.Enabled = false;

			// preset toolstrip
			FileNo.Text = " ";
			BackupName.Text = " ";

			mixMatchToolStripMenuItem.Text = LangHandler.GetFieldString(1315);
			// These items start hidden. customerToolStripMenuItem1 gets its text above but stays
			// hidden, and the other five are shown only for language ID 1.
			customerToolStripMenuItem1.Visible = false;
			tSEMeldungToolStripMenuItem.Visible = false;
			datenBearbeitenToolStripMenuItem.Visible = false;
			datenEmpfangenToolStripMenuItem.Visible = false;
			qRCodeTextToolStripMenuItem.Visible = false;
			eKaBSTextToolStripMenuItem.Visible = false;

			if (LangHandler.CurLanguagdeID == 1)	// DE
			{
				tSEMeldungToolStripMenuItem.Visible = true;
				datenBearbeitenToolStripMenuItem.Visible = true;
				datenEmpfangenToolStripMenuItem.Visible = true;
				qRCodeTextToolStripMenuItem.Visible = true;
				eKaBSTextToolStripMenuItem.Visible = true;
			}
			reportsToolStripMenuItem1.Text = LangHandler.GetFieldString(1362);
		}

		/// <summary>
		/// Adds a file number to the shared File2Send list without duplicates, and only when the
		/// first PGMConfig entry is not "0". Being static, it needs no window reference.
		/// </summary>
		public static void SetSingleFileNo(string fileNo)
		{
			if (PGMConfig[0] == "0")
			{
				// single file is not enabled, do nothing
				return;
			}
			if (File2Send.Contains(fileNo) == false)
			{
				File2Send.Add(fileNo);
			}
		}

		/// <summary>
		/// Works on the one window in _instance, so that must be set first. It sets the shared
		/// EnabledCloudSystem flag, shows the company name in CloudSignedOn, and makes cloud
		/// receive, send and shop status usable, undoing the hidden and disabled state set in
		/// SetTextLanguage. Refresh then repaints the window at once.
		/// </summary>
		public static void EnableCloudSystem(string company)
		{
			// enable menuitems
			EnabledCloudSystem = true;
			_instance.CloudSignedOn.Visible = true;
			_instance.CloudSignedOn.Text = company;
			_instance.cloudReceiveToolStripMenuItem.Visible = true;
			_instance.cloudSendToolStripMenuItem.Visible = true;
			_instance.cloudReceiveToolStripMenuItem.Enabled = true;
			_instance.cloudSendToolStripMenuItem.Enabled = true;
			_instance.shopStatusToolStripMenuItem.Enabled = true;

			_instance.Refresh();
		}

		/// <summary>
		/// Maps the import number to a file name and keeps the matching menu text in DesriptName.
		/// Numbers 0, 1, 2, 3 and 6 are handled; any other number leaves FileNo empty, and the
		/// method then does nothing more.
		/// </summary>
		public static void StartAfterImport(int Num)	// Num contains number of imported file
		{
			string FileNo = string.Empty;

			switch (Num)
			{
				case 0: // item file 
					DesriptName = _instance.itemsToolStripMenuItem1.Text;
					FileNo = "8000004.KBF";
					break;
				case 1: // tax table file 
					DesriptName = _instance.TaxToolStripMenuItem.Text;
					FileNo = "8000040.KBF";
					break;
				case 2: // department file 
					DesriptName = _instance.departmentsToolStripMenuItem.Text;
					FileNo = "8000005.KBF";
					break;
				case 3: // group file 
					DesriptName = _instance.groupsToolStripMenuItem.Text;
					FileNo = "8000006.KBF";
					break;
				case 6: // cust file 
					DesriptName = _instance.CustToolStripMenuItem.Text;
					FileNo = "8000037.KBF";
					break;

				default:
					break;
			}
			if (!string.IsNullOrEmpty(FileNo))	// at least one file imported
			{
				// When the grid already shows this file, the handler for that file rebuilds the
				// list view in place from TempPathName + FileName. Otherwise the imported file is
				// opened through CreateListView.
				if (PGMFileNo == ECRFiles.GetFileValue(FileNo))	// dynamic refresh
				{
					switch (Num)
					{
						case 0:	// item file 
							Items ImportedItemFile = new Items();
							ImportedItemFile.CreateListView(_instance.PGMGridView, (TempPathName + FileName));
							break;
						case 1: // tax table file 
							TaxTable ImportedTaxFile = new TaxTable();
							ImportedTaxFile.CreateListView(_instance.PGMGridView, (TempPathName + FileName));
							break;
						case 2: // department file 
							Departments ImportedDepartmentFile = new Departments();
							ImportedDepartmentFile.CreateListView(_instance.PGMGridView, (TempPathName + FileName));
							break;
						case 3: // groups file 
							Groups ImportedGroupFile = new Groups();
							ImportedGroupFile.CreateListView(_instance.PGMGridView, (TempPathName + FileName));
							break;
						case 6: // customer file 
							Customer ImportedCustomerFile = new Customer();
							ImportedCustomerFile.CreateListView(_instance.PGMGridView, (TempPathName + FileName));
							break;
						default:
							break;

					}
					// Under Mono the grid would hide the last record, here the imported one.
					_instance.ResetNewRowLine();
				}
				else 
				{	// auto action after import
					_instance.CreateListView(FileNo);
				}
			}
		}

		/// <summary>
		/// Only file numbers 51, 52, 53, 60 and 941 react to edited values; each gets a new handler
		/// object with the grid, and every other file ignores the event.
		/// </summary>
		private void PGMGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			switch (PGMFileNo)
			{
				case 51:
					new Pulldown().PGMGridView_CellValueChanged(PGMGridView, sender, e);
					break;
				case 52:
					new CondimentGroup().PGMGridView_CellValueChanged(PGMGridView, sender, e);
					break;
				case 53:
					new PreparationGroup().PGMGridView_CellValueChanged(PGMGridView, sender, e);
					break;
				case 60:
					new Provision().PGMGridView_CellValueChanged(PGMGridView, sender, e);
					break;
				case 941:
					new AddItemChar().PGMGridView_CellValueChanged(PGMGridView, sender, e);
					break;
			}
		} // PGMGridView_CellValueChanged

		/// <summary>
		/// Direction 3 copies down and 5 copies up. With one cell or none selected, the cell below
		/// or above the current cell is added to the selection first. The method returns without a
		/// current cell, at the grid's edge, or for any other direction. With several cells
		/// selected, 3 and 5 become 0 and 1, which copy the same way but leave the selection and
		/// the current cell as they are.
		/// </summary>
		private void CopyItems(int Direction)
		{
			if (1 >= PGMGridView.GetCellCount(DataGridViewElementStates.Selected))
			{   // only one cell is selected
				if (PGMGridView.CurrentCell == null) return;
				if (Direction == 3)
				{
					if (PGMGridView.CurrentCell.RowIndex + 1 >= PGMGridView.RowCount) return;
					PGMGridView[PGMGridView.CurrentCell.ColumnIndex, PGMGridView.CurrentCell.RowIndex+1].Selected = true;
				}
				else if (Direction == 5)
				{
					if (PGMGridView.CurrentCell.RowIndex - 1 < 0) return;
					PGMGridView[PGMGridView.CurrentCell.ColumnIndex, PGMGridView.CurrentCell.RowIndex-1].Selected = true;
				}
				else
					return;
			}
			else
			{
				if (Direction == 3) Direction = 0;
				if (Direction == 5) Direction = 1;
			}

			// copy stays empty until the first selected cell in scan order is met; that cell is
			// the source, and every later selected cell gets its value. A source whose value is an
			// empty string leaves copy empty, so the next selected cell becomes the source
			// instead.
			string copy = string.Empty;

			try
			{
				if (Direction == 0 || Direction == 3)
				{
					// The downward scan runs rows top to bottom and columns left to right. In mode
					// 3 the source is deselected and each filled cell becomes current and
					// selected, so with row 2 current, F5 fills row 3 from row 2 and ends with row
					// 3 current. Pressing F5 again then continues from there.
					for (int iR = 0; iR < PGMGridView.RowCount; iR++)
					{
						for (int j = 0; j < PGMGridView.Columns.Count; j++)
						{
							if (PGMGridView[j, iR].Selected && copy != string.Empty)
							{
								PGMGridView[j, iR].Value = copy;
								if (Direction == 3)
								{
									PGMGridView.CurrentCell = PGMGridView[j, iR];
									PGMGridView[j, iR].Selected = true;
								}
							}
							else if (PGMGridView[j, iR].Selected && copy == string.Empty)
							{
								copy = (string)PGMGridView[j, iR].Value;
								if (Direction == 3) PGMGridView[j, iR].Selected = false;
							}
						}
					}
				}
				else
				{
					// The upward scan starts at the last row and last column, so the lowest,
					// rightmost selected cell is the source and the cells above it are filled.
					// Mode 5 moves the current cell upwards the same way mode 3 moves it down.
					for (int iR = PGMGridView.RowCount - 1; iR >= 0; iR--)
					{
						for (int j = (PGMGridView.Columns.Count - 1); j >= 0; j--)
						{
							if (PGMGridView[j, iR].Selected && copy != string.Empty)
							{
								PGMGridView[j, iR].Value = copy;
								if (Direction == 5)
								{
									PGMGridView.CurrentCell = PGMGridView[j, iR];
									PGMGridView[j, iR].Selected = true;
								}
							}
							else if (PGMGridView[j, iR].Selected && copy == string.Empty)
							{
								copy = (string)PGMGridView[j, iR].Value;
								if (Direction == 5) PGMGridView[j, iR].Selected = false;
							}
						}
					}
				}
			}
			catch (Exception)
			{
				return;
			}
		}



	}
}

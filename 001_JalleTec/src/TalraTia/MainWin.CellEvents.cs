namespace TalraTia
{
    using System.Windows.Forms;
    using JalleTec.Datas;

    partial class MainWin
    {
        #region Windows-Form-Code

        public static string DesriptName;
        public static int PGMFileNo = 0;
        private void PGMGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click may have opened the cell's editor, which would write the old text
            // back over the value a dialog sets.
            PGMGridView.EndEdit();
            switch (PGMFileNo)
            {

                case 2:
                    new FuncKeys().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;

                case 3:
                    new SubDepartment().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 4:
                    new Items().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 5:
                    new Departments().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 6:
                    new Groups().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 7:
                    new Clerks().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 9:
                    new ClerkLocation().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 11:
                    new Financial().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 17:
                    new ClerkReport().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 18:
                    new ShopReport().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 23:
                    new SpecialChar().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 24:
                    new Printer().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 32:
                    new ReceiptMsg().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 33:
                    new TextRecall().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 34:
                    new MoneyDec().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 37:
                    new Customer().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 40:
                    new TaxTable().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 41:
                    new MixMatch().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 42:
                    new CustomerGroup().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 50:
                    new SetMenu().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 51:
                    new Pulldown().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 52:
                    new CondimentGroup().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 53:
                    new PreparationGroup().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 54:
                    new SelectionKey().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 60:
                    new Provision().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 61:
                    new Currency().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 62:
                    new Scheduler().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 85:
                    new Floorplan().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 77:
                    new NonePLU().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 78:
                    new MultiEAN().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 88:
                    new JalleTec.Views.MailAddress().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 102:
                    new Keypad().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 804:
                    new AddItemPGM().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 811:
                    new ReportCharacter().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 822:
                    new VoidReason().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 867:
                    new OrderChar().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 941:
                    new AddItemChar().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                case 944:
                    new TimeAttendReason().PGMGridView_CellDoubleClick(PGMGridView, sender, e);
                    break;
                default:
                    break;
            }
        }
        public bool AllFieldsInsert(DataGridView FuncView)
        {

            bool result = true;

            switch (PGMFileNo)
            {
                case 2:
                    result= new FuncKeys().AllFieldsInsert(PGMGridView);
                    break;
                case 3:
                    result = new SubDepartment().AllFieldsInsert(PGMGridView);
                    break;
                case 4:
                    result = new Items().AllFieldsInsert(PGMGridView);
                    break;
                case 5:
                    result = new Departments().AllFieldsInsert(PGMGridView);
                    break;
                case 6:
                    result = new Groups().AllFieldsInsert(PGMGridView);
                    break;
                case 7:
                    result = new Clerks().AllFieldsInsert(PGMGridView);
                    break;
                case 9:
                    result = new ClerkLocation().AllFieldsInsert(PGMGridView);
                    break;
                case 17:
                    result=new ClerkReport().AllFieldsInsert(PGMGridView);
                    break;
                case 18:
                    result = new ShopReport().AllFieldsInsert(PGMGridView);
                    break;
                case 23:
                    result = new SpecialChar().AllFieldsInsert(PGMGridView);
                    break;
                case 24:
                    result = new Printer().AllFieldsInsert(PGMGridView);
                    break;
                case 32:
                    result = new ReceiptMsg().AllFieldsInsert(PGMGridView);
                    break;
                case 33:
                    result = new TextRecall().AllFieldsInsert(PGMGridView);
                    break;
                case 34:
                    result = new MoneyDec().AllFieldsInsert(PGMGridView);
                    break;
                case 37:
                    result = new Customer().AllFieldsInsert(PGMGridView);
                    break;
                case 40:
                    result = new TaxTable().AllFieldsInsert(PGMGridView);
                    break;
                case 41:
                    result = new MixMatch().AllFieldsInsert(PGMGridView);
                    break;
                case 42:
                    result = new CustomerGroup().AllFieldsInsert(PGMGridView);
                    break;
                case 50:
                    result = new SetMenu().AllFieldsInsert(PGMGridView);
                    break;
                case 51:
                    result = new Pulldown().AllFieldsInsert(PGMGridView);
                    break;
                case 52:
                    result = new CondimentGroup().AllFieldsInsert(PGMGridView);
                    break;
                case 53:
                    result = new PreparationGroup().AllFieldsInsert(PGMGridView);
                    break;
                case 54:
                    result = new SelectionKey().AllFieldsInsert(PGMGridView);
                    break;
                case 60:
                    result = new Provision().AllFieldsInsert(PGMGridView);
                    break;
                case 61:
                    result = new Currency().AllFieldsInsert(PGMGridView);
                    break;
                case 62:
                    result = new Scheduler().AllFieldsInsert(PGMGridView);
                    break;
                case 85:
                    result = new Floorplan().AllFieldsInsert(PGMGridView);
                    break;
                case 77:
                    result = new NonePLU().AllFieldsInsert(PGMGridView);
                    break;
                case 78:
                    result = new MultiEAN().AllFieldsInsert(PGMGridView);
                    break;
                case 88:
                    result = new JalleTec.Views.MailAddress().AllFieldsInsert(PGMGridView);
                    break;
                case 102:
                    result = new Keypad().AllFieldsInsert(PGMGridView);
                    break;
                case 804:
                    result = new AddItemPGM().AllFieldsInsert(PGMGridView);
                    break;
                case 811:
                    result = new ReportCharacter().AllFieldsInsert(PGMGridView);
                    break;
                case 822:
                    result = new VoidReason().AllFieldsInsert(PGMGridView);
                    break;
                case 867:
                    result = new OrderChar().AllFieldsInsert(PGMGridView);
                    break;
                case 941:
                    result = new AddItemChar().AllFieldsInsert(PGMGridView);
                    break;
                case 944:
                    result = new TimeAttendReason().AllFieldsInsert(PGMGridView);
                    break;
            }
            return result;
        }

        private void GetFileDescription(int FileNo)
        {

            switch (FileNo)
            {
                case 2:
                    DesriptName = funcKeysToolStripMenuItem.Text;
                    break;
                case 3:
                    DesriptName = subdepartmentToolStripMenuItem.Text;
                    break;

                case 4:
                    DesriptName = itemsToolStripMenuItem1.Text;
                    break;
                case 5:
                    DesriptName = departmentsToolStripMenuItem.Text;
                    break;
                case 6:
                    DesriptName = groupsToolStripMenuItem.Text;
                    break;

                case 7:
                    DesriptName = clerkToolStripMenuItem1.Text;
                    break;
                case 9:
                    DesriptName = locationToolStripMenuItem.Text + " " + clerkToolStripMenuItem2?.ToString();
                    break;
                case 11:
                    DesriptName = financialToolStripMenuItem.Text;
                    break;
                case 17:
                    DesriptName = clerkReportToolStripMenuItem.Text;
                    break;
                case 18:
                    DesriptName = shopReportToolStripMenuItem.Text;
                    break;
                case 23:
                    DesriptName = specialCharacterToolStripMenuItem.Text;
                    break;
                case 24:
                    DesriptName = printerToolStripMenuItem.Text;
                    break;
                case 33:
                    DesriptName = textRecallToolStripMenuItem.Text;
                    break;
                case 34:
                    DesriptName = moneyDeclarationToolStripMenuItem.Text;
                    break;
                case 37:
                    DesriptName = CustToolStripMenuItem.Text;
                    break;
                case 40:
                    DesriptName = TaxToolStripMenuItem.Text;
                    break;
                case 41:
                    DesriptName = mixMatchToolStripMenuItem.Text;
                    break;
                case 42:
                    DesriptName = customerGroupToolStripMenuItem.Text;
                    break;
                case 50:
                    DesriptName = setMenuToolStripMenuItem.Text;
                    break;
                case 51:
                    DesriptName = pulldownGroupToolStripMenuItem.Text;
                    break;
                case 52:
                    DesriptName = condimentSelectionToolStripMenuItem.Text;
                    break;
                case 53:
                    DesriptName = preparationSelectionToolStripMenuItem.Text;
                    break;
                case 54:
                    DesriptName = selectionKeyToolStripMenuItem.Text;
                    break;
                case 60:
                    DesriptName = provisionToolStripMenuItem.Text;
                    break;
                case 61:
                    DesriptName = currencyToolStripMenuItem.Text;
                    break;
                case 62:
                    DesriptName = schedulerToolStripMenuItem.Text;
                    break;
                case 77:
                    DesriptName = nonePLUToolStripMenuItem.Text;
                    break;
                case 78:
                    DesriptName = multiEANToolStripMenuItem.Text;
                    break;
                case 88:
                    DesriptName = mailAdressToolStripMenuItem.Text;
                    break;
                case 102:
                    DesriptName = keypadToolStripMenuItem.Text;
                    break;
                case 804:
                    DesriptName = additionalItemsToolStripMenuItem.Text;
                    break;
                case 811:
                    DesriptName = reportsToolStripMenuItem1.Text;
                    break;
                case 822:
                    DesriptName = voidReasonToolStripMenuItem.Text;
                    break;
                case 867:
                    DesriptName = orderCharToolStripMenuItem.Text;
                    break;
                case 941:
                    DesriptName = additionalItemtextToolStripMenuItem.Text;
                    break;
                case 944:
                    DesriptName = timeToolStripMenuItem.Text;
                    break;
                default:
                    break;
            }
        }
        private void PGMGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < PGMGridView.RowCount - 1 && e.RowIndex >= 0)
            {
                switch (PGMFileNo)
                {
                    case 2:
                        JalleTec.Datas.FuncKeys.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 3:
                        JalleTec.Datas.SubDepartment.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 4:
                        JalleTec.Datas.Items.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 5:
                        JalleTec.Datas.Departments.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 6:
                        JalleTec.Datas.Groups.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 7:
                        JalleTec.Datas.Clerks.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 9:
                        JalleTec.Datas.ClerkLocation.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 11:
                        JalleTec.Datas.Financial.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 17:
                        JalleTec.Datas.ClerkReport.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 18:
                        JalleTec.Datas.ShopReport.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 23:
                        JalleTec.Datas.SpecialChar.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 24:
                        JalleTec.Datas.Printer.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 32:
                        JalleTec.Datas.ReceiptMsg.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 33:
                        JalleTec.Datas.TextRecall.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 34:
                        JalleTec.Datas.MoneyDec.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 37:
                        JalleTec.Datas.Customer.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 40:
                        JalleTec.Datas.TaxTable.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 41:
                        JalleTec.Datas.MixMatch.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 42:
                        JalleTec.Datas.CustomerGroup.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 50:
                        JalleTec.Datas.SetMenu.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 51:
                        JalleTec.Datas.Pulldown.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 52:
                        JalleTec.Datas.CondimentGroup.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 53:
                        JalleTec.Datas.PreparationGroup.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 54:
                        JalleTec.Datas.SelectionKey.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 60:
                        JalleTec.Datas.Provision.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 61:
                        JalleTec.Datas.Currency.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 62:
                        JalleTec.Datas.Scheduler.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 85:
                        JalleTec.Datas.Floorplan.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;

                    case 77:
                        JalleTec.Datas.NonePLU.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 78:
                        JalleTec.Datas.MultiEAN.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 88:
                        JalleTec.Views.MailAddress.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 102:
                        JalleTec.Datas.Keypad.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;

                    case 804:
                        JalleTec.Datas.AddItemPGM.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 811:
                        JalleTec.Datas.ReportCharacter.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 822:
                        JalleTec.Datas.VoidReason.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 867:
                        JalleTec.Datas.OrderChar.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 941:
                        JalleTec.Datas.AddItemChar.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    case 944:
                        JalleTec.Datas.TimeAttendReason.PGMGridView_CellEndEdit(PGMGridView, sender, e);
                        break;
                    default:
                        break;
                }

            }
        }
        #endregion

        private ToolStripMenuItem funcKeysToolStripMenuItem;
        private ToolStripMenuItem selectionKeyToolStripMenuItem;
        private ToolStripMenuItem keypadToolStripMenuItem;
        private ToolStripMenuItem groupsToolStripMenuItem;
        private ToolStripMenuItem departmentsToolStripMenuItem;
        private ToolStripMenuItem subdepartmentToolStripMenuItem;
        private ToolStripMenuItem itemsToolStripMenuItem1;
        private ToolStripMenuItem setMenuToolStripMenuItem;
        private ToolStripMenuItem pulldownGroupToolStripMenuItem;
        private ToolStripMenuItem condimentSelectionToolStripMenuItem;
        private ToolStripMenuItem preparationSelectionToolStripMenuItem;
        private ToolStripMenuItem nonePLUToolStripMenuItem;
        private ToolStripMenuItem multiEANToolStripMenuItem;
        private ToolStripMenuItem additionalItemsToolStripMenuItem;
        private ToolStripMenuItem additionalItemtextToolStripMenuItem;
        private ToolStripMenuItem clerkToolStripMenuItem1;
        private ToolStripMenuItem locationToolStripMenuItem;
        private ToolStripMenuItem clerkToolStripMenuItem2;
        private ToolStripMenuItem clerkReportToolStripMenuItem;
        private ToolStripMenuItem provisionToolStripMenuItem;
        private ToolStripMenuItem financialToolStripMenuItem;
        private ToolStripMenuItem specialCharacterToolStripMenuItem;
        private ToolStripMenuItem textRecallToolStripMenuItem;
        private ToolStripMenuItem voidReasonToolStripMenuItem;
        private ToolStripMenuItem orderCharToolStripMenuItem;
        private ToolStripMenuItem printerToolStripMenuItem;
        private ToolStripMenuItem shopReportToolStripMenuItem;
        private ToolStripMenuItem moneyDeclarationToolStripMenuItem;
        private ToolStripMenuItem TaxToolStripMenuItem;
        private ToolStripMenuItem CustToolStripMenuItem;
        private ToolStripMenuItem customerGroupToolStripMenuItem;
        private ToolStripMenuItem currencyToolStripMenuItem;
        private ToolStripMenuItem schedulerToolStripMenuItem;
        private ToolStripMenuItem mailAdressToolStripMenuItem;
        private ToolStripMenuItem timeToolStripMenuItem;
        private ToolStripMenuItem mixMatchToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem1;
        private System.ComponentModel.IContainer components = null;
        private MenuStrip MainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openMainMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem receiveToolStripMenuItem;
        private ToolStripMenuItem sendToolStripMenuItem;
        private ToolStripMenuItem backupToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem1;
        private ToolStripMenuItem cloudReceiveToolStripMenuItem;
        private ToolStripMenuItem cloudSendToolStripMenuItem;
        private ToolStripMenuItem keyboardToolStripMenuItem;
        private ToolStripMenuItem itemsToolStripMenuItem;
        private ToolStripMenuItem itemStockToolStripMenuItem;
        private ToolStripMenuItem clerkToolStripMenuItem;
        private ToolStripMenuItem tableToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripMenuItem receiptMessageToolStripMenuItem;
        private ToolStripMenuItem receiptToolStripMenuItem;
        private ToolStripMenuItem receiptLogoToolStripMenuItem1;
        private ToolStripMenuItem receiptTextToolStripMenuItem;
        private ToolStripMenuItem receiptEndToolStripMenuItem;
        private ToolStripMenuItem invoiceToolStripMenuItem;
        private ToolStripMenuItem invoiceLogoToolStripMenuItem1;
        private ToolStripMenuItem invoiceTextToolStripMenuItem1;
        private ToolStripMenuItem invoiceEndToolStripMenuItem1;
        private ToolStripMenuItem invoiceNumberToolStripMenuItem1;
        private ToolStripMenuItem invoiceCopyToolStripMenuItem;
        private ToolStripMenuItem serveMessageToolStripMenuItem;
        private ToolStripMenuItem addOnMessageToolStripMenuItem;
        private ToolStripMenuItem reportToolStrip;
        private ToolStripMenuItem orderToolStripMenuItem;
        private ToolStripMenuItem orderLogoToolStripMenuItem;
        private ToolStripMenuItem orderEndToolStripMenuItem;
        private ToolStripMenuItem slipToolStripMenuItem;
        private ToolStripMenuItem slipLogoToolStripMenuItem;
        private ToolStripMenuItem slipEndToolStripMenuItem;
        private ToolStripMenuItem customerDisplayToolStripMenuItem;
        private ToolStripMenuItem SpecialsToolStripMenuItem;
        private ToolStripMenuItem pointsReceiptTextToolStripMenuItem;
        private ToolStripMenuItem retoureTextToolStripMenuItem1;
        private ToolStripMenuItem deliveryNoteToolStripMenuItem;
        private ToolStripMenuItem dutchRctToolStripMenuItem;
        private ToolStripMenuItem tSEAusfallToolStripMenuItem;
        private ToolStripMenuItem gutscheinToolStripMenuItem;
        private ToolStripMenuItem couponMessageIIToolStripMenuItem;
        private ToolStripMenuItem eKaBSTextToolStripMenuItem;
        private ToolStripMenuItem qRCodeTextToolStripMenuItem;
        private ToolStripMenuItem companyMessageToolStripMenuItem;
        private ToolStripMenuItem systemToolStripMenuItem;
        private ToolStripMenuItem floorplanToolStripMenuItem;
        private ToolStripMenuItem generalFeaturesToolStripMenuItem;
        private ToolStripMenuItem systemSetToolStripMenuItem;
        private ToolStripMenuItem speicherToolStripMenuItem;
        private ToolStripMenuItem SystemKeyStripMenuItem;
        private ToolStripMenuItem displayStripMenuItem;
        private ToolStripMenuItem receiptPrinterStripMenuItem;
        private ToolStripMenuItem orderPrinterStripMenuItem;
        private ToolStripMenuItem checktrackingToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem fiscalToolStripMenuItem;
        private ToolStripMenuItem scanningToolStripMenuItem;
        private ToolStripMenuItem networkToolStripMenuItem;
        private ToolStripMenuItem reporterToolStripMenuItem;
        private ToolStripMenuItem customerControlToolStripMenuItem;
        private ToolStripMenuItem connectionToolStripMenuItem;
        private ToolStripMenuItem hotelToolStripMenuItem;
        private ToolStripMenuItem cloudFeatureToolStripMenuItem;
        private ToolStripMenuItem drinkdispenserToolStripMenuItem;
        private ToolStripMenuItem eFTFunctionToolStripMenuItem1;
        private ToolStripMenuItem customerDisplayToolStripMenuItem2;
        private ToolStripMenuItem scaleToolStripMenuItem;
        private ToolStripMenuItem eKaBSToolStripMenuItem;
        private ToolStripMenuItem backeryToolStripMenuItem;
        private ToolStripMenuItem floorplanToolStripMenuItem1;
        private ToolStripMenuItem customerToolStripMenuItem1;
        private ToolStripMenuItem stockToolStripMenuItem;
        private ToolStripMenuItem cloudToolStripMenuItem;
        private ToolStripMenuItem signOnToolStripMenuItem;
        private ToolStripMenuItem shopStatusToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem infoAboutJalleTecToolStripMenuItem;
        private ToolStripMenuItem tSEMeldungToolStripMenuItem;
        private ToolStripMenuItem datenBearbeitenToolStripMenuItem;
        private ToolStripMenuItem datenEmpfangenToolStripMenuItem;
        private Panel panel1;
        private TableLayoutPanel backGoundLayout;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label CloudSignedOn;
        private Button SingleFile;
        private Label BackupName;
        private ToolStripMenuItem unversalPrinterToolStripMenuItem;
        private static bool EnabledCloudSystem = false;
        private string LastPGMName = "";
    }
}

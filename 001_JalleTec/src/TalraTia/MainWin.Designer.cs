using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TalraTia {
    public partial class MainWin : Form {
        /// <summary>
        /// Layout stays suspended until every control is set, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWin));
            MainMenu = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openMainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            cloudReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cloudSendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            keyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            funcKeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            selectionKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            keypadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            departmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            subdepartmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            setMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pulldownGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            condimentSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            preparationSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nonePLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            multiEANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            additionalItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            additionalItemtextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mixMatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clerkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clerkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            locationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clerkToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clerkReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            provisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            financialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            specialCharacterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiptMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiptLogoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            receiptTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiptEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            invoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            invoiceLogoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            invoiceTextToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            invoiceEndToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            invoiceNumberToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            invoiceCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            serveMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addOnMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            orderLogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            orderEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            slipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            slipLogoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            slipEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            customerDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SpecialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pointsReceiptTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            retoureTextToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            deliveryNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dutchRctToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tSEAusfallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gutscheinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            couponMessageIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eKaBSTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            qRCodeTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            companyMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            textRecallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            voidReasonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            orderCharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            timeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            printerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            floorplanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shopReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            generalFeaturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            systemSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            speicherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SystemKeyStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            displayStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            receiptPrinterStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            orderPrinterStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            checktrackingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fiscalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scanningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            networkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reporterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            customerControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hotelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cloudFeatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            drinkdispenserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eFTFunctionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            customerDisplayToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            scaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eKaBSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            backeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            floorplanToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            moneyDeclarationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            TaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            customerGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            currencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            schedulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mailAdressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            customerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cloudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            signOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shopStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infoAboutJalleTecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tSEMeldungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            datenBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            datenEmpfangenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            backGoundLayout = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            CloudSignedOn = new System.Windows.Forms.Label();
            SingleFile = new System.Windows.Forms.Button();
            SaveButton = new System.Windows.Forms.Button();
            InsertButton = new System.Windows.Forms.Button();
            DeleteButton = new System.Windows.Forms.Button();
            CopyButton = new System.Windows.Forms.Button();
            BackupName = new System.Windows.Forms.Label();
            FileNo = new System.Windows.Forms.Label();
            PGMGridView = new System.Windows.Forms.DataGridView();
            unversalPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MainMenu.SuspendLayout();
            panel1.SuspendLayout();
            backGoundLayout.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PGMGridView).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            MainMenu.BackColor = System.Drawing.SystemColors.ScrollBar;
            MainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, keyboardToolStripMenuItem, itemsToolStripMenuItem, clerkToolStripMenuItem, textToolStripMenuItem, systemToolStripMenuItem, stockToolStripMenuItem, cloudToolStripMenuItem, helpToolStripMenuItem });
            MainMenu.Location = new System.Drawing.Point(0, 0);
            MainMenu.Name = "MainMenu";
            MainMenu.Size = new System.Drawing.Size(993, 24);
            MainMenu.TabIndex = 1;
            MainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { newToolStripMenuItem, openMainMenuItem, saveToolStripMenuItem, saveAsToolStripMenuItem, receiveToolStripMenuItem, sendToolStripMenuItem, backupToolStripMenuItem, restoreToolStripMenuItem, importToolStripMenuItem1, cloudReceiveToolStripMenuItem, cloudSendToolStripMenuItem });
            fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            newToolStripMenuItem.Text = "New";
            newToolStripMenuItem.Click += newToolStripMenuItem_Click;
            // 
            // openMainMenuItem
            // 
            openMainMenuItem.Name = "openMainMenuItem";
            openMainMenuItem.Size = new System.Drawing.Size(156, 22);
            openMainMenuItem.Text = "Open";
            openMainMenuItem.Click += openMainMenuItem_Click;
            // 
            // saveToolStripMenuItem
            // 
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            saveToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            saveToolStripMenuItem.Text = "Save";
            saveToolStripMenuItem.Click += saveToolStripMenuItem_Click;
            // 
            // saveAsToolStripMenuItem
            // 
            saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            saveAsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            saveAsToolStripMenuItem.Text = "Save as";
            saveAsToolStripMenuItem.Click += saveAsToolStripMenuItem_Click;
            // 
            // receiveToolStripMenuItem
            // 
            receiveToolStripMenuItem.Name = "receiveToolStripMenuItem";
            receiveToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            receiveToolStripMenuItem.Text = "Receive";
            receiveToolStripMenuItem.Click += receiveToolStripMenuItem_Click;
            // 
            // sendToolStripMenuItem
            // 
            sendToolStripMenuItem.Name = "sendToolStripMenuItem";
            sendToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            sendToolStripMenuItem.Text = "Send";
            sendToolStripMenuItem.Click += sendToolStripMenuItem_Click;
            // 
            // backupToolStripMenuItem
            // 
            backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            backupToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            backupToolStripMenuItem.Text = "Backup";
            backupToolStripMenuItem.Click += backupToolStripMenuItem_Click;
            // 
            // restoreToolStripMenuItem
            // 
            restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            restoreToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            restoreToolStripMenuItem.Text = "Restore";
            restoreToolStripMenuItem.Click += restoreToolStripMenuItem_Click;
            // 
            // importToolStripMenuItem1
            // 
            importToolStripMenuItem1.Name = "importToolStripMenuItem1";
            importToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            importToolStripMenuItem1.Text = "Import";
            importToolStripMenuItem1.Click += importToolStripMenuItem1_Click;
            // 
            // cloudReceiveToolStripMenuItem
            // 
            cloudReceiveToolStripMenuItem.Name = "cloudReceiveToolStripMenuItem";
            cloudReceiveToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            cloudReceiveToolStripMenuItem.Text = "Cloud Receive";
            cloudReceiveToolStripMenuItem.Click += cloudReceiveToolStripMenuItem_Click;
            // 
            // cloudSendToolStripMenuItem
            // 
            cloudSendToolStripMenuItem.Name = "cloudSendToolStripMenuItem";
            cloudSendToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            cloudSendToolStripMenuItem.Text = "Cloud Send";
            cloudSendToolStripMenuItem.Click += cloudSendToolStripMenuItem_Click;
            // 
            // keyboardToolStripMenuItem
            // 
            keyboardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { funcKeysToolStripMenuItem, selectionKeyToolStripMenuItem, keypadToolStripMenuItem });
            keyboardToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            keyboardToolStripMenuItem.Name = "keyboardToolStripMenuItem";
            keyboardToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            keyboardToolStripMenuItem.Text = "Keyboard";
            // 
            // funcKeysToolStripMenuItem
            // 
            funcKeysToolStripMenuItem.Name = "funcKeysToolStripMenuItem";
            funcKeysToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            funcKeysToolStripMenuItem.Text = "FuncKeys";
            funcKeysToolStripMenuItem.Click += funcKeysToolStripMenuItem_Click;
            // 
            // selectionKeyToolStripMenuItem
            // 
            selectionKeyToolStripMenuItem.Name = "selectionKeyToolStripMenuItem";
            selectionKeyToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            selectionKeyToolStripMenuItem.Text = "Selection Key";
            selectionKeyToolStripMenuItem.Click += selectionKeyToolStripMenuItem_Click;
            // 
            // keypadToolStripMenuItem
            // 
            keypadToolStripMenuItem.Name = "keypadToolStripMenuItem";
            keypadToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            keypadToolStripMenuItem.Text = "Keypad";
            keypadToolStripMenuItem.Click += keypadToolStripMenuItem_Click;
            // 
            // itemsToolStripMenuItem
            // 
            itemsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { groupsToolStripMenuItem, departmentsToolStripMenuItem, subdepartmentToolStripMenuItem, itemsToolStripMenuItem1, setMenuToolStripMenuItem, pulldownGroupToolStripMenuItem, condimentSelectionToolStripMenuItem, preparationSelectionToolStripMenuItem, itemStockToolStripMenuItem, nonePLUToolStripMenuItem, multiEANToolStripMenuItem, additionalItemsToolStripMenuItem, additionalItemtextToolStripMenuItem, mixMatchToolStripMenuItem });
            itemsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            itemsToolStripMenuItem.Name = "itemsToolStripMenuItem";
            itemsToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            itemsToolStripMenuItem.Text = "Items";
            // 
            // groupsToolStripMenuItem
            // 
            groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            groupsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            groupsToolStripMenuItem.Text = "Groups";
            groupsToolStripMenuItem.Click += groupsToolStripMenuItem_Click;
            // 
            // departmentsToolStripMenuItem
            // 
            departmentsToolStripMenuItem.Name = "departmentsToolStripMenuItem";
            departmentsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            departmentsToolStripMenuItem.Text = "Departments";
            departmentsToolStripMenuItem.Click += departmentsToolStripMenuItem_Click;
            // 
            // subdepartmentToolStripMenuItem
            // 
            subdepartmentToolStripMenuItem.Name = "subdepartmentToolStripMenuItem";
            subdepartmentToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            subdepartmentToolStripMenuItem.Text = "Subdepartment";
            subdepartmentToolStripMenuItem.Click += subdepartmentToolStripMenuItem_Click;
            // 
            // itemsToolStripMenuItem1
            // 
            itemsToolStripMenuItem1.Name = "itemsToolStripMenuItem1";
            itemsToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            itemsToolStripMenuItem1.Text = "Items";
            itemsToolStripMenuItem1.Click += itemsToolStripMenuItem1_Click;
            // 
            // setMenuToolStripMenuItem
            // 
            setMenuToolStripMenuItem.Name = "setMenuToolStripMenuItem";
            setMenuToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            setMenuToolStripMenuItem.Text = "Set Menu";
            setMenuToolStripMenuItem.Click += setMenuToolStripMenuItem_Click;
            // 
            // pulldownGroupToolStripMenuItem
            // 
            pulldownGroupToolStripMenuItem.Name = "pulldownGroupToolStripMenuItem";
            pulldownGroupToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            pulldownGroupToolStripMenuItem.Text = "Pulldown Group";
            pulldownGroupToolStripMenuItem.Click += pulldownGroupToolStripMenuItem_Click;
            // 
            // condimentSelectionToolStripMenuItem
            // 
            condimentSelectionToolStripMenuItem.Name = "condimentSelectionToolStripMenuItem";
            condimentSelectionToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            condimentSelectionToolStripMenuItem.Text = "Condiment Selection";
            condimentSelectionToolStripMenuItem.Click += condimentSelectionToolStripMenuItem_Click;
            // 
            // preparationSelectionToolStripMenuItem
            // 
            preparationSelectionToolStripMenuItem.Name = "preparationSelectionToolStripMenuItem";
            preparationSelectionToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            preparationSelectionToolStripMenuItem.Text = "Preparation Selection";
            preparationSelectionToolStripMenuItem.Click += preparationSelectionToolStripMenuItem_Click;
            // 
            // itemStockToolStripMenuItem
            // 
            itemStockToolStripMenuItem.Name = "itemStockToolStripMenuItem";
            itemStockToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            itemStockToolStripMenuItem.Text = "Item Stock";
            itemStockToolStripMenuItem.Click += itemStockToolStripMenuItem_Click;
            // 
            // nonePLUToolStripMenuItem
            // 
            nonePLUToolStripMenuItem.Name = "nonePLUToolStripMenuItem";
            nonePLUToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            nonePLUToolStripMenuItem.Text = "None PLU";
            nonePLUToolStripMenuItem.Click += nonePLUToolStripMenuItem_Click;
            // 
            // multiEANToolStripMenuItem
            // 
            multiEANToolStripMenuItem.Name = "multiEANToolStripMenuItem";
            multiEANToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            multiEANToolStripMenuItem.Text = "Multi EAN";
            multiEANToolStripMenuItem.Click += multiEANToolStripMenuItem_Click;
            // 
            // additionalItemsToolStripMenuItem
            // 
            additionalItemsToolStripMenuItem.Name = "additionalItemsToolStripMenuItem";
            additionalItemsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            additionalItemsToolStripMenuItem.Text = "Additional ItemPGM";
            additionalItemsToolStripMenuItem.Click += additionalItemsToolStripMenuItem_Click;
            // 
            // additionalItemtextToolStripMenuItem
            // 
            additionalItemtextToolStripMenuItem.Name = "additionalItemtextToolStripMenuItem";
            additionalItemtextToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            additionalItemtextToolStripMenuItem.Text = "Additional Itemtext";
            additionalItemtextToolStripMenuItem.Click += additionalItemtextToolStripMenuItem_Click;
            // 
            // mixMatchToolStripMenuItem
            // 
            mixMatchToolStripMenuItem.Name = "mixMatchToolStripMenuItem";
            mixMatchToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            mixMatchToolStripMenuItem.Text = "Mix&&Match";
            mixMatchToolStripMenuItem.Click += mixMatchToolStripMenuItem_Click;
            // 
            // clerkToolStripMenuItem
            // 
            clerkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { clerkToolStripMenuItem1, locationToolStripMenuItem, clerkReportToolStripMenuItem, provisionToolStripMenuItem });
            clerkToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            clerkToolStripMenuItem.Name = "clerkToolStripMenuItem";
            clerkToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            clerkToolStripMenuItem.Text = "Clerk";
            // 
            // clerkToolStripMenuItem1
            // 
            clerkToolStripMenuItem1.Name = "clerkToolStripMenuItem1";
            clerkToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            clerkToolStripMenuItem1.Text = "Clerk";
            clerkToolStripMenuItem1.Click += clerkToolStripMenuItem1_Click;
            // 
            // locationToolStripMenuItem
            // 
            locationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { clerkToolStripMenuItem2, tableToolStripMenuItem });
            locationToolStripMenuItem.Name = "locationToolStripMenuItem";
            locationToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            locationToolStripMenuItem.Text = "Location";
            // 
            // clerkToolStripMenuItem2
            // 
            clerkToolStripMenuItem2.Name = "clerkToolStripMenuItem2";
            clerkToolStripMenuItem2.Size = new System.Drawing.Size(104, 22);
            clerkToolStripMenuItem2.Text = "Clerk";
            clerkToolStripMenuItem2.Click += clerkToolStripMenuItem2_Click;
            // 
            // tableToolStripMenuItem
            // 
            tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            tableToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            tableToolStripMenuItem.Text = "Table";
            tableToolStripMenuItem.Click += tableToolStripMenuItem_Click;
            // 
            // clerkReportToolStripMenuItem
            // 
            clerkReportToolStripMenuItem.Name = "clerkReportToolStripMenuItem";
            clerkReportToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            clerkReportToolStripMenuItem.Text = "Clerk Report";
            clerkReportToolStripMenuItem.Click += clerkReportToolStripMenuItem_Click;
            // 
            // provisionToolStripMenuItem
            // 
            provisionToolStripMenuItem.Name = "provisionToolStripMenuItem";
            provisionToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            provisionToolStripMenuItem.Text = "Provision";
            provisionToolStripMenuItem.Click += provisionToolStripMenuItem_Click;
            // 
            // textToolStripMenuItem
            // 
            textToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { financialToolStripMenuItem, specialCharacterToolStripMenuItem, receiptMessageToolStripMenuItem, companyMessageToolStripMenuItem, textRecallToolStripMenuItem, voidReasonToolStripMenuItem, orderCharToolStripMenuItem, timeToolStripMenuItem, reportsToolStripMenuItem1 });
            textToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            textToolStripMenuItem.Name = "textToolStripMenuItem";
            textToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            textToolStripMenuItem.Text = "Text";
            // 
            // financialToolStripMenuItem
            // 
            financialToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            financialToolStripMenuItem.Name = "financialToolStripMenuItem";
            financialToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            financialToolStripMenuItem.Text = "Financial";
            financialToolStripMenuItem.Click += financialToolStripMenuItem_Click;
            // 
            // specialCharacterToolStripMenuItem
            // 
            specialCharacterToolStripMenuItem.Name = "specialCharacterToolStripMenuItem";
            specialCharacterToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            specialCharacterToolStripMenuItem.Text = "Special Character";
            specialCharacterToolStripMenuItem.Click += specialCharacterToolStripMenuItem_Click;
            // 
            // receiptMessageToolStripMenuItem
            // 
            receiptMessageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { receiptToolStripMenuItem, invoiceToolStripMenuItem, reportToolStrip, orderToolStripMenuItem, slipToolStripMenuItem, customerDisplayToolStripMenuItem, SpecialsToolStripMenuItem });
            receiptMessageToolStripMenuItem.Name = "receiptMessageToolStripMenuItem";
            receiptMessageToolStripMenuItem.Overflow = ToolStripItemOverflow.Always;
            receiptMessageToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            receiptMessageToolStripMenuItem.Text = "Receipt Message";
            // 
            // receiptToolStripMenuItem
            // 
            receiptToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { receiptLogoToolStripMenuItem1, receiptTextToolStripMenuItem, receiptEndToolStripMenuItem });
            receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            receiptToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            receiptToolStripMenuItem.Text = "Receipt";
            // 
            // receiptLogoToolStripMenuItem1
            // 
            receiptLogoToolStripMenuItem1.Name = "receiptLogoToolStripMenuItem1";
            receiptLogoToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            receiptLogoToolStripMenuItem1.Text = "Receipt Logo";
            receiptLogoToolStripMenuItem1.Click += receiptLogoToolStripMenuItem1_Click;
            // 
            // receiptTextToolStripMenuItem
            // 
            receiptTextToolStripMenuItem.Name = "receiptTextToolStripMenuItem";
            receiptTextToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            receiptTextToolStripMenuItem.Text = "Receipt Text";
            receiptTextToolStripMenuItem.Click += receiptTextToolStripMenuItem_Click;
            // 
            // receiptEndToolStripMenuItem
            // 
            receiptEndToolStripMenuItem.Name = "receiptEndToolStripMenuItem";
            receiptEndToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            receiptEndToolStripMenuItem.Text = "Receipt End";
            receiptEndToolStripMenuItem.Click += receiptEndToolStripMenuItem_Click;
            // 
            // invoiceToolStripMenuItem
            // 
            invoiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { invoiceLogoToolStripMenuItem1, invoiceTextToolStripMenuItem1, invoiceEndToolStripMenuItem1, invoiceNumberToolStripMenuItem1, invoiceCopyToolStripMenuItem, serveMessageToolStripMenuItem, addOnMessageToolStripMenuItem });
            invoiceToolStripMenuItem.Name = "invoiceToolStripMenuItem";
            invoiceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            invoiceToolStripMenuItem.Text = "Invoice";
            // 
            // invoiceLogoToolStripMenuItem1
            // 
            invoiceLogoToolStripMenuItem1.Name = "invoiceLogoToolStripMenuItem1";
            invoiceLogoToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            invoiceLogoToolStripMenuItem1.Text = "Invoice Logo";
            invoiceLogoToolStripMenuItem1.Click += invoiceLogoToolStripMenuItem1_Click;
            // 
            // invoiceTextToolStripMenuItem1
            // 
            invoiceTextToolStripMenuItem1.Name = "invoiceTextToolStripMenuItem1";
            invoiceTextToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            invoiceTextToolStripMenuItem1.Text = "Invoice Text";
            invoiceTextToolStripMenuItem1.Click += invoiceTextToolStripMenuItem1_Click;
            // 
            // invoiceEndToolStripMenuItem1
            // 
            invoiceEndToolStripMenuItem1.Name = "invoiceEndToolStripMenuItem1";
            invoiceEndToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            invoiceEndToolStripMenuItem1.Text = "Invoice End";
            invoiceEndToolStripMenuItem1.Click += invoiceEndToolStripMenuItem1_Click;
            // 
            // invoiceNumberToolStripMenuItem1
            // 
            invoiceNumberToolStripMenuItem1.Name = "invoiceNumberToolStripMenuItem1";
            invoiceNumberToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            invoiceNumberToolStripMenuItem1.Text = "Invoice Number";
            invoiceNumberToolStripMenuItem1.Click += invoiceNumberToolStripMenuItem1_Click;
            // 
            // invoiceCopyToolStripMenuItem
            // 
            invoiceCopyToolStripMenuItem.Name = "invoiceCopyToolStripMenuItem";
            invoiceCopyToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            invoiceCopyToolStripMenuItem.Text = "Invoice Copy";
            invoiceCopyToolStripMenuItem.Click += invoiceCopyToolStripMenuItem_Click;
            // 
            // serveMessageToolStripMenuItem
            // 
            serveMessageToolStripMenuItem.Name = "serveMessageToolStripMenuItem";
            serveMessageToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            serveMessageToolStripMenuItem.Text = "Serve Message";
            serveMessageToolStripMenuItem.Click += serveMessageToolStripMenuItem_Click;
            // 
            // addOnMessageToolStripMenuItem
            // 
            addOnMessageToolStripMenuItem.Name = "addOnMessageToolStripMenuItem";
            addOnMessageToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            addOnMessageToolStripMenuItem.Text = "AddOn Message";
            addOnMessageToolStripMenuItem.Click += addOnMessageToolStripMenuItem_Click;
            // 
            // reportToolStrip
            // 
            reportToolStrip.Name = "reportToolStrip";
            reportToolStrip.Size = new System.Drawing.Size(177, 22);
            reportToolStrip.Text = "Report Logo";
            reportToolStrip.Click += reportLogoToolStripMenuItem_Click;
            // 
            // orderToolStripMenuItem
            // 
            orderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { orderLogoToolStripMenuItem, orderEndToolStripMenuItem });
            orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            orderToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            orderToolStripMenuItem.Text = "Order";
            // 
            // orderLogoToolStripMenuItem
            // 
            orderLogoToolStripMenuItem.Name = "orderLogoToolStripMenuItem";
            orderLogoToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            orderLogoToolStripMenuItem.Text = "Order Logo";
            orderLogoToolStripMenuItem.Click += orderLogoToolStripMenuItem_Click;
            // 
            // orderEndToolStripMenuItem
            // 
            orderEndToolStripMenuItem.Name = "orderEndToolStripMenuItem";
            orderEndToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            orderEndToolStripMenuItem.Text = "Order End";
            orderEndToolStripMenuItem.Click += orderEndToolStripMenuItem_Click;
            // 
            // slipToolStripMenuItem
            // 
            slipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { slipLogoToolStripMenuItem, slipEndToolStripMenuItem });
            slipToolStripMenuItem.Name = "slipToolStripMenuItem";
            slipToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            slipToolStripMenuItem.Text = "Slip";
            // 
            // slipLogoToolStripMenuItem
            // 
            slipLogoToolStripMenuItem.Name = "slipLogoToolStripMenuItem";
            slipLogoToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            slipLogoToolStripMenuItem.Text = "Slip Logo";
            // 
            // slipEndToolStripMenuItem
            // 
            slipEndToolStripMenuItem.Name = "slipEndToolStripMenuItem";
            slipEndToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            slipEndToolStripMenuItem.Text = "Slip End";
            // 
            // customerDisplayToolStripMenuItem
            // 
            customerDisplayToolStripMenuItem.Name = "customerDisplayToolStripMenuItem";
            customerDisplayToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            customerDisplayToolStripMenuItem.Text = "Customer Display";
            customerDisplayToolStripMenuItem.Click += customerDisplayToolStripMenuItem_Click;
            // 
            // SpecialsToolStripMenuItem
            // 
            SpecialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { pointsReceiptTextToolStripMenuItem, retoureTextToolStripMenuItem1, deliveryNoteToolStripMenuItem, dutchRctToolStripMenuItem, tSEAusfallToolStripMenuItem, gutscheinToolStripMenuItem, couponMessageIIToolStripMenuItem, eKaBSTextToolStripMenuItem, qRCodeTextToolStripMenuItem });
            SpecialsToolStripMenuItem.Name = "SpecialsToolStripMenuItem";
            SpecialsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            SpecialsToolStripMenuItem.Text = "Specials";
            // 
            // pointsReceiptTextToolStripMenuItem
            // 
            pointsReceiptTextToolStripMenuItem.Name = "pointsReceiptTextToolStripMenuItem";
            pointsReceiptTextToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            pointsReceiptTextToolStripMenuItem.Text = "Points Receipt Text";
            pointsReceiptTextToolStripMenuItem.Click += pointsReceiptTextToolStripMenuItem_Click;
            // 
            // retoureTextToolStripMenuItem1
            // 
            retoureTextToolStripMenuItem1.Name = "retoureTextToolStripMenuItem1";
            retoureTextToolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            retoureTextToolStripMenuItem1.Text = "Retoure Message";
            retoureTextToolStripMenuItem1.Click += retoureTextToolStripMenuItem1_Click;
            // 
            // deliveryNoteToolStripMenuItem
            // 
            deliveryNoteToolStripMenuItem.Name = "deliveryNoteToolStripMenuItem";
            deliveryNoteToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            deliveryNoteToolStripMenuItem.Text = "Delivery Note";
            deliveryNoteToolStripMenuItem.Click += deliveryNoteToolStripMenuItem_Click;
            // 
            // dutchRctToolStripMenuItem
            // 
            dutchRctToolStripMenuItem.Name = "dutchRctToolStripMenuItem";
            dutchRctToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            dutchRctToolStripMenuItem.Text = "DutchRct";
            dutchRctToolStripMenuItem.Click += dutchRctToolStripMenuItem_Click;
            // 
            // tSEAusfallToolStripMenuItem
            // 
            tSEAusfallToolStripMenuItem.Name = "tSEAusfallToolStripMenuItem";
            tSEAusfallToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            tSEAusfallToolStripMenuItem.Text = "Fiscal Failure Message";
            tSEAusfallToolStripMenuItem.Click += tSEAusfallToolStripMenuItem_Click;
            // 
            // gutscheinToolStripMenuItem
            // 
            gutscheinToolStripMenuItem.Name = "gutscheinToolStripMenuItem";
            gutscheinToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            gutscheinToolStripMenuItem.Text = "Coupon Message";
            gutscheinToolStripMenuItem.Click += gutscheinToolStripMenuItem_Click;
            // 
            // couponMessageIIToolStripMenuItem
            // 
            couponMessageIIToolStripMenuItem.Name = "couponMessageIIToolStripMenuItem";
            couponMessageIIToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            couponMessageIIToolStripMenuItem.Text = "Coupon Message II";
            couponMessageIIToolStripMenuItem.Click += couponMessageIIToolStripMenuItem_Click;
            // 
            // eKaBSTextToolStripMenuItem
            // 
            eKaBSTextToolStripMenuItem.Name = "eKaBSTextToolStripMenuItem";
            eKaBSTextToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            eKaBSTextToolStripMenuItem.Text = "EKaBS Text";
            eKaBSTextToolStripMenuItem.Click += eKaBSTextToolStripMenuItem_Click;
            // 
            // qRCodeTextToolStripMenuItem
            // 
            qRCodeTextToolStripMenuItem.Name = "qRCodeTextToolStripMenuItem";
            qRCodeTextToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            qRCodeTextToolStripMenuItem.Text = "QR-Code Text";
            qRCodeTextToolStripMenuItem.Click += qRCodeTextToolStripMenuItem_Click;
            // 
            // companyMessageToolStripMenuItem
            // 
            companyMessageToolStripMenuItem.Name = "companyMessageToolStripMenuItem";
            companyMessageToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            companyMessageToolStripMenuItem.Text = "Company Message";
            companyMessageToolStripMenuItem.Click += companyMessageToolStripMenuItem_Click;
            // 
            // textRecallToolStripMenuItem
            // 
            textRecallToolStripMenuItem.Name = "textRecallToolStripMenuItem";
            textRecallToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            textRecallToolStripMenuItem.Text = "Text Recall";
            textRecallToolStripMenuItem.Click += textRecallToolStripMenuItem_Click;
            // 
            // voidReasonToolStripMenuItem
            // 
            voidReasonToolStripMenuItem.Name = "voidReasonToolStripMenuItem";
            voidReasonToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            voidReasonToolStripMenuItem.Text = "Void Reason";
            voidReasonToolStripMenuItem.Click += voidReasonToolStripMenuItem_Click;
            // 
            // orderCharToolStripMenuItem
            // 
            orderCharToolStripMenuItem.Name = "orderCharToolStripMenuItem";
            orderCharToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            orderCharToolStripMenuItem.Text = "Order Char";
            orderCharToolStripMenuItem.Click += orderCharToolStripMenuItem_Click;
            // 
            // timeToolStripMenuItem
            // 
            timeToolStripMenuItem.Name = "timeToolStripMenuItem";
            timeToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            timeToolStripMenuItem.Text = "Time Attendance Reason";
            timeToolStripMenuItem.Click += timeToolStripMenuItem_Click;
            // 
            // reportsToolStripMenuItem1
            // 
            reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            reportsToolStripMenuItem1.Size = new System.Drawing.Size(219, 22);
            reportsToolStripMenuItem1.Text = "Reports";
            reportsToolStripMenuItem1.Click += reportsToolStripMenuItem1_Click;
            // 
            // systemToolStripMenuItem
            // 
            systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { printerToolStripMenuItem, floorplanToolStripMenuItem, shopReportToolStripMenuItem, generalFeaturesToolStripMenuItem, moneyDeclarationToolStripMenuItem, TaxToolStripMenuItem, CustToolStripMenuItem, customerGroupToolStripMenuItem, currencyToolStripMenuItem, schedulerToolStripMenuItem, mailAdressToolStripMenuItem, customerToolStripMenuItem1 });
            systemToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            systemToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            systemToolStripMenuItem.Text = "System";
            // 
            // printerToolStripMenuItem
            // 
            printerToolStripMenuItem.Name = "printerToolStripMenuItem";
            printerToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            printerToolStripMenuItem.Text = "Printer";
            printerToolStripMenuItem.Click += printerToolStripMenuItem_Click;
            // 
            // floorplanToolStripMenuItem
            // 
            floorplanToolStripMenuItem.Name = "floorplanToolStripMenuItem";
            floorplanToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            floorplanToolStripMenuItem.Text = "Floorplan";
            floorplanToolStripMenuItem.Click += floorplanToolStripMenuItem_Click;
            // 
            // shopReportToolStripMenuItem
            // 
            shopReportToolStripMenuItem.Name = "shopReportToolStripMenuItem";
            shopReportToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            shopReportToolStripMenuItem.Text = "Shop Report";
            shopReportToolStripMenuItem.Click += shopReportToolStripMenuItem_Click;
            // 
            // generalFeaturesToolStripMenuItem
            // 
            generalFeaturesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { systemSetToolStripMenuItem, speicherToolStripMenuItem, SystemKeyStripMenuItem, displayStripMenuItem, receiptPrinterStripMenuItem, orderPrinterStripMenuItem, checktrackingToolStripMenuItem, reportsToolStripMenuItem, fiscalToolStripMenuItem, scanningToolStripMenuItem, networkToolStripMenuItem, reporterToolStripMenuItem, customerControlToolStripMenuItem, connectionToolStripMenuItem, backeryToolStripMenuItem, floorplanToolStripMenuItem1 });
            generalFeaturesToolStripMenuItem.Name = "generalFeaturesToolStripMenuItem";
            generalFeaturesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            generalFeaturesToolStripMenuItem.Text = "General Features";
            generalFeaturesToolStripMenuItem.Click += generalFeaturesToolStripMenuItem_Click;
            // 
            // systemSetToolStripMenuItem
            // 
            systemSetToolStripMenuItem.Name = "systemSetToolStripMenuItem";
            systemSetToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            systemSetToolStripMenuItem.Text = "System Features";
            systemSetToolStripMenuItem.Click += systemSetToolStripMenuItem_Click;
            // 
            // speicherToolStripMenuItem
            // 
            speicherToolStripMenuItem.Name = "speicherToolStripMenuItem";
            speicherToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            speicherToolStripMenuItem.Text = "Additional Features";
            speicherToolStripMenuItem.Click += speicherToolStripMenuItem_Click;
            // 
            // SystemKeyStripMenuItem
            // 
            SystemKeyStripMenuItem.Name = "SystemKeyStripMenuItem";
            SystemKeyStripMenuItem.Size = new System.Drawing.Size(186, 22);
            SystemKeyStripMenuItem.Text = "Key PGM";
            SystemKeyStripMenuItem.Click += SystemKeyStripMenuItem_Click;
            // 
            // displayStripMenuItem
            // 
            displayStripMenuItem.Name = "displayStripMenuItem";
            displayStripMenuItem.Size = new System.Drawing.Size(186, 22);
            displayStripMenuItem.Text = "Display";
            displayStripMenuItem.Click += toolStripMenuItem3_Click;
            // 
            // receiptPrinterStripMenuItem
            // 
            receiptPrinterStripMenuItem.Name = "receiptPrinterStripMenuItem";
            receiptPrinterStripMenuItem.Size = new System.Drawing.Size(186, 22);
            receiptPrinterStripMenuItem.Text = "Receipt Printer";
            receiptPrinterStripMenuItem.Click += toolStripMenuItem4_Click;
            // 
            // orderPrinterStripMenuItem
            // 
            orderPrinterStripMenuItem.Name = "orderPrinterStripMenuItem";
            orderPrinterStripMenuItem.Size = new System.Drawing.Size(186, 22);
            orderPrinterStripMenuItem.Text = "Order Printer";
            orderPrinterStripMenuItem.Click += toolStripMenuItem5_Click;
            // 
            // checktrackingToolStripMenuItem
            // 
            checktrackingToolStripMenuItem.Name = "checktrackingToolStripMenuItem";
            checktrackingToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            checktrackingToolStripMenuItem.Text = "Checktracking";
            checktrackingToolStripMenuItem.Click += checktrackingToolStripMenuItem_Click;
            // 
            // reportsToolStripMenuItem
            // 
            reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            reportsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            reportsToolStripMenuItem.Text = "Reports";
            reportsToolStripMenuItem.Click += reportsToolStripMenuItem_Click;
            // 
            // fiscalToolStripMenuItem
            // 
            fiscalToolStripMenuItem.Name = "fiscalToolStripMenuItem";
            fiscalToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            fiscalToolStripMenuItem.Text = "Fiscal";
            fiscalToolStripMenuItem.Click += fiscalToolStripMenuItem_Click;
            // 
            // scanningToolStripMenuItem
            // 
            scanningToolStripMenuItem.Name = "scanningToolStripMenuItem";
            scanningToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            scanningToolStripMenuItem.Text = "Scanning";
            scanningToolStripMenuItem.Click += scanningToolStripMenuItem_Click;
            // 
            // networkToolStripMenuItem
            // 
            networkToolStripMenuItem.Name = "networkToolStripMenuItem";
            networkToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            networkToolStripMenuItem.Text = "Network";
            networkToolStripMenuItem.Click += networkToolStripMenuItem_Click;
            // 
            // reporterToolStripMenuItem
            // 
            reporterToolStripMenuItem.Name = "reporterToolStripMenuItem";
            reporterToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            reporterToolStripMenuItem.Text = "Reporter";
            reporterToolStripMenuItem.Click += reporterToolStripMenuItem_Click;
            // 
            // customerControlToolStripMenuItem
            // 
            customerControlToolStripMenuItem.Name = "customerControlToolStripMenuItem";
            customerControlToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            customerControlToolStripMenuItem.Text = "Customer Control";
            customerControlToolStripMenuItem.Click += customerControlToolStripMenuItem_Click;
            // 
            // connectionToolStripMenuItem
            // 
            connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { hotelToolStripMenuItem, cloudFeatureToolStripMenuItem, drinkdispenserToolStripMenuItem, eFTFunctionToolStripMenuItem1, customerDisplayToolStripMenuItem2, scaleToolStripMenuItem, eKaBSToolStripMenuItem, unversalPrinterToolStripMenuItem });
            connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            connectionToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            connectionToolStripMenuItem.Text = "Connection";
            // 
            // hotelToolStripMenuItem
            // 
            hotelToolStripMenuItem.Name = "hotelToolStripMenuItem";
            hotelToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            hotelToolStripMenuItem.Text = "Hotel";
            hotelToolStripMenuItem.Click += hotelToolStripMenuItem_Click;
            // 
            // cloudFeatureToolStripMenuItem
            // 
            cloudFeatureToolStripMenuItem.Name = "cloudFeatureToolStripMenuItem";
            cloudFeatureToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            cloudFeatureToolStripMenuItem.Text = "Cloud";
            cloudFeatureToolStripMenuItem.Click += cloudToolStripMenuItem1_Click;
            // 
            // drinkdispenserToolStripMenuItem
            // 
            drinkdispenserToolStripMenuItem.Name = "drinkdispenserToolStripMenuItem";
            drinkdispenserToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            drinkdispenserToolStripMenuItem.Text = "Drinkdispenser";
            drinkdispenserToolStripMenuItem.Click += drinkdispenserToolStripMenuItem_Click;
            // 
            // eFTFunctionToolStripMenuItem1
            // 
            eFTFunctionToolStripMenuItem1.Name = "eFTFunctionToolStripMenuItem1";
            eFTFunctionToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            eFTFunctionToolStripMenuItem1.Text = "EFT Function";
            eFTFunctionToolStripMenuItem1.Click += eFTFunctionToolStripMenuItem1_Click;
            // 
            // customerDisplayToolStripMenuItem2
            // 
            customerDisplayToolStripMenuItem2.Name = "customerDisplayToolStripMenuItem2";
            customerDisplayToolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            customerDisplayToolStripMenuItem2.Text = "Customer Display";
            customerDisplayToolStripMenuItem2.Click += customerDisplayToolStripMenuItem2_Click;
            // 
            // scaleToolStripMenuItem
            // 
            scaleToolStripMenuItem.Name = "scaleToolStripMenuItem";
            scaleToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            scaleToolStripMenuItem.Text = "Scale";
            scaleToolStripMenuItem.Click += scaleToolStripMenuItem_Click;
            // 
            // eKaBSToolStripMenuItem
            // 
            eKaBSToolStripMenuItem.Name = "eKaBSToolStripMenuItem";
            eKaBSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            eKaBSToolStripMenuItem.Text = "EKaBS";
            eKaBSToolStripMenuItem.Click += eKaBSToolStripMenuItem_Click;
            // 
            // backeryToolStripMenuItem
            // 
            backeryToolStripMenuItem.Name = "backeryToolStripMenuItem";
            backeryToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            backeryToolStripMenuItem.Text = "Bakery Features";
            backeryToolStripMenuItem.Click += backeryFeaturesToolStripMenuItem_Click;
            // 
            // floorplanToolStripMenuItem1
            // 
            floorplanToolStripMenuItem1.Name = "floorplanToolStripMenuItem1";
            floorplanToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            floorplanToolStripMenuItem1.Text = "Floorplan";
            floorplanToolStripMenuItem1.Click += floorplanToolStripMenuItem1_Click;
            // 
            // moneyDeclarationToolStripMenuItem
            // 
            moneyDeclarationToolStripMenuItem.Name = "moneyDeclarationToolStripMenuItem";
            moneyDeclarationToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            moneyDeclarationToolStripMenuItem.Text = "Money Declaration";
            moneyDeclarationToolStripMenuItem.Click += moneyDeclarationToolStripMenuItem_Click;
            // 
            // TaxToolStripMenuItem
            // 
            TaxToolStripMenuItem.Name = "TaxToolStripMenuItem";
            TaxToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            TaxToolStripMenuItem.Text = "Tax Table";
            TaxToolStripMenuItem.Click += TaxToolStripMenuItem_Click;
            // 
            // CustToolStripMenuItem
            // 
            CustToolStripMenuItem.Name = "CustToolStripMenuItem";
            CustToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            CustToolStripMenuItem.Text = "Customer";
            CustToolStripMenuItem.Click += customerToolStripMenuItem_Click;
            // 
            // customerGroupToolStripMenuItem
            // 
            customerGroupToolStripMenuItem.Name = "customerGroupToolStripMenuItem";
            customerGroupToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            customerGroupToolStripMenuItem.Text = "Customer Group";
            customerGroupToolStripMenuItem.Click += customerGroupToolStripMenuItem_Click;
            // 
            // currencyToolStripMenuItem
            // 
            currencyToolStripMenuItem.Name = "currencyToolStripMenuItem";
            currencyToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            currencyToolStripMenuItem.Text = "Currency";
            currencyToolStripMenuItem.Click += currencyToolStripMenuItem_Click;
            // 
            // schedulerToolStripMenuItem
            // 
            schedulerToolStripMenuItem.Name = "schedulerToolStripMenuItem";
            schedulerToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            schedulerToolStripMenuItem.Text = "Scheduler";
            schedulerToolStripMenuItem.Click += schedulerToolStripMenuItem_Click;
            // 
            // mailAdressToolStripMenuItem
            // 
            mailAdressToolStripMenuItem.Name = "mailAdressToolStripMenuItem";
            mailAdressToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            mailAdressToolStripMenuItem.Text = "Mail Adress";
            mailAdressToolStripMenuItem.Click += mailAdressToolStripMenuItem_Click;
            // 
            // customerToolStripMenuItem1
            // 
            customerToolStripMenuItem1.Name = "customerToolStripMenuItem1";
            customerToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            customerToolStripMenuItem1.Text = "Customer Advertising";
            customerToolStripMenuItem1.Click += customerToolStripMenuItem1_Click;
            // 
            // stockToolStripMenuItem
            // 
            stockToolStripMenuItem.Enabled = false;
            stockToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            stockToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            stockToolStripMenuItem.Text = "Stock";
            stockToolStripMenuItem.Click += stockToolStripMenuItem_Click;
            // 
            // cloudToolStripMenuItem
            // 
            cloudToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { signOnToolStripMenuItem, shopStatusToolStripMenuItem });
            cloudToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            cloudToolStripMenuItem.Name = "cloudToolStripMenuItem";
            cloudToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            cloudToolStripMenuItem.Text = "Cloud";
            cloudToolStripMenuItem.Click += cloudToolStripMenuItem_Click;
            // 
            // signOnToolStripMenuItem
            // 
            signOnToolStripMenuItem.Name = "signOnToolStripMenuItem";
            signOnToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            signOnToolStripMenuItem.Text = "Sign On";
            signOnToolStripMenuItem.Click += signOnToolStripMenuItem_Click;
            // 
            // shopStatusToolStripMenuItem
            // 
            shopStatusToolStripMenuItem.Name = "shopStatusToolStripMenuItem";
            shopStatusToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            shopStatusToolStripMenuItem.Text = "Shop Status";
            shopStatusToolStripMenuItem.Click += shopStatusToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { infoAboutJalleTecToolStripMenuItem, tSEMeldungToolStripMenuItem });
            helpToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F);
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // infoAboutJalleTecToolStripMenuItem
            // 
            infoAboutJalleTecToolStripMenuItem.Name = "infoAboutJalleTecToolStripMenuItem";
            infoAboutJalleTecToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            infoAboutJalleTecToolStripMenuItem.Text = "Info EltaRo easyPGM";
            infoAboutJalleTecToolStripMenuItem.Click += infoAboutJalleTecToolStripMenuItem_Click;
            // 
            // tSEMeldungToolStripMenuItem
            // 
            tSEMeldungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { datenBearbeitenToolStripMenuItem, datenEmpfangenToolStripMenuItem });
            tSEMeldungToolStripMenuItem.Name = "tSEMeldungToolStripMenuItem";
            tSEMeldungToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            tSEMeldungToolStripMenuItem.Text = "TSE Meldung";
            // 
            // datenBearbeitenToolStripMenuItem
            // 
            datenBearbeitenToolStripMenuItem.Name = "datenBearbeitenToolStripMenuItem";
            datenBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            datenBearbeitenToolStripMenuItem.Text = "Daten Einlesen";
            datenBearbeitenToolStripMenuItem.Click += datenBearbeitenToolStripMenuItem_Click;
            // 
            // datenEmpfangenToolStripMenuItem
            // 
            datenEmpfangenToolStripMenuItem.Name = "datenEmpfangenToolStripMenuItem";
            datenEmpfangenToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            datenEmpfangenToolStripMenuItem.Text = "Daten Empfangen";
            datenEmpfangenToolStripMenuItem.Click += datenEmpfangenToolStripMenuItem_Click;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.Controls.Add(backGoundLayout);
            panel1.Location = new System.Drawing.Point(0, 30);
            panel1.Margin = new System.Windows.Forms.Padding(2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(989, 574);
            panel1.TabIndex = 2;
            // 
            // backGoundLayout
            // 
            backGoundLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            backGoundLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            backGoundLayout.ColumnCount = 1;
            backGoundLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            backGoundLayout.Controls.Add(label1, 0, 2);
            backGoundLayout.Controls.Add(tableLayoutPanel2, 0, 0);
            backGoundLayout.Controls.Add(PGMGridView, 0, 1);
            backGoundLayout.Location = new System.Drawing.Point(3, 0);
            backGoundLayout.Margin = new System.Windows.Forms.Padding(2);
            backGoundLayout.Name = "backGoundLayout";
            backGoundLayout.RowCount = 3;
            backGoundLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            backGoundLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            backGoundLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            backGoundLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            backGoundLayout.Size = new System.Drawing.Size(984, 575);
            backGoundLayout.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            label1.Location = new System.Drawing.Point(797, 556);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(185, 13);
            label1.TabIndex = 2;
            label1.Tag = "";
            label1.Text = "©2022 - Northwind Studio            ";
            label1.UseMnemonic = false;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 14;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 302F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 279F));
            tableLayoutPanel2.Controls.Add(CloudSignedOn, 12, 0);
            tableLayoutPanel2.Controls.Add(SingleFile, 8, 0);
            tableLayoutPanel2.Controls.Add(SaveButton, 6, 0);
            tableLayoutPanel2.Controls.Add(InsertButton, 2, 0);
            tableLayoutPanel2.Controls.Add(DeleteButton, 0, 0);
            tableLayoutPanel2.Controls.Add(CopyButton, 4, 0);
            tableLayoutPanel2.Controls.Add(BackupName, 10, 0);
            tableLayoutPanel2.Controls.Add(FileNo, 11, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            tableLayoutPanel2.Size = new System.Drawing.Size(980, 30);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // CloudSignedOn
            // 
            CloudSignedOn.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CloudSignedOn.AutoSize = true;
            CloudSignedOn.Font = new System.Drawing.Font("Arial", 12F);
            CloudSignedOn.Location = new System.Drawing.Point(1062, 8);
            CloudSignedOn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            CloudSignedOn.Name = "CloudSignedOn";
            CloudSignedOn.Size = new System.Drawing.Size(188, 18);
            CloudSignedOn.TabIndex = 9;
            CloudSignedOn.Text = "Hello ???";
            CloudSignedOn.UseMnemonic = false;
            // 
            // SingleFile
            // 
            SingleFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SingleFile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SingleFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            SingleFile.Location = new System.Drawing.Point(394, 3);
            SingleFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            SingleFile.Name = "SingleFile";
            SingleFile.Size = new System.Drawing.Size(88, 28);
            SingleFile.TabIndex = 9;
            SingleFile.Text = "Changed Files";
            SingleFile.UseVisualStyleBackColor = true;
            SingleFile.Click += SingleFile_Click;
            // 
            // SaveButton
            // 
            SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SaveButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SaveButton.Location = new System.Drawing.Point(296, 3);
            SaveButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(88, 28);
            SaveButton.TabIndex = 8;
            SaveButton.Text = "Save";
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // InsertButton
            // 
            InsertButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            InsertButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            InsertButton.Location = new System.Drawing.Point(100, 3);
            InsertButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            InsertButton.Name = "InsertButton";
            InsertButton.Size = new System.Drawing.Size(88, 28);
            InsertButton.TabIndex = 5;
            InsertButton.Text = "Insert";
            InsertButton.UseVisualStyleBackColor = true;
            InsertButton.Click += InsertButton_Click;
            // 
            // DeleteButton
            // 
            DeleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DeleteButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DeleteButton.Location = new System.Drawing.Point(2, 3);
            DeleteButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            DeleteButton.Name = "DeleteButton";
            DeleteButton.Size = new System.Drawing.Size(88, 28);
            DeleteButton.TabIndex = 3;
            DeleteButton.Text = "Delete";
            DeleteButton.UseVisualStyleBackColor = true;
            DeleteButton.Click += DeleteButton_Click;
            // 
            // CopyButton
            // 
            CopyButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CopyButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CopyButton.Location = new System.Drawing.Point(198, 3);
            CopyButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            CopyButton.Name = "CopyButton";
            CopyButton.Size = new System.Drawing.Size(88, 28);
            CopyButton.TabIndex = 6;
            CopyButton.Text = "Copy";
            CopyButton.UseVisualStyleBackColor = true;
            CopyButton.Click += CopyButton_Click;
            // 
            // BackupName
            // 
            BackupName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BackupName.AutoSize = true;
            BackupName.Font = new System.Drawing.Font("Arial", 12F);
            BackupName.ForeColor = System.Drawing.SystemColors.ControlText;
            BackupName.Location = new System.Drawing.Point(554, 8);
            BackupName.Name = "BackupName";
            BackupName.Size = new System.Drawing.Size(201, 18);
            BackupName.TabIndex = 10;
            BackupName.Text = "BackupName";
            // 
            // FileNo
            // 
            FileNo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FileNo.AutoSize = true;
            FileNo.Font = new System.Drawing.Font("Arial", 12F);
            FileNo.Location = new System.Drawing.Point(760, 8);
            FileNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            FileNo.Name = "FileNo";
            FileNo.Size = new System.Drawing.Size(298, 18);
            FileNo.TabIndex = 6;
            FileNo.Text = "FileNo";
            // 
            // PGMGridView
            // 
            PGMGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PGMGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            PGMGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            PGMGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            PGMGridView.Location = new System.Drawing.Point(2, 37);
            PGMGridView.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            PGMGridView.Name = "PGMGridView";
            PGMGridView.RowHeadersWidth = 51;
            PGMGridView.RowTemplate.Height = 25;
            PGMGridView.Size = new System.Drawing.Size(980, 511);
            PGMGridView.TabIndex = 3;
            PGMGridView.CellDoubleClick += PGMGridView_CellDoubleClick;
            PGMGridView.CellEndEdit += PGMGridView_CellEndEdit;
            PGMGridView.CellValidating += PGMGridView_CellValidating;
            PGMGridView.CellValueChanged += PGMGridView_CellValueChanged;
            PGMGridView.ColumnWidthChanged += PGMGridView_ColumnWidthChanged;
            PGMGridView.KeyDown += PGMGridView_KeyDown;
            // 
            // unversalPrinterToolStripMenuItem
            // 
            unversalPrinterToolStripMenuItem.Name = "unversalPrinterToolStripMenuItem";
            unversalPrinterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            unversalPrinterToolStripMenuItem.Text = "Universalprinter";
            unversalPrinterToolStripMenuItem.Click += unversalPrinterToolStripMenuItem_Click;
            // 
            // MainWin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(993, 602);
            Controls.Add(panel1);
            Controls.Add(MainMenu);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(2);
            Name = "MainWin";
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EltaRo easyPGM Tool";
            FormClosed += MainWin_FormClosed;
            MainMenu.ResumeLayout(false);
            MainMenu.PerformLayout();
            panel1.ResumeLayout(false);
            backGoundLayout.ResumeLayout(false);
            backGoundLayout.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PGMGridView).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

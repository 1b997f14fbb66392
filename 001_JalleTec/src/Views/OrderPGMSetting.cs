/*
 * Shows a dialog of check boxes, each editing one bit-flag in one of two records of a settings
 * list loaded through FileHandler. On Load, the descriptor strings are parsed into EBCD objects,
 * and SetPGMValue copies chosen flags of records 30 and 65 into bool fields and then into the
 * boxes. Each CheckedChanged handler keeps its bool field in step with its box. Only the OK button
 * runs GetPGMValue, which writes the fields back into the same flags, and then passes the list to
 * FileHandler.ChangeFieldPGMRecs; closing the dialog any other way saves nothing.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalleTec.Views
{
	public class OrderPGMSetting : Form
	{
		/// <summary>
		/// Positions of records in GeneralPGM, which follows the order of the descriptor list; this
		/// form reads and writes GENERALORDERPGM (30) and GENERALDRYCLEANER (65).
		/// </summary>
		private const int GENERALPGM = 0;

		private const int GENERALSTOCKPGM = 4;

		private const int GENERALTIMEATTEND = 5;

		private const int GENERALKEYPGM = 9;

		private const int MAXRCTVALUEPGM = 26;

		private const int GENERALRCTPGM = 27;

		private const int GENERALPRINTERPGM = 28;

		private const int GENERALORDERPGM = 30;

		private const int GENERALTIMERPGM = 31;

		private const int GENERALSCREENPGM = 32;

		private const int GENERALDRYCLEANER = 65;

		/// <summary>
		/// These bools sit between the check boxes and the EBCD records: SetPGMValue fills them,
		/// the CheckedChanged handlers update them, and GetPGMValue reads only them, never the
		/// boxes.
		/// </summary>
		private bool IsOrderSinglePrice;

		private bool IsPrintCheckNameOnOrder;

		private bool IsPrintIncludeCheckNameOnOrder;

		private bool IsOrderItemNo;

		private bool IsOrderDashLine;

		private bool IsOrderItemConsolidation;

		private bool IsOrderDepenceConsolidation;

		private bool IsOrderInOrderGroupSorting;

		private bool IsOrderDepartmentSort;

		private bool IsOrderInBigLetter;

		private bool IsNewBalanceOnOrderticket;

		private bool IsOrderCheckNoAtTheEnd;

		private bool IsPrinterNameOnOrder;

		private bool IsSendOrderSignal;

		private bool IsNoReverseLineFeed;

		private bool IsPaymentInfoOnRct;

		/// <summary>
		/// One EBCD per descriptor string, in list order, so GeneralPGM[30] is the 31st string; the
		/// list needs at least 66 entries or the indexing in SetPGMValue throws.
		/// </summary>
		private List<EBCD> GeneralPGM = new List<EBCD>();

		private System.ComponentModel.IContainer components = null;

		private Button OKButton;

		private CheckBox PrintCheckNameOnOrder;

		private CheckBox OrderSinglePrice;

		private CheckBox PrintIncludeCheckNameOnOrder;

		private CheckBox OrderItemConsolidation;

		private CheckBox OrderItemNo;

		private CheckBox OrderDashLine;

		private CheckBox OrderDepartmentSort;

		private CheckBox OrderDepenceConsolidation;

		private CheckBox OrderInOrderGroupSorting;

		private CheckBox OrderCheckNoAtTheEnd;

		private CheckBox OrderInBigLetter;

		private CheckBox NewBalanceOnOrderticket;

		private CheckBox NoReverseLineFeed;

		private CheckBox PrinterNameOnOrder;

		private CheckBox SendOrderSignal;

		private CheckBox PaymentInfoOnRct;

		private Label DryCleaningLabel;

		public OrderPGMSetting()
		{
			// InitializeComponent must run first because it creates the controls that
			// SetTextLanguage sets text on; the localized text then replaces the designer defaults
			// such as "Order Printer".
			InitializeComponent();
			SetTextLanguage();
		}

		private void SystemSetting_Load(object sender, EventArgs e)
		{
			List<string> descriptor = FileHandler.GetDescriptor(22, 2);
			// Clearing first keeps indexes in line with the descriptor if Load runs again, instead
			// of appending after the old records.
			GeneralPGM.Clear();
			foreach (string item in descriptor)
			{
				EBCD eBCD = new EBCD();
				// Each string is turned into ASCII bytes before parsing, so
				// EBCD.fromFormatedString gets the same characters as raw bytes.
				eBCD.fromFormatedString(System.Text.Encoding.ASCII.GetBytes(item));
				GeneralPGM.Add(eBCD);
			}
			// Runs only after the whole list is built, since it indexes records 30 and 65.
			SetPGMValue();
		}

		private void SetTextLanguage()
		{
			// Each num++ hands out the next ID, so order is the mapping: Text gets 1056,
			// OrderSinglePrice 1057, and so on until DryCleaningLabel gets 1072 and
			// PaymentInfoOnRct 1073; inserting or moving a line shifts every ID after it.
			int num = 1056;
			Text = LangHandler.GetFieldString(num++);
			OrderSinglePrice.Text = LangHandler.GetFieldString(num++);
			PrintCheckNameOnOrder.Text = LangHandler.GetFieldString(num++);
			PrintIncludeCheckNameOnOrder.Text = LangHandler.GetFieldString(num++);
			OrderItemNo.Text = LangHandler.GetFieldString(num++);
			OrderDashLine.Text = LangHandler.GetFieldString(num++);
			OrderItemConsolidation.Text = LangHandler.GetFieldString(num++);
			OrderDepenceConsolidation.Text = LangHandler.GetFieldString(num++);
			OrderInOrderGroupSorting.Text = LangHandler.GetFieldString(num++);
			OrderDepartmentSort.Text = LangHandler.GetFieldString(num++);
			OrderInBigLetter.Text = LangHandler.GetFieldString(num++);
			NewBalanceOnOrderticket.Text = LangHandler.GetFieldString(num++);
			OrderCheckNoAtTheEnd.Text = LangHandler.GetFieldString(num++);
			PrinterNameOnOrder.Text = LangHandler.GetFieldString(num++);
			SendOrderSignal.Text = LangHandler.GetFieldString(num++);
			NoReverseLineFeed.Text = LangHandler.GetFieldString(num++);
			DryCleaningLabel.Text = LangHandler.GetFieldString(num++);
			PaymentInfoOnRct.Text = LangHandler.GetFieldString(num++);
		}

		private void SetPGMValue()
		{
			// Each (first, second) pair here must match the pair for the same flag in GetPGMValue,
			// or a saved option comes back as a different option.
			IsOrderSinglePrice = GeneralPGM[GENERALORDERPGM].GetBitData(1, 1);
			IsPrintCheckNameOnOrder = GeneralPGM[GENERALORDERPGM].GetBitData(1, 2);
			IsPrintIncludeCheckNameOnOrder = GeneralPGM[GENERALORDERPGM].GetBitData(1, 4);
			IsOrderDashLine = GeneralPGM[GENERALORDERPGM].GetBitData(2, 1);
			IsOrderItemNo = GeneralPGM[GENERALORDERPGM].GetBitData(3, 1);
			IsOrderItemConsolidation = GeneralPGM[GENERALORDERPGM].GetBitData(3, 2);
			IsOrderDepenceConsolidation = GeneralPGM[GENERALORDERPGM].GetBitData(3, 4);
			IsOrderInOrderGroupSorting = GeneralPGM[GENERALORDERPGM].GetBitData(5, 1);
			IsOrderDepartmentSort = GeneralPGM[GENERALORDERPGM].GetBitData(5, 2);
			IsOrderInBigLetter = GeneralPGM[GENERALORDERPGM].GetBitData(5, 4);
			IsNewBalanceOnOrderticket = GeneralPGM[GENERALORDERPGM].GetBitData(6, 1);
			IsOrderCheckNoAtTheEnd = GeneralPGM[GENERALORDERPGM].GetBitData(6, 2);
			IsPrinterNameOnOrder = GeneralPGM[GENERALORDERPGM].GetBitData(6, 4);
			IsSendOrderSignal = GeneralPGM[GENERALORDERPGM].GetBitData(7, 1);
			IsNoReverseLineFeed = GeneralPGM[GENERALORDERPGM].GetBitData(7, 2);
			// This flag alone comes from the GENERALDRYCLEANER record, not the order record.
			IsPaymentInfoOnRct = GeneralPGM[GENERALDRYCLEANER].GetBitData(1, 1);
			// Setting Checked raises CheckedChanged when the value changes, and the handler copies
			// the same value back into its field, so the fields stay as read above.
			OrderSinglePrice.Checked = IsOrderSinglePrice;
			PrintCheckNameOnOrder.Checked = IsPrintCheckNameOnOrder;
			PrintIncludeCheckNameOnOrder.Checked = IsPrintIncludeCheckNameOnOrder;
			OrderItemNo.Checked = IsOrderItemNo;
			OrderDashLine.Checked = IsOrderDashLine;
			OrderItemConsolidation.Checked = IsOrderItemConsolidation;
			OrderDepenceConsolidation.Checked = IsOrderDepenceConsolidation;
			OrderInOrderGroupSorting.Checked = IsOrderInOrderGroupSorting;
			OrderDepartmentSort.Checked = IsOrderDepartmentSort;
			OrderInBigLetter.Checked = IsOrderInBigLetter;
			NewBalanceOnOrderticket.Checked = IsNewBalanceOnOrderticket;
			OrderCheckNoAtTheEnd.Checked = IsOrderCheckNoAtTheEnd;
			PrinterNameOnOrder.Checked = IsPrinterNameOnOrder;
			SendOrderSignal.Checked = IsSendOrderSignal;
			NoReverseLineFeed.Checked = IsNoReverseLineFeed;
			PaymentInfoOnRct.Checked = IsPaymentInfoOnRct;
		}

		/// <summary>
		/// Changes only the in-memory EBCD objects; nothing reaches storage until OKButton_Click
		/// passes the list to FileHandler.
		/// </summary>
		private void GetPGMValue()
		{
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderSinglePrice, 1, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsPrintCheckNameOnOrder, 1, 2);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsPrintIncludeCheckNameOnOrder, 1, 4);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderDashLine, 2, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderItemNo, 3, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderItemConsolidation, 3, 2);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderDepenceConsolidation, 3, 4);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderInOrderGroupSorting, 5, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderDepartmentSort, 5, 2);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderInBigLetter, 5, 4);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsNewBalanceOnOrderticket, 6, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsOrderCheckNoAtTheEnd, 6, 2);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsPrinterNameOnOrder, 6, 4);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsSendOrderSignal, 7, 1);
			GeneralPGM[GENERALORDERPGM].ChangeBitData(IsNoReverseLineFeed, 7, 2);
			// Matches the record-65 read in SetPGMValue; the other fifteen flags go to record 30.
			GeneralPGM[GENERALDRYCLEANER].ChangeBitData(IsPaymentInfoOnRct, 1, 1);
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			// Must come before the save, or the list would still hold the flags as they were
			// loaded.
			GetPGMValue();
			// 30 and 65 are the same indexes as GENERALORDERPGM and GENERALDRYCLEANER, the two
			// records GetPGMValue edits; changing a constant without this list would leave the two
			// out of step.
			FileHandler.ChangeFieldPGMRecs(GeneralPGM, 22, 2, new List<int>
			{
				30,
				65
			});
			// Tells a caller using ShowDialog that settings were saved; other ways of closing
			// leave the default result.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Every handler below follows this pattern: copy the box state into its bool so
		/// GetPGMValue sees the user's choice.
		/// </summary>
		private void OrderSinglePrice_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderSinglePrice = OrderSinglePrice.Checked;
		}

		private void PrintCheckNameOnOrder_CheckedChanged(object sender, EventArgs e)
		{
			IsPrintCheckNameOnOrder = PrintCheckNameOnOrder.Checked;
		}

		private void PrintIncludeCheckNameOnOrder_CheckedChanged(object sender, EventArgs e)
		{
			IsPrintIncludeCheckNameOnOrder = PrintIncludeCheckNameOnOrder.Checked;
		}

		private void OrderItemNo_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderItemNo = OrderItemNo.Checked;
		}

		private void OrderDashLine_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderDashLine = OrderDashLine.Checked;
		}

		private void OrderItemConsolidation_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderItemConsolidation = OrderItemConsolidation.Checked;
		}

		private void OrderDepenceConsolidation_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderDepenceConsolidation = OrderDepenceConsolidation.Checked;
		}

		private void OrderInOrderGroupSorting_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderInOrderGroupSorting = OrderInOrderGroupSorting.Checked;
		}

		private void OrderDepartmentSort_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderDepartmentSort = OrderDepartmentSort.Checked;
		}

		private void OrderInBigLetter_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderInBigLetter = OrderInBigLetter.Checked;
		}

		private void NewBalanceOnOrderticket_CheckedChanged(object sender, EventArgs e)
		{
			IsNewBalanceOnOrderticket = NewBalanceOnOrderticket.Checked;
		}

		private void OrderCheckNoAtTheEnd_CheckedChanged(object sender, EventArgs e)
		{
			IsOrderCheckNoAtTheEnd = OrderCheckNoAtTheEnd.Checked;
		}

		private void PrinterNameOnOrder_CheckedChanged(object sender, EventArgs e)
		{
			IsPrinterNameOnOrder = PrinterNameOnOrder.Checked;
		}

		private void SendOrderSignal_CheckedChanged(object sender, EventArgs e)
		{
			IsSendOrderSignal = SendOrderSignal.Checked;
		}

		private void NoReverseLineFeed_CheckedChanged(object sender, EventArgs e)
		{
			IsNoReverseLineFeed = NoReverseLineFeed.Checked;
		}

		private void PaymentInfoOnRct_CheckedChanged(object sender, EventArgs e)
		{
			IsPaymentInfoOnRct = PaymentInfoOnRct.Checked;
		}

		/// <summary>
		/// Disposes the container when disposing is true, then lets Form dispose the window and its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, sets their places and designer texts, and connects each
		/// CheckedChanged handler, the OK click and the Load event; the texts set here are
		/// overwritten by SetTextLanguage.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(JalleTec.Views.OrderPGMSetting));
			this.OKButton = new System.Windows.Forms.Button();
			this.PrintCheckNameOnOrder = new System.Windows.Forms.CheckBox();
			this.OrderSinglePrice = new System.Windows.Forms.CheckBox();
			this.PrintIncludeCheckNameOnOrder = new System.Windows.Forms.CheckBox();
			this.OrderItemConsolidation = new System.Windows.Forms.CheckBox();
			this.OrderItemNo = new System.Windows.Forms.CheckBox();
			this.OrderDashLine = new System.Windows.Forms.CheckBox();
			this.OrderDepartmentSort = new System.Windows.Forms.CheckBox();
			this.OrderDepenceConsolidation = new System.Windows.Forms.CheckBox();
			this.OrderInOrderGroupSorting = new System.Windows.Forms.CheckBox();
			this.OrderCheckNoAtTheEnd = new System.Windows.Forms.CheckBox();
			this.OrderInBigLetter = new System.Windows.Forms.CheckBox();
			this.NewBalanceOnOrderticket = new System.Windows.Forms.CheckBox();
			this.NoReverseLineFeed = new System.Windows.Forms.CheckBox();
			this.PrinterNameOnOrder = new System.Windows.Forms.CheckBox();
			this.SendOrderSignal = new System.Windows.Forms.CheckBox();
			this.PaymentInfoOnRct = new System.Windows.Forms.CheckBox();
			this.DryCleaningLabel = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.OKButton.Location = new System.Drawing.Point(12, 267);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(625, 48);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(OKButton_Click);
			this.PrintCheckNameOnOrder.AutoSize = true;
			this.PrintCheckNameOnOrder.Location = new System.Drawing.Point(378, 21);
			this.PrintCheckNameOnOrder.Name = "PrintCheckNameOnOrder";
			this.PrintCheckNameOnOrder.Size = new System.Drawing.Size(127, 17);
			this.PrintCheckNameOnOrder.TabIndex = 1;
			this.PrintCheckNameOnOrder.Text = "Only Print Tablename";
			this.PrintCheckNameOnOrder.UseVisualStyleBackColor = true;
			this.PrintCheckNameOnOrder.CheckedChanged += new System.EventHandler(PrintCheckNameOnOrder_CheckedChanged);
			this.OrderSinglePrice.AutoSize = true;
			this.OrderSinglePrice.Location = new System.Drawing.Point(30, 21);
			this.OrderSinglePrice.Name = "OrderSinglePrice";
			this.OrderSinglePrice.Size = new System.Drawing.Size(106, 17);
			this.OrderSinglePrice.TabIndex = 2;
			this.OrderSinglePrice.Text = "Print Single Price";
			this.OrderSinglePrice.UseVisualStyleBackColor = true;
			this.OrderSinglePrice.CheckedChanged += new System.EventHandler(OrderSinglePrice_CheckedChanged);
			this.PrintIncludeCheckNameOnOrder.AutoSize = true;
			this.PrintIncludeCheckNameOnOrder.Location = new System.Drawing.Point(30, 44);
			this.PrintIncludeCheckNameOnOrder.Name = "PrintIncludeCheckNameOnOrder";
			this.PrintIncludeCheckNameOnOrder.Size = new System.Drawing.Size(159, 17);
			this.PrintIncludeCheckNameOnOrder.TabIndex = 52;
			this.PrintIncludeCheckNameOnOrder.Text = "Additionally Print Tablename";
			this.PrintIncludeCheckNameOnOrder.UseVisualStyleBackColor = true;
			this.PrintIncludeCheckNameOnOrder.CheckedChanged += new System.EventHandler(PrintIncludeCheckNameOnOrder_CheckedChanged);
			this.OrderItemConsolidation.AutoSize = true;
			this.OrderItemConsolidation.Location = new System.Drawing.Point(378, 67);
			this.OrderItemConsolidation.Name = "OrderItemConsolidation";
			this.OrderItemConsolidation.Size = new System.Drawing.Size(102, 17);
			this.OrderItemConsolidation.TabIndex = 57;
			this.OrderItemConsolidation.Text = "PLU Cumulation";
			this.OrderItemConsolidation.UseVisualStyleBackColor = true;
			this.OrderItemConsolidation.CheckedChanged += new System.EventHandler(OrderItemConsolidation_CheckedChanged);
			this.OrderItemNo.AutoSize = true;
			this.OrderItemNo.Location = new System.Drawing.Point(378, 44);
			this.OrderItemNo.Name = "OrderItemNo";
			this.OrderItemNo.Size = new System.Drawing.Size(111, 17);
			this.OrderItemNo.TabIndex = 56;
			this.OrderItemNo.Text = "Print PLU Number";
			this.OrderItemNo.UseVisualStyleBackColor = true;
			this.OrderItemNo.CheckedChanged += new System.EventHandler(OrderItemNo_CheckedChanged);
			this.OrderDashLine.AutoSize = true;
			this.OrderDashLine.Location = new System.Drawing.Point(30, 67);
			this.OrderDashLine.Name = "OrderDashLine";
			this.OrderDashLine.Size = new System.Drawing.Size(91, 17);
			this.OrderDashLine.TabIndex = 55;
			this.OrderDashLine.Text = "Print Dashline";
			this.OrderDashLine.UseVisualStyleBackColor = true;
			this.OrderDashLine.CheckedChanged += new System.EventHandler(OrderDashLine_CheckedChanged);
			this.OrderDepartmentSort.AutoSize = true;
			this.OrderDepartmentSort.Location = new System.Drawing.Point(30, 113);
			this.OrderDepartmentSort.Name = "OrderDepartmentSort";
			this.OrderDepartmentSort.Size = new System.Drawing.Size(123, 17);
			this.OrderDepartmentSort.TabIndex = 60;
			this.OrderDepartmentSort.Text = "Sort by Departement";
			this.OrderDepartmentSort.UseVisualStyleBackColor = true;
			this.OrderDepartmentSort.CheckedChanged += new System.EventHandler(OrderDepartmentSort_CheckedChanged);
			this.OrderDepenceConsolidation.AutoSize = true;
			this.OrderDepenceConsolidation.Location = new System.Drawing.Point(30, 90);
			this.OrderDepenceConsolidation.Name = "OrderDepenceConsolidation";
			this.OrderDepenceConsolidation.Size = new System.Drawing.Size(195, 17);
			this.OrderDepenceConsolidation.TabIndex = 59;
			this.OrderDepenceConsolidation.Text = "Preparation/Condiments Cumulation";
			this.OrderDepenceConsolidation.UseVisualStyleBackColor = true;
			this.OrderDepenceConsolidation.CheckedChanged += new System.EventHandler(OrderDepenceConsolidation_CheckedChanged);
			this.OrderInOrderGroupSorting.AutoSize = true;
			this.OrderInOrderGroupSorting.Location = new System.Drawing.Point(378, 90);
			this.OrderInOrderGroupSorting.Name = "OrderInOrderGroupSorting";
			this.OrderInOrderGroupSorting.Size = new System.Drawing.Size(120, 17);
			this.OrderInOrderGroupSorting.TabIndex = 58;
			this.OrderInOrderGroupSorting.Text = "Sort by Ordergroups";
			this.OrderInOrderGroupSorting.UseVisualStyleBackColor = true;
			this.OrderInOrderGroupSorting.CheckedChanged += new System.EventHandler(OrderInOrderGroupSorting_CheckedChanged);
			this.OrderCheckNoAtTheEnd.AutoSize = true;
			this.OrderCheckNoAtTheEnd.Location = new System.Drawing.Point(378, 136);
			this.OrderCheckNoAtTheEnd.Name = "OrderCheckNoAtTheEnd";
			this.OrderCheckNoAtTheEnd.Size = new System.Drawing.Size(146, 17);
			this.OrderCheckNoAtTheEnd.TabIndex = 63;
			this.OrderCheckNoAtTheEnd.Text = "Print Tablenumber at End";
			this.OrderCheckNoAtTheEnd.UseVisualStyleBackColor = true;
			this.OrderCheckNoAtTheEnd.CheckedChanged += new System.EventHandler(OrderCheckNoAtTheEnd_CheckedChanged);
			this.OrderInBigLetter.AutoSize = true;
			this.OrderInBigLetter.Location = new System.Drawing.Point(378, 113);
			this.OrderInBigLetter.Name = "OrderInBigLetter";
			this.OrderInBigLetter.Size = new System.Drawing.Size(71, 17);
			this.OrderInBigLetter.TabIndex = 62;
			this.OrderInBigLetter.Text = "Big Letter";
			this.OrderInBigLetter.UseVisualStyleBackColor = true;
			this.OrderInBigLetter.CheckedChanged += new System.EventHandler(OrderInBigLetter_CheckedChanged);
			this.NewBalanceOnOrderticket.AutoSize = true;
			this.NewBalanceOnOrderticket.Location = new System.Drawing.Point(30, 136);
			this.NewBalanceOnOrderticket.Name = "NewBalanceOnOrderticket";
			this.NewBalanceOnOrderticket.Size = new System.Drawing.Size(109, 17);
			this.NewBalanceOnOrderticket.TabIndex = 61;
			this.NewBalanceOnOrderticket.Text = "Balance on Order";
			this.NewBalanceOnOrderticket.UseVisualStyleBackColor = true;
			this.NewBalanceOnOrderticket.CheckedChanged += new System.EventHandler(NewBalanceOnOrderticket_CheckedChanged);
			this.NoReverseLineFeed.AutoSize = true;
			this.NoReverseLineFeed.Location = new System.Drawing.Point(30, 182);
			this.NoReverseLineFeed.Name = "NoReverseLineFeed";
			this.NoReverseLineFeed.Size = new System.Drawing.Size(250, 17);
			this.NoReverseLineFeed.TabIndex = 66;
			this.NoReverseLineFeed.Text = "No Setback for next Order Print (only TM-U220)";
			this.NoReverseLineFeed.UseVisualStyleBackColor = true;
			this.NoReverseLineFeed.CheckedChanged += new System.EventHandler(NoReverseLineFeed_CheckedChanged);
			this.PrinterNameOnOrder.AutoSize = true;
			this.PrinterNameOnOrder.Location = new System.Drawing.Point(30, 159);
			this.PrinterNameOnOrder.Name = "PrinterNameOnOrder";
			this.PrinterNameOnOrder.Size = new System.Drawing.Size(164, 17);
			this.PrinterNameOnOrder.TabIndex = 65;
			this.PrinterNameOnOrder.Text = "Printer Name on Order Printer";
			this.PrinterNameOnOrder.UseVisualStyleBackColor = true;
			this.PrinterNameOnOrder.CheckedChanged += new System.EventHandler(PrinterNameOnOrder_CheckedChanged);
			this.SendOrderSignal.AutoSize = true;
			this.SendOrderSignal.Location = new System.Drawing.Point(378, 159);
			this.SendOrderSignal.Name = "SendOrderSignal";
			this.SendOrderSignal.Size = new System.Drawing.Size(176, 17);
			this.SendOrderSignal.TabIndex = 64;
			this.SendOrderSignal.Text = "Acoustic Signal on Order Printer";
			this.SendOrderSignal.UseVisualStyleBackColor = true;
			this.SendOrderSignal.CheckedChanged += new System.EventHandler(SendOrderSignal_CheckedChanged);
			this.PaymentInfoOnRct.AutoSize = true;
			this.PaymentInfoOnRct.Location = new System.Drawing.Point(30, 235);
			this.PaymentInfoOnRct.Name = "PaymentInfoOnRct";
			this.PaymentInfoOnRct.Size = new System.Drawing.Size(175, 17);
			this.PaymentInfoOnRct.TabIndex = 67;
			this.PaymentInfoOnRct.Text = "Status of payment on NB/Order";
			this.PaymentInfoOnRct.UseMnemonic = false;
			this.PaymentInfoOnRct.UseVisualStyleBackColor = true;
			this.PaymentInfoOnRct.CheckedChanged += new System.EventHandler(PaymentInfoOnRct_CheckedChanged);
			this.DryCleaningLabel.AutoSize = true;
			this.DryCleaningLabel.Location = new System.Drawing.Point(12, 215);
			this.DryCleaningLabel.Name = "DryCleaningLabel";
			this.DryCleaningLabel.Size = new System.Drawing.Size(70, 13);
			this.DryCleaningLabel.TabIndex = 68;
			this.DryCleaningLabel.Text = "Dry Cleaning ";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(649, 327);
			base.Controls.Add(this.DryCleaningLabel);
			base.Controls.Add(this.PaymentInfoOnRct);
			base.Controls.Add(this.NoReverseLineFeed);
			base.Controls.Add(this.PrinterNameOnOrder);
			base.Controls.Add(this.SendOrderSignal);
			base.Controls.Add(this.OrderCheckNoAtTheEnd);
			base.Controls.Add(this.OrderInBigLetter);
			base.Controls.Add(this.NewBalanceOnOrderticket);
			base.Controls.Add(this.OrderDepartmentSort);
			base.Controls.Add(this.OrderDepenceConsolidation);
			base.Controls.Add(this.OrderInOrderGroupSorting);
			base.Controls.Add(this.OrderItemConsolidation);
			base.Controls.Add(this.OrderItemNo);
			base.Controls.Add(this.OrderDashLine);
			base.Controls.Add(this.PrintIncludeCheckNameOnOrder);
			base.Controls.Add(this.OrderSinglePrice);
			base.Controls.Add(this.PrintCheckNameOnOrder);
			base.Controls.Add(this.OKButton);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "OrderPGMSetting";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Order Printer";
			base.Load += new System.EventHandler(SystemSetting_Load);
			base.ResumeLayout(performLayout: false);
			base.PerformLayout();
		}
	}
}

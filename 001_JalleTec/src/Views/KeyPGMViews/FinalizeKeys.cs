/*
 * Edits the finalize-key settings held in one row of a DataGridView, which the host passes in
 * through the static AddOnValue, RowIndex and KeyNum before the control first lays out. On that
 * first layout the control loads its language texts and key groups. It then copies the row's
 * price, group name and PGM text into its controls, splitting the PGM text through EBCD into the
 * per-digit integers D1 to D12. Each checkbox handler sets or clears one bit of one of those
 * digits. When the group box is hidden, the price, the chosen group and the rebuilt PGM text are
 * written back into the same row.
 */
using JalleTec.Language;
using JalleTec.Tools;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace JalleTec.Views.KeyPGMViews
{
    public class FinalizeKeys : UserControl
    {
        /// <summary>
        /// Only builds and wires the controls; no row data is read until the group box's first
        /// Layout event.
        /// </summary>
        public FinalizeKeys()
        {
           
            InitializeComponent();
         

        }
        /// <summary>
        /// Released in Dispose; InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private IContainer components = null;
    
        /// <summary>
        /// Set after the first layout so the one-time loading in addPGMGroupBox_Layout does not run
        /// again on later Layout events.
        /// </summary>
        private bool isChanged = false;

        /// <summary>
        /// Grid shared with the host; it is read on first layout and written when the group box is
        /// hidden, so it must stay the same grid between the two.
        /// </summary>
        public static DataGridView AddOnValue { get; set; }
        /// <summary>
        /// Row of AddOnValue that this control edits, always indexed together with a column
        /// constant as AddOnValue[column, RowIndex].
        /// </summary>
        public static int RowIndex { get; set; }
        /// <summary>
        /// Only key 4 loads the EFT, addon, phone order and copy options into their checkboxes and
        /// keeps the EFT and addon checkboxes enabled.
        /// </summary>
        public static int KeyNum { get; set; }

        private const int KeyPrice = 4;   // Used as Index in DataGridView; price column
        private const int PGMLink = 0x11;   // Used for access of Colloection in DataGridView. left 17 = PGM_LINK   
        private const int ItemPGM = 5;  // Used as Index in DataGridView; PGM column
       

        
        /// <summary>
        /// Masks 1, 2, 4 and 8 for the four bits of one digit; clearing also masks with 0x0F, so a
        /// digit stays within 0 to 15.
        /// </summary>
        public const int BIT0 = 0x01;
        public const int BIT1 = 0x02;
        public const int BIT2 = 0x04;
        public const int BIT3 = 0x08;

        // Byte values for Bit manipulation from PGM
        // Byte 1
        private static int D1 = 0;
        // Byte 2
        private static int D2 = 0;
        // Byte 3
        private static int D3 = 0;
        // Byte 4
        private static int D4 = 0;
        // Byte 5
        private static int D5 = 0;
        // Byte 6
        private static int D6 = 0;
        // Byte 7
        private static int D7 = 0;
        // Byte 8
        private static int D8 = 0;
        // Byte 10
        private static int D10 = 0;
        // Byte 11
        private static int D11 = 0;
        // Byte 12
        private static int D12 = 0;

        public GroupBox addPGMGroupBox;
        private Label priceLabel;
        private Label receiptLabel;
        private TextBox priceTextBox;
        private CheckBox PGM_PRINT_PRICE_EAN;
        private CheckBox REP_SEND;
        private CheckBox PGM_A4Print;
        private CheckBox PGM_USE_QUEST_CHECK;
        private CheckBox PGM_PRINTSIGNAREA;
        private CheckBox PGM_SEARCH_CUSTOMER;
        private CheckBox PGM_CUST_ON_RCT_ENTRY;
        private CheckBox PGM_RECEIPT_COPY;
        private CheckBox PGM_FINADDONRCT;
        private CheckBox PGM_FINGUESTRCT;
        private CheckBox PGM_FINPOSTRCT;
        private CheckBox PGM_FINALIZE_ADDITION;
        private CheckBox PGM_VALIDATION_COMPULSARY;
        private CheckBox PGM_NO_TENDER;
        private CheckBox PGM_NO_OVERPAYMENT;
        private CheckBox PGM_TENDER_COMPULSORY;
        private CheckBox PGM_ST_COMPULSORY;
        private Label addPGMLabel;
        private CheckBox PGM_FINOPENDRAWER;
        private Label drawerLabel;
        private Label PGM_PRINT_FIN_CE;
        private ComboBox keyGroupCombo;
        private Label eFTLabel;
        private CheckBox addOnCheckBox;
        private CheckBox useEFTCheckBox;
        private CheckBox changeTipCheckBox;
        private CheckBox phoneOrderCheckBox;
        private CheckBox noClerkIntRect;
        private CheckBox noMerchantCopy;
        private CheckBox noCustCopy;

        // ### EVENT HANDLER SECTION ###

        private void priceTextBox_MouseLeave(object sender, EventArgs e)
        {
            // Reuses the Enter handler, so the price is reformatted when the mouse leaves the box
            // as well as when the box gets focus.
            priceTextBox_Enter( sender,  e);
        }

        private void priceTextBox_Enter(object sender, EventArgs e)
        {
            // Convert the Content of Edit Field to EBCD, to convert it in a reformated
            // String in order to keep the Decimal-Points in place
            
            byte[] buffObj = ASCIIEncoding.ASCII.GetBytes(priceTextBox.Text);
            // The typed text is parsed into EBCD and rebuilt by toFormatedDpString(2, false); the
            // {0,10} format then right-aligns it to at least ten characters, e.g. a result of
            // "12.50" becomes five spaces followed by "12.50".
            EBCD tmpObj = new EBCD();

            tmpObj.fromFormatedString(buffObj);
            priceTextBox.Text = string.Format("{0,10}", tmpObj.toFormatedDpString(2, false));
        }

        // Initialization done on the first moment the view is shown
        private void addPGMGroupBox_Layout(object sender, LayoutEventArgs e)
        {
            // Layout fires many times; without this guard the combo would get its groups added
            // again and the checkboxes would be reset to the row's stored values, losing edits.
            if (!this.isChanged)
            {
                // SetTextLanguage must run first because it fills keyGroupCombo, and SetPGMValue
                // needs those items so FindString can select the stored group.
                this.SetTextLanguage();
                SetPGMValue();
                this.isChanged = true;
            }
        }

        private void addPGMGroupBox_VisibleChanged(object sender, EventArgs e)
        {

            // VisibleChanged also fires when the box becomes visible; only hiding writes the edits
            // back to the grid.
            if (!this.addPGMGroupBox.Visible)
            {
                GetPGMValue();
            }
        }


        private void SetPGMValue()
        {
            // The D values are static, so they are shared by every FinalizeKeys instance and are
            // overwritten here on each instance's first layout.
            EBCD tmpObj = new EBCD();
            priceTextBox.Text = (string)FinalizeKeys.AddOnValue[KeyPrice, FinalizeKeys.RowIndex].Value;
            // FindString selects the first item that starts with the stored text; if none does, it
            // returns -1, which leaves the combo with no selection.
            this.keyGroupCombo.SelectedIndex = this.keyGroupCombo.FindString((string)FinalizeKeys.AddOnValue[PGMLink, FinalizeKeys.RowIndex].Value);
            tmpObj.fromFormatedString(ASCIIEncoding.ASCII.GetBytes((string)FinalizeKeys.AddOnValue[ItemPGM, FinalizeKeys.RowIndex].Value));

            // The digits are loaded before the checkboxes are set because each Checked assignment
            // that changes a value fires its CheckedChanged handler, which edits these same
            // digits; with the digits already loaded, the handler only sets or clears a bit that
            // is already in that state.
            D1 = tmpObj.GetDigitData(1, 1);
            D2 = tmpObj.GetDigitData(2, 1);
            D3 = tmpObj.GetDigitData(3, 1);
            D4 = tmpObj.GetDigitData(4, 1);
            D5 = tmpObj.GetDigitData(5, 1);
            D6 = tmpObj.GetDigitData(6, 1);
            D7 = tmpObj.GetDigitData(7, 1);
            D8 = tmpObj.GetDigitData(8, 1);
            D10 = tmpObj.GetDigitData(10, 1);
            D11 = tmpObj.GetDigitData(11, 1);
            D12 = tmpObj.GetDigitData(12, 1);

            // GetBitData takes a digit number and a mask matching BIT0 to BIT2, e.g. (4, 2) is bit
            // 1 of digit 4, the same bit PGM_TENDER_COMPULSORY_CheckedChanged toggles in D4.
            PGM_FINPOSTRCT.Checked = tmpObj.GetBitData(1, 1); 
            PGM_FINGUESTRCT.Checked = tmpObj.GetBitData(1, 2); 
            PGM_FINADDONRCT.Checked = tmpObj.GetBitData(1, 4); 
            PGM_FINOPENDRAWER.Checked = tmpObj.GetBitData(2, 1); 
            PGM_ST_COMPULSORY.Checked = tmpObj.GetBitData(4, 1); 
            PGM_TENDER_COMPULSORY.Checked = tmpObj.GetBitData(4, 2); 
            PGM_NO_OVERPAYMENT.Checked = tmpObj.GetBitData(4, 4); 
            PGM_RECEIPT_COPY.Checked = tmpObj.GetBitData(5, 1); 
            PGM_CUST_ON_RCT_ENTRY.Checked = tmpObj.GetBitData(5, 2); 
            PGM_PRINTSIGNAREA.Checked = tmpObj.GetBitData(5, 4); 
            PGM_FINALIZE_ADDITION.Checked = tmpObj.GetBitData(6, 2); 
            PGM_USE_QUEST_CHECK.Checked = tmpObj.GetBitData(7, 1); 
            PGM_VALIDATION_COMPULSARY.Checked = tmpObj.GetBitData(7, 2); 
            PGM_SEARCH_CUSTOMER.Checked = tmpObj.GetBitData(7, 4); 
            PGM_NO_TENDER.Checked = tmpObj.GetBitData(8, 1); 
            PGM_PRINT_PRICE_EAN.Checked = tmpObj.GetBitData(8, 2); 
            changeTipCheckBox.Checked = tmpObj.GetBitData(8, 4);
            PGM_A4Print.Checked = tmpObj.GetBitData(10, 1);
            REP_SEND.Checked = tmpObj.GetBitData(10, 2);
            this.noClerkIntRect.Checked = tmpObj.GetBitData(11, 1);

            // For other keys these checkboxes are not loaded, but D3, D6 and D12 were still read
            // above, so their bits reach GetPGMValue unchanged unless one of these checkboxes is
            // toggled.
            if (FinalizeKeys.KeyNum == 0x4)
            {
                this.addOnCheckBox.Checked = tmpObj.GetBitData(6, 1);
                this.useEFTCheckBox.Checked = tmpObj.GetBitData(3, 1);
                this.phoneOrderCheckBox.Checked = tmpObj.GetBitData(3, 2);
                this.noCustCopy.Checked = tmpObj.GetBitData(12, 1);
                this.noMerchantCopy.Checked = tmpObj.GetBitData(12, 2);
            }
        }

        private void GetPGMValue()
        {
            EBCD tmpObj = new EBCD();
            // The price text is stored exactly as shown, so the formatting done by
            // priceTextBox_Enter is what reaches the grid.
            FinalizeKeys.AddOnValue[KeyPrice, FinalizeKeys.RowIndex].Value = priceTextBox.Text; // Send the text for price
            // ### send the Key Group to main Form ### 

            if (this.keyGroupCombo.SelectedIndex >= 0)    // only if something valid is selected
            {
                // Without a selection the PGMLink cell keeps its previous value.
                FinalizeKeys.AddOnValue[PGMLink, FinalizeKeys.RowIndex].Value = keyGroupCombo.SelectedItem;
            }

            // write singleBytes at the right order to the Buffer
            tmpObj.SetDigitData(1, 1, D1);
            tmpObj.SetDigitData(2, 1, D2);
            tmpObj.SetDigitData(3, 1, D3);
            tmpObj.SetDigitData(4, 1, D4);
            tmpObj.SetDigitData(5, 1, D5);
            tmpObj.SetDigitData(6, 1, D6);
            tmpObj.SetDigitData(7, 1, D7);
            tmpObj.SetDigitData(8, 1, D8);
            tmpObj.SetDigitData(10, 1, D10);
            tmpObj.SetDigitData(11, 1, D11);
            tmpObj.SetDigitData(12, 1, D12);


            // tmpObj is a new EBCD filled only from the D values, so the PGM text written back is
            // built from these eleven digits rather than from the row's old text.
            FinalizeKeys.AddOnValue[ItemPGM, FinalizeKeys.RowIndex].Value = tmpObj.toString(20);  // Send the additional PGM Values to Main Form
        }

        // Set the language dependent texts of all controls
        private void SetTextLanguage()
        {
            // Texts 695 to 719 are assigned in statement order, e.g. priceLabel gets 695,
            // receiptLabel 696 and PGM_FINPOSTRCT 697; moving or inserting a msgStart++ line
            // shifts every text after it.
            int msgStart = 695;

            this.addPGMGroupBox.Text = LangHandler.GetFieldString(693);
            this.priceLabel.Text = LangHandler.GetFieldString(msgStart++);
            this.receiptLabel.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_FINPOSTRCT.Text = LangHandler.GetFieldString(msgStart++);


            this.PGM_FINGUESTRCT.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_FINADDONRCT.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_RECEIPT_COPY.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_CUST_ON_RCT_ENTRY.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_SEARCH_CUSTOMER.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_PRINTSIGNAREA.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_USE_QUEST_CHECK.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_A4Print.Text = LangHandler.GetFieldString(msgStart++);
            this.REP_SEND.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_PRINT_PRICE_EAN.Text = LangHandler.GetFieldString(msgStart++);
            this.drawerLabel.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_FINOPENDRAWER.Text = LangHandler.GetFieldString(msgStart++);
            // Uses a fixed number and does not advance msgStart, so PGM_ST_COMPULSORY still gets
            // 710.
            this.addPGMLabel.Text = LangHandler.GetFieldString(694);    // Headline additional PGM
            this.PGM_ST_COMPULSORY.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_TENDER_COMPULSORY.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_NO_OVERPAYMENT.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_NO_TENDER.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_VALIDATION_COMPULSARY.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_FINALIZE_ADDITION.Text = LangHandler.GetFieldString(msgStart++);
            this.PGM_PRINT_FIN_CE.Text = LangHandler.GetFieldString(msgStart++);
            this.eFTLabel.Text = LangHandler.GetFieldString(msgStart++);
            this.useEFTCheckBox.Text = LangHandler.GetFieldString(msgStart++);
            this.addOnCheckBox.Text = LangHandler.GetFieldString(msgStart++);

            // Only the EFT label and the EFT and addon checkboxes are disabled; the phone order
            // and copy checkboxes stay editable.
            if (FinalizeKeys.KeyNum != 4)    // Disable PGM not valid for all or all Keys
            {
                // Disable label to get disabled check box
                this.eFTLabel.Enabled = false;
                this.useEFTCheckBox.Enabled = false;
                this.addOnCheckBox.Enabled = false;
            }

            // ### Get all the available Groups to the Combo box ###
            this.keyGroupCombo.Items.AddRange(FileHandler.GetDescriptor(0x3D, 1).ToArray());
            // These texts use fixed numbers outside the 695 to 719 sequence, so their order here
            // does not matter.
            this.changeTipCheckBox.Text = LangHandler.GetFieldString(0x4B8);
            this.phoneOrderCheckBox.Text = LangHandler.GetFieldString(0x551);
            this.noClerkIntRect.Text = LangHandler.GetFieldString(0x555);
            this.noCustCopy.Text = LangHandler.GetFieldString(0x560);
            this.noMerchantCopy.Text = LangHandler.GetFieldString(0x561);
        }

        /// <summary>
        /// Each handler sets its bit with OR when checked and clears it with AND against the
        /// inverted mask limited to 0x0F, e.g. D1 = 7 with PGM_FINGUESTRCT unchecked gives 7 &amp;
        /// 13 = 5.
        /// </summary>
        private void PGM_FINPOSTRCT_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_FINPOSTRCT.Checked) D1 |= BIT0;
            else D1 &= ~BIT0 & 0x0F;
          
        }

        private void PGM_FINGUESTRCT_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_FINGUESTRCT.Checked) D1 |= BIT1;
            else D1 &= ~BIT1 & 0x0F;

        }

        private void PGM_FINADDONRCT_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_FINADDONRCT.Checked) D1 |= BIT2;
            else D1 &= ~BIT2 & 0x0F;
        }

        private void PGM_RECEIPT_COPY_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_RECEIPT_COPY.Checked) D5 |= BIT0;
            else D5 &= ~BIT0 & 0x0F;
        }

        private void PGM_CUST_ON_RCT_ENTRY_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_CUST_ON_RCT_ENTRY.Checked) D5 |= BIT1;
            else D5 &= ~BIT1 & 0x0F;
        }

        private void PGM_SEARCH_CUSTOMER_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_SEARCH_CUSTOMER.Checked) D7 |= BIT2;
            else D7 &= ~BIT2 & 0x0F;
        }

        private void PGM_PRINTSIGNAREA_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_PRINTSIGNAREA.Checked) D5 |= BIT2;
            else D5 &= ~BIT2 & 0x0F;
        }

        private void PGM_USE_QUEST_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            // Digit 7 is shared by three checkboxes: bit 0 here, bit 1 for validation and bit 2
            // for customer search.
            if (PGM_USE_QUEST_CHECK.Checked) D7 |= BIT0;
            else D7 &= ~BIT0 & 0x0F;
        }

        private void PGM_A4Print_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_A4Print.Checked) D10 |= BIT0;
            else D10 &= ~BIT0 & 0x0F;
        }

        private void REP_SEND_CheckedChanged(object sender, EventArgs e)
        {
            if (REP_SEND.Checked) D10 |= BIT1;
            else D10 &= ~BIT1 & 0x0F;
        }

        private void PGM_PRINT_PRICE_EAN_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_PRINT_PRICE_EAN.Checked) D8 |= BIT1;
            else D8 &= ~BIT1 & 0x0F;
        }

       

        private void changeTipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (changeTipCheckBox.Checked) D8 |= BIT2;
            else D8 &= ~BIT2 & 0x0F;
        }

        /// <summary>
        /// The drawer option is bit 0 of digit 2, matching GetBitData(2, 1) in SetPGMValue.
        /// </summary>
        private void PGM_FINOPENDRAWER_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_FINOPENDRAWER.Checked) D2 |= BIT0;
            else D2 &= ~BIT0 & 0x0F;
        }

        // Third column PGM addition

        private void PGM_ST_COMPULSORY_CheckedChanged(object sender, EventArgs e)
        {
            // Digit 4 holds bit 0 here, bit 1 for tender and bit 2 for overpayment, matching
            // GetBitData(4, 1/2/4).
            if (PGM_ST_COMPULSORY.Checked) D4 |= BIT0;
            else D4 &= ~BIT0 & 0x0F;
        }

        private void PGM_TENDER_COMPULSORY_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_TENDER_COMPULSORY.Checked) D4 |= BIT1;
            else D4 &= ~BIT1 & 0x0F;
        }

        private void PGM_NO_OVERPAYMENT_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_NO_OVERPAYMENT.Checked) D4 |= BIT2;
            else D4 &= ~BIT2 & 0x0F;
        }

        private void PGM_NO_TENDER_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_NO_TENDER.Checked) D8 |= BIT0;
            else D8 &= ~BIT0 & 0x0F;
        }

        private void PGM_VALIDATION_COMPULSARY_CheckedChanged(object sender, EventArgs e)
        {
            if (PGM_VALIDATION_COMPULSARY.Checked) D7 |= BIT1;
            else D7 &= ~BIT1 & 0x0F;
        }

        /// <summary>
        /// Same scheme with literal masks: 13 is 0x0F without bit 1, so with D6 = 3 unchecking
        /// gives 1 and keeps the addon bit set by addOnCheckBox_CheckedChanged.
        /// </summary>
        private void PGM_FINALIZE_ADDITION_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PGM_FINALIZE_ADDITION.Checked)
            {
                FinalizeKeys.D6 |= 2;
            }
            else
            {
                FinalizeKeys.D6 &= 13;
            }
        }

        /// <summary>
        /// 14 is 0x0F without bit 0; this bit and the phone order bit (mask 2) share D3.
        /// </summary>
        private void useEFTCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.useEFTCheckBox.Checked)
            {
                FinalizeKeys.D3 |= 1;
            }
            else
            {
                FinalizeKeys.D3 &= 14;
            }
        }

        private void addOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.addOnCheckBox.Checked)
            {
                FinalizeKeys.D6 |= 1;
            }
            else
            {
                FinalizeKeys.D6 &= 14;
            }
        }

        private void phoneOrderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.phoneOrderCheckBox.Checked)
            {
                FinalizeKeys.D3 |= 2;
            }
            else
            {
                FinalizeKeys.D3 &= 13;
            }
        }

        /// <summary>
        /// Digit 11 holds only this option, as bit 0.
        /// </summary>
        private void noClerkIntRect_CheckedChanged(object sender, EventArgs e)
        {
            if (this.noClerkIntRect.Checked)
            {
                FinalizeKeys.D11 |= 1;
            }
            else
            {
                FinalizeKeys.D11 &= 14;
            }
        }

        /// <summary>
        /// D12 holds both copy options, bit 0 for the customer copy and bit 1 for the merchant
        /// copy, e.g. with both set D12 is 3, and unchecking noCustCopy leaves 3 &amp; 14 = 2.
        /// </summary>
        private void noCustCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.noCustCopy.Checked)
            {
                FinalizeKeys.D12 |= 1;
            }
            else
            {
                FinalizeKeys.D12 &= 14;
            }
        }

        private void noMerchantCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.noMerchantCopy.Checked)
            {
                FinalizeKeys.D12 |= 2;
            }
            else
            {
                FinalizeKeys.D12 &= 13;
            }
        }

        /// <summary>
        /// Disposes components when disposing explicitly and it exists, then hands over to the
        /// UserControl's own disposal of its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // ### INITIALIZE ALL CONTROLS FNC FOR VISUAL STUDIO ###

        private void InitializeComponent()
        {
            this.addPGMGroupBox = new GroupBox();
            this.phoneOrderCheckBox = new CheckBox();
            this.changeTipCheckBox = new CheckBox();
            this.eFTLabel = new Label();
            this.addOnCheckBox = new CheckBox();
            this.useEFTCheckBox = new CheckBox();
            this.PGM_PRINT_FIN_CE = new Label();
            this.keyGroupCombo = new ComboBox();
            this.PGM_FINALIZE_ADDITION = new CheckBox();
            this.PGM_VALIDATION_COMPULSARY = new CheckBox();
            this.PGM_NO_TENDER = new CheckBox();
            this.PGM_NO_OVERPAYMENT = new CheckBox();
            this.PGM_TENDER_COMPULSORY = new CheckBox();
            this.PGM_ST_COMPULSORY = new CheckBox();
            this.addPGMLabel = new Label();
            this.PGM_FINOPENDRAWER = new CheckBox();
            this.drawerLabel = new Label();
            this.PGM_PRINT_PRICE_EAN = new CheckBox();
            this.REP_SEND = new CheckBox();
            this.PGM_A4Print = new CheckBox();
            this.PGM_USE_QUEST_CHECK = new CheckBox();
            this.PGM_PRINTSIGNAREA = new CheckBox();
            this.PGM_SEARCH_CUSTOMER = new CheckBox();
            this.PGM_CUST_ON_RCT_ENTRY = new CheckBox();
            this.PGM_RECEIPT_COPY = new CheckBox();
            this.PGM_FINADDONRCT = new CheckBox();
            this.PGM_FINGUESTRCT = new CheckBox();
            this.PGM_FINPOSTRCT = new CheckBox();
            this.receiptLabel = new Label();
            this.priceTextBox = new TextBox();
            this.priceLabel = new Label();
            this.noClerkIntRect = new CheckBox();
            this.noMerchantCopy = new CheckBox();
            this.noCustCopy = new CheckBox();
            this.addPGMGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.addPGMGroupBox.Controls.Add(this.noMerchantCopy);
            this.addPGMGroupBox.Controls.Add(this.noCustCopy);
            this.addPGMGroupBox.Controls.Add(this.noClerkIntRect);
            this.addPGMGroupBox.Controls.Add(this.phoneOrderCheckBox);
            this.addPGMGroupBox.Controls.Add(this.changeTipCheckBox);
            this.addPGMGroupBox.Controls.Add(this.eFTLabel);
            this.addPGMGroupBox.Controls.Add(this.addOnCheckBox);
            this.addPGMGroupBox.Controls.Add(this.useEFTCheckBox);
            this.addPGMGroupBox.Controls.Add(this.PGM_PRINT_FIN_CE);
            this.addPGMGroupBox.Controls.Add(this.keyGroupCombo);
            this.addPGMGroupBox.Controls.Add(this.PGM_FINALIZE_ADDITION);
            this.addPGMGroupBox.Controls.Add(this.PGM_VALIDATION_COMPULSARY);
            this.addPGMGroupBox.Controls.Add(this.PGM_NO_TENDER);
            this.addPGMGroupBox.Controls.Add(this.PGM_NO_OVERPAYMENT);
            this.addPGMGroupBox.Controls.Add(this.PGM_TENDER_COMPULSORY);
            this.addPGMGroupBox.Controls.Add(this.PGM_ST_COMPULSORY);
            this.addPGMGroupBox.Controls.Add(this.addPGMLabel);
            this.addPGMGroupBox.Controls.Add(this.PGM_FINOPENDRAWER);
            this.addPGMGroupBox.Controls.Add(this.drawerLabel);
            this.addPGMGroupBox.Controls.Add(this.PGM_PRINT_PRICE_EAN);
            this.addPGMGroupBox.Controls.Add(this.REP_SEND);
            this.addPGMGroupBox.Controls.Add(this.PGM_A4Print);
            this.addPGMGroupBox.Controls.Add(this.PGM_USE_QUEST_CHECK);
            this.addPGMGroupBox.Controls.Add(this.PGM_PRINTSIGNAREA);
            this.addPGMGroupBox.Controls.Add(this.PGM_SEARCH_CUSTOMER);
            this.addPGMGroupBox.Controls.Add(this.PGM_CUST_ON_RCT_ENTRY);
            this.addPGMGroupBox.Controls.Add(this.PGM_RECEIPT_COPY);
            this.addPGMGroupBox.Controls.Add(this.PGM_FINADDONRCT);
            this.addPGMGroupBox.Controls.Add(this.PGM_FINGUESTRCT);
            this.addPGMGroupBox.Controls.Add(this.PGM_FINPOSTRCT);
            this.addPGMGroupBox.Controls.Add(this.receiptLabel);
            this.addPGMGroupBox.Controls.Add(this.priceTextBox);
            this.addPGMGroupBox.Controls.Add(this.priceLabel);
            this.addPGMGroupBox.Location = new Point(20, 20);
            this.addPGMGroupBox.Margin = new Padding(2);
            this.addPGMGroupBox.Name = "addPGMGroupBox";
            this.addPGMGroupBox.Padding = new Padding(2);
            this.addPGMGroupBox.Size = new Size(0x2ad, 0x148);
            this.addPGMGroupBox.TabIndex = 0;
            this.addPGMGroupBox.TabStop = false;
            this.addPGMGroupBox.Text = "Key Programming";
            this.addPGMGroupBox.VisibleChanged += new EventHandler(this.addPGMGroupBox_VisibleChanged);
            this.addPGMGroupBox.Layout += new LayoutEventHandler(this.addPGMGroupBox_Layout);
            this.phoneOrderCheckBox.AllowDrop = true;
            this.phoneOrderCheckBox.AutoSize = true;
            this.phoneOrderCheckBox.Location = new Point(0x1b7, 0x107);
            this.phoneOrderCheckBox.Margin = new Padding(2);
            this.phoneOrderCheckBox.Name = "phoneOrderCheckBox";
            this.phoneOrderCheckBox.Size = new Size(0xaf, 0x11);
            this.phoneOrderCheckBox.TabIndex = 0x1b;
            this.phoneOrderCheckBox.Text = "Phone Order (only Six Payment)";
            this.phoneOrderCheckBox.UseVisualStyleBackColor = true;
            this.phoneOrderCheckBox.CheckedChanged += new EventHandler(this.phoneOrderCheckBox_CheckedChanged);
            this.changeTipCheckBox.AutoSize = true;
            this.changeTipCheckBox.Location = new Point(0x67, 0xc4);
            this.changeTipCheckBox.Margin = new Padding(2);
            this.changeTipCheckBox.Name = "changeTipCheckBox";
            this.changeTipCheckBox.Size = new Size(0x5b, 0x11);
            this.changeTipCheckBox.TabIndex = 0x1a;
            this.changeTipCheckBox.Text = "Change is Tip";
            this.changeTipCheckBox.UseVisualStyleBackColor = true;
            this.changeTipCheckBox.CheckedChanged += new EventHandler(this.changeTipCheckBox_CheckedChanged);
            this.eFTLabel.AutoSize = true;
            this.eFTLabel.Location = new Point(14, 0x108);
            this.eFTLabel.Margin = new Padding(2, 0, 2, 0);
            this.eFTLabel.Name = "eFTLabel";
            this.eFTLabel.Size = new Size(0x3f, 13);
            this.eFTLabel.TabIndex = 0x19;
            this.eFTLabel.Text = "EFT Setting";
            this.addOnCheckBox.AllowDrop = true;
            this.addOnCheckBox.AutoSize = true;
            this.addOnCheckBox.Location = new Point(250, 0x107);
            this.addOnCheckBox.Margin = new Padding(2);
            this.addOnCheckBox.Name = "addOnCheckBox";
            this.addOnCheckBox.Size = new Size(0x79, 0x11);
            this.addOnCheckBox.TabIndex = 0x16;
            this.addOnCheckBox.Text = "% - Calculate Addon";
            this.addOnCheckBox.UseVisualStyleBackColor = true;
            this.addOnCheckBox.CheckedChanged += new EventHandler(this.addOnCheckBox_CheckedChanged);
            this.useEFTCheckBox.AutoSize = true;
            this.useEFTCheckBox.Location = new Point(0x67, 0x107);
            this.useEFTCheckBox.Margin = new Padding(2);
            this.useEFTCheckBox.Name = "useEFTCheckBox";
            this.useEFTCheckBox.Size = new Size(0x44, 0x11);
            this.useEFTCheckBox.TabIndex = 0x15;
            this.useEFTCheckBox.Text = "Use EFT";
            this.useEFTCheckBox.UseVisualStyleBackColor = true;
            this.useEFTCheckBox.CheckedChanged += new EventHandler(this.useEFTCheckBox_CheckedChanged);
            this.PGM_PRINT_FIN_CE.AutoSize = true;
            this.PGM_PRINT_FIN_CE.Location = new Point(14, 0xe0);
            this.PGM_PRINT_FIN_CE.Margin = new Padding(2, 0, 2, 0);
            this.PGM_PRINT_FIN_CE.Name = "PGM_PRINT_FIN_CE";
            this.PGM_PRINT_FIN_CE.Size = new Size(0x4b, 13);
            this.PGM_PRINT_FIN_CE.TabIndex = 24;
            this.PGM_PRINT_FIN_CE.Text = "Print CE Value";
            this.keyGroupCombo.FormattingEnabled = true;
            this.keyGroupCombo.Location = new Point(250, 0xdd);
            this.keyGroupCombo.Margin = new Padding(2);
            this.keyGroupCombo.Name = "keyGroupCombo";
            this.keyGroupCombo.Size = new Size(0xae, 0x15);
            this.keyGroupCombo.TabIndex = 0x17;
            this.PGM_FINALIZE_ADDITION.AutoSize = true;
            this.PGM_FINALIZE_ADDITION.Location = new Point(0x18e, 0xaf);
            this.PGM_FINALIZE_ADDITION.Margin = new Padding(2);
            this.PGM_FINALIZE_ADDITION.Name = "PGM_FINALIZE_ADDITION";
            this.PGM_FINALIZE_ADDITION.Size = new Size(0x73, 0x11);
            this.PGM_FINALIZE_ADDITION.TabIndex = 0x16;
            this.PGM_FINALIZE_ADDITION.Text = "Autom. %-Discount";
            this.PGM_FINALIZE_ADDITION.UseVisualStyleBackColor = true;
            this.PGM_FINALIZE_ADDITION.CheckedChanged += new EventHandler(this.PGM_FINALIZE_ADDITION_CheckedChanged);
            this.PGM_VALIDATION_COMPULSARY.AutoSize = true;
            this.PGM_VALIDATION_COMPULSARY.Location = new Point(250, 0xaf);
            this.PGM_VALIDATION_COMPULSARY.Margin = new Padding(2);
            this.PGM_VALIDATION_COMPULSARY.Name = "PGM_VALIDATION_COMPULSARY";
            this.PGM_VALIDATION_COMPULSARY.Size = new Size(0x8b, 0x11);
            this.PGM_VALIDATION_COMPULSARY.TabIndex = 0x15;
            this.PGM_VALIDATION_COMPULSARY.Text = "Receiptprint compulsary";
            this.PGM_VALIDATION_COMPULSARY.UseVisualStyleBackColor = true;
            this.PGM_VALIDATION_COMPULSARY.CheckedChanged += new EventHandler(this.PGM_VALIDATION_COMPULSARY_CheckedChanged);
            this.PGM_NO_TENDER.AutoSize = true;
            this.PGM_NO_TENDER.Location = new Point(0x67, 0xaf);
            this.PGM_NO_TENDER.Margin = new Padding(2);
            this.PGM_NO_TENDER.Name = "PGM_NO_TENDER";
            this.PGM_NO_TENDER.Size = new Size(0x7a, 0x11);
            this.PGM_NO_TENDER.TabIndex = 20;
            this.PGM_NO_TENDER.Text = "Change allways \"0\" ";
            this.PGM_NO_TENDER.UseVisualStyleBackColor = true;
            this.PGM_NO_TENDER.CheckedChanged += new EventHandler(this.PGM_NO_TENDER_CheckedChanged);
            this.PGM_NO_OVERPAYMENT.AutoSize = true;
            this.PGM_NO_OVERPAYMENT.Location = new Point(0x18e, 0x99);
            this.PGM_NO_OVERPAYMENT.Margin = new Padding(2);
            this.PGM_NO_OVERPAYMENT.Name = "PGM_NO_OVERPAYMENT";
            this.PGM_NO_OVERPAYMENT.Size = new Size(0x93, 0x11);
            this.PGM_NO_OVERPAYMENT.TabIndex = 0x13;
            this.PGM_NO_OVERPAYMENT.Text = "No Overpayment possible";
            this.PGM_NO_OVERPAYMENT.UseVisualStyleBackColor = true;
            this.PGM_NO_OVERPAYMENT.CheckedChanged += new EventHandler(this.PGM_NO_OVERPAYMENT_CheckedChanged);
            this.PGM_TENDER_COMPULSORY.AutoSize = true;
            this.PGM_TENDER_COMPULSORY.Location = new Point(250, 0x99);
            this.PGM_TENDER_COMPULSORY.Margin = new Padding(2);
            this.PGM_TENDER_COMPULSORY.Name = "PGM_TENDER_COMPULSORY";
            this.PGM_TENDER_COMPULSORY.Size = new Size(0x94, 0x11);
            this.PGM_TENDER_COMPULSORY.TabIndex = 0x12;
            this.PGM_TENDER_COMPULSORY.Text = "Force Change Calculation";
            this.PGM_TENDER_COMPULSORY.UseVisualStyleBackColor = true;
            this.PGM_TENDER_COMPULSORY.CheckedChanged += new EventHandler(this.PGM_TENDER_COMPULSORY_CheckedChanged);
            this.PGM_ST_COMPULSORY.AutoSize = true;
            this.PGM_ST_COMPULSORY.Location = new Point(0x67, 0x99);
            this.PGM_ST_COMPULSORY.Margin = new Padding(2);
            this.PGM_ST_COMPULSORY.Name = "PGM_ST_COMPULSORY";
            this.PGM_ST_COMPULSORY.Size = new Size(0x81, 0x11);
            this.PGM_ST_COMPULSORY.TabIndex = 0x11;
            this.PGM_ST_COMPULSORY.Text = "Sub Total Compulsory";
            this.PGM_ST_COMPULSORY.UseVisualStyleBackColor = true;
            this.PGM_ST_COMPULSORY.CheckedChanged += new EventHandler(this.PGM_ST_COMPULSORY_CheckedChanged);
            this.addPGMLabel.AutoSize = true;
            this.addPGMLabel.BackColor = SystemColors.Control;
            this.addPGMLabel.Location = new Point(14, 0x99);
            this.addPGMLabel.Margin = new Padding(2, 0, 2, 0);
            this.addPGMLabel.Name = "addPGMLabel";
            this.addPGMLabel.Size = new Size(0x50, 13);
            this.addPGMLabel.TabIndex = 0x10;
            this.addPGMLabel.Text = "Additional PGM";
            this.PGM_FINOPENDRAWER.AutoSize = true;
            this.PGM_FINOPENDRAWER.Location = new Point(0x67, 0x7d);
            this.PGM_FINOPENDRAWER.Margin = new Padding(2);
            this.PGM_FINOPENDRAWER.Name = "PGM_FINOPENDRAWER";
            this.PGM_FINOPENDRAWER.Size = new Size(0x6b, 0x11);
            this.PGM_FINOPENDRAWER.TabIndex = 15;
            this.PGM_FINOPENDRAWER.Text = "Open the Drawer";
            this.PGM_FINOPENDRAWER.UseVisualStyleBackColor = true;
            this.PGM_FINOPENDRAWER.CheckedChanged += new EventHandler(this.PGM_FINOPENDRAWER_CheckedChanged);
            this.drawerLabel.AutoSize = true;
            this.drawerLabel.Location = new Point(14, 0x7d);
            this.drawerLabel.Margin = new Padding(2, 0, 2, 0);
            this.drawerLabel.Name = "drawerLabel";
            this.drawerLabel.Size = new Size(0x29, 13);
            this.drawerLabel.TabIndex = 14;
            this.drawerLabel.Text = "Drawer";
            this.PGM_PRINT_PRICE_EAN.AutoSize = true;
            this.PGM_PRINT_PRICE_EAN.Location = new Point(0x21e, 0x62);
            this.PGM_PRINT_PRICE_EAN.Margin = new Padding(2);
            this.PGM_PRINT_PRICE_EAN.Name = "PGM_PRINT_PRICE_EAN";
            this.PGM_PRINT_PRICE_EAN.Size = new Size(0x75, 0x11);
            this.PGM_PRINT_PRICE_EAN.TabIndex = 13;
            this.PGM_PRINT_PRICE_EAN.Text = "Print Price Barcode";
            this.PGM_PRINT_PRICE_EAN.UseVisualStyleBackColor = true;
            this.PGM_PRINT_PRICE_EAN.CheckedChanged += new EventHandler(this.PGM_PRINT_PRICE_EAN_CheckedChanged);
            this.REP_SEND.AutoSize = true;
            this.REP_SEND.Location = new Point(0x18e, 0x62);
            this.REP_SEND.Margin = new Padding(2);
            this.REP_SEND.Name = "REP_SEND";
            this.REP_SEND.Size = new Size(0x65, 0x11);
            this.REP_SEND.TabIndex = 12;
            this.REP_SEND.Text = "Send per E-Mail";
            this.REP_SEND.UseVisualStyleBackColor = true;
            this.REP_SEND.CheckedChanged += new EventHandler(this.REP_SEND_CheckedChanged);
            this.PGM_A4Print.AutoSize = true;
            this.PGM_A4Print.Location = new Point(250, 0x62);
            this.PGM_A4Print.Margin = new Padding(2);
            this.PGM_A4Print.Name = "PGM_A4Print";
            this.PGM_A4Print.Size = new Size(0x3f, 0x11);
            this.PGM_A4Print.TabIndex = 11;
            this.PGM_A4Print.Text = "A4-Print";
            this.PGM_A4Print.UseVisualStyleBackColor = true;
            this.PGM_A4Print.CheckedChanged += new EventHandler(this.PGM_A4Print_CheckedChanged);
            this.PGM_USE_QUEST_CHECK.AutoSize = true;
            this.PGM_USE_QUEST_CHECK.Location = new Point(0x67, 0x62);
            this.PGM_USE_QUEST_CHECK.Margin = new Padding(2);
            this.PGM_USE_QUEST_CHECK.Name = "PGM_USE_QUEST_CHECK";
            this.PGM_USE_QUEST_CHECK.Size = new Size(0x79, 0x11);
            this.PGM_USE_QUEST_CHECK.TabIndex = 10;
            this.PGM_USE_QUEST_CHECK.Text = "Guest-Check Printer";
            this.PGM_USE_QUEST_CHECK.UseVisualStyleBackColor = true;
            this.PGM_USE_QUEST_CHECK.CheckedChanged += new EventHandler(this.PGM_USE_QUEST_CHECK_CheckedChanged);
            this.PGM_PRINTSIGNAREA.AutoSize = true;
            this.PGM_PRINTSIGNAREA.Location = new Point(0x21e, 0x4c);
            this.PGM_PRINTSIGNAREA.Margin = new Padding(2);
            this.PGM_PRINTSIGNAREA.Name = "PGM_PRINTSIGNAREA";
            this.PGM_PRINTSIGNAREA.Size = new Size(0x87, 0x11);
            this.PGM_PRINTSIGNAREA.TabIndex = 9;
            this.PGM_PRINTSIGNAREA.Text = "Print Field for Signature";
            this.PGM_PRINTSIGNAREA.UseVisualStyleBackColor = true;
            this.PGM_PRINTSIGNAREA.CheckedChanged += new EventHandler(this.PGM_PRINTSIGNAREA_CheckedChanged);
            this.PGM_SEARCH_CUSTOMER.AutoSize = true;
            this.PGM_SEARCH_CUSTOMER.Location = new Point(0x18e, 0x4c);
            this.PGM_SEARCH_CUSTOMER.Margin = new Padding(2);
            this.PGM_SEARCH_CUSTOMER.Name = "PGM_SEARCH_CUSTOMER";
            this.PGM_SEARCH_CUSTOMER.Size = new Size(0x85, 0x11);
            this.PGM_SEARCH_CUSTOMER.TabIndex = 8;
            this.PGM_SEARCH_CUSTOMER.Text = "Search Customer Data";
            this.PGM_SEARCH_CUSTOMER.UseVisualStyleBackColor = true;
            this.PGM_SEARCH_CUSTOMER.CheckedChanged += new EventHandler(this.PGM_SEARCH_CUSTOMER_CheckedChanged);
            this.PGM_CUST_ON_RCT_ENTRY.AutoSize = true;
            this.PGM_CUST_ON_RCT_ENTRY.Location = new Point(250, 0x4c);
            this.PGM_CUST_ON_RCT_ENTRY.Margin = new Padding(2);
            this.PGM_CUST_ON_RCT_ENTRY.Name = "PGM_CUST_ON_RCT_ENTRY";
            this.PGM_CUST_ON_RCT_ENTRY.Size = new Size(130, 0x11);
            this.PGM_CUST_ON_RCT_ENTRY.TabIndex = 7;
            this.PGM_CUST_ON_RCT_ENTRY.Text = "Input of Customerdata";
            this.PGM_CUST_ON_RCT_ENTRY.UseVisualStyleBackColor = true;
            this.PGM_CUST_ON_RCT_ENTRY.CheckedChanged += new EventHandler(this.PGM_CUST_ON_RCT_ENTRY_CheckedChanged);
            this.PGM_RECEIPT_COPY.AutoSize = true;
            this.PGM_RECEIPT_COPY.Location = new Point(0x67, 0x4c);
            this.PGM_RECEIPT_COPY.Margin = new Padding(2);
            this.PGM_RECEIPT_COPY.Name = "PGM_RECEIPT_COPY";
            this.PGM_RECEIPT_COPY.Size = new Size(0x56, 0x11);
            this.PGM_RECEIPT_COPY.TabIndex = 6;
            this.PGM_RECEIPT_COPY.Text = "Receiptcopy";
            this.PGM_RECEIPT_COPY.UseVisualStyleBackColor = true;
            this.PGM_RECEIPT_COPY.CheckedChanged += new EventHandler(this.PGM_RECEIPT_COPY_CheckedChanged);
            this.PGM_FINADDONRCT.AutoSize = true;
            this.PGM_FINADDONRCT.Location = new Point(0x18e, 0x36);
            this.PGM_FINADDONRCT.Margin = new Padding(2);
            this.PGM_FINADDONRCT.Name = "PGM_FINADDONRCT";
            this.PGM_FINADDONRCT.Size = new Size(108, 0x11);
            this.PGM_FINADDONRCT.TabIndex = 5;
            this.PGM_FINADDONRCT.Text = "Business Receipt";
            this.PGM_FINADDONRCT.UseVisualStyleBackColor = true;
            this.PGM_FINADDONRCT.CheckedChanged += new EventHandler(this.PGM_FINADDONRCT_CheckedChanged);
            this.PGM_FINGUESTRCT.AutoSize = true;
            this.PGM_FINGUESTRCT.Location = new Point(250, 0x36);
            this.PGM_FINGUESTRCT.Margin = new Padding(2);
            this.PGM_FINGUESTRCT.Name = "PGM_FINGUESTRCT";
            this.PGM_FINGUESTRCT.Size = new Size(0x89, 0x11);
            this.PGM_FINGUESTRCT.TabIndex = 4;
            this.PGM_FINGUESTRCT.Text = "Automatic Receipt Print";
            this.PGM_FINGUESTRCT.UseVisualStyleBackColor = true;
            this.PGM_FINGUESTRCT.CheckedChanged += new EventHandler(this.PGM_FINGUESTRCT_CheckedChanged);
            this.PGM_FINPOSTRCT.AutoSize = true;
            this.PGM_FINPOSTRCT.Location = new Point(0x67, 0x36);
            this.PGM_FINPOSTRCT.Margin = new Padding(2);
            this.PGM_FINPOSTRCT.Name = "PGM_FINPOSTRCT";
            this.PGM_FINPOSTRCT.Size = new Size(0x93, 0x11);
            this.PGM_FINPOSTRCT.TabIndex = 3;
            this.PGM_FINPOSTRCT.Text = "Subsequent Receipt Print";
            this.PGM_FINPOSTRCT.UseVisualStyleBackColor = true;
            this.PGM_FINPOSTRCT.CheckedChanged += new EventHandler(this.PGM_FINPOSTRCT_CheckedChanged);
            this.receiptLabel.AutoSize = true;
            this.receiptLabel.Location = new Point(14, 0x36);
            this.receiptLabel.Margin = new Padding(2, 0, 2, 0);
            this.receiptLabel.Name = "receiptLabel";
            this.receiptLabel.Size = new Size(0x44, 13);
            this.receiptLabel.TabIndex = 2;
            this.receiptLabel.Text = "Receipt Print";
            this.priceTextBox.Location = new Point(0x67, 0x18);
            this.priceTextBox.Margin = new Padding(2);
            this.priceTextBox.Name = "priceTextBox";
            this.priceTextBox.Size = new Size(0x4c, 20);
            this.priceTextBox.TabIndex = 1;
            this.priceTextBox.Text = "0.00";
            this.priceTextBox.TextAlign = HorizontalAlignment.Right;
            this.priceTextBox.Enter += new EventHandler(this.priceTextBox_Enter);
            this.priceTextBox.MouseLeave += new EventHandler(this.priceTextBox_MouseLeave);
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new Point(14, 0x18);
            this.priceLabel.Margin = new Padding(2, 0, 2, 0);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new Size(0x1f, 13);
            this.priceLabel.TabIndex = 1;
            this.priceLabel.Text = "Price";
            this.noClerkIntRect.AutoSize = true;
            this.noClerkIntRect.Location = new Point(250, 0xc4);
            this.noClerkIntRect.Margin = new Padding(2);
            this.noClerkIntRect.Name = "noClerkIntRect";
            this.noClerkIntRect.Size = new Size(0xbf, 0x11);
            this.noClerkIntRect.TabIndex = 0x1c;
            this.noClerkIntRect.Text = "Don't print receipt if Clerk operation";
            this.noClerkIntRect.UseVisualStyleBackColor = true;
            this.noClerkIntRect.CheckedChanged += new EventHandler(this.noClerkIntRect_CheckedChanged);
            this.noMerchantCopy.AllowDrop = true;
            this.noMerchantCopy.AutoSize = true;
            this.noMerchantCopy.Location = new Point(0x1b7, 0x11c);
            this.noMerchantCopy.Margin = new Padding(2);
            this.noMerchantCopy.Name = "noMerchantCopy";
            this.noMerchantCopy.Size = new Size(0xa7, 0x11);
            this.noMerchantCopy.TabIndex = 30;
            this.noMerchantCopy.Text = "No merchant Copy (only Dojo)";
            this.noMerchantCopy.UseVisualStyleBackColor = true;
            this.noMerchantCopy.CheckedChanged += new EventHandler(this.noMerchantCopy_CheckedChanged);
            this.noCustCopy.AllowDrop = true;
            this.noCustCopy.AutoSize = true;
            this.noCustCopy.Location = new Point(250, 0x11c);
            this.noCustCopy.Margin = new Padding(2);
            this.noCustCopy.Name = "noCustCopy";
            this.noCustCopy.Size = new Size(0xa5, 0x11);
            this.noCustCopy.TabIndex = 0x1d;
            this.noCustCopy.Text = "No customer copy (only Dojo)";
            this.noCustCopy.UseVisualStyleBackColor = true;
            this.noCustCopy.CheckedChanged += new EventHandler(this.noCustCopy_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.addPGMGroupBox);
            base.Margin = new Padding(2);
            base.Name = "FinalizeKeys";
            base.Size = new Size(0x2e2, 360);
            this.addPGMGroupBox.ResumeLayout(false);
            this.addPGMGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}

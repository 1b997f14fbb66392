/*
 * Edits one row of a shared DataGridView of function-key settings in a dialog. The caller sets the
 * static FuncKeyValue grid and RowIndex before showing the form. The Load handler reads the row's
 * key code, picks a per-key helper class by that code and moves that helper's group box into this
 * dialog below the common settings. SetTextLanguage must run first, because it parses KeyNum,
 * which the dispatch switch tests, and SetDefaultValue must run before SetPGMValue, because it
 * fills the key-group list that SetPGMValue searches. Cell values go into text boxes, combos and
 * two 16-color palettes, each palette's choice kept as an index into Colors in ColorValue or
 * BackColorValue. On OK, GetPGMValue turns those indexes back into stored codes, writes every
 * field into the same row, and the dialog closes with DialogResult.OK.
 */
using System;
using System.Text;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using JalleTec.Language;
using JalleTec.Defines;
using JalleTec.Views.KeyPGMViews;
using JalleTec.Tools;
using System.Collections.Generic;

namespace JalleTec.Views
{
    /// <summary>
    /// Useful class to fill with the intended Class to the DataGridView
    /// </summary>
    public class FunctionPGM : Form
    {
        /// <summary>
        /// 1: Function ID
        /// </summary>
        private const int FuncID = 1;

        /// <summary>
        /// 2: Key Code
        /// </summary>
        private const int KeyCode = 2;

        /// <summary>
        /// 3: Key Description
        /// </summary>
        private const int ItemText = 3;

        /// <summary>
        /// 6: Font Color
        /// </summary>
        private const int KeyColor = 6;

        /// <summary>
        /// 7: Back Color
        /// </summary>
        private const int KeyBack = 7;

        /// <summary>
        /// 8:BMP File Name
        /// </summary>
        private const int BMPLink = 8;

        /// <summary>
        /// 9: Text Size
        /// </summary>
        private const int KeySize = 9;

        /// <summary>
        /// 11: Key Position
        /// </summary>
        private const int KeyPos = 11;

        /// <summary>
        /// 12: Key Desciptor
        /// </summary>
        private const int KeyName = 12;

        /// <summary>
        /// 13: Key Group
        /// </summary>
        private const int KeyMain = 13;

        /// <summary>
        /// 14:Key Link
        /// </summary>
        private const int KeyLink = 14;

        /// <summary>
        /// 15: Key Size
        /// </summary>
        private const int KeyHeigth = 15;

        /// <summary>
        /// 16: Key Width
        /// </summary>
        private const int KeyWidth = 16;

        /// <summary>
        /// 18: Key Heigth
        /// </summary>
        private const int MainKeyHeigth = 18;
        /// <summary>
        /// Add GroupBox
        /// </summary>
        private GroupBox addGroupBox;

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        private TextBox nameTextBox;
        private TextBox keyTextBox;
        private Label descriptionLabel;
        private Label keyDescriptorLabel;
        /// <summary>
        /// Group box holding the 16 text-color buttons; their position on the form does not matter,
        /// because each click handler hard-codes its own index into Colors.
        /// </summary>
        private GroupBox KeyColorBox;
        private Button WhiteButton;
        private Button SilverButton;
        private Button AquaButton;
        private Button FuchsiaButton;
        private Button BlueButton;
        private Button YellowButton;
        private Button LimeButton;
        private Button RedButton;
        private Button TealButton;
        private Button GrayButton;
        private Button PurpleButton;
        private Button NavyButton;
        private Button OliveButton;
        private Button GreenButton;
        private Button MaroonButton;
        private Button BlackButton;
        /// <summary>
        /// Group box for the 16 background-color buttons, driven by BackColorValue in the same way
        /// that the text palette is driven by ColorValue.
        /// </summary>
        private GroupBox keyBackColor;
        private Button BackWhiteButton;
        private Button BackSilverButton;
        private Button BackAquaButton;
        private Button BackFuchsiaButton;
        private Button BackBlueButton;
        private Button BackYellowButton;
        private Button BackLimeButton;
        private Button BackRedButton;
        private Button BackTealButton;
        private Button BackGrayButton;
        private Button BackPurpleButton;
        private Button BackNavyButton;
        private Button BackOliveButton;
        private Button BackGreenButton;
        private Button BackMaroonButton;
        private Button BackBlackButton;
        private Label functionIDLabel;
        private TextBox funcIDInputBox;
        /// <summary>
        /// The OK button's X position also places the per-key group box, and Load pushes its Y
        /// position down by that box's height.
        /// </summary>
        private Button OKButton;
        private Label backPictureLabel;
        private TextBox backPictureTextBox;
        private Button fileDialogButton;
        private GroupBox keyColorGroupBox;
        private GroupBox keyViewGroupBox;
        private Label textSizeLabel;
        private TextBox textSizeBox;
        private GroupBox keyMenuSettingGroupBox;
        private Label keyConnectionLabel;
        private Label keyPosLabel;
        private TextBox keyConnectionBox;
        /// <summary>
        /// KeyPosBox_TextChanged normalizes every change to this box, including the value that
        /// SetPGMValue loads.
        /// </summary>
        private TextBox KeyPosBox;
        private Label keyGroupLabel;
        /// <summary>
        /// Filled from LangHandler.GetKeyLinkforMain in SetDefaultValue, matched by prefix when
        /// loading, and saved as the selected item object.
        /// </summary>
        private ComboBox keyGroupCombo;
        private Label keyHeigthLabel;
        /// <summary>
        /// Holds four language strings; its selected index is stored directly in the MainKeyHeigth
        /// column, so usable stored values run from 0 to 3.
        /// </summary>
        private ComboBox keyHeigthCombo;
        private Label keyMenuHeigthLabel;
        /// <summary>
        /// Receives the same four strings as keyHeigthCombo; its index is stored directly in the
        /// KeyHeigth column.
        /// </summary>
        private ComboBox menuKeyHeigthCombo;
        private Label numKeyLabel;
        /// <summary>
        /// Five entries whose indexes map in reverse to stored KeyWidth values: index 1 is 6, 2 is
        /// 5, 3 is 4, 4 is 3, and index 0 is 0.
        /// </summary>
        private ComboBox menuKeyNumCombo;

        /// <summary>
        /// Holds Key func data
        /// </summary>
        public static DataGridView FuncKeyValue { get; set; }

        /// <summary>
        /// Holds row number of Key func
        /// </summary>
        public static int RowIndex { get; set; }

        /// <summary>
        /// Holds Func key
        /// </summary>
        int KeyNum { get; set; }

        /// <summary>
        /// Holds Font Color
        /// </summary>
        private int ColorValue { get; set; }

        /// <summary>
        /// Holds Back Color
        /// </summary>
        private int BackColorValue { get; set; }

        /// <summary>
        /// ARGB values of the selectable colors, index 0 means no color
        /// </summary>
        private long[] Colors = new long[]
        {
            0x00000000L,
            0xFF000000L,
            0xFF800000L,
            0xFF008000L,
            0xFF808000L,
            0xFF000080L,
            0xFF800080L,
            0xFF008080L,
            0xFFC0C0C0L,
            0xFF808080L,
            0xFFFF0000L,
            0xFF00FF00L,
            0xFFFFFF00L,
            0xFF0000FFL,
            0xFFFF00FFL,
            0xFF00FFFFL,
            0xFFFFFFFFL
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionPGM() => InitializeComponent();


        /// <summary>
        /// Load events here
        /// </summary>
        private void KeyPGM_Load(object sender, EventArgs e)
        {
            // Must run before the switch: besides localizing labels and filling the height and
            // key-count combos, it parses KeyNum from the row's KeyCode cell, and KeyNum picks the
            // extra settings panel below.
            SetTextLanguage();
            // Stays 0 when no case matches, so the form size and the OK button position then stay
            // as designed.
            int heightAdjust = 0;
            // Each case passes the shared grid, the row and the key number to a helper class
            // through its static properties, creates an instance, and keeps only that instance's
            // addPGMGroupBox. Codes that share a case, such as 1 to 4, reach the same helper and
            // differ only in the KeyNum it receives.
            switch (KeyNum)
            {
                //Final function key from 1 to 4
                case 1:
                case 2:
                case 3:
                case 4:
                    // Every case follows this pattern: assign AddOnValue, RowIndex and KeyNum on
                    // the helper type, then construct it. The properties are static, so each new
                    // dialog overwrites the values an earlier one left there.
                    FinalizeKeys.AddOnValue = FuncKeyValue;
                    FinalizeKeys.RowIndex = RowIndex;
                    FinalizeKeys.KeyNum = KeyNum;
                    // Only the group box is kept from the new FinalizeKeys instance; the instance
                    // itself is not stored.
                    addGroupBox = new FinalizeKeys().addPGMGroupBox;
                    break;
                //Coupon key from 5
                case 5:
                    CouponKey.AddOnValue = FuncKeyValue;
                    CouponKey.RowIndex = RowIndex;
                    CouponKey.KeyNum = KeyNum;
                    addGroupBox = new CouponKey().addPGMGroupBox;
                    break;
                //New balance key from 6
                case 6:
                    NewBalanceKey.AddOnValue = FuncKeyValue;
                    NewBalanceKey.RowIndex = RowIndex;
                    NewBalanceKey.KeyNum = KeyNum;
                    addGroupBox = new NewBalanceKey().addPGMGroupBox;
                    break;
                //Show ItemNo from 12,13,21,24
                case 12:
                case 13:
                case 21:
                case 24:
                    ItemNoKey.AddOnValue = FuncKeyValue;
                    ItemNoKey.RowIndex = RowIndex;
                    ItemNoKey.KeyNum = KeyNum;
                    addGroupBox = new ItemNoKey().addPGMGroupBox;
                    break;
                //Set Temporal Item Price from 17
                case 17:
                    RedPriceKey.AddOnValue = FuncKeyValue;
                    RedPriceKey.RowIndex = RowIndex;
                    RedPriceKey.KeyNum = KeyNum;
                    addGroupBox = new RedPriceKey().addPGMGroupBox;
                    break;
                //Price Change from 18
                case 18:
                    priceChangeKey.AddOnValue = FuncKeyValue;
                    priceChangeKey.RowIndex = RowIndex;
                    priceChangeKey.KeyNum = KeyNum;
                    addGroupBox = new priceChangeKey().addPGMGroupBox;
                    break;
                //Loan from 19,22
                case 19:
                case 22:
                    LoanKey.AddOnValue = FuncKeyValue;
                    LoanKey.RowIndex = RowIndex;
                    LoanKey.KeyNum = KeyNum;
                    addGroupBox = new LoanKey().addPGMGroupBox;
                    break;
                //Set Clerk from 20
                case 20:
                    ClerkNoKey.AddOnValue = FuncKeyValue;
                    ClerkNoKey.RowIndex = RowIndex;
                    ClerkNoKey.KeyNum = KeyNum;
                    addGroupBox = new ClerkNoKey().addPGMGroupBox;
                    break;
                //Subtotal from 25
                case 25:
                    SubtotalKey.AddOnValue = FuncKeyValue;
                    SubtotalKey.RowIndex = RowIndex;
                    SubtotalKey.KeyNum = KeyNum;
                    addGroupBox = new SubtotalKey().addPGMGroupBox;
                    break;
                //Void from 27, 28
                case 27:
                case 28:
                    VoidKey.AddOnValue = FuncKeyValue;
                    VoidKey.RowIndex = RowIndex;
                    VoidKey.KeyNum = KeyNum;
                    addGroupBox = new VoidKey().addPGMGroupBox;
                    break;
                //Refund key from 29
                case 29:
                    RefoundKey.AddOnValue = FuncKeyValue;
                    RefoundKey.RowIndex = RowIndex;
                    RefoundKey.KeyNum = KeyNum;
                    addGroupBox = new RefoundKey().addPGMGroupBox;
                    break;
                //Cancel key from 30
                case 30:
                    CancelKey.AddOnValue = FuncKeyValue;
                    CancelKey.RowIndex = RowIndex;
                    CancelKey.KeyNum = KeyNum;
                    addGroupBox = new CancelKey().addPGMGroupBox;
                    break;
                //Coupon sale key from 32
                case 32:
                    CouponSale.AddOnValue = FuncKeyValue;
                    CouponSale.RowIndex = RowIndex;
                    CouponSale.KeyNum = KeyNum;
                    addGroupBox = new CouponSale().addPGMGroupBox;
                    break;
                //Deposit key from 33
                case 33:
                    DepositKey.AddOnValue = FuncKeyValue;
                    DepositKey.RowIndex = RowIndex;
                    DepositKey.KeyNum = KeyNum;
                    addGroupBox = new DepositKey().addPGMGroupBox;
                    break;
                //Validation key from 37
                case 37:
                    ValidationKey.AddOnValue = FuncKeyValue;
                    ValidationKey.RowIndex = RowIndex;
                    ValidationKey.KeyNum = KeyNum;
                    addGroupBox = new ValidationKey().addPGMGroupBox;
                    break;
                //QR Code key from 38
                case 38:
                    QRCodeKey.AddOnValue = FuncKeyValue;
                    QRCodeKey.RowIndex = RowIndex;
                    QRCodeKey.KeyNum = KeyNum;
                    addGroupBox = new QRCodeKey().addPGMGroupBox;
                    break;
                //Receipt key from 40,41
                case 40:
                case 41:
                    ReceiptKey.AddOnValue = FuncKeyValue;
                    ReceiptKey.RowIndex = RowIndex;
                    ReceiptKey.KeyNum = KeyNum;
                    addGroupBox = new ReceiptKey().addPGMGroupBox;
                    break;
                //Housebon key from 44
                case 44:
                    HousebonKey.AddOnValue = FuncKeyValue;
                    HousebonKey.RowIndex = RowIndex;
                    HousebonKey.KeyNum = KeyNum;
                    addGroupBox = new HousebonKey().addPGMGroupBox;
                    break;
                //Eat in key from 45,46
                case 45:
                case 46:
                    EatInKey.AddOnValue = FuncKeyValue;
                    EatInKey.RowIndex = RowIndex;
                    EatInKey.KeyNum = KeyNum;
                    addGroupBox = new EatInKey().addPGMGroupBox;
                    break;
                //Paid out key from 47,48
                case 47:
                case 48:
                    PaidOutKey.AddOnValue = FuncKeyValue;
                    PaidOutKey.RowIndex = RowIndex;
                    PaidOutKey.KeyNum = KeyNum;
                    addGroupBox = new PaidOutKey().addPGMGroupBox;
                    break;
                //Currency key from 49
                case 49:
                    CurrencyKey.AddOnValue = FuncKeyValue;
                    CurrencyKey.RowIndex = RowIndex;
                    CurrencyKey.KeyNum = KeyNum;
                    addGroupBox = new CurrencyKey().addPGMGroupBox;
                    break;
                //Discount Key from 50,51,52,53
                case 50:
                case 51:
                case 52:
                case 53:
                    DiscountKey.AddOnValue = FuncKeyValue;
                    DiscountKey.RowIndex = RowIndex;
                    DiscountKey.KeyNum = KeyNum;
                    addGroupBox = new DiscountKey().addPGMGroupBox;
                    break;
                //Slip print Key from 55
                case 55:
                    SlipPrintKey.AddOnValue = FuncKeyValue;
                    SlipPrintKey.RowIndex = RowIndex;
                    SlipPrintKey.KeyNum = KeyNum;
                    addGroupBox = new SlipPrintKey().addPGMGroupBox;
                    break;
                //Table Key from 60
                case 60:
                    TableKey.AddOnValue = FuncKeyValue;
                    TableKey.RowIndex = RowIndex;
                    TableKey.KeyNum = KeyNum;
                    addGroupBox = new TableKey().addPGMGroupBox;
                    break;
                //Seperate check key from 64
                case 64:
                    SepChkKey.AddOnValue = FuncKeyValue;
                    SepChkKey.RowIndex = RowIndex;
                    SepChkKey.KeyNum = KeyNum;
                    addGroupBox = new SepChkKey().addPGMGroupBox;
                    break;
                //Open Chk from 65
                case 65:
                    OpenChkKey.AddOnValue = FuncKeyValue;
                    OpenChkKey.RowIndex = RowIndex;
                    OpenChkKey.KeyNum = KeyNum;
                    addGroupBox = new OpenChkKey().addPGMGroupBox;
                    break;
                //Open1 Key from 67
                case 67:
                    Open1Key.AddOnValue = FuncKeyValue;
                    Open1Key.RowIndex = RowIndex;
                    Open1Key.KeyNum = KeyNum;
                    addGroupBox = new Open1Key().addPGMGroupBox;
                    break;
                //ReOpen from 69
                case 69:
                    ReOpenKey.AddOnValue = FuncKeyValue;
                    ReOpenKey.RowIndex = RowIndex;
                    ReOpenKey.KeyNum = KeyNum;
                    addGroupBox = new ReOpenKey().addPGMGroupBox;
                    break;
                //Select Location from 70
                case 70:
                    LocationKey.AddOnValue = FuncKeyValue;
                    LocationKey.RowIndex = RowIndex;
                    LocationKey.KeyNum = KeyNum;
                    addGroupBox = new LocationKey().addPGMGroupBox;
                    break;
                //Set Customer from 71
                case 71:
                    CustNoKey.AddOnValue = FuncKeyValue;
                    CustNoKey.RowIndex = RowIndex;
                    CustNoKey.KeyNum = KeyNum;
                    addGroupBox = new CustNoKey().addPGMGroupBox;
                    break;
                //RCT ON OFF Key from 76
                case 76:
                    RCT_ON_OFF.AddOnValue = FuncKeyValue;
                    RCT_ON_OFF.RowIndex = RowIndex;
                    RCT_ON_OFF.KeyNum = KeyNum;
                    addGroupBox = new RCT_ON_OFF().addPGMGroupBox;
                    break;
                //EFT Key Key from 80
                case 80:
                    EFTKey.AddOnValue = FuncKeyValue;
                    EFTKey.RowIndex = RowIndex;
                    EFTKey.KeyNum = KeyNum;
                    addGroupBox = new EFTKey().addPGMGroupBox;
                    break;
                //No sale Key from 81
                case 81:
                    NoSaleKey.AddOnValue = FuncKeyValue;
                    NoSaleKey.RowIndex = RowIndex;
                    NoSaleKey.KeyNum = KeyNum;
                    addGroupBox = new NoSaleKey().addPGMGroupBox;
                    break;
                //Number Key from 82
                case 82:
                    NumberKey.AddOnValue = FuncKeyValue;
                    NumberKey.RowIndex = RowIndex;
                    NumberKey.KeyNum = KeyNum;
                    addGroupBox = new NumberKey().addPGMGroupBox;
                    break;
                //Number Room 90
                case 90:
                    RoomKey.AddOnValue = FuncKeyValue;
                    RoomKey.RowIndex = RowIndex;
                    RoomKey.KeyNum = KeyNum;
                    addGroupBox = new RoomKey().addPGMGroupBox;
                    break;
                //List 112
                case 112:
                    ListKey.AddOnValue = FuncKeyValue;
                    ListKey.RowIndex = RowIndex;
                    ListKey.KeyNum = KeyNum;
                    addGroupBox = new ListKey().addPGMGroupBox;
                    break;
                //Order change from 115
                case 115:
                    OrderChangeKey.AddOnValue = FuncKeyValue;
                    OrderChangeKey.RowIndex = RowIndex;
                    OrderChangeKey.KeyNum = KeyNum;
                    addGroupBox = new OrderChangeKey().addPGMGroupBox;
                    break;
                //Cash back from 119
                case 119:
                    CashBackKey.AddOnValue = FuncKeyValue;
                    CashBackKey.RowIndex = RowIndex;
                    CashBackKey.KeyNum = KeyNum;
                    addGroupBox = new CashBackKey().addPGMGroupBox;
                    break;
                //Price Sft 120
                case 120:
                    PriceSftKey.AddOnValue = FuncKeyValue;
                    PriceSftKey.RowIndex = RowIndex;
                    PriceSftKey.KeyNum = KeyNum;
                    addGroupBox = new PriceSftKey().addPGMGroupBox;
                    break;
                //Text entery 121
                case 121:
                    TextEntryKey.AddOnValue = FuncKeyValue;
                    TextEntryKey.RowIndex = RowIndex;
                    TextEntryKey.KeyNum = KeyNum;
                    addGroupBox = new TextEntryKey().addPGMGroupBox;
                    break;
                //Text recall 123
                case 123:
                    TextRecallKey.AddOnValue = FuncKeyValue;
                    TextRecallKey.RowIndex = RowIndex;
                    TextRecallKey.KeyNum = KeyNum;
                    addGroupBox = new TextRecallKey().addPGMGroupBox;
                    break;
                //Price Inquiry 128
                case 128:
                    PriceInqKey.AddOnValue = FuncKeyValue;
                    PriceInqKey.RowIndex = RowIndex;
                    PriceInqKey.KeyNum = KeyNum;
                    addGroupBox = new PriceInqKey().addPGMGroupBox;
                    break;
                //Journal view 129
                case 129:
                    JournalViewKey.AddOnValue = FuncKeyValue;
                    JournalViewKey.RowIndex = RowIndex;
                    JournalViewKey.KeyNum = KeyNum;
                    addGroupBox = new JournalViewKey().addPGMGroupBox;
                    break;
                //Function key from 130-139
                case 130:
                case 131:
                case 132:
                case 133:
                case 134:
                case 135:
                case 136:
                case 137:
                case 138:
                case 139:
                    // Ten consecutive codes, 130 through 139, share FunctionKey, and KeyNum tells
                    // the helper which of them this row holds.
                    FunctionKey.AddOnValue = FuncKeyValue;
                    FunctionKey.RowIndex = RowIndex;
                    FunctionKey.KeyNum = KeyNum;
                    addGroupBox = new FunctionKey().addPGMGroupBox;
                    break;
                //Selection key from 140
                case 140:
                    SelectionKey.AddOnValue = FuncKeyValue;
                    SelectionKey.RowIndex = RowIndex;
                    SelectionKey.KeyNum = KeyNum;
                    addGroupBox = new SelectionKey().addPGMGroupBox;
                    break;
                //Function key 141-146
                case 141:
                case 142:
                case 143:
                case 144:
                case 145:
                case 146:
                    // Codes 141 to 146 go to FuncKey, a different helper from the FunctionKey used
                    // for 130 to 139.
                    FuncKey.AddOnValue = FuncKeyValue;
                    FuncKey.RowIndex = RowIndex;
                    FuncKey.KeyNum = KeyNum;
                    addGroupBox = new FuncKey().addPGMGroupBox;
                    break;
                //Customer Account 171
                case 171:
                    CustAccountKey.AddOnValue = FuncKeyValue;
                    CustAccountKey.RowIndex = RowIndex;
                    CustAccountKey.KeyNum = KeyNum;
                    addGroupBox = new CustAccountKey().addPGMGroupBox;
                    break;
                //Cust Trans 174
                case 174:
                    CustTransKey.AddOnValue = FuncKeyValue;
                    CustTransKey.RowIndex = RowIndex;
                    CustTransKey.KeyNum = KeyNum;
                    addGroupBox = new CustTransKey().addPGMGroupBox;
                    break;
                //Shutdown 200
                case 200:
                    ShutDownKey.AddOnValue = FuncKeyValue;
                    ShutDownKey.RowIndex = RowIndex;
                    ShutDownKey.KeyNum = KeyNum;
                    addGroupBox = new ShutDownKey().addPGMGroupBox;
                    break;
                //Reorg 201
                case 201:
                    ReOrgKey.AddOnValue = FuncKeyValue;
                    ReOrgKey.RowIndex = RowIndex;
                    ReOrgKey.KeyNum = KeyNum;
                    addGroupBox = new ReOrgKey().addPGMGroupBox;
                    break;
                //Manager menu 210
                case 210:
                    ManagerKey.AddOnValue = FuncKeyValue;
                    ManagerKey.RowIndex = RowIndex;
                    ManagerKey.KeyNum = KeyNum;
                    addGroupBox = new ManagerKey().addPGMGroupBox;
                    break;
                //Cust Inquiry 172
                case 172:
                    CustInquiryKey.AddOnValue = FuncKeyValue;
                    CustInquiryKey.RowIndex = RowIndex;
                    CustInquiryKey.KeyNum = KeyNum;
                    addGroupBox = new CustInquiryKey().addPGMGroupBox;
                    break;
                //Time attendance 237
                case 237:
                    TimeAttKey.AddOnValue = FuncKeyValue;
                    TimeAttKey.RowIndex = RowIndex;
                    TimeAttKey.KeyNum = KeyNum;
                    addGroupBox = new TimeAttKey().addPGMGroupBox;
                    break;
                //Cloud Manager 424
                case 424:
                    CloudManagerKey.AddOnValue = FuncKeyValue;
                    CloudManagerKey.RowIndex = RowIndex;
                    CloudManagerKey.KeyNum = KeyNum;
                    addGroupBox = new CloudManagerKey().addPGMGroupBox;
                    break;
                //PGM Routine 400, 402, 403
                case 400:
                case 402:
                case 403:
                    // Codes 400, 402 and 403 share PGMKey, while 404 goes to BatchPGMKey and 401
                    // matches no case.
                    PGMKey.AddOnValue = FuncKeyValue;
                    PGMKey.RowIndex = RowIndex;
                    PGMKey.KeyNum = KeyNum;
                    addGroupBox = new PGMKey().addPGMGroupBox;
                    break;
                //Single Batch PGM Routine 404
                case 404:
                    BatchPGMKey.AddOnValue = FuncKeyValue;
                    BatchPGMKey.RowIndex = RowIndex;
                    BatchPGMKey.KeyNum = KeyNum;
                    addGroupBox = new BatchPGMKey().addPGMGroupBox;
                    break;
                //Backup 405
                case 405:
                    BackupKey.AddOnValue = FuncKeyValue;
                    BackupKey.RowIndex = RowIndex;
                    BackupKey.KeyNum = KeyNum;
                    addGroupBox = new BackupKey().addPGMGroupBox;
                    break;
                //Normal report 410
                case 410:
                    ReportKey.AddOnValue = FuncKeyValue;
                    ReportKey.RowIndex = RowIndex;
                    ReportKey.KeyNum = KeyNum;
                    addGroupBox = new ReportKey().addPGMGroupBox;
                    break;
                //Batch Report 411
                case 411:
                    BatchReportKey.AddOnValue = FuncKeyValue;
                    BatchReportKey.RowIndex = RowIndex;
                    BatchReportKey.KeyNum = KeyNum;
                    addGroupBox = new BatchReportKey().addPGMGroupBox;
                    break;
                //Net Report 412
                case 412:
                    NetReportKey.AddOnValue = FuncKeyValue;
                    NetReportKey.RowIndex = RowIndex;
                    NetReportKey.KeyNum = KeyNum;
                    addGroupBox = new NetReportKey().addPGMGroupBox;
                    break;
                //Net Batch Report 413
                case 413:
                    NetBatchReportKey.AddOnValue = FuncKeyValue;
                    NetBatchReportKey.RowIndex = RowIndex;
                    NetBatchReportKey.KeyNum = KeyNum;
                    addGroupBox = new NetBatchReportKey().addPGMGroupBox;
                    break;
                //Mny DC 415
                case 415:
                    MnyDcKey.AddOnValue = FuncKeyValue;
                    MnyDcKey.RowIndex = RowIndex;
                    MnyDcKey.KeyNum = KeyNum;
                    addGroupBox = new MnyDcKey().addPGMGroupBox;
                    break;

                // Unlisted codes, for example 7 or 100, add no panel, so addGroupBox stays null
                // and only the common settings are shown.
                default:
                    break;
            }

            //Customize each key layout 
            if (addGroupBox != null)
            {
                // The panel's height is the amount by which the form grows.
                heightAdjust = addGroupBox.Height;
                // Placed at the OK button's left edge, 10 pixels below the key settings box; with
                // the designer values that is Y = 22 + 254 + 10 = 286, just above the OK button's
                // original Y of 292.
                addGroupBox.Location = new Point(OKButton.Location.X, keyViewGroupBox.Location.Y + keyViewGroupBox.Height + 10);
                // Adding the box to this form's Controls takes it away from the helper instance,
                // since a WinForms control has only one parent.
                Controls.Add(addGroupBox);
            }

            //Adjust main form height
            Height += heightAdjust;
            // The form height and the OK button's Y grow by the same amount, so a 120-pixel panel
            // moves OK from Y 292 to 412 and the panel sits between the settings and OK.
            OKButton.Location = new Point(OKButton.Location.X, OKButton.Location.Y + heightAdjust);
            // Recentered after the resize so that the taller dialog stays centered on its parent.
            CenterToParent();

            //Set Data value
            SetDefaultValue();
            // Runs after SetDefaultValue because it searches keyGroupCombo, which SetDefaultValue
            // fills, and because it marks the palette buttons that SetDefaultValue has just
            // colored.
            SetPGMValue();
        }
        /// <summary>
        /// OK Button action
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Copies every form field into the grid row before the result is set; closing the
            // window any other way skips GetPGMValue and leaves the row as it was.
            GetPGMValue();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Get Value from PGM kay onto form
        /// </summary>
        private void SetPGMValue()
        {
            // Cells are cast straight to string, so these columns must hold a string or null; a
            // null cell leaves the box empty.
            nameTextBox.Text = (string)FuncKeyValue[ItemText, RowIndex].Value;
            keyTextBox.Text = (string)FuncKeyValue[KeyName, RowIndex].Value;
            funcIDInputBox.Text = (string)FuncKeyValue[FuncID, RowIndex].Value;
            textSizeBox.Text = (string)FuncKeyValue[KeySize, RowIndex].Value;           
            // The stored height must parse as an integer from -1 to 3, matching the four items
            // SetTextLanguage inserted; any other number makes the combo throw
            // ArgumentOutOfRangeException.
            keyHeigthCombo.SelectedIndex = int.Parse((string)FuncKeyValue[MainKeyHeigth, RowIndex].Value);
            // FindString returns the first item that starts with the trimmed cell text, ignoring
            // case, or -1 when no item does.
            keyGroupCombo.SelectedIndex = keyGroupCombo.FindString(FuncKeyValue[KeyMain, RowIndex].Value.ToString().Trim());
            // With no prefix match the second item, index 1, is selected, which needs
            // GetKeyLinkforMain to have supplied at least two items.
            if (keyGroupCombo.SelectedIndex < 0)
                keyGroupCombo.SelectedIndex = 1;
            // Font color cells hold hex digits with no prefix; for example, "FF800000" parses to
            // 0xFF800000.
            var KeyColorVal = (string)FuncKeyValue[KeyColor, RowIndex].Value;
            // Eight hex digits parsed into a 64-bit long stay positive, so they compare equal to
            // the positive long literals in Colors; "FFFFFFFF" becomes 4294967295, which matches
            // the last entry.
            long keyColor = long.Parse(KeyColorVal, System.Globalization.NumberStyles.HexNumber);
            // FindIndex gives the palette position: 0xFF800000 is at index 2 and marks
            // MaroonButton. A value not in the table gives -1, no button is marked, and ColorValue
            // stays -1 until a palette click.
            ColorValue = Array.FindIndex(Colors, x => x == keyColor);
            // Cases 1 to 16 follow the order of Colors; index 0 (no color) and -1 (value not
            // found) match no case and leave all 16 buttons blank.
            switch (ColorValue)
            {
                case 1:
                    BlackButton.Text = "X";
                    break;
                case 2:
                    MaroonButton.Text = "X";
                    break;
                case 3:
                    GreenButton.Text = "X";
                    break;
                case 4:
                    OliveButton.Text = "X";
                    break;
                case 5:
                    NavyButton.Text = "X";
                    break;
                case 6:
                    PurpleButton.Text = "X";
                    break;
                case 7:
                    TealButton.Text = "X";
                    break;
                case 8:
                    SilverButton.Text = "X";
                    break;
                case 9:
                    GrayButton.Text = "X";
                    break;
                case 10:
                    RedButton.Text = "X";
                    break;
                case 11:
                    LimeButton.Text = "X";
                    break;
                case 12:
                    YellowButton.Text = "X";
                    break;
                case 13:
                    BlueButton.Text = "X";
                    break;
                case 14:
                    FuchsiaButton.Text = "X";
                    break;
                case 15:
                    AquaButton.Text = "X";
                    break;
                case 16:
                    WhiteButton.Text = "X";
                    break;
            }
            // Same lookup as for the font color, this time into BackColorValue, with the same -1
            // result for a value not in Colors.
            var KeyBackColorVal = (string)FuncKeyValue[KeyBack, RowIndex].Value;
            long KeyBackColor = long.Parse(KeyBackColorVal, System.Globalization.NumberStyles.HexNumber);
            BackColorValue = Array.FindIndex(Colors, x => x == KeyBackColor);
            // Marks the background button whose index matches, in the same order as the text
            // palette.
            switch (BackColorValue)
            {
                case 1:
                    BackBlackButton.Text = "X";
                    break;
                case 2:
                    BackMaroonButton.Text = "X";
                    break;
                case 3:
                    BackGreenButton.Text = "X";
                    break;
                case 4:
                    BackOliveButton.Text = "X";
                    break;
                case 5:
                    BackNavyButton.Text = "X";
                    break;
                case 6:
                    BackPurpleButton.Text = "X";
                    break;
                case 7:
                    BackTealButton.Text = "X";
                    break;
                case 8:
                    BackSilverButton.Text = "X";
                    break;
                case 9:
                    BackGrayButton.Text = "X";
                    break;
                case 10:
                    BackRedButton.Text = "X";
                    break;
                case 11:
                    BackLimeButton.Text = "X";
                    break;
                case 12:
                    BackYellowButton.Text = "X";
                    break;
                case 13:
                    BackBlueButton.Text = "X";
                    break;
                case 14:
                    BackFuchsiaButton.Text = "X";
                    break;
                case 15:
                    BackAquaButton.Text = "X";
                    break;
                case 16:
                    BackWhiteButton.Text = "X";
                    break;
            }

            // The bitmap name is shown as stored, and the file dialog replaces it only when a file
            // is picked.
            backPictureTextBox.Text = (string)FuncKeyValue[BMPLink, RowIndex].Value;
            // Stored KeyWidth codes map to combo positions in reverse: 6 to 1, 5 to 2, 4 to 3 and
            // 3 to 4. A stored 0, 1, 2 or any other number selects index 0, which GetPGMValue
            // writes back as 0, so a stored 1 or 2 comes back as 0 after OK.
            switch (int.Parse((string)FuncKeyValue[KeyWidth, RowIndex].Value))
            {
                case 0:
                case 1:
                case 2:
                default:
                    menuKeyNumCombo.SelectedIndex = 0;
                    break;
                case 3:
                    menuKeyNumCombo.SelectedIndex = 4;
                    break;
                case 4:
                    menuKeyNumCombo.SelectedIndex = 3;
                    break;
                case 5:
                    menuKeyNumCombo.SelectedIndex = 2;
                    break;
                case 6:
                    menuKeyNumCombo.SelectedIndex = 1;
                    break;
            }
            // Stored directly as the combo index, so it has the same -1 to 3 range as the key
            // height.
            menuKeyHeigthCombo.SelectedIndex = int.Parse((string)FuncKeyValue[KeyHeigth, RowIndex].Value);
            keyConnectionBox.Text = (string)FuncKeyValue[KeyLink, RowIndex].Value;            
            // Setting this text fires KeyPosBox_TextChanged, so the loaded position is normalized,
            // with a zero value shown as 1, before the user sees it.
            KeyPosBox.Text = (string)FuncKeyValue[KeyPos, RowIndex].Value;
        }

        /// <summary>
        /// Get Default Value from form onto PGM Key
        /// </summary>
        private void GetPGMValue()
        {
            // Writes back to the same columns and row that SetPGMValue read; text boxes go back as
            // strings.
            FuncKeyValue[ItemText, RowIndex].Value = nameTextBox.Text;
            FuncKeyValue[KeyName, RowIndex].Value = keyTextBox.Text;
            FuncKeyValue[FuncID, RowIndex].Value = funcIDInputBox.Text;
            FuncKeyValue[KeySize, RowIndex].Value = textSizeBox.Text;           
            // The combo-based height columns receive the selected index as an int, and -1 when
            // nothing is selected.
            FuncKeyValue[MainKeyHeigth, RowIndex].Value = keyHeigthCombo.SelectedIndex;
            // Stores the selected item object itself, so the cell gets whatever GetKeyLinkforMain
            // put in the list, or null when nothing is selected.
            FuncKeyValue[KeyMain, RowIndex].Value = keyGroupCombo.SelectedItem;
            // If ColorValue or BackColorValue is -1 (a stored color not in Colors and no palette
            // click since), indexing throws IndexOutOfRangeException and the empty catch skips the
            // rest of the block. The text color is written first, so an unknown background alone
            // still lets the text color through.
            try
            {
                // "X8" formats the long as eight uppercase hex digits, so index 2 writes
                // "FF800000" and index 0 writes "00000000", the same form that SetPGMValue parses.
                FuncKeyValue[KeyColor, RowIndex].Value = Colors[ColorValue].ToString("X8");
                FuncKeyValue[KeyBack, RowIndex].Value = Colors[BackColorValue].ToString("X8");
            }
            catch { }
            // Stores the text as shown in the box: either the loaded name or what the file dialog
            // produced.
            FuncKeyValue[BMPLink, RowIndex].Value = backPictureTextBox.Text;

            // Reverses the mapping in SetPGMValue: combo indexes 1 to 4 become widths 6 to 3 and
            // index 0 becomes 0. A -1 selection matches no case and leaves the cell as it was.
            switch (menuKeyNumCombo.SelectedIndex)
            {
                case 0:
                    FuncKeyValue[KeyWidth, RowIndex].Value = 0;
                    break;
                case 1:
                    FuncKeyValue[KeyWidth, RowIndex].Value = 6;
                    break;
                case 2:
                    FuncKeyValue[KeyWidth, RowIndex].Value = 5;
                    break;
                case 3:
                    FuncKeyValue[KeyWidth, RowIndex].Value = 4;
                    break;
                case 4:
                    FuncKeyValue[KeyWidth, RowIndex].Value = 3;
                    break;
            }
            // The menu key height index is written as it is, matching the direct read in
            // SetPGMValue.
            FuncKeyValue[KeyHeigth, RowIndex].Value = menuKeyHeigthCombo.SelectedIndex;
            FuncKeyValue[KeyLink, RowIndex].Value = keyConnectionBox.Text;            
            // The box text has already been normalized by KeyPosBox_TextChanged.
            FuncKeyValue[KeyPos, RowIndex].Value = KeyPosBox.Text;
            // Hides the per-key panel once the row has been written back; addGroupBox is null when
            // the key code had no matching case.
            if (addGroupBox != null)
                addGroupBox.Visible = false;
        }

        /// <summary>
        /// Sets default color
        /// </summary>
        private void SetDefaultValue()
        {
            // Paints each text-color button with the ARGB of its entry in Colors, from Black at
            // index 1 to White at index 16, so each button shows the color its click stores.
            BlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);
            MaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);
            GreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);
            OliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);
            NavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);
            PurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);
            TealButton.BackColor = Color.FromArgb(255, 0, 128, 128);
            SilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);
            GrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);
            RedButton.BackColor = Color.FromArgb(255, 255, 0, 0);
            LimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);
            YellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);
            BlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);
            FuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);
            AquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);
            WhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);
            // ForeColor is the color of the "X" selection mark: white on black, maroon, green,
            // olive, navy, purple, teal, red and blue, and black on the others.
            BlackButton.ForeColor = Color.White;
            MaroonButton.ForeColor = Color.White;
            GreenButton.ForeColor = Color.White;
            OliveButton.ForeColor = Color.White;
            NavyButton.ForeColor = Color.White;
            PurpleButton.ForeColor = Color.White;
            TealButton.ForeColor = Color.White;
            SilverButton.ForeColor = Color.Black;
            GrayButton.ForeColor = Color.Black;
            RedButton.ForeColor = Color.White;
            LimeButton.ForeColor = Color.Black;
            YellowButton.ForeColor = Color.Black;
            BlueButton.ForeColor = Color.White;
            FuchsiaButton.ForeColor = Color.Black;
            AquaButton.ForeColor = Color.Black;
            WhiteButton.ForeColor = Color.Black;

            // The background palette gets the same colors and mark colors, matching the same
            // Colors indexes.
            BackBlackButton.BackColor = Color.FromArgb(255, 0, 0, 0);
            BackMaroonButton.BackColor = Color.FromArgb(255, 128, 0, 0);
            BackGreenButton.BackColor = Color.FromArgb(255, 0, 128, 0);
            BackOliveButton.BackColor = Color.FromArgb(255, 128, 128, 0);
            BackNavyButton.BackColor = Color.FromArgb(255, 0, 0, 128);
            BackPurpleButton.BackColor = Color.FromArgb(255, 128, 0, 128);
            BackTealButton.BackColor = Color.FromArgb(255, 0, 128, 128);
            BackSilverButton.BackColor = Color.FromArgb(255, 192, 192, 192);
            BackGrayButton.BackColor = Color.FromArgb(255, 128, 128, 128);
            BackRedButton.BackColor = Color.FromArgb(255, 255, 0, 0);
            BackLimeButton.BackColor = Color.FromArgb(255, 0, 255, 0);
            BackYellowButton.BackColor = Color.FromArgb(255, 255, 255, 0);
            BackBlueButton.BackColor = Color.FromArgb(255, 0, 0, 255);
            BackFuchsiaButton.BackColor = Color.FromArgb(255, 255, 0, 255);
            BackAquaButton.BackColor = Color.FromArgb(255, 0, 255, 255);
            BackWhiteButton.BackColor = Color.FromArgb(255, 255, 255, 255);
            BackBlackButton.ForeColor = Color.White;
            BackMaroonButton.ForeColor = Color.White;
            BackGreenButton.ForeColor = Color.White;
            BackOliveButton.ForeColor = Color.White;
            BackNavyButton.ForeColor = Color.White;
            BackPurpleButton.ForeColor = Color.White;
            BackTealButton.ForeColor = Color.White;
            BackSilverButton.ForeColor = Color.Black;
            BackGrayButton.ForeColor = Color.Black;
            BackRedButton.ForeColor = Color.White;
            BackLimeButton.ForeColor = Color.Black;
            BackYellowButton.ForeColor = Color.Black;
            BackBlueButton.ForeColor = Color.White;
            BackFuchsiaButton.ForeColor = Color.Black;
            BackAquaButton.ForeColor = Color.Black;
            BackWhiteButton.ForeColor = Color.Black;
            // Appended during Load, before SetPGMValue searches the list with FindString; Load
            // fires once per form instance, so one dialog does not add the items twice.
            keyGroupCombo.Items.AddRange(LangHandler.GetKeyLinkforMain().ToArray());
        }

        /// <summary>
        /// Sets text on important label
        /// </summary>
        private void SetTextLanguage()
        {
            // Label strings come from consecutive LangHandler field numbers starting here, and
            // each post-increment moves ViewNo on by one.
            int ViewNo = 667; //Srarter view no
            // KeyNum comes from the KeyCode cell text, which must parse as an integer; the switch
            // in KeyPGM_Load branches on it.
            KeyNum = int.Parse((string)FuncKeyValue[KeyCode, RowIndex].Value);
            // Position of the key code in Funccodes.AllFuncKeys, or -1 if absent. The title then
            // uses it as an index into GetFunktionKeys(), so the two lists are read as aligned by
            // position.
            var temIndex = System.Array.FindIndex(Funccodes.AllFuncKeys, x => x == KeyNum);
            // The key code is shown as raw text after the '#'.
            Text = $"{LangHandler.GetFieldString(ViewNo++)}  #{FuncKeyValue[KeyCode, RowIndex].Value?.ToString()} {new Funccodes().GetFunktionKeys()[temIndex]}";
            // The title used 667; the labels from here take 668 through 683 in order, leaving
            // ViewNo at 684.
            keyViewGroupBox.Text = LangHandler.GetFieldString(ViewNo++);
            descriptionLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyDescriptorLabel.Text = LangHandler.GetFieldString(ViewNo++);
            functionIDLabel.Text = LangHandler.GetFieldString(ViewNo++);
            textSizeLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyHeigthLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyGroupLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyColorGroupBox.Text = LangHandler.GetFieldString(ViewNo++);
            KeyColorBox.Text = LangHandler.GetFieldString(ViewNo++);
            keyBackColor.Text = LangHandler.GetFieldString(ViewNo++);
            backPictureLabel.Text = LangHandler.GetFieldString(ViewNo++);                       
            keyMenuSettingGroupBox.Text = LangHandler.GetFieldString(ViewNo++);
            numKeyLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyMenuHeigthLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyConnectionLabel.Text = LangHandler.GetFieldString(ViewNo++);
            keyPosLabel.Text = LangHandler.GetFieldString(ViewNo++);
            // The four height strings use 684 to 687 without moving ViewNo, so menuKeyHeigthCombo
            // below gets the same four strings by counting up from 684.
            keyHeigthCombo.Items.Insert(0, LangHandler.GetFieldString(ViewNo));
            keyHeigthCombo.Items.Insert(1, LangHandler.GetFieldString(ViewNo + 1));
            keyHeigthCombo.Items.Insert(2, LangHandler.GetFieldString(ViewNo + 2));
            keyHeigthCombo.Items.Insert(3, LangHandler.GetFieldString(ViewNo + 3));
            // After these four inserts, ViewNo is 688.
            menuKeyHeigthCombo.Items.Insert(0, LangHandler.GetFieldString(ViewNo++));
            menuKeyHeigthCombo.Items.Insert(1, LangHandler.GetFieldString(ViewNo++));
            menuKeyHeigthCombo.Items.Insert(2, LangHandler.GetFieldString(ViewNo++));
            menuKeyHeigthCombo.Items.Insert(3, LangHandler.GetFieldString(ViewNo++));
            // Number-of-keys entries take 688 through 692; their order has to match the width
            // mapping in SetPGMValue and GetPGMValue.
            menuKeyNumCombo.Items.Insert(0, LangHandler.GetFieldString(ViewNo++));
            menuKeyNumCombo.Items.Insert(1, LangHandler.GetFieldString(ViewNo++));
            menuKeyNumCombo.Items.Insert(2, LangHandler.GetFieldString(ViewNo++));
            menuKeyNumCombo.Items.Insert(3, LangHandler.GetFieldString(ViewNo++));
            menuKeyNumCombo.Items.Insert(4, LangHandler.GetFieldString(ViewNo++));
        }

        /// <summary>
        /// Choose Font Color events
        /// </summary>
        private void BlackButton_Click(object sender, EventArgs e)
        {
            // Every color click first blanks all 16 marks, so at most one text-color button shows
            // "X" afterwards.
            ClearColorButton();
            // Toggles the choice: with Black chosen (1), a second click leaves no mark and sets
            // index 0, which GetPGMValue writes as "00000000"; a click from any other state marks
            // Black and sets 1.
            if (ColorValue != 1)
            {
                BlackButton.Text = "X";
                ColorValue = 1;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 2 in Colors, 0xFF800000; same toggle as BlackButton_Click, so a second click
        /// returns ColorValue to 0.
        /// </summary>
        private void MaroonButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 2)
            {
                MaroonButton.Text = "X";
                ColorValue = 2;
            }
            else
                ColorValue = 0;

        }

        /// <summary>
        /// Index 3, 0xFF008000; clicking again while it is chosen clears the mark and sets 0.
        /// </summary>
        private void GreenButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 3)
            {
                GreenButton.Text = "X";
                ColorValue = 3;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 4, 0xFF808000, with the same select-or-clear toggle.
        /// </summary>
        private void OliveButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 4)
            {
                OliveButton.Text = "X";
                ColorValue = 4;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 5, 0xFF000080; the toggle compares against 5 before deciding.
        /// </summary>
        private void NavyButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 5)
            {
                NavyButton.Text = "X";
                ColorValue = 5;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 6, 0xFF800080; selecting it drops whatever text color was marked before.
        /// </summary>
        private void PurpleButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 6)
            {
                PurpleButton.Text = "X";
                ColorValue = 6;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 7, 0xFF008080, with the same toggle.
        /// </summary>
        private void TealButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 7)
            {
                TealButton.Text = "X";
                ColorValue = 7;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 8, 0xFFC0C0C0; its mark is drawn in black, as set in SetDefaultValue.
        /// </summary>
        private void SilverButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 8)
            {
                SilverButton.Text = "X";
                ColorValue = 8;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 9, 0xFF808080; its mark is also drawn in black.
        /// </summary>
        private void GrayButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 9)
            {
                GrayButton.Text = "X";
                ColorValue = 9;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 10, 0xFFFF0000, with the same toggle.
        /// </summary>
        private void RedButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 10)
            {
                RedButton.Text = "X";
                ColorValue = 10;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 11, 0xFF00FF00; a second click resets ColorValue to 0.
        /// </summary>
        private void LimeButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 11)
            {
                LimeButton.Text = "X";
                ColorValue = 11;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 12, 0xFFFFFF00, with the same toggle.
        /// </summary>
        private void YellowButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 12)
            {
                YellowButton.Text = "X";
                ColorValue = 12;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 13, 0xFF0000FF; its mark is drawn in white.
        /// </summary>
        private void BlueButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 13)
            {
                BlueButton.Text = "X";
                ColorValue = 13;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 14, 0xFFFF00FF, with the same toggle.
        /// </summary>
        private void FuchsiaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 14)
            {
                FuchsiaButton.Text = "X";
                ColorValue = 14;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 15, 0xFF00FFFF, with the same toggle.
        /// </summary>
        private void AquaButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 15)
            {
                AquaButton.Text = "X";
                ColorValue = 15;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Index 16, 0xFFFFFFFF, the last entry in Colors; a second click clears it back to 0.
        /// </summary>
        private void WhiteButton_Click(object sender, EventArgs e)
        {
            ClearColorButton();
            if (ColorValue != 16)
            {
                WhiteButton.Text = "X";
                ColorValue = 16;
            }
            else
                ColorValue = 0;
        }

        /// <summary>
        /// Called at the start of every text-color click handler; it clears only the marks and
        /// leaves ColorValue unchanged.
        /// </summary>
        private void ClearColorButton()
        {
            // One chained assignment sets all 16 Text properties to the empty string.
            BlackButton.Text =
            MaroonButton.Text =
            GreenButton.Text =
            OliveButton.Text =
            NavyButton.Text =
            PurpleButton.Text =
            TealButton.Text =
            SilverButton.Text =
            GrayButton.Text =
            RedButton.Text =
            LimeButton.Text =
            YellowButton.Text =
            BlueButton.Text =
            FuchsiaButton.Text =
            AquaButton.Text =
            WhiteButton.Text = string.Empty;
        }

        /// <summary>
        /// Choose Back Color Events
        /// </summary>
        private void BackBlackButton_Click(object sender, EventArgs e)
        {
            // Same toggle scheme as the text palette, but acting only on BackColorValue and the
            // Back buttons, so choosing a background does not clear the text-color mark.
            BackClearColorButton();
            // Black is index 1, and clicking it again resets BackColorValue to 0.
            if (BackColorValue != 1)
            {
                BackBlackButton.Text = "X";
                BackColorValue = 1;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 2, 0xFF800000; a second click returns BackColorValue to 0.
        /// </summary>
        private void BackMaroonButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 2)
            {
                BackMaroonButton.Text = "X";
                BackColorValue = 2;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 3, 0xFF008000, with the same background toggle.
        /// </summary>
        private void BackGreenButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 3)
            {
                BackGreenButton.Text = "X";
                BackColorValue = 3;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 4, 0xFF808000, with the same background toggle.
        /// </summary>
        private void BackOliveButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 4)
            {
                BackOliveButton.Text = "X";
                BackColorValue = 4;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 5, 0xFF000080, with the same background toggle.
        /// </summary>
        private void BackNavyButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 5)
            {
                BackNavyButton.Text = "X";
                BackColorValue = 5;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 6, 0xFF800080, with the same background toggle.
        /// </summary>
        private void BackPurpleButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 6)
            {
                BackPurpleButton.Text = "X";
                BackColorValue = 6;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 7, 0xFF008080, with the same background toggle.
        /// </summary>
        private void BackTealButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 7)
            {
                BackTealButton.Text = "X";
                BackColorValue = 7;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 8, 0xFFC0C0C0; its mark is drawn in black.
        /// </summary>
        private void BackSilverButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 8)
            {
                BackSilverButton.Text = "X";
                BackColorValue = 8;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 9, 0xFF808080, with the same background toggle.
        /// </summary>
        private void BackGrayButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 9)
            {
                BackGrayButton.Text = "X";
                BackColorValue = 9;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 10, 0xFFFF0000, with the same background toggle.
        /// </summary>
        private void BackRedButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 10)
            {
                BackRedButton.Text = "X";
                BackColorValue = 10;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 11, 0xFF00FF00, with the same background toggle.
        /// </summary>
        private void BackLimeButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 11)
            {
                BackLimeButton.Text = "X";
                BackColorValue = 11;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 12, 0xFFFFFF00, with the same background toggle.
        /// </summary>
        private void BackYellowButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 12)
            {
                BackYellowButton.Text = "X";
                BackColorValue = 12;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 13, 0xFF0000FF; its mark is drawn in white.
        /// </summary>
        private void BackBlueButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 13)
            {
                BackBlueButton.Text = "X";
                BackColorValue = 13;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 14, 0xFFFF00FF, with the same background toggle.
        /// </summary>
        private void BackFuchsiaButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 14)
            {
                BackFuchsiaButton.Text = "X";
                BackColorValue = 14;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 15, 0xFF00FFFF, with the same background toggle.
        /// </summary>
        private void BackAquaButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 15)
            {
                BackAquaButton.Text = "X";
                BackColorValue = 15;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Index 16, 0xFFFFFFFF, the last palette entry.
        /// </summary>
        private void BackWhiteButton_Click(object sender, EventArgs e)
        {
            BackClearColorButton();
            if (BackColorValue != 16)
            {
                BackWhiteButton.Text = "X";
                BackColorValue = 16;
            }
            else
                BackColorValue = 0;
        }

        /// <summary>
        /// Clears the background palette's marks and leaves the text palette's marks alone.
        /// </summary>
        private void BackClearColorButton()
        {
            BackBlackButton.Text =
            BackMaroonButton.Text =
            BackGreenButton.Text =
            BackOliveButton.Text =
            BackNavyButton.Text =
            BackPurpleButton.Text =
            BackTealButton.Text =
            BackSilverButton.Text =
            BackGrayButton.Text =
            BackRedButton.Text =
            BackLimeButton.Text =
            BackYellowButton.Text =
            BackBlueButton.Text =
            BackFuchsiaButton.Text =
            BackAquaButton.Text =
            BackWhiteButton.Text = string.Empty;
        }

        /// <summary>
        /// Name Text Box mouse events
        /// </summary>
        private void nameTextBox_MouseLeave(object sender, EventArgs e)
        {
            nameTextBox_Enter(sender, e);
        }

        /// <summary>
        /// Name Text Box enter key events
        /// </summary>
        private void nameTextBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load PGM Background picture dialog
        /// </summary>
        private void fileDialogButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog when it finishes, whatever the result.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // Starts in the process's current directory; RestoreDirectory puts the current
                // directory back after the dialog closes, so browsing does not change where later
                // relative paths resolve.
                openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory(); ;
                // Only files matching *.BMP are offered.
                openFileDialog.Filter = "ImageFile|*.BMP";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                // Cancel leaves the box unchanged; on OK the box gets what FileHandler.GetFileName
                // returns for the full chosen path.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    backPictureTextBox.Text = FileHandler.GetFileName(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Check Key positon
        /// </summary>
        private void KeyPosBox_TextChanged(object sender, EventArgs e)
        {
            // A new EBCD is built on every change, so no state carries over between edits.
            var loadKeyPos = new EBCD();
            // The box text is turned into ASCII bytes for fromFormatedString; Encoding.ASCII
            // replaces any non-ASCII character with '?'.
            loadKeyPos.fromFormatedString(Encoding.ASCII.GetBytes(KeyPosBox.Text.ToString()));
            // A zero result is replaced with 1, so a zero position is shown and saved as 1.
            if (loadKeyPos.IsZero())
                loadKeyPos.SetInt(1);
            // Writing the normalized text back raises TextChanged again when it differs, which
            // runs this handler once more on its own output.
            KeyPosBox.Text = loadKeyPos.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit Dispose call, not from the finalizer, then
            // lets Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form layout
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FunctionPGM));
            this.nameTextBox = new TextBox();
            this.keyTextBox = new TextBox();
            this.descriptionLabel = new Label();
            this.keyDescriptorLabel = new Label();
            this.KeyColorBox = new GroupBox();
            this.WhiteButton = new Button();
            this.SilverButton = new Button();
            this.AquaButton = new Button();
            this.FuchsiaButton = new Button();
            this.BlueButton = new Button();
            this.YellowButton = new Button();
            this.LimeButton = new Button();
            this.RedButton = new Button();
            this.TealButton = new Button();
            this.GrayButton = new Button();
            this.PurpleButton = new Button();
            this.NavyButton = new Button();
            this.OliveButton = new Button();
            this.GreenButton = new Button();
            this.MaroonButton = new Button();
            this.BlackButton = new Button();
            this.keyBackColor = new GroupBox();
            this.BackWhiteButton = new Button();
            this.BackSilverButton = new Button();
            this.BackAquaButton = new Button();
            this.BackFuchsiaButton = new Button();
            this.BackBlueButton = new Button();
            this.BackYellowButton = new Button();
            this.BackLimeButton = new Button();
            this.BackRedButton = new Button();
            this.BackTealButton = new Button();
            this.BackGrayButton = new Button();
            this.BackPurpleButton = new Button();
            this.BackNavyButton = new Button();
            this.BackOliveButton = new Button();
            this.BackGreenButton = new Button();
            this.BackMaroonButton = new Button();
            this.BackBlackButton = new Button();
            this.functionIDLabel = new Label();
            this.funcIDInputBox = new TextBox();
            this.OKButton = new Button();
            this.backPictureLabel = new Label();
            this.backPictureTextBox = new TextBox();
            this.fileDialogButton = new Button();
            this.keyColorGroupBox = new GroupBox();
            this.keyViewGroupBox = new GroupBox();
            this.keyGroupLabel = new Label();
            this.keyGroupCombo = new ComboBox();
            this.textSizeLabel = new Label();
            this.textSizeBox = new TextBox();
            this.keyHeigthLabel = new Label();
            this.keyHeigthCombo = new ComboBox();
            this.keyMenuSettingGroupBox = new GroupBox();
            this.keyPosLabel = new Label();
            this.KeyPosBox = new TextBox();
            this.keyConnectionLabel = new Label();
            this.keyMenuHeigthLabel = new Label();
            this.keyConnectionBox = new TextBox();
            this.menuKeyHeigthCombo = new ComboBox();
            this.numKeyLabel = new Label();
            this.menuKeyNumCombo = new ComboBox();
            this.KeyColorBox.SuspendLayout();
            this.keyBackColor.SuspendLayout();
            this.keyColorGroupBox.SuspendLayout();
            this.keyViewGroupBox.SuspendLayout();
            this.keyMenuSettingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new Point(13, 46);
            this.nameTextBox.Margin = new Padding(2, 2, 2, 2);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new Size(176, 20);
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.Enter += new EventHandler(this.nameTextBox_Enter);
            this.nameTextBox.MouseLeave += new EventHandler(this.nameTextBox_MouseLeave);
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new Point(13, 84);
            this.keyTextBox.Margin = new Padding(2, 2, 2, 2);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new Size(176, 20);
            this.keyTextBox.TabIndex = 1;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(13, 27);
            this.descriptionLabel.Margin = new Padding(2, 0, 2, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(60, 13);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "Description";
            // 
            // keyDescriptorLabel
            // 
            this.keyDescriptorLabel.AutoSize = true;
            this.keyDescriptorLabel.Location = new Point(13, 67);
            this.keyDescriptorLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyDescriptorLabel.Name = "keyDescriptorLabel";
            this.keyDescriptorLabel.Size = new Size(76, 13);
            this.keyDescriptorLabel.TabIndex = 3;
            this.keyDescriptorLabel.Text = "Key Descriptor";
            // 
            // KeyColorBox
            // 
            this.KeyColorBox.Controls.Add(this.WhiteButton);
            this.KeyColorBox.Controls.Add(this.SilverButton);
            this.KeyColorBox.Controls.Add(this.AquaButton);
            this.KeyColorBox.Controls.Add(this.FuchsiaButton);
            this.KeyColorBox.Controls.Add(this.BlueButton);
            this.KeyColorBox.Controls.Add(this.YellowButton);
            this.KeyColorBox.Controls.Add(this.LimeButton);
            this.KeyColorBox.Controls.Add(this.RedButton);
            this.KeyColorBox.Controls.Add(this.TealButton);
            this.KeyColorBox.Controls.Add(this.GrayButton);
            this.KeyColorBox.Controls.Add(this.PurpleButton);
            this.KeyColorBox.Controls.Add(this.NavyButton);
            this.KeyColorBox.Controls.Add(this.OliveButton);
            this.KeyColorBox.Controls.Add(this.GreenButton);
            this.KeyColorBox.Controls.Add(this.MaroonButton);
            this.KeyColorBox.Controls.Add(this.BlackButton);
            this.KeyColorBox.Location = new Point(16, 19);
            this.KeyColorBox.Margin = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Name = "KeyColorBox";
            this.KeyColorBox.Padding = new Padding(2, 3, 2, 3);
            this.KeyColorBox.Size = new Size(222, 83);
            this.KeyColorBox.TabIndex = 17;
            this.KeyColorBox.TabStop = false;
            this.KeyColorBox.Text = "Text Color";
            // 
            // WhiteButton
            // 
            this.WhiteButton.Location = new Point(190, 47);
            this.WhiteButton.Margin = new Padding(2, 3, 2, 3);
            this.WhiteButton.Name = "WhiteButton";
            this.WhiteButton.Size = new Size(22, 21);
            this.WhiteButton.TabIndex = 14;
            this.WhiteButton.UseVisualStyleBackColor = true;
            this.WhiteButton.Click += new EventHandler(this.WhiteButton_Click);
            // 
            // SilverButton
            // 
            this.SilverButton.Location = new Point(190, 20);
            this.SilverButton.Margin = new Padding(2, 3, 2, 3);
            this.SilverButton.Name = "SilverButton";
            this.SilverButton.Size = new Size(22, 21);
            this.SilverButton.TabIndex = 13;
            this.SilverButton.UseVisualStyleBackColor = true;
            this.SilverButton.Click += new EventHandler(this.SilverButton_Click);
            // 
            // AquaButton
            // 
            this.AquaButton.Location = new Point(164, 47);
            this.AquaButton.Margin = new Padding(2, 3, 2, 3);
            this.AquaButton.Name = "AquaButton";
            this.AquaButton.Size = new Size(22, 21);
            this.AquaButton.TabIndex = 12;
            this.AquaButton.UseVisualStyleBackColor = true;
            this.AquaButton.Click += new EventHandler(this.AquaButton_Click);
            // 
            // FuchsiaButton
            // 
            this.FuchsiaButton.Location = new Point(137, 47);
            this.FuchsiaButton.Margin = new Padding(2, 3, 2, 3);
            this.FuchsiaButton.Name = "FuchsiaButton";
            this.FuchsiaButton.Size = new Size(22, 21);
            this.FuchsiaButton.TabIndex = 11;
            this.FuchsiaButton.UseVisualStyleBackColor = true;
            this.FuchsiaButton.Click += new EventHandler(this.FuchsiaButton_Click);
            // 
            // BlueButton
            // 
            this.BlueButton.Location = new Point(110, 47);
            this.BlueButton.Margin = new Padding(2, 3, 2, 3);
            this.BlueButton.Name = "BlueButton";
            this.BlueButton.Size = new Size(22, 21);
            this.BlueButton.TabIndex = 10;
            this.BlueButton.UseVisualStyleBackColor = true;
            this.BlueButton.Click += new EventHandler(this.BlueButton_Click);
            // 
            // YellowButton
            // 
            this.YellowButton.Location = new Point(84, 47);
            this.YellowButton.Margin = new Padding(2, 3, 2, 3);
            this.YellowButton.Name = "YellowButton";
            this.YellowButton.Size = new Size(22, 21);
            this.YellowButton.TabIndex = 9;
            this.YellowButton.UseVisualStyleBackColor = true;
            this.YellowButton.Click += new EventHandler(this.YellowButton_Click);
            // 
            // LimeButton
            // 
            this.LimeButton.Location = new Point(59, 47);
            this.LimeButton.Margin = new Padding(2, 3, 2, 3);
            this.LimeButton.Name = "LimeButton";
            this.LimeButton.Size = new Size(22, 21);
            this.LimeButton.TabIndex = 8;
            this.LimeButton.UseVisualStyleBackColor = true;
            this.LimeButton.Click += new EventHandler(this.LimeButton_Click);
            // 
            // RedButton
            // 
            this.RedButton.Location = new Point(32, 47);
            this.RedButton.Margin = new Padding(2, 3, 2, 3);
            this.RedButton.Name = "RedButton";
            this.RedButton.Size = new Size(22, 21);
            this.RedButton.TabIndex = 7;
            this.RedButton.UseVisualStyleBackColor = true;
            this.RedButton.Click += new EventHandler(this.RedButton_Click);
            // 
            // TealButton
            // 
            this.TealButton.Location = new Point(164, 20);
            this.TealButton.Margin = new Padding(2, 3, 2, 3);
            this.TealButton.Name = "TealButton";
            this.TealButton.Size = new Size(22, 21);
            this.TealButton.TabIndex = 6;
            this.TealButton.UseVisualStyleBackColor = true;
            this.TealButton.Click += new EventHandler(this.TealButton_Click);
            // 
            // GrayButton
            // 
            this.GrayButton.Location = new Point(6, 47);
            this.GrayButton.Margin = new Padding(2, 3, 2, 3);
            this.GrayButton.Name = "GrayButton";
            this.GrayButton.Size = new Size(22, 21);
            this.GrayButton.TabIndex = 6;
            this.GrayButton.UseVisualStyleBackColor = true;
            this.GrayButton.Click += new EventHandler(this.GrayButton_Click);
            // 
            // PurpleButton
            // 
            this.PurpleButton.Location = new Point(137, 20);
            this.PurpleButton.Margin = new Padding(2, 3, 2, 3);
            this.PurpleButton.Name = "PurpleButton";
            this.PurpleButton.Size = new Size(22, 21);
            this.PurpleButton.TabIndex = 5;
            this.PurpleButton.UseVisualStyleBackColor = true;
            this.PurpleButton.Click += new EventHandler(this.PurpleButton_Click);
            // 
            // NavyButton
            // 
            this.NavyButton.Location = new Point(110, 20);
            this.NavyButton.Margin = new Padding(2, 3, 2, 3);
            this.NavyButton.Name = "NavyButton";
            this.NavyButton.Size = new Size(22, 21);
            this.NavyButton.TabIndex = 4;
            this.NavyButton.UseVisualStyleBackColor = true;
            this.NavyButton.Click += new EventHandler(this.NavyButton_Click);
            // 
            // OliveButton
            // 
            this.OliveButton.Location = new Point(84, 20);
            this.OliveButton.Margin = new Padding(2, 3, 2, 3);
            this.OliveButton.Name = "OliveButton";
            this.OliveButton.Size = new Size(22, 21);
            this.OliveButton.TabIndex = 3;
            this.OliveButton.UseVisualStyleBackColor = true;
            this.OliveButton.Click += new EventHandler(this.OliveButton_Click);
            // 
            // GreenButton
            // 
            this.GreenButton.Location = new Point(58, 20);
            this.GreenButton.Margin = new Padding(2, 3, 2, 3);
            this.GreenButton.Name = "GreenButton";
            this.GreenButton.Size = new Size(22, 21);
            this.GreenButton.TabIndex = 2;
            this.GreenButton.UseVisualStyleBackColor = true;
            this.GreenButton.Click += new EventHandler(this.GreenButton_Click);
            // 
            // MaroonButton
            // 
            this.MaroonButton.Location = new Point(32, 20);
            this.MaroonButton.Margin = new Padding(2, 3, 2, 3);
            this.MaroonButton.Name = "MaroonButton";
            this.MaroonButton.Size = new Size(22, 21);
            this.MaroonButton.TabIndex = 1;
            this.MaroonButton.UseVisualStyleBackColor = true;
            this.MaroonButton.Click += new EventHandler(this.MaroonButton_Click);
            // 
            // BlackButton
            // 
            this.BlackButton.Location = new Point(6, 20);
            this.BlackButton.Margin = new Padding(2, 3, 2, 3);
            this.BlackButton.Name = "BlackButton";
            this.BlackButton.Size = new Size(22, 21);
            this.BlackButton.TabIndex = 0;
            this.BlackButton.UseVisualStyleBackColor = true;
            this.BlackButton.Click += new EventHandler(this.BlackButton_Click);
            // 
            // keyBackColor
            // 
            this.keyBackColor.Controls.Add(this.BackWhiteButton);
            this.keyBackColor.Controls.Add(this.BackSilverButton);
            this.keyBackColor.Controls.Add(this.BackAquaButton);
            this.keyBackColor.Controls.Add(this.BackFuchsiaButton);
            this.keyBackColor.Controls.Add(this.BackBlueButton);
            this.keyBackColor.Controls.Add(this.BackYellowButton);
            this.keyBackColor.Controls.Add(this.BackLimeButton);
            this.keyBackColor.Controls.Add(this.BackRedButton);
            this.keyBackColor.Controls.Add(this.BackTealButton);
            this.keyBackColor.Controls.Add(this.BackGrayButton);
            this.keyBackColor.Controls.Add(this.BackPurpleButton);
            this.keyBackColor.Controls.Add(this.BackNavyButton);
            this.keyBackColor.Controls.Add(this.BackOliveButton);
            this.keyBackColor.Controls.Add(this.BackGreenButton);
            this.keyBackColor.Controls.Add(this.BackMaroonButton);
            this.keyBackColor.Controls.Add(this.BackBlackButton);
            this.keyBackColor.Location = new Point(16, 108);
            this.keyBackColor.Margin = new Padding(2, 3, 2, 3);
            this.keyBackColor.Name = "keyBackColor";
            this.keyBackColor.Padding = new Padding(2, 3, 2, 3);
            this.keyBackColor.Size = new Size(222, 83);
            this.keyBackColor.TabIndex = 18;
            this.keyBackColor.TabStop = false;
            this.keyBackColor.Text = "Background Color";
            // 
            // BackWhiteButton
            // 
            this.BackWhiteButton.Location = new Point(190, 47);
            this.BackWhiteButton.Margin = new Padding(2, 3, 2, 3);
            this.BackWhiteButton.Name = "BackWhiteButton";
            this.BackWhiteButton.Size = new Size(22, 21);
            this.BackWhiteButton.TabIndex = 14;
            this.BackWhiteButton.UseVisualStyleBackColor = true;
            this.BackWhiteButton.Click += new EventHandler(this.BackWhiteButton_Click);
            // 
            // BackSilverButton
            // 
            this.BackSilverButton.Location = new Point(190, 20);
            this.BackSilverButton.Margin = new Padding(2, 3, 2, 3);
            this.BackSilverButton.Name = "BackSilverButton";
            this.BackSilverButton.Size = new Size(22, 21);
            this.BackSilverButton.TabIndex = 13;
            this.BackSilverButton.UseVisualStyleBackColor = true;
            this.BackSilverButton.Click += new EventHandler(this.BackSilverButton_Click);
            // 
            // BackAquaButton
            // 
            this.BackAquaButton.Location = new Point(164, 47);
            this.BackAquaButton.Margin = new Padding(2, 3, 2, 3);
            this.BackAquaButton.Name = "BackAquaButton";
            this.BackAquaButton.Size = new Size(22, 21);
            this.BackAquaButton.TabIndex = 12;
            this.BackAquaButton.UseVisualStyleBackColor = true;
            this.BackAquaButton.Click += new EventHandler(this.BackAquaButton_Click);
            // 
            // BackFuchsiaButton
            // 
            this.BackFuchsiaButton.Location = new Point(137, 47);
            this.BackFuchsiaButton.Margin = new Padding(2, 3, 2, 3);
            this.BackFuchsiaButton.Name = "BackFuchsiaButton";
            this.BackFuchsiaButton.Size = new Size(22, 21);
            this.BackFuchsiaButton.TabIndex = 11;
            this.BackFuchsiaButton.UseVisualStyleBackColor = true;
            this.BackFuchsiaButton.Click += new EventHandler(this.BackFuchsiaButton_Click);
            // 
            // BackBlueButton
            // 
            this.BackBlueButton.Location = new Point(110, 47);
            this.BackBlueButton.Margin = new Padding(2, 3, 2, 3);
            this.BackBlueButton.Name = "BackBlueButton";
            this.BackBlueButton.Size = new Size(22, 21);
            this.BackBlueButton.TabIndex = 10;
            this.BackBlueButton.UseVisualStyleBackColor = true;
            this.BackBlueButton.Click += new EventHandler(this.BackBlueButton_Click);
            // 
            // BackYellowButton
            // 
            this.BackYellowButton.Location = new Point(84, 47);
            this.BackYellowButton.Margin = new Padding(2, 3, 2, 3);
            this.BackYellowButton.Name = "BackYellowButton";
            this.BackYellowButton.Size = new Size(22, 21);
            this.BackYellowButton.TabIndex = 9;
            this.BackYellowButton.UseVisualStyleBackColor = true;
            this.BackYellowButton.Click += new EventHandler(this.BackYellowButton_Click);
            // 
            // BackLimeButton
            // 
            this.BackLimeButton.Location = new Point(59, 47);
            this.BackLimeButton.Margin = new Padding(2, 3, 2, 3);
            this.BackLimeButton.Name = "BackLimeButton";
            this.BackLimeButton.Size = new Size(22, 21);
            this.BackLimeButton.TabIndex = 8;
            this.BackLimeButton.UseVisualStyleBackColor = true;
            this.BackLimeButton.Click += new EventHandler(this.BackLimeButton_Click);
            // 
            // BackRedButton
            // 
            this.BackRedButton.Location = new Point(32, 47);
            this.BackRedButton.Margin = new Padding(2, 3, 2, 3);
            this.BackRedButton.Name = "BackRedButton";
            this.BackRedButton.Size = new Size(22, 21);
            this.BackRedButton.TabIndex = 7;
            this.BackRedButton.UseVisualStyleBackColor = true;
            this.BackRedButton.Click += new EventHandler(this.BackRedButton_Click);
            // 
            // BackTealButton
            // 
            this.BackTealButton.Location = new Point(164, 20);
            this.BackTealButton.Margin = new Padding(2, 3, 2, 3);
            this.BackTealButton.Name = "BackTealButton";
            this.BackTealButton.Size = new Size(22, 21);
            this.BackTealButton.TabIndex = 6;
            this.BackTealButton.UseVisualStyleBackColor = true;
            this.BackTealButton.Click += new EventHandler(this.BackTealButton_Click);
            // 
            // BackGrayButton
            // 
            this.BackGrayButton.Location = new Point(6, 47);
            this.BackGrayButton.Margin = new Padding(2, 3, 2, 3);
            this.BackGrayButton.Name = "BackGrayButton";
            this.BackGrayButton.Size = new Size(22, 21);
            this.BackGrayButton.TabIndex = 6;
            this.BackGrayButton.UseVisualStyleBackColor = true;
            this.BackGrayButton.Click += new EventHandler(this.BackGrayButton_Click);
            // 
            // BackPurpleButton
            // 
            this.BackPurpleButton.Location = new Point(137, 20);
            this.BackPurpleButton.Margin = new Padding(2, 3, 2, 3);
            this.BackPurpleButton.Name = "BackPurpleButton";
            this.BackPurpleButton.Size = new Size(22, 21);
            this.BackPurpleButton.TabIndex = 5;
            this.BackPurpleButton.UseVisualStyleBackColor = true;
            this.BackPurpleButton.Click += new EventHandler(this.BackPurpleButton_Click);
            // 
            // BackNavyButton
            // 
            this.BackNavyButton.Location = new Point(110, 20);
            this.BackNavyButton.Margin = new Padding(2, 3, 2, 3);
            this.BackNavyButton.Name = "BackNavyButton";
            this.BackNavyButton.Size = new Size(22, 21);
            this.BackNavyButton.TabIndex = 4;
            this.BackNavyButton.UseVisualStyleBackColor = true;
            this.BackNavyButton.Click += new EventHandler(this.BackNavyButton_Click);
            // 
            // BackOliveButton
            // 
            this.BackOliveButton.Location = new Point(84, 20);
            this.BackOliveButton.Margin = new Padding(2, 3, 2, 3);
            this.BackOliveButton.Name = "BackOliveButton";
            this.BackOliveButton.Size = new Size(22, 21);
            this.BackOliveButton.TabIndex = 3;
            this.BackOliveButton.UseVisualStyleBackColor = true;
            this.BackOliveButton.Click += new EventHandler(this.BackOliveButton_Click);
            // 
            // BackGreenButton
            // 
            this.BackGreenButton.Location = new Point(58, 20);
            this.BackGreenButton.Margin = new Padding(2, 3, 2, 3);
            this.BackGreenButton.Name = "BackGreenButton";
            this.BackGreenButton.Size = new Size(22, 21);
            this.BackGreenButton.TabIndex = 2;
            this.BackGreenButton.UseVisualStyleBackColor = true;
            this.BackGreenButton.Click += new EventHandler(this.BackGreenButton_Click);
            // 
            // BackMaroonButton
            // 
            this.BackMaroonButton.Location = new Point(32, 20);
            this.BackMaroonButton.Margin = new Padding(2, 3, 2, 3);
            this.BackMaroonButton.Name = "BackMaroonButton";
            this.BackMaroonButton.Size = new Size(22, 21);
            this.BackMaroonButton.TabIndex = 1;
            this.BackMaroonButton.UseVisualStyleBackColor = true;
            this.BackMaroonButton.Click += new EventHandler(this.BackMaroonButton_Click);
            // 
            // BackBlackButton
            // 
            this.BackBlackButton.Location = new Point(6, 20);
            this.BackBlackButton.Margin = new Padding(2, 3, 2, 3);
            this.BackBlackButton.Name = "BackBlackButton";
            this.BackBlackButton.Size = new Size(22, 21);
            this.BackBlackButton.TabIndex = 0;
            this.BackBlackButton.UseVisualStyleBackColor = true;
            this.BackBlackButton.Click += new EventHandler(this.BackBlackButton_Click);
            // 
            // functionIDLabel
            // 
            this.functionIDLabel.AutoSize = true;
            this.functionIDLabel.Location = new Point(13, 115);
            this.functionIDLabel.Margin = new Padding(2, 0, 2, 0);
            this.functionIDLabel.Name = "functionIDLabel";
            this.functionIDLabel.Size = new Size(65, 13);
            this.functionIDLabel.TabIndex = 20;
            this.functionIDLabel.Text = "Function ID ";
            // 
            // funcIDInputBox
            // 
            this.funcIDInputBox.Location = new Point(118, 112);
            this.funcIDInputBox.Margin = new Padding(2, 3, 2, 3);
            this.funcIDInputBox.Name = "funcIDInputBox";
            this.funcIDInputBox.Size = new Size(72, 20);
            this.funcIDInputBox.TabIndex = 19;
            // 
            // OKButton
            // 
            this.OKButton.Location = new Point(20, 292);
            this.OKButton.Margin = new Padding(2, 3, 2, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(685, 48);
            this.OKButton.TabIndex = 21;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // backPictureLabel
            // 
            this.backPictureLabel.AutoSize = true;
            this.backPictureLabel.Location = new Point(14, 194);
            this.backPictureLabel.Margin = new Padding(2, 0, 2, 0);
            this.backPictureLabel.Name = "backPictureLabel";
            this.backPictureLabel.Size = new Size(101, 13);
            this.backPictureLabel.TabIndex = 22;
            this.backPictureLabel.Text = "Background Picture";
            // 
            // backPictureTextBox
            // 
            this.backPictureTextBox.Location = new Point(16, 210);
            this.backPictureTextBox.Margin = new Padding(2, 2, 2, 2);
            this.backPictureTextBox.Name = "backPictureTextBox";
            this.backPictureTextBox.Size = new Size(180, 20);
            this.backPictureTextBox.TabIndex = 23;
            // 
            // fileDialogButton
            // 
            this.fileDialogButton.BackgroundImage = (Image)resources.GetObject("fileDialogButton.BackgroundImage");
            this.fileDialogButton.BackgroundImageLayout = ImageLayout.Center;
            this.fileDialogButton.Location = new Point(206, 205);
            this.fileDialogButton.Margin = new Padding(2, 2, 2, 2);
            this.fileDialogButton.Name = "fileDialogButton";
            this.fileDialogButton.Size = new Size(29, 29);
            this.fileDialogButton.TabIndex = 24;
            this.fileDialogButton.UseVisualStyleBackColor = true;
            this.fileDialogButton.Click += new EventHandler(this.fileDialogButton_Click);
            // 
            // keyColorGroupBox
            // 
            this.keyColorGroupBox.Controls.Add(this.KeyColorBox);
            this.keyColorGroupBox.Controls.Add(this.fileDialogButton);
            this.keyColorGroupBox.Controls.Add(this.keyBackColor);
            this.keyColorGroupBox.Controls.Add(this.backPictureTextBox);
            this.keyColorGroupBox.Controls.Add(this.backPictureLabel);
            this.keyColorGroupBox.Location = new Point(241, 22);
            this.keyColorGroupBox.Margin = new Padding(2, 2, 2, 2);
            this.keyColorGroupBox.Name = "keyColorGroupBox";
            this.keyColorGroupBox.Padding = new Padding(2, 2, 2, 2);
            this.keyColorGroupBox.Size = new Size(250, 254);
            this.keyColorGroupBox.TabIndex = 25;
            this.keyColorGroupBox.TabStop = false;
            this.keyColorGroupBox.Text = "Key Color Setting";
            // 
            // keyViewGroupBox
            // 
            this.keyViewGroupBox.Controls.Add(this.keyGroupLabel);
            this.keyViewGroupBox.Controls.Add(this.keyGroupCombo);
            this.keyViewGroupBox.Controls.Add(this.textSizeLabel);
            this.keyViewGroupBox.Controls.Add(this.textSizeBox);
            this.keyViewGroupBox.Controls.Add(this.keyHeigthLabel);
            this.keyViewGroupBox.Controls.Add(this.keyHeigthCombo);
            this.keyViewGroupBox.Controls.Add(this.descriptionLabel);
            this.keyViewGroupBox.Controls.Add(this.nameTextBox);
            this.keyViewGroupBox.Controls.Add(this.keyTextBox);
            this.keyViewGroupBox.Controls.Add(this.functionIDLabel);
            this.keyViewGroupBox.Controls.Add(this.keyDescriptorLabel);
            this.keyViewGroupBox.Controls.Add(this.funcIDInputBox);
            this.keyViewGroupBox.Location = new Point(20, 22);
            this.keyViewGroupBox.Margin = new Padding(2, 2, 2, 2);
            this.keyViewGroupBox.Name = "keyViewGroupBox";
            this.keyViewGroupBox.Padding = new Padding(2, 2, 2, 2);
            this.keyViewGroupBox.Size = new Size(205, 254);
            this.keyViewGroupBox.TabIndex = 26;
            this.keyViewGroupBox.TabStop = false;
            this.keyViewGroupBox.Text = "Key Setting";
            // 
            // keyGroupLabel
            // 
            this.keyGroupLabel.AutoSize = true;
            this.keyGroupLabel.Location = new Point(13, 193);
            this.keyGroupLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyGroupLabel.Name = "keyGroupLabel";
            this.keyGroupLabel.Size = new Size(57, 13);
            this.keyGroupLabel.TabIndex = 20;
            this.keyGroupLabel.Text = "Key Group";
            // 
            // keyGroupCombo
            // 
            this.keyGroupCombo.FormattingEnabled = true;
            this.keyGroupCombo.Location = new Point(15, 209);
            this.keyGroupCombo.Margin = new Padding(2, 2, 2, 2);
            this.keyGroupCombo.Name = "keyGroupCombo";
            this.keyGroupCombo.Size = new Size(174, 21);
            this.keyGroupCombo.TabIndex = 19;
            // 
            // textSizeLabel
            // 
            this.textSizeLabel.AutoSize = true;
            this.textSizeLabel.Location = new Point(13, 141);
            this.textSizeLabel.Margin = new Padding(2, 0, 2, 0);
            this.textSizeLabel.Name = "textSizeLabel";
            this.textSizeLabel.Size = new Size(51, 13);
            this.textSizeLabel.TabIndex = 22;
            this.textSizeLabel.Text = "Text Size";
            // 
            // textSizeBox
            // 
            this.textSizeBox.Location = new Point(118, 138);
            this.textSizeBox.Margin = new Padding(2, 3, 2, 3);
            this.textSizeBox.Name = "textSizeBox";
            this.textSizeBox.Size = new Size(72, 20);
            this.textSizeBox.TabIndex = 21;
            // 
            // keyHeigthLabel
            // 
            this.keyHeigthLabel.AutoSize = true;
            this.keyHeigthLabel.Location = new Point(13, 165);
            this.keyHeigthLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyHeigthLabel.Name = "keyHeigthLabel";
            this.keyHeigthLabel.Size = new Size(59, 13);
            this.keyHeigthLabel.TabIndex = 16;
            this.keyHeigthLabel.Text = "Key Heigth";
            // 
            // keyHeigthCombo
            // 
            this.keyHeigthCombo.FormattingEnabled = true;
            this.keyHeigthCombo.Location = new Point(86, 162);
            this.keyHeigthCombo.Margin = new Padding(2, 2, 2, 2);
            this.keyHeigthCombo.Name = "keyHeigthCombo";
            this.keyHeigthCombo.Size = new Size(103, 21);
            this.keyHeigthCombo.TabIndex = 15;
            // 
            // keyMenuSettingGroupBox
            // 
            this.keyMenuSettingGroupBox.Controls.Add(this.keyPosLabel);
            this.keyMenuSettingGroupBox.Controls.Add(this.KeyPosBox);
            this.keyMenuSettingGroupBox.Controls.Add(this.keyConnectionLabel);
            this.keyMenuSettingGroupBox.Controls.Add(this.keyMenuHeigthLabel);
            this.keyMenuSettingGroupBox.Controls.Add(this.keyConnectionBox);
            this.keyMenuSettingGroupBox.Controls.Add(this.menuKeyHeigthCombo);
            this.keyMenuSettingGroupBox.Controls.Add(this.numKeyLabel);
            this.keyMenuSettingGroupBox.Controls.Add(this.menuKeyNumCombo);
            this.keyMenuSettingGroupBox.Location = new Point(508, 22);
            this.keyMenuSettingGroupBox.Margin = new Padding(2, 2, 2, 2);
            this.keyMenuSettingGroupBox.Name = "keyMenuSettingGroupBox";
            this.keyMenuSettingGroupBox.Padding = new Padding(2, 2, 2, 2);
            this.keyMenuSettingGroupBox.Size = new Size(196, 254);
            this.keyMenuSettingGroupBox.TabIndex = 27;
            this.keyMenuSettingGroupBox.TabStop = false;
            this.keyMenuSettingGroupBox.Text = "Key Menu Setting";
            // 
            // keyPosLabel
            // 
            this.keyPosLabel.AutoSize = true;
            this.keyPosLabel.Location = new Point(13, 177);
            this.keyPosLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyPosLabel.Name = "keyPosLabel";
            this.keyPosLabel.Size = new Size(65, 13);
            this.keyPosLabel.TabIndex = 24;
            this.keyPosLabel.Text = "Key Position";
            // 
            // KeyPosBox
            // 
            this.KeyPosBox.Location = new Point(122, 177);
            this.KeyPosBox.Margin = new Padding(2, 3, 2, 3);
            this.KeyPosBox.Name = "KeyPosBox";
            this.KeyPosBox.Size = new Size(48, 20);
            this.KeyPosBox.TabIndex = 23;
            this.KeyPosBox.TextChanged += new EventHandler(this.KeyPosBox_TextChanged);
            // 
            // keyConnectionLabel
            // 
            this.keyConnectionLabel.AutoSize = true;
            this.keyConnectionLabel.Location = new Point(13, 124);
            this.keyConnectionLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyConnectionLabel.Name = "keyConnectionLabel";
            this.keyConnectionLabel.Size = new Size(82, 13);
            this.keyConnectionLabel.TabIndex = 22;
            this.keyConnectionLabel.Text = "Key Connection";
            // 
            // keyMenuHeigthLabel
            // 
            this.keyMenuHeigthLabel.AutoSize = true;
            this.keyMenuHeigthLabel.Location = new Point(13, 76);
            this.keyMenuHeigthLabel.Margin = new Padding(2, 0, 2, 0);
            this.keyMenuHeigthLabel.Name = "keyMenuHeigthLabel";
            this.keyMenuHeigthLabel.Size = new Size(89, 13);
            this.keyMenuHeigthLabel.TabIndex = 20;
            this.keyMenuHeigthLabel.Text = "Menu Key Heigth";
            // 
            // keyConnectionBox
            // 
            this.keyConnectionBox.Location = new Point(15, 141);
            this.keyConnectionBox.Margin = new Padding(2, 2, 2, 2);
            this.keyConnectionBox.Name = "keyConnectionBox";
            this.keyConnectionBox.Size = new Size(156, 20);
            this.keyConnectionBox.TabIndex = 21;
            // 
            // menuKeyHeigthCombo
            // 
            this.menuKeyHeigthCombo.FormattingEnabled = true;
            this.menuKeyHeigthCombo.Location = new Point(15, 93);
            this.menuKeyHeigthCombo.Margin = new Padding(2, 2, 2, 2);
            this.menuKeyHeigthCombo.Name = "menuKeyHeigthCombo";
            this.menuKeyHeigthCombo.Size = new Size(104, 21);
            this.menuKeyHeigthCombo.TabIndex = 19;
            // 
            // numKeyLabel
            // 
            this.numKeyLabel.AutoSize = true;
            this.numKeyLabel.Location = new Point(13, 27);
            this.numKeyLabel.Margin = new Padding(2, 0, 2, 0);
            this.numKeyLabel.Name = "numKeyLabel";
            this.numKeyLabel.Size = new Size(82, 13);
            this.numKeyLabel.TabIndex = 18;
            this.numKeyLabel.Text = "Number of Keys";
            // 
            // menuKeyNumCombo
            // 
            this.menuKeyNumCombo.FormattingEnabled = true;
            this.menuKeyNumCombo.Location = new Point(15, 46);
            this.menuKeyNumCombo.Margin = new Padding(2, 2, 2, 2);
            this.menuKeyNumCombo.Name = "menuKeyNumCombo";
            this.menuKeyNumCombo.Size = new Size(104, 21);
            this.menuKeyNumCombo.TabIndex = 17;
            // 
            // FunctionPGM
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(724, 354);
            this.Controls.Add(this.keyMenuSettingGroupBox);
            this.Controls.Add(this.keyViewGroupBox);
            this.Controls.Add(this.keyColorGroupBox);
            this.Controls.Add(this.OKButton);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FunctionPGM";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Function key PGM";
            this.Load += new EventHandler(this.KeyPGM_Load);
            this.KeyColorBox.ResumeLayout(false);
            this.keyBackColor.ResumeLayout(false);
            this.keyColorGroupBox.ResumeLayout(false);
            this.keyColorGroupBox.PerformLayout();
            this.keyViewGroupBox.ResumeLayout(false);
            this.keyViewGroupBox.PerformLayout();
            this.keyMenuSettingGroupBox.ResumeLayout(false);
            this.keyMenuSettingGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

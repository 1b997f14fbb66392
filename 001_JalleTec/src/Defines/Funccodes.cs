/*
 * Assigns a fixed integer code to each programmable key function and pairs subsets of those codes
 * with caption lists taken from the loaded language texts. The code arrays and the list builders
 * line up by position. PossibleFloorPlanKeys and GetFloorPlanKeys hold ten entries each,
 * PossibleSelectionKeys and GetSelectionKeys four, PossiblePulldownKeys and GetPulldownKeys two,
 * and AllFuncKeys and GetFunktionKeys 122. An entry added on one side must therefore go in at the
 * same index on the other. Every caption is read from LangHandler, which must already hold the
 * language texts; before that, GetFloorPlanKeys and GetPulldownKeys return empty strings, while
 * GetFunktionKeys and GetSelectionKeys throw.
 */
using JalleTec.Language;
using System.Collections.Generic;

namespace JalleTec.Defines
{
    /// <summary>
    /// Every code and array is static; the four builders are instance methods but read only static
    /// LangHandler state, so every instance returns the same lists.
    /// </summary>
    class Funccodes
    {
        /// <summary>
        /// Ordered to match GetFloorPlanKeys text by text; FC_SEATNO sits last, beside the
        /// PGM_KEY_SEATNO caption.
        /// </summary>
        public static int[] PossibleFloorPlanKeys = { FC_RECEIPT, FC_Dept, FC_TBLTRS, FC_SEPCHK, FC_ROOM, FC_ESC, FC_CUSTOMERNo, FC_LEFT, FC_RIGHT, FC_SEATNO };
        /// <summary>
        /// Pairs with the four texts at 469..472; the trailing 0 matches no FC_ constant but still
        /// fills the fourth position, so both lists keep the same length.
        /// </summary>
        public static int[] PossibleSelectionKeys = { FC_PLU, FC_SUBDEPT, FC_Dept, 0 };
        /// <summary>
        /// Pairs with the two captions of GetPulldownKeys, FC_PLU first.
        /// </summary>
        public static int[] PossiblePulldownKeys = { FC_PLU, FC_LIST };

        /// <summary>
        /// Ordered by caption position, not by code value: FC_QRCODE sits at index 28, FC_CASH_BACK
        /// at 65 and FC_CLOUDMANAGER at 115 to match where GetFunktionKeys inserts their single
        /// texts, and FC_FUNCKEY_1..6 (141..146) come last because their texts are read from
        /// 805..810. FC_PLU, FC_Dept, FC_SUBDEPT, FC_SEATNO, FC_ESC, FC_LEFT and FC_RIGHT are not
        /// in this list.
        /// </summary>
        public static int[] AllFuncKeys = { FC_CASH,FC_CHARGE,FC_CHECK, FC_CREDIT, FC_COUPON, FC_NB, FC_PLUNo, FC_DEPTNo, FC_NORMALRECEIPT, FC_PRICE,
            FC_REDPRICE, FC_PRICECHANGE, FC_LOAN, FC_CLERKNo, FC_GROUPNo, FC_PICkUP, FC_SUBDEPTNo, FC_SUBTOTAL, FC_ERRORCORRECTION, FC_VOID,
            FC_SUBSEQUENTVOID, FC_REFOUND, FC_CANCEL, FC_MDST, FC_COUPONSALES, FC_DEPOSIT, FC_TIP, FC_VALIDATION, FC_QRCODE, FC_RECEIPT,
            FC_RECEIPTOPY, FC_BOTTLERETURN, FC_BOTTLERETFIN, FC_HOUSEBON, FC_TAKE_OUT, FC_EAT_IN, FC_PAIDOUT, FC_RECEIVEANACCOUNT, FC_CURRENCYEXCHANGE, 
            FC_PerMinus, FC_PerPlus, FC_Minus, FC_Plus, FC_SLIPPRINT, FC_Table, FC_CHECKNO, FC_TBLTRS, FC_SEPCHK, FC_OPEN_CHECKS, FC_CLERK_TRANSFER, 
            FC_OPEN_1, FC_REOPEN_CHECK, FC_LOCATION, FC_CUSTOMER, FC_RCT_ON_OFF, FC_EFT, FC_NO_SALE, FC_NUMBERNo, FC_ROOM, 
            FC_CONDI_ITEMS, FC_PREP_ITEMS, FC_LIST, FC_SINGLE_PRINT, FC_ORDERCHANGE, FC_CHANGE_PAYMENT, FC_CASH_BACK, FC_SHIFT_PLU, FC_TEXT_ENTRY, 
            FC_TEXT_RECALL, FC_STOCK_REQUEST, FC_PRICE_INQUIRY, FC_JOURNAL_RECALL, FC_FUNCTIONGROUP, FC_FUNCTIONGROUP_1, FC_FUNCTIONGROUP_2,
            FC_FUNCTIONGROUP_3, FC_FUNCTIONGROUP_4, FC_FUNCTIONGROUP_5, FC_FUNCTIONGROUP_6, FC_FUNCTIONGROUP_7, FC_FUNCTIONGROUP_8, FC_FUNCTIONGROUP_9,
            FC_SELECTIONKEY, FC_TABLE_RELEASE, FC_CUSTOMERNo, FC_CUSTOMER_ACC, FC_CARD_INQUIRY, FC_CARD_ADJUST, FC_INVOICE_TRANS, FC_SHUT_DOWN_SYS,
            FC_REORGANISATION, FC_MANAGER_FUNC, FC_TIME_ATTENDANCE, FC_ORDERENTRY, FC_PRODUCT_INFO, FC_ORDERPROPOSAL, FC_PRE_ORDER, FC_PROGRAM, 
            FC_SEND_GLOGO, FC_PRINT_PROGRAM, FC_NETWORK_PROGRAM, FC_NET_BATCH_PGM, FC_BACKUP, FC_RESTORE, FC_REPORT, FC_BATCHREPORT, FC_NETWORK_REPORT, 
            FC_NET_BATCHREPORT, FC_MNDEC, FC_MEDIA_PLAYER, FC_REPORTER, FC_ONLINE_REPORT, FC_EXT_BROWSER, FC_EXTERNAL_APP, FC_LICENSE_MANAGER, FC_CLOUDMANAGER,
            FC_FUNCKEY_1, FC_FUNCKEY_2, FC_FUNCKEY_3, FC_FUNCKEY_4, FC_FUNCKEY_5, FC_FUNCKEY_6};

        /// <summary>
        /// Values are sparse (no code 7..9 or 14, for example) and are compared as plain ints.
        /// Being const, they are compile-time values that callers inline, which is also why the
        /// static arrays above may use them before their declarations; any other assembly using
        /// them must be rebuilt after a value changes.
        /// </summary>
        public const int FC_CASH = 1;
        public const int FC_CHARGE = 2;
        public const int FC_CHECK = 3;
        public const int FC_CREDIT = 4;
        public const int FC_COUPON = 5;
        public const int FC_NB = 6;
        public const int FC_PLU = 10;
        public const int FC_Dept = 11;
        public const int FC_PLUNo = 12;
        public const int FC_DEPTNo = 13;
        public const int FC_NORMALRECEIPT = 15;
        public const int FC_PRICE = 16;
        public const int FC_REDPRICE = 17;
        public const int FC_PRICECHANGE = 18;
        public const int FC_LOAN = 19;
        public const int FC_CLERKNo = 20;
        public const int FC_GROUPNo = 21;
        public const int FC_PICkUP = 22;
        public const int FC_SUBDEPT = 23;
        public const int FC_SUBDEPTNo = 24;
        public const int FC_SUBTOTAL = 25;
        public const int FC_ERRORCORRECTION = 26;
        public const int FC_VOID = 27;
        public const int FC_SUBSEQUENTVOID = 28;
        public const int FC_REFOUND = 29;
        public const int FC_CANCEL = 30;
        public const int FC_MDST = 31;
        public const int FC_COUPONSALES = 32;
        public const int FC_DEPOSIT = 33;
        public const int FC_TIP = 34;
        public const int FC_VALIDATION = 37;
        public const int FC_QRCODE = 38;
        public const int FC_RECEIPT = 40;
        public const int FC_RECEIPTOPY = 41;
        public const int FC_BOTTLERETURN = 42;
        public const int FC_BOTTLERETFIN = 43;
        public const int FC_HOUSEBON = 44;
        public const int FC_TAKE_OUT = 45;
        public const int FC_EAT_IN = 46;
        public const int FC_PAIDOUT = 47;
        public const int FC_RECEIVEANACCOUNT = 48;
        public const int FC_CURRENCYEXCHANGE = 49;
        public const int FC_PerMinus = 50;
        public const int FC_PerPlus = 51;
        public const int FC_Minus = 52;
        public const int FC_Plus = 53;
        public const int FC_SLIPPRINT = 55;
        public const int FC_Table = 60;
        public const int FC_CHECKNO = 61;
        public const int FC_TBLTRS = 63;
        public const int FC_SEPCHK = 64;
        public const int FC_OPEN_CHECKS = 65;
        public const int FC_CLERK_TRANSFER = 66;
        public const int FC_OPEN_1 = 67;
        public const int FC_REOPEN_CHECK = 69;
        public const int FC_LOCATION = 70;
        public const int FC_CUSTOMER = 71;
        public const int FC_SEATNO = 72;
        public const int FC_RCT_ON_OFF = 76;
        public const int FC_EFT = 80;
        public const int FC_NO_SALE = 81;
        public const int FC_NUMBERNo = 82;
        public const int FC_ROOM = 90;
        public const int FC_ESC = 100;
        public const int FC_CONDI_ITEMS = 110;
        public const int FC_PREP_ITEMS = 111;
        public const int FC_LIST = 112;
        public const int FC_SINGLE_PRINT = 113;
        public const int FC_ORDERCHANGE = 115;
        public const int FC_CHANGE_PAYMENT = 118;
        public const int FC_CASH_BACK = 119;
        public const int FC_SHIFT_PLU = 120;
        public const int FC_TEXT_ENTRY = 121;
        public const int FC_TEXT_RECALL = 123;
        public const int FC_STOCK_REQUEST = 127;
        public const int FC_PRICE_INQUIRY = 128;
        public const int FC_JOURNAL_RECALL = 129;
        public const int FC_FUNCTIONGROUP = 130;
        public const int FC_FUNCTIONGROUP_1 = 131;
        public const int FC_FUNCTIONGROUP_2 = 132;
        public const int FC_FUNCTIONGROUP_3 = 133;
        public const int FC_FUNCTIONGROUP_4 = 134;
        public const int FC_FUNCTIONGROUP_5 = 135;
        public const int FC_FUNCTIONGROUP_6 = 136;
        public const int FC_FUNCTIONGROUP_7 = 137;
        public const int FC_FUNCTIONGROUP_8 = 138;
        public const int FC_FUNCTIONGROUP_9 = 139;
        public const int FC_SELECTIONKEY = 140;
        public const int FC_FUNCKEY_1 = 141;
        public const int FC_FUNCKEY_2 = 142;
        public const int FC_FUNCKEY_3 = 143;
        public const int FC_FUNCKEY_4 = 144;
        public const int FC_FUNCKEY_5 = 145;
        public const int FC_FUNCKEY_6 = 146;
        public const int FC_TABLE_RELEASE = 150;
        public const int FC_CUSTOMERNo = 170;
        public const int FC_CUSTOMER_ACC = 171;
        public const int FC_CARD_INQUIRY = 172;
        public const int FC_CARD_ADJUST = 173;
        public const int FC_INVOICE_TRANS = 174;
        public const int FC_SHUT_DOWN_SYS = 200;
        public const int FC_REORGANISATION = 201;
        public const int FC_MANAGER_FUNC = 210;
        public const int FC_TIME_ATTENDANCE = 237;
        public const int FC_ORDERENTRY = 238;
        public const int FC_PRODUCT_INFO = 239;
        public const int FC_ORDERPROPOSAL = 270;
        public const int FC_PRE_ORDER = 273;
        public const int FC_PROGRAM = 400;
        public const int FC_SEND_GLOGO = 401;
        public const int FC_PRINT_PROGRAM = 402;
        public const int FC_NETWORK_PROGRAM = 403;
        public const int FC_NET_BATCH_PGM = 404;
        public const int FC_BACKUP = 405;
        public const int FC_RESTORE = 406;
        public const int FC_REPORT = 410;
        public const int FC_BATCHREPORT = 411;
        public const int FC_NETWORK_REPORT = 412;
        public const int FC_NET_BATCHREPORT = 413;
        public const int FC_MNDEC = 415;
        public const int FC_MEDIA_PLAYER = 418;
        public const int FC_REPORTER = 419;
        public const int FC_ONLINE_REPORT = 420;
        public const int FC_EXT_BROWSER = 421;
        public const int FC_EXTERNAL_APP = 422;
        public const int FC_LICENSE_MANAGER = 423;
        public const int FC_CLOUDMANAGER = 424;
        /// <summary>
        /// These two codes appear in this file only in PossibleFloorPlanKeys.
        /// </summary>
        public const int FC_LEFT = 536;
        public const int FC_RIGHT = 537;

        /// <summary>
        /// Reads ten single positions through GetFieldString, so a short or empty text list yields
        /// blank entries instead of an exception. FC_PROGRAM is used here only for its value, text
        /// position 400, and the last caption is position 1260 (PGM_KEY_SEATNO).
        /// </summary>
        public List<string> GetFloorPlanKeys()
        {
           return new List<string> { LangHandler.GetFieldString(371), LangHandler.GetFieldString(386)
                    , LangHandler.GetFieldString(388),LangHandler.GetFieldString(389),LangHandler.GetFieldString(FC_PROGRAM)
                    ,LangHandler.GetFieldString(458),LangHandler.GetFieldString(425),LangHandler.GetFieldString(456),LangHandler.GetFieldString(457),
                    LangHandler.GetFieldString(LangHandler.PGM_KEY_SEATNO)
            };
        }
        
        /// <summary>
        /// Concatenates four inclusive ranges with one text inserted between each: 28 texts from
        /// 343..370, 36 from 371..406, 49 from 407..455 and 6 from 805..810, plus the three
        /// singles, 122 entries in all, one per AllFuncKeys code. The ranges go through
        /// GetListFieldString, which has no bounds check, so fewer than 810 loaded lines makes this
        /// throw.
        /// </summary>
        public List<string> GetFunktionKeys()
        {
            List<string> res = new List<string>();

            res.AddRange(LangHandler.GetListFieldString(LangHandler.FunctionKeysStart, LangHandler.FunctionKeys370));
            // Lands at index 28 because 28 texts precede it.
            res.Add(LangHandler.GetFieldString(LangHandler.PGM_QRCode_KEY));
            res.AddRange(LangHandler.GetListFieldString(LangHandler.FunctionKeys371, LangHandler.FunctionKeys406));
            // Lands at index 65: 28 + 1 + 36 entries come before it.
            res.Add(LangHandler.GetFieldString(LangHandler.PGM_KEY_Cash_Back));
            res.AddRange(LangHandler.GetListFieldString(LangHandler.FunctionKeys407, LangHandler.FunctionKeysEnd));
            // Position 665; lands at index 115 after 65 + 1 + 49 entries.
            res.Add(LangHandler.GetFieldString(LangHandler.CloudKeyPos));
            res.AddRange(LangHandler.GetListFieldString(LangHandler.NewFuncKeyStart, LangHandler.NewFuncKeyEnd));

            return res;
        }
        /// <summary>
        /// Returns the four texts 469..472, one per PossibleSelectionKeys entry; throws through
        /// GetListFieldString if fewer than 472 lines are loaded.
        /// </summary>
        public List<string> GetSelectionKeys()
        {
            List<string> res = new List<string>();

            res.AddRange(LangHandler.GetListFieldString(LangHandler.SelectionKeyStart, LangHandler.SelectionKeysEnd));

            return res;
        }
        /// <summary>
        /// Position 469, also the first selection text, and position 403, passed through
        /// FC_NETWORK_PROGRAM for its value only.
        /// </summary>
        public List<string> GetPulldownKeys()
        {

            return new List<string> { LangHandler.GetFieldString(469), LangHandler.GetFieldString(FC_NETWORK_PROGRAM)};
        }
    }
}

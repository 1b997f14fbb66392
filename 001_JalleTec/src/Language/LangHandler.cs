/*
 * Holds the user-interface texts of the chosen language in a shared list and hands them out by
 * 1-based position, with the named constants giving the positions callers ask for.
 * ReadCurrentLanguage must run first: it fills StringLang from the language's .LGP file and sets
 * CurLanguagdeID, which the four ReadECR readers then use to choose their own semicolon-separated
 * files in the same Language folder. Each reader turns a file into a dictionary keyed by a number
 * decoded with EBCD and returns, rather than throws, when the file is missing or a line breaks the
 * parse. GetFieldString tolerates an empty list or a position past the end, while
 * GetListFieldString and GetKeyLinkforMain index StringLang directly and throw when it is too
 * short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using JalleTec.Defines;
using JalleTec.Tools;

namespace JalleTec.Language
{
    /// <summary>
    /// Every member is static, so the loaded texts and the language ID are shared by all callers.
    /// </summary>
    class LangHandler
    {
        /// <summary>
        /// Text positions of the no-sale key view, the same texts the other key views read.
        /// </summary>
        public enum CashKeyWorkName
        {
            LangKeyboardPGM = 693,
            LangAdditionalKeyPGM = 694,
            LangAutoTicketPrint = 698,
            LangManuelTicket = 703,
            LangDrawerAndStampPGM = 708,
            LangClerkOpenDrawer = 709,
            LangOpenDrawer1 = 819,
            LangOpenDrawer2 = 820,
        }

        /// <summary>
        /// Only IDs 0 and 1 are named here; the file tables accept 0..4.
        /// </summary>
        public static readonly int LangEnglich = 0;
        public static readonly int LangGerman = 1;

        /// <summary>
        /// Within this class it changes only when ReadCurrentLanguage succeeds. The four ECR
        /// readers index their file tables with it, so it must stay in 0..4; its default 0 picks
        /// the English files.
        /// </summary>
        public static int CurLanguagdeID { get; set; }

        /// <summary>
        /// Line n of the language file is kept at index n-1, matching the 1-based position
        /// constants below. It is replaced as a whole on each successful load, and
        /// GetKeyLinkforMain writes into it.
        /// </summary>
        public static List<string> StringLang = new List<string>();

        /// <summary>
        /// These five tables are parallel and indexed by language ID: ID 1 names German files, ID 2
        /// French, and IDs 3 and 4 reuse the English ones.
        /// </summary>
        static readonly string[] LangFiles = { "English.LGP", "German.LGP", "French.LGP", "English.LGP", "English.LGP"  };
        static readonly string[] PGMFiles = { "en_pgm_keys", "de_pgm_keys", "fr_pgm_keys", "en_pgm_keys", "en_pgm_keys" };
        static readonly string[] XZFiles = { "en_xz_keys", "de_xz_keys", "fr_xz_keys", "en_xz_keys" , "en_xz_keys" };
        static readonly string[] FinFiles = { "en_financial", "de_financial", "fr_financial", "en_financial" , "en_financial" };
        static readonly string[] DTLFiles = { "en_dtltype", "de_dtltype", "fr_dtltype", "en_dtltype" , "en_dtltype" };

        public static readonly int MainWinPos = 1;
        // IPAdress, port and password
        public static readonly int IPAddressPos = 90;
        // Selected items
        public static readonly int ItemPGMPos = 93;
        public static readonly int ItemTypePos = 158;
        public static readonly int ColorsBoxPos = 166;
        // Clerk
        public static readonly int ClerkPGMPos = 167;
        public static readonly int ClerkFuncPos = 198;
        public static readonly int ClerkFuncEnd = 285;
        public static readonly int RctMsgPos = 286;
        // Printer
        public static readonly int PrinterTypeStart = 299;
        public static readonly int PrinterTypeSlip = 307;
        public static readonly int PrinterTypeEnd = 313;
        public static readonly int PrinterConnectStart = 314;
        public static readonly int PrinterConnectEnd = 317;
        public static readonly int PrinterOptions = 318;
        public static readonly int LocationPrinter = 340;
        // Func Keys
        public static readonly int FunctionKeysStart = 343;
        public static readonly int FunctionKeys370 = 370;
        public static readonly int FunctionKeys371 = 371;
        public static readonly int FunctionKeys406 = 406;
        public static readonly int FunctionKeys407 = 407;
        public static readonly int FunctionKeysEnd = 455;
        public static readonly int NewFuncKeyStart = 805;
        public static readonly int NewFuncKeyEnd = 810;

        public static readonly int FloorplanPGMStart = 459;
        /// <summary>
        /// KeyMainStart..KeyMainEnd is the inclusive range 465..468 read by GetKeyLinkforMain,
        /// which overwrites the first of these lines.
        /// </summary>
        public static readonly int KeyMainStart = 465;
        public static readonly int KeyMainEnd = 468;
        /// <summary>
        /// Inclusive range 469..472 read by Funccodes.GetSelectionKeys.
        /// </summary>
        public static readonly int SelectionKeyStart = 469;
        public static readonly int SelectionKeysEnd = 472;
        public static readonly int CompanyMsgPos = 473;
        public static readonly int TextRecallPGMPos = 483;
        public static readonly int VoidReasonStart = 489;
        public static readonly int TaxPGMStart = 493;
        public static readonly int PointsCut = 495;
        public static readonly int PointsCommercial = 496;
        public static readonly int CustGroupStart = 500;
        public static readonly int CustAccout = 502;
        public static readonly int CustStdDiscount = 503;
        public static readonly int CustPoints = 504;
        public static readonly int CustPrcLvl = 505;
        public static readonly int CustPrepaid = 506;
        public static readonly int CustBonusCard = 507;
        public static readonly int CustDiscountStart = 517;
        public static readonly int CustPointsStart = 527;
        public static readonly int CustAccountStart = 543;
        public static readonly int CusPriceSftStart = 545;
        public static readonly int DispAllSftPlu = 563;
        public static readonly int CustPrePaidStart = 564;
        public static readonly int CustBonusCardStart = 566;
        public static readonly int SchedulerPGMStart = 570;

        public static readonly int CommisionPos = 141;
        public static readonly int SelectivePos = 131;
        public static readonly int AdditionalPGM = 527;
        public static readonly int PrintTotalPoints = 529;
        public static readonly int FC_DEPT_POS = 21;
        public static readonly int FC_SUBDEPT_POS = 22;

        public const int DeptPGMEnd = 648;

        public const int ItemPos = 23;
        public const int ItemPGMStart = 606;
        public const int ItemPGMEnd = 653;
        public const int XLSConverterStart = 654;

        public const int WaitStringPos = 660;
        public const int AllShopsPos = 661;
        public const int AllTillsPos = 662;
        public const int HeadShopPos = 663;
        public const int HeadTillPos = 664;
        /// <summary>
        /// Read by GetFunktionKeys between the 407..455 and 805..810 ranges.
        /// </summary>
        public const int CloudKeyPos = 665;
        public const int KeyPGMPos = 667;

        /// <summary>
        /// 693 and 694 are the same positions as CashKeyWorkName.LangKeyboardPGM and
        /// LangAdditionalKeyPGM.
        /// </summary>
        public const int KeyPGMWindow = 693;
        public const int KeyPGMAdditional = 694;
        public const int KeyPGMFinPos = 695;
        public const int KeyPGMCouponPos = 720;

        public const int GroupPos = 20;
        public const int DepartmentPos = 21;
        public const int MultiEANPos = 30;
        public const int AddItemPos = 31;
        public const int CustomerPos = 79;
        public const int CustStartPos = 749;
        public const int CustStartEnd = 759;
        public const int CustMail = 760;
        public const int TaxPos = 78;
        public const int TaxStartPos = 743;
        public const int TaxStartEnd = 748;
        public const int NonePos = 509;
        public const int CopyItemsStart = 605;

        public const int TaxFreePos = 117;

        public const int PGM_DESCRIPTOR = 1294; // Function not programmable with descriptors
        public const int PGM_PROGRAM = 438; // "PGM_PROGRAM";
        public const int PGM_PRINT_PLUNO = 323; // "Print PLU#";
        public const int PGM_TEXTSIZE = 672; // "Text entry default size";
        public const int PGM_TEXTHEIGHT = 1258; // "Text entry default height";
        public const int PGM_DONT_USE_TIME_ATTEND = 1259; // "Don't use time and attendance";
        /// <summary>
        /// Also the tenth floor plan caption, the one paired with Funccodes.FC_SEATNO.
        /// </summary>
        public const int PGM_KEY_SEATNO = 1260; // "[SEAT #] key";
        public const int PGM_NO_CURRENCYEXCHANGE = 1261; // "No currency exchange";
        public const int PGM_NO_ORDERPRINT = 1262; // "No order print";
        public const int PGM_NO_AUTOCHECK = 1263; // "No automatic check shift";
        public const int PGM_RCT_FIRST = 1264; // "Print order(pickup) before receipt";
        public const int PGM_MANAGER_DSFINVK = 1265; // "Manager prefix for DSFinVK";
        public const int NonPLUStart = 1271;
        public const int PGM_CLERK_CLOSED = 1304; // "Allow for closed clerks";
        public const int PGM_PERSONALNUMBER = 1305; // "Personal number [No.]";
        public const int PGM_CSV_MONTHLY = 1313; // CSV immediate for daily
        

        public const int PGM_REPORT_BACKUP = 1314; // "Report on Backup"

        public const int PGM_MIX_AND_MATCH = 1315; // Mix and match
        public const int PGM_MM_DISCOUNT = 1316; // Mix and match - Reward discount
        public const int PGM_MM_FREE_ITEM = 1317; // Mix and match - Reward free item
        public const int PGM_MM_SET_PRICE = 1318; // Mix and match - Reward set price
        public const int PGM_MM_STEP_QTY = 1319; // Mix and match - Reward step quantity
        public const int PGM_MM_CHEAPEST_FREE = 1320; // Mix and match - Cheapest Item Free
        public const int PGM_MM_COUPON = 1321; // Mix and match - Issue Coupon
        public const int PGM_MM_RATE_OR_DISCOUNT = 1322; // Mix and match - Rate or amount
        public const int PGM_MM_AMOUNT = 1323; // Mix and match - AMOUNT
        public const int PGM_MM_RATE = 1324; // Mix and match - RATE
        public const int PGM_MM_NO_DISCOUNT = 1325; // Mix and match - NO
        public const int PGM_MM_TARGET = 1326; // Mix and match - Target
        public const int PGM_MM_COMBI_ITEM1 = 1327; // Mix and match - Specific plu1
        public const int PGM_MM_COMBI_ITEM2 = 1328; // Mix and match - Specific plu2
        public const int PGM_MM_COMBI_ITEM3 = 1329; // Mix and match - Specific plu3
        public const int PGM_MM_COMBI_ITEM4 = 1330; // Mix and match - Specific plu4
        public const int PGM_MM_COMBI_ITEM5 = 1331; // Mix and match - Specific plu5
        public const int PGM_MM_PRICE_BREAKPOINT = 1333; // Mix and match - Price Breakpoint
        public const int PGM_CCV_TERMINAL = 1334; // "CCV Terminal"

        public const int PGM_READ_STORAGEMEDIUM  = 1335;
        public const int PGM_DSFINVK_MAIL        = 1336;

        public const int PGM_SIGNUM_CONNECT  = 1337;
        public const int PGM_DATEV_ARCHIV = 1338;

        public const int PGM_ADDMODE = 1339;

        public const int PGM_LOG2FILE = 1340;
        public const int PGM_NO_SAVE_QUERY = 1341;
        public const int PGM_TILL_NAME = 1342;
        public const int PGM_LeadingZero = 1343;
        public const int PGM_SendItemChange = 1344;
        public const int PGM_AverageSpendCover = 1345;
        public const int PGM_OperatingWithNetwork = 1346;
        public const int PGM_SENDSALESDATA_IN_MIN = 1347;
        public const int PGM_TIMEATTENDANCE_SIGNOFF = 1348;


        public const int PGM_IS_80MM_PRINTER = 1349;
        public const int PGM_EMAIL_JOBS = 1350;
        public const int PGM_SEND_MAIL_TO_ALL = 1351;
        public const int PGM_EKABS = 1352;
        public const int PGM_EKABS_A4 = 1353;
        public const int PGM_PRINT_ONLY_EKABS = 1354;
        public const int PGM_PRINT_TSE_SIGNATURE = 1355;
        public const int PGM_PRINT_EKABS = 1356;

        /// <summary>
        /// Read by GetFunktionKeys between the FunctionKeys370 and FunctionKeys371 ranges, giving
        /// the caption at the FC_QRCODE index.
        /// </summary>
        public const int PGM_QRCode_KEY = 1357;
        public const int PGM_PrintingOptions = 1358;

        /// <summary>
        /// Read by GetFunktionKeys between the FunctionKeys406 and FunctionKeys407 ranges, giving
        /// the caption at the FC_CASH_BACK index.
        /// </summary>
        public const int PGM_KEY_Cash_Back = 1359;

        public const int PGM_DeliveryReport = 1360;
        public const int PGM_PhoneOrder = 1361;

        public const int PGM_ReportCharacter = 1362;
        public const int PGM_USE_LAYOUT_5 = 1363;
        public const int PGM_NoShutDown = 1364;

        public const int PGM_NO_CLERINTTERRUPT_RCT = 1365;

        public const int PGM_TAP_ON_MOBILE = 1366;

        public const int PGM_RS2_SoftPOS = 1367; // No Pin pad needed - Pin entered on Cloud side (A920Pro)

        public const int PGM_ResendCloudData = 1368; // Automatically compare and upload missing transactions

        public const int PGM_UniversalPrinter = 1369; // Using the new RS2 universal printer (like QR codes)
        public const int PGM_width_characters = 1370; // Width in characters "@127,420"
        public const int PGM_width_pixels = 1371; // Width in pixels "@127,420"
        public const int PGM_USB_PRODUCT_ID = 1372; // The USB product ID as integer
        public const int PGM_CharacterSet = 1373; // "@1252"

        public const int PGM_Raster_Image_Print = 1374; // "2k @ RS2 VFD Display"

        public const int PGM_Additional_TextEntry = 1375;
        public const int PGM_NoCustomerCopy = 1376; // No Customer Copy after CC
        public const int PGM_NoMerchantCopy = 1377; // No Merchant Copy after CC

        public const int PGM_Use_as_Fire_Key = 1378; // ReleaseDesk - Use this Function to fire Chk numbers
        public const int PGM_Color_2_Menu = 1379; // 2nd Menu color - Hex color code - default lightskyblue (at Desktop)
        public const int PGM_Color_3_Menu = 1380; // 3rd Menu color - Hex color code - default red (at Desktop)

        public const int PGM_Color_4_Menu = 1381; // 4th Menu color - Hex color code - default lawngreen (at Desktop)
        public const int PGM_Color_5_Menu = 1382; // 5th Menu color - Hex color code - default slateblue (at Desktop)

        public const int PGM_OrderControlManager = 1383;
        public const int PGM_IgnoreOrderchange = 1384;
        public const int PGM_ONLY_CURRENCY_CALC = 1385;

        public const int PGM_GIFT_INVOICE = 1386;

        /// <summary>
        /// Replaces StringLang with every line of the chosen .LGP file. Language must be 0..4, since
        /// the array lookup sits outside the try and any other value throws instead of returning
        /// false. The folder is the process working directory, not the executable's location. On a
        /// read failure it returns false, and StringLang keeps its previous texts.
        /// </summary>
        public static bool ReadCurrentLanguage(int Language)
        {
            // Joined with backslashes into a Windows-style path; language ID 1 reads <working
            // directory>\Language\German.LGP.
            var folder = System.IO.Directory.GetCurrentDirectory();
            string LFilename = folder + "\\Language\\" + LangFiles[Language];

            try
            {
                // The lines are gathered into a new list and swapped in only at the end, which is
                // what leaves CurLanguagdeID unchanged as well when reading fails.
                var lines = new List<string>();
                foreach (var line in File.ReadLines(LFilename))
                {
                    // Each line is trimmed, but empty lines are kept, so every later position
                    // still equals its line number in the file.
                    lines.Add(line.Trim());
                }
                StringLang = lines;
                // Set with the texts so the ECR file readers pick files of the same language.
                CurLanguagdeID = Language;
            }
            catch (Exception)
            {

                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Builds a code-to-text map from the current language's program-key file, whose lines read
        /// text;code. Field 1 goes as ASCII bytes into EBCD.fromFormatedString and GetDigitData(1,
        /// 3) becomes the key; field 0, untrimmed, is the value. A missing or unreadable file
        /// returns an empty map; any exception outside the inner try ends the read and returns the
        /// entries gathered so far.
        /// </summary>
        public static Dictionary<int,string> ReadECRPGMFile()
        {
            var folder = System.IO.Directory.GetCurrentDirectory();
            string LFilename = folder + "\\Language\\" + PGMFiles[CurLanguagdeID];

            Dictionary<int, string> PGMList = new Dictionary<int, string>();

            try
            {
                foreach (var line in File.ReadLines(LFilename))
                {
                    // Split keeps empty fields, so "text;" still has a field 1, but a line without
                    // ';' has none and throwing on bsp[1] ends the whole read.
                    var bsp = line.Split(';');
                    EBCD Key = new EBCD();
                    Key.fromFormatedString(Encoding.ASCII.GetBytes(bsp[1].ToString()));
                    try
                    {
                        // A repeated key makes Add throw ArgumentException, which is swallowed, so
                        // the first text for a code wins and later ones are dropped.
                        PGMList.Add(Key.GetDigitData(1, 3), bsp[0]);
                    }
                    catch (Exception)
                    {


                    }
                }
            }
            catch (Exception)
            {

                return PGMList;
            }
            return PGMList;
        }

        /// <summary>
        /// Same text;code layout, error handling and first-wins rule as ReadECRPGMFile, except that
        /// the stored text is trimmed.
        /// </summary>
        public static Dictionary<int, string> ReadECRXZFile()
        {
            var folder = System.IO.Directory.GetCurrentDirectory();
            string LFilename = folder + "\\Language\\" + XZFiles[CurLanguagdeID];

            Dictionary<int, string> XZList = new Dictionary<int, string>();

            try
            {
                foreach (var line in File.ReadLines(LFilename))
                {
                    var bsp = line.Split(';');
                    EBCD Key = new EBCD();
                    Key.fromFormatedString(Encoding.ASCII.GetBytes(bsp[1].ToString()));
                    try
                    {
                        XZList.Add(Key.GetDigitData(1, 3), bsp[0].Trim());
                    }
                    catch (Exception)
                    {


                    }
                }
            }
            catch (Exception)
            {

                return XZList;
            }
            return XZList;
        }

        /// <summary>
        /// The financial file puts the code first: code;text, the reverse of the PGM and XZ files.
        /// Errors and repeated codes are handled as in ReadECRPGMFile.
        /// </summary>
        public static Dictionary<int, string> ReadECRFinFile(bool Expand)
        {
            var folder = System.IO.Directory.GetCurrentDirectory();
            string LFilename = folder + "\\Language\\" + FinFiles[CurLanguagdeID];

            Dictionary<int, string> XZList = new Dictionary<int, string>();

            try
            {
                foreach (var line in File.ReadLines(LFilename))
                {
                    var bsp = line.Split(';');
                    EBCD Key = new EBCD();
                    Key.fromFormatedString(Encoding.ASCII.GetBytes(bsp[0].ToString()));
                    try
                    {
                        if (Expand)
                        {
                            // Prefixes '#' and the code padded to three digits: code 7 with text
                            // Cash gives "#007 Cash". PadLeft never cuts, so code 1234 gives
                            // "#1234 Cash".
                            XZList.Add(Key.GetDigitData(1, 3), "#" + Key.GetDigitData(1, 3).ToString().PadLeft(3, '0') + " " + bsp[1].Trim());
                        }
                        else
                        {
                            XZList.Add(Key.GetDigitData(1, 3), bsp[1].Trim());
                        }
                        
                    }
                    catch (Exception)
                    {


                    }
                }
            }
            catch (Exception)
            {

                return XZList;
            }
            return XZList;
        }

        /// <summary>
        /// Reads the code;text detail-type file and always stores the "#NNN text" form that
        /// ReadECRFinFile builds only when Expand is true; errors and repeats are handled as in
        /// ReadECRPGMFile.
        /// </summary>
        public static Dictionary<int, string> ReadECRDTLFile()
        {
            var folder = System.IO.Directory.GetCurrentDirectory();
            string LFilename = folder + "\\Language\\" + DTLFiles[CurLanguagdeID];

            Dictionary<int, string> XZList = new Dictionary<int, string>();

            try
            {
                foreach (var line in File.ReadLines(LFilename))
                {
                    var bsp = line.Split(';');
                    EBCD Key = new EBCD();
                    Key.fromFormatedString(Encoding.ASCII.GetBytes(bsp[0].ToString()));
                    try
                    {
                        XZList.Add(Key.GetDigitData(1, 3), "#" + Key.GetDigitData(1, 3).ToString().PadLeft(3, '0') + " " + bsp[1].Trim());
                    }
                    catch (Exception)
                    {


                    }
                }
            }
            catch (Exception)
            {

                return XZList;
            }
            return XZList;
        }

        /// <summary>
        /// Maps the 1-based Pos to index Pos-1, so Pos 1 is the first line and Pos equal to Count
        /// the last. An empty list or a Pos past the end returns "" rather than throwing, which
        /// gives blank captions before any language is loaded; Pos of 0 or less is not caught here
        /// and makes the list indexer throw.
        /// </summary>
        public static string GetFieldString(int Pos)
        {
            if (StringLang.Count == 0)
            {
                return "";
            }
            else 
            {
                if (Pos > StringLang.Count)
                {
                    return "";
                }
                else
                {
                    return StringLang[Pos-1];
                }
            }
        }

        /// <summary>
        /// Same 1-based rules as the int overload, reached through a plain cast.
        /// </summary>
        public static string GetFieldString(uint Pos)
        {
            return GetFieldString((int)Pos);
        }

        /// <summary>
        /// Returns lines start..end, both 1-based and inclusive, so (469, 472) gives four texts and
        /// start greater than end gives an empty list. Nothing checks the bounds: an end past
        /// StringLang.Count, including any call before a language is loaded, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static List<string> GetListFieldString(int start, int end)
        {
            List<string> res = new List<string>();

            for (var i = start; i <= end; i++)
            {
                res.Add(StringLang[i - 1]);
            }

            return res;
        }
        /// <summary>
        /// Gathers the non-empty texts at positions 465..468, appends
        /// FileHandler.GetDescriptorZeroSkip(2, 14) and removes repeats. Needs at least 468 loaded
        /// lines, since StringLang is indexed without a check.
        /// </summary>
        public static List<string> GetKeyLinkforMain()
        {
            List<string> res = new List<string>();

            for (var i = KeyMainStart; i <= KeyMainEnd; i++)
            {
                if (!String.IsNullOrEmpty(StringLang[i-1]))
                {
                    // Writes the dashes into StringLang itself, so the change outlives this call:
                    // GetFieldString(465) returns them until a language is loaded again. An empty
                    // first line is skipped and left as it is.
                    if (i == KeyMainStart)
                    {
                        StringLang[i - 1] = "---------------";
                    }
                    res.Add(StringLang[i-1]);
                }
                
            }
            res.AddRange(FileHandler.GetDescriptorZeroSkip(2, 14));
            // Distinct merges repeats across both sources, so a descriptor equal to one of the key
            // texts appears only once.
            return res.Distinct().ToList();
        }
    }
}

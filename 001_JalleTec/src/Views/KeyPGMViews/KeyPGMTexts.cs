namespace JalleTec.Views.KeyPGMViews
{
    /// <summary>
    /// Text positions of the language file that the discount key view reads; the same texts the
    /// other key views read as literals (693 "Key Programming", 694 "Additional PGM", 741
    /// "Registration Color", 812 "Automatic Subtotal", 873 and 740 as in PriceSftKey and
    /// RedPriceKey, 381..384 the names of the %-, %+, - and + keys, 131 "Selective Items"
    /// followed by the nine group names).
    /// </summary>
    enum LTag
    {
        KEYPGM = 693,
        KEYPGM___ADDPGM = 694,
        KEYPGM___ADDPGM___AFTERSUBTOTALPROHIBIT = 873,
        KEYPGM___ADDPGM___AFTERITEMPROHIBIT = 740,
        KEYPGM___ADDPGM___SUBTOTALDISCOUNT = 812,
        KEYPGM___KEYCOLORS = 741,
        KEYPGM___OFFSET_FUNCTION = 131,
        KEYPGM___VD0073_SINGLE_REBATE = 381,
        KEYPGM___VD0084_SINGLE_REBATE = 382,
        KEYPGM___VD0095_SINGLE_REBATE = 383,
        KEYPGM___VD01010_SINGLE_REBATE = 384,
    }

    /// <summary>
    /// Key colour codes as the key views store them (0 no colour, then the 16 swatches).
    /// </summary>
    enum ColorCoding
    {
        None, Black, Maroon, Green, Olive, Navy, Purple, Teal, Silver, Gray, Red, Lime, Yellow, Blue, Fuchsia, Aqua, White
    }

    /// <summary>
    /// Function codes of the four discount keys (Funccodes.FC_PerMinus .. FC_Plus).
    /// </summary>
    static class Constants
    {
        public const int Vd007MinusKeyPos = 50;
        public const int Vd008MinusKeyPos = 51;
        public const int Vd009MinusKeyPos = 52;
        public const int Vd010MinusKeyPos = 53;
    }

    /// <summary>
    /// Text positions of the batch report key, the same as NetBatchReportKey reads.
    /// </summary>
    enum TextAddIndex : uint
    {
        ADDKEY_TITLE = 693,
        ADDKEY_PGM = 694,
        ADDKEY_DRAWER = 708,
        ADDKEY_DRAWER_OPEN = 709,
        ADDKEY_BATCH_REPORT_NUM = 908,
        ADDKEY_BATCH_REPORT_MODE = 909,
        ADDKEY_BATCH_REPORT_Z = 910,
        ADDKEY_BATCH_REPORT_PERIOD = 911,
        ADDKEY_BATCH_REPORT_COPY = 912,
        ADDKEY_BATCH_REPORT_DP = 914,
        ADDKEY_BATCH_REPORT_NP = 915,
    }

    /// <summary>
    /// Text positions of the order change key view.
    /// </summary>
    static class DLP
    {
        public enum FieldNames
        {
            OrderChangeKey = 693,
            AdditionalPGM = 694,
            RegistrationColor = 741,
            StayUntilFinalize = 797,
        }
    }

    /// <summary>
    /// Text positions of the text recall key view.
    /// </summary>
    static class SID
    {
        public const int Key_Programming = 693;
        public static readonly int Text_Recall = Language.LangHandler.TextRecallPGMPos;
        public const int free_form = 878;
    }
}

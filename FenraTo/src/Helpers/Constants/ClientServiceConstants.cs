// Constants of the mobile client service (LDMobClientService.ShortageAndSettlements.cs: probable shortage report and
// the settlement master strings). Values follow their use there; SQL fragments and message texts
// no use shows are hidden strings and hold "".
namespace SolvoRa.Report.ReportService
{
    public static class ClientServiceConstants
    {
        // Report menus, files and paths
        public const string R_PROBABLE_SHORTFALL_REPORT = "Probable Shortfall Report";
        public const string R_PROBABLE_SHORTFALL_REPORT_XLS = "Probable Shortfall Report(XLS)";
        public const string MOB_DOWNLOAD_REPORTS = "MobReport_";
        public const string CMD_FRMT_R_DATE = "ddMMyyyyHHmmss";
        public const string CMD_FRMT_DATE = "dd/MM/yyyy";
        public const string CULTURE_DEFAULT = "en-IN";
        public const string FILE_EXT_XLS = ".XLS";
        public const string FILE_EXT_PDF = ".PDF";
        public const string PTH_D_RPTS = @"{0}Download\{1}";
        public const string DOWNLOAD_PATH = "Download/";
        public const string XML_FILE_PATH = "ProbableShortage_";
        public const string LOG_TXT_FILE_CTCHEXC = "LDMobClientService_Exception";

        // Report parameters
        public const string PRM_COMPANY_LOGO = "CompanyLogo";
        public const string PRM_COMPANY_NAME = "CompanyName";
        public const string PRM_COMPANY_ADDRESS_1 = "CompanyAddress1";
        public const string PRM_COMPANY_ADDRESS_2 = "CompanyAddress2";
        public const string PRM_COMPANY_ADDRESS_3 = "CompanyAddress3";
        public const string PRM_COMPANY_ADDRESS_4 = "CompanyAddress4";

        // Options, aliases and book types (book types C, A, O, N are the delivery books, as in PrepareExchangeOption)
        public const string RSLT_OK = "OK";
        public const string REP_W_CLIENTWISE = "ClientWise";
        public const string REP_W_EXCHANGEWISE = "ExchangeWise";
        public const string SEG_CASH = "Cash";
        public const string SEG_FO = "FO";
        public const string SEG_CM = "CM";
        public const string SEG_FNO = "FNO";
        public const string SETT_CASH = "CASH";
        public const string SETT_DLVRY = "FO";
        public const string SETT_TYPE_CUSTODIAN_DELIVERY = "C";
        public const string SETT_TYPE_DAILY_DELIVERY = "A";
        public const string SETT_TYPE_POST_TRADE = "O";
        public const string SETT_TYPE_CUSTODIAN_POST_TRADE = "N";

        // Settlement master columns (AldeRia.ldclasslibrary.getSettlementmaster)
        public const string DTA_COL_BOOK_EXCHANGE_CODE = "EXCHCODE";
        public const string DTA_COL_BOOK_TYPE = "GROUPCODE";
        public const string DTA_COL_BOOK_SUB_CODE = "VALLAN";
        public const string DTA_COL_BOOK_TYPE_DETAIL = "GROUPNAME";

        // Exchange book detail text: "NSE - N - 31; BSE - A - 1; "
        public const string EXCHANGE_BOOK_SEP = " - ";
        public const string EXCHANGE_BOOK_ROW_SEP = "; ";
        public const string EXCHANGE_CODE_SEPERATOR = "-";
        public const string EXCHANGE_BOOK_DETAIL_END = "; ";

        // Filter rewrites of the book clause: search tokens (the alias of PrepareExchangeOption, SQL operators)
        public const string DB_ANGLE = "CASH.";
        public const string DB_SETT_ANGLE = "CASH.";
        public const string IN = " IN ";
        public const string NOTIN = " NOT IN ";
        public const string QRY_EQUALS = "=";
        public const string QRY_NOT_EQUALS = "<>";

        // Hidden strings (SQL fragments and messages no use shows)
        public const string QRY_NODEL_ANGLE = "";
        public const string QRY_AND_TRNS_MODE = "";
        public const string QRY_AND_TRNS_MODE_NOTIN = "";
        public const string QRY_AND_TRNS_MODE_2 = "";
        public const string QRY_SETT_IN = "";
        public const string QRY_SETT_EQUALS = "";
        public const string QRY_SETT_OPEN = "";
        public const string QRY_SETT_EXCHANGE = "";
        public const string QRY_SETT_EXCHANGE_END = "";
        public const string QRY_SETT_BOOK_TYPE = "";
        public const string QRY_SETT_BOOK_TYPE_END = "";
        public const string QRY_SETT_SUB_CODE = "";
        public const string QRY_SETT_CLOSE = "";
        public const string SETT_WHERE = "";
        public const string SETT_BRACKET = "";
        public const string ERR_EXCHANGE = "";
        public const string DTA_SVR_HLDN_STCK_S = "";
        public const string DTA_SVR_NM_ENTRY_S = "";
    }

    /// <summary>Event numbers of the log.</summary>
    public enum Enum_firmEvent
    {
        BeforeStep = 1
    }

    /// <summary>Work areas of the notional profit and loss PDF (bllNotionalProfitLossDer.getNotionalProfitLossPDF).</summary>
    public enum PDFType
    {
        FRM_NOTIONAL_REPORT = 4,
        FUND_CLIENTWISE = 6
    }
}

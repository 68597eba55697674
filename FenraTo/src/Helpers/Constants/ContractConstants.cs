// Constant holders of the contract note (CommonContract): parameter names, segment / grouping
// codes, the event (option) codes a contract PDF is made for, and dialog texts.
namespace SolvoRa.Report
{
    public static class DBUtilitys
    {
        public static class Parameter
        {
            public const string Branch_GST = "Branch_GST";
        }
    }

    public static class Segments
    {
        /// <summary>
        /// Members take implicit values Equity 0, Derivative 1, Fixed 2, so reordering them changes
        /// any number stored or compared for a segment.
        /// </summary>
        public enum ENUM { Equity, Derivative, Fixed }
    }

    public static class GroupBy
    {
        /// <summary>
        /// None is the first member, value 0, so it is what an unset field or default(GroupType)
        /// holds; ScripsOption.None is likewise its enum's zero value.
        /// </summary>
        public enum GroupType { None, ClientParty }
        public enum ScripsOption { None, PostScrip }
    }

    public static class EventCodes
    {
        /// <summary>
        /// Each event code's text equals its member name, so a code read from data matches only
        /// when it is spelled and cased exactly like this under plain string equality.
        /// </summary>
        public const string IPO = "IPO";
        public const string IPOPin = "IPOPin";
        public const string NCDEX = "NCDEX";
        public const string NSE = "NSE";
        public const string NSEPin = "NSEPin";
        public const string CurrDisclosure = "CurrDisclosure";
        public const string CurrTerm_condition = "CurrTerm_condition";
        public const string ComodtyTerm_Condition = "ComodtyTerm_Condition";
        public const string NCDEXOfflineMsg = "NCDEXOfflineMsg";
        public const string MCXOfflineMsg = "MCXOfflineMsg";
        public const string NSEOfflineMsg = "NSEOfflineMsg";
        public const string ZALVITROOfflineMsg = "ZALVITROOfflineMsg";
    }

    public static class ADialog
    {
        public const string OTHERINFORMATIONREMARK = "";
    }
}

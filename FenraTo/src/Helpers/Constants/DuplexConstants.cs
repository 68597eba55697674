// Constant holders the duplex report service (ReportProgressDuplexService) calls and no file holds:
// names of columns, tables, relations and status words are their own names.
namespace SolvoRa.Report
{
    public static class FN
    {
        /// <summary>
        /// FN.ClientID and LDType.ColName.ClientID hold the same text, so a row indexed through
        /// either one reaches the same column.
        /// </summary>
        public const string ClientID = "ClientID";
        public const string ClientPhNumber = "ClientPhNumber";
        public const string BenAccNumber = "BenAccNumber";
        /// <summary>
        /// Same text as HelperMethods.Input_Dpid, so both constants name one column.
        /// </summary>
        public const string DPID = "DPID";
        public const string OptionName = "OptionName";
        /// <summary>
        /// Passed and Failed are two distinct words, so a status tested against one of them treats
        /// any other text, including ClientPhoneNotAvailable, as not matching.
        /// </summary>
        public const string RecordStatusPassed = "RecordStatusPassed";
        public const string RecordStatusFailed = "RecordStatusFailed";
        public const string ClientPhoneNotAvailable = "ClientPhoneNotAvailable";
        public const string TablePoolDematBalConfirmation = "TablePoolDematBalConfirmation";
        public const string TablePoolDematConfStatement = "TablePoolDematConfStatement";
        public const string TablePoolDematConfStatementAcctType = "TablePoolDematConfStatementAcctType";
        public const string TablePoolDematConfStatementAcctExceptionType = "TablePoolDematConfStatementAcctExceptionType";
        public const string TablePoolDematConfStatementConfirmationMessage = "TablePoolDematConfStatementConfirmationMessage";
        /// <summary>
        /// The two relation names differ, so both can be added to one DataSet; a
        /// DataRelationCollection refuses a second relation under a name it already holds.
        /// </summary>
        public const string ConstraintDematBalToDematDetail = "ConstraintDematBalToDematDetail";
        public const string ConstraintDematBalToDematBalMessages = "ConstraintDematBalToDematBalMessages";
    }

    public static class LDType
    {
        public static class ColName { public const string ClientID = "ClientID"; }
        public static class ExecutionVariables
        {
            public const string DefaultReport = "DefaultReport";
            public const string Generated = "Generated";
            public const string NotSent = "NotSent";
        }
        public static class LDReports { public const string DrCrDiffScriptOption = "DrCrDiffScriptOption"; }
        public static class ReportFileName
        {
            /// <summary>
            /// NDrCrDiffRef is DrCrDiffRef with a leading N, so a Contains or EndsWith test on
            /// DrCrDiffRef also matches the other file name.
            /// </summary>
            public const string DrCrDiffRef = "DrCrDiffRef";
            public const string NDrCrDiffRef = "NDrCrDiffRef";
            public const string NSetBankcli = "NSetBankcli";
        }
    }

    public static class ConstDownloadStstus
    {
        /// <summary>
        /// Three distinct outcome words; a result is recognised only by exact text.
        /// </summary>
        public const string Success = "Success";
        public const string FilePathError = "FilePathError";
        public const string Skip = "Skip";
    }

    public static class GlobalValue
    {
        public const string gPrint = "Print";
        public const string gMail = "Mail";
    }
}

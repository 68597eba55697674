// Report types of the cash segment global report (CashSegGlobalReport.BeforePrint.cs): item 0 of its CustomeParameter.
// The values are the names.
namespace FenraTo.Report
{
    public static class DownloadFileType
    {
        public const string ClientWise = "ClientWise";
        public const string ClientWiseSP = "ClientWiseSP";
        public const string StoreWise = "StoreWise";
        public const string StoreWiseSP = "StoreWiseSP";
        public const string GroupWise = "GroupWise";
        public const string GroupWiseSP = "GroupWiseSP";
        public const string CashFile = "CashFile";
        public const string CashSegment = "CashSegment";
        public const string CashSegmentSP = "CashSegmentSP";
    }
}

// Constants of the single contract note report (CommonContractSingleCORPN.RunningSummaries.cs). Parameter names,
// codes and report types as CommonContractCORPN1stAug24.Summaries.Designer.cs spells them out (gst_flag,
// cotclientid, 1/2 A/K E-contracts, 9 manual contract, BSEAPIPO); column names are the names.
namespace SolvoRa.Report
{
    public static class AppConst
    {
        public const string c_GST_Type_Parameter = "gst_flag";
        public const string c_ReportType = "cotclientid";
        public const string CBBO_DUMMY_BRANCH_CODE = "BSEAPIPO";
        public const string CP_REPCHOICE_COPY_FOR_EXCHAGE_REPORT = "EXCHANGE";
        public const string NONDP = "NONDP";

        public const string c_CPREMPLCODE = "CPREMPLCODE";
        public const string c_Second_Generation = "Second_Generation";
        public const string c_Regenerate = "Regenerate";
        public const string c_MENUAL_TOTAL = "MENUAL_TOTAL";
        public const string c_COMMENTAMT = "COMMENTAMT";
        public const string c_CENTERCOMMENTNEW = "CENTERCOMMENTNEW";
        public const string c_COMMENT = "COMMENT";
        public const string c_OURCLCODE = "OURCLCODE";
        public const string c_SACNAME = "SACNAME";
        public const string c_CITSA = "CITSA";
        public const string c_ExchangeSeg = "ExchangeSeg";
        public const string c_COMMENTYPE = "COMMENTYPE";
        public const string c_TotalGST = "TotalGST";

        public enum GST_Type { NON_GST = 0, GST = 1 }

        public enum Contract_Report_Type { A_E_Contract = 1, K_E_Contract = 2, MI_MANUAL_CONTRACT = 9 }
    }
}

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// The constants ContractDrevSummary compares: the yes/no flags of its format and institutional
    /// arguments ("Y"/"N", as its default "N" shows), and the firm and firm kind that get the purple
    /// heading palette. Those two are the hidden strings the sibling sub-reports compare for the same
    /// palette (ContractSummaryHelper_GSTDetails_Fast: 12089 and 166812); they are not decoded.
    /// </summary>
    internal static class AppConstants
    {
        public const string cgTrue = "Y";
        public const string cgFalse = "N";
        public static readonly string cgFirmNumber = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12089);
        public static readonly string cgLowerGALVINIA = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(166812);
    }
}

namespace A
{
    /// <summary>
    /// The contract-note format codes ContractSummaryHelper_GSTDetailsGALVINIA compares its format with
    /// and the HSN code it prints for them. They stand beside the hidden-string accessor in the
    /// obfuscator's namespace and their values are not in the repository: they are empty, so the
    /// sub-report keeps its default layout for every format.
    /// </summary>
    public static class MCSFormat
    {
        public static readonly string MCS_Format187 = "", MCS_Format194 = "", MCS_Format210 = "", MCS_Format269 = "", MCS_Format271 = "", MCS_Format317 = "",
            MCS_HSN_Code24970 = "";
    }
}

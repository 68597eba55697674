namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN
    {
        // Handler of a printed contract file (ReportProgressDuplexService.SingleCorpnContracts): the client code of the status goes to the contract log.
        public static void lisProductVersion(SolvoRa.Report.ReportService.ReportStatusByre toStatus)
        {
            BLL.bllBase.WriteLog("lisProductVersion", toStatus == null ? "" : toStatus.ClientCode, "ContractLog", true, true);
        }
    }
}

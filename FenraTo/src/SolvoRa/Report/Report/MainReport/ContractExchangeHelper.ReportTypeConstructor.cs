namespace SolvoRa.Report.Report.MainReport
{
    // The form CommonContractCORPN_GALVINIA builds it with (firm number and report type): the same sub-report.
    public partial class ContractExchangeHelper
    {
        public ContractExchangeHelper(string vFirmNumber, string tcReportType) : this()
        {
        }
    }
}

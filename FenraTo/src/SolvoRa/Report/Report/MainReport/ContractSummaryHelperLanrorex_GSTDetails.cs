namespace SolvoRa.Report.Report.MainReport
{
    // GST details sub-report of the Lanrorex contract notes (it stands nowhere in the repository), written from its callers
    // in the plainest form: the project's GST details with the format, colour and firm arguments they pass.
    public class ContractSummaryHelperLanrorex_GSTDetails : ContractSummaryHelper_GSTDetails
    {
        public ContractSummaryHelperLanrorex_GSTDetails(string pMCSFormat, string AlternateColors, string FirmNumber) : base(pMCSFormat, AlternateColors, FirmNumber)
        {
        }
    }
}

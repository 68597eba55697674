namespace SolvoRa.Report.Report.MainReport
{
    // GST summary sub-report of the Lanrorex contract notes (it stands nowhere in the repository), written from its callers
    // in the plainest form: the project's GST summary with the format and colour arguments they pass.
    public class ContractSummaryHelperLanrorex_GST : ContractSummaryHelper_GST
    {
        public ContractSummaryHelperLanrorex_GST(string pMCSFormat, string AlternateColors) : base(pMCSFormat, AlternateColors)
        {
        }
    }
}

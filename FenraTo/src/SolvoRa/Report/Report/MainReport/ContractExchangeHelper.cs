using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    /// <summary>
    /// Subreport of the contract notes that lists the balance-confirmation rows (the caller sets
    /// its DataSource); plainest form: one detail band.
    /// </summary>
    public partial class ContractExchangeHelper : XtraReport
    {
        public ContractExchangeHelper()
        {
            Bands.Add(new DetailBand());
        }
    }
}

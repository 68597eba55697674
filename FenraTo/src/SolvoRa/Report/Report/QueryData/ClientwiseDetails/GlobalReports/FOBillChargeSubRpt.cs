using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    // Subreport of CashDerFinPortfolioRpt for the F&O bill charges table (written from its caller: the
    // portfolio report sets its DataSource to that table). Plainest form: one detail band per row.
    public partial class FOBillChargeSubRpt : XtraReport
    {
        private DetailBand Detail;

        public FOBillChargeSubRpt()
        {
            this.Detail = new DetailBand();
            this.Bands.Add(this.Detail);
        }
    }
}

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss
{
    public partial class NotionalProfitLossReport
    {
        /// <summary>MyService.ExportNotionalProfitLossRpt: the session's user is given; the rows come from the file named in FileName.</summary>
        public NotionalProfitLossReport(Model.modUser loUser) : this(null, loUser) { }
    }
}

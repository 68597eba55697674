/*
 * Nests in the report class a void callback type that receives one ReportStatusByre value.
 */
namespace SolvoRa.Report.Report
{
    public partial class ClientPledgeRPT : ReportBase
    {
        #region 显示预览
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
        #endregion 

    }
}

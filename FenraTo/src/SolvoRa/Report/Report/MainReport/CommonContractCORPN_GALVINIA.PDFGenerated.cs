/*
 * Adds to this partial report class a nested delegate type that takes one report status value.
 */
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : XtraReport
    {
        /// <summary>
        /// Because it is nested, code outside the class names it
        /// CommonContractCORPN_GALVINIA.PDFGenerated.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

/*
 * Adds to the partial report class a nested delegate type carrying a report status.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire : ReportBase
    {
        /// <summary>
        /// Matching handlers take that status and return nothing.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

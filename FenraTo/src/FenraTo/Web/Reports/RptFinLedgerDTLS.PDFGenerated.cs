/*
 * Adds to the partial report class a nested delegate type for callbacks that receive a report
 * status.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedgerDTLS : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Handlers return nothing and get only the status value.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }

}

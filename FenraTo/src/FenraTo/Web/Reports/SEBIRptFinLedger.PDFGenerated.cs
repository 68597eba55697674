/*
 * Adds to this report class a nested delegate type taking a ReportStatusByre argument.
 */
using SolvoRa.Report.ReportService;

namespace FenraTo.Web.Reports
{
    public partial class SEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }


}

/*
 * Adds to the partial report class a delegate type for callbacks that receive a report status.
 */
using DevExpress.XtraReports.UI;
using System.Web;
using System.Web.UI;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger_Galvinia : ReportBase
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);


    }
}

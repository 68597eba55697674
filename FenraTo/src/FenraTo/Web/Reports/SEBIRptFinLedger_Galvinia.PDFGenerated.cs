/*
 * Declares, inside this partial XtraReport class, a delegate type that carries a report status
 * value.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Web;


namespace FenraTo.Web.Reports
{
    public partial class SEBIRptFinLedger_Galvinia : XtraReport
    {
        /// <summary>
        /// Matching handlers take one ReportStatusByre argument and return nothing.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

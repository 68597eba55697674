/*
 * Declares a nested delegate type for void handlers that take a ReportStatusByre, inside the
 * partial report class.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using SolvoRa.Report.ReportService;
using System.ServiceModel;
using System.IO.Compression;
using System.Drawing.Printing;
using System.Web.UI;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedger : ReportBase
    {

        /// <summary>
        /// Handlers return nothing, so the status argument is their only input.
        /// </summary>
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);

    }

}

/*
 * Adds, to one part of the report class, a delegate type for handlers that take a ReportStatusByre
 * value.
 */
using DevExpress.XtraReports.UI;
using System.Web.Services;
using DevExpress.XtraPrinting;
using SolvoRa.Constants;
using LD.Constants;
using SolvoRa.Serives;
using System.Web.WebSockets;
using SolvoRa.Report.ReportService;
using SolvoRa.Report;

namespace FenraTo.Web.Reports
{
    /// <summary>
    /// 辅助明细账
    /// </summary>
    public partial class RptSubFinLedger:ReportBase
    {
        /// <summary>
        /// The new modifier hides any member named PDFGenerated inherited from ReportBase.
        /// </summary>
        public new delegate void PDFGenerated(ReportStatusByre ReportStatus);

    }
}

/*
 * Adds a nested callback delegate type to the partial RptFinLedger report class.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using FenraTo.Web;
using SolvoRa.Report.ReportService;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedger : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Matching handlers take one ReportStatusByre argument and return nothing.
        /// </summary>
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }
}

/*
 * Adds a nested callback delegate type to the partial report class.
 */
using DevExpress.XtraReports.UI;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SolvoRa.Report;
using SolvoRa.Report.ReportService;
using DevExpress.XtraPrinting;
using BLL;
using DevExpress.Drawing;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Handlers take one ReportStatusByre argument and return nothing; outside code names the
        /// type PoolDematConf.PDFGenerated.
        /// </summary>
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }
}

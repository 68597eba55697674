/*
 * Declares a public delegate type, nested in the partial report class, for callbacks that take one
 * report status value.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using Model.MainReport;
using System.Web.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Because it is nested and public, other code refers to it as
        /// CommonContractCORPN1stAug24.PDFGenerated.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

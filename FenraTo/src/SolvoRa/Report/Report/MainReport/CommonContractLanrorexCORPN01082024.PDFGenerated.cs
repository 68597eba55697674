/*
 * Declares, inside this DevExpress report class, a delegate type for callbacks that receive a
 * report status value.
 */
using System.CodeDom;
using System.Windows.Forms;
using SolvoRa.Report.ReportService;
using Model.MainReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 :
      DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Any void method taking a single ReportStatusByre argument can be assigned to this
        /// delegate.
        /// </summary>
        public delegate void PDFGenerated(
          ReportService.ReportStatusByre ReportStatus);
    }
}

using System.CodeDom;
using System.Windows.Forms;
using LDAddon.DAL.Model.Common;
using LDAddon.DAL.Model.DTO;
using SolvoRa.DAL.Model.AssignJobsModel;
using SolvoRa.DAL.Model.Common;
using SolvoRa.DAL.Model.DTO;
using SolvoRa.DAL.Model.InstructionSheetModule;
using SolvoRa.Report.PDFPrinting;
using SolvoRa.Report.ReportService;
using SolvoRa.Report.ReportService.ReportSendService;
using Model.MainReport;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LDApp.Helpers;
using LDApp.Report.ReportService.ReportSendService;
using LDApp.Utility;
using LDApp.Utils;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 :
      DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Handler signature for notifying callers once the report's PDF has been generated; the
        /// status argument carries the outcome, so subscribers should inspect it rather than assume
        /// generation succeeded.
        /// </summary>
        public delegate void PDFGenerated(
          ReportService.ReportStatusByre ReportStatus);
    }
}

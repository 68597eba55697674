using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using LDAddon.Infrastructure.Utils;
using FenraTo.Repository.Services;
using Model;
using FenraTo.Utility;
using DevExpress.XtraRichEdit.Commands;
using LDAddon.Infrastructure.BaseClasses;

namespace FenraTo.Web.Reports
{
    public partial class RptFinLedgerDTLS : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Callback signature for listeners told when this report's PDF is produced; the status
        /// value is passed unchanged from the caller.
        /// </summary>
        public delegate void PDFGenerated(ReportService.ReportStatusByre ReportStatus);
    }

}

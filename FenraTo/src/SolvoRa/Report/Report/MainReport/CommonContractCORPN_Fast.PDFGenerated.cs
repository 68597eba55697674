/*
 * Declares a nested delegate type, inside the partial DevExpress report class, for callbacks that
 * receive a ReportStatusByre value.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }
}

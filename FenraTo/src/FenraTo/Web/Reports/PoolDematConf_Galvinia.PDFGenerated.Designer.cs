using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class PoolDematConf_Galvinia : XtraReport
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

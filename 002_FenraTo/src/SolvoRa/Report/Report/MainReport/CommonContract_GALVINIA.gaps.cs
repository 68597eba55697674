namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract_GALVINIA
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
    }
}

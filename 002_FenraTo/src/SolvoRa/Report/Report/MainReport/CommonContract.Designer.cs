using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport
{
    // Designer half of CommonContract (its .Designer.cs is not in the repository): the plainest
    // form, with the bands and controls the code uses.
    public partial class CommonContract
    {
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
    }
}

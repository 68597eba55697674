/*
 * Adds to the partial report class a delegate type taking one ReportStatusByre argument.
 */
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.Report
{
    public partial class ClientATGSDerRpt : ReportBase
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }
}

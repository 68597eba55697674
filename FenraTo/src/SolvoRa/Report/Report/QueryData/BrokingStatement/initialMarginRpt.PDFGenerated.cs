/*
 * Adds to the partial initialMarginRpt class a nested void delegate type taking one
 * ReportStatusByre.
 */
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.Report.QueryData.BrokingStatement
{
    public partial class initialMarginRpt : ReportBase
    {
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
    }
}

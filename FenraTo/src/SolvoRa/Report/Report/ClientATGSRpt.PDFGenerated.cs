/*
 * Adds a nested delegate type to the partial report class.
 */
namespace SolvoRa.Report.Report
{
    public partial class ClientATGSRpt
    {
        #region Delegate
        /// <summary>
        /// Handlers take a single report status and return nothing.
        /// </summary>
        public delegate void PDFGenerated(SolvoRa.Report.ReportService.ReportStatusByre ReportStatus);
        # endregion
    }
}

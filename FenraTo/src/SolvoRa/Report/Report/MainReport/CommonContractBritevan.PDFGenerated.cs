/*
 * Adds to the partial report class a nested delegate type for callbacks that receive a
 * ReportStatusByre value.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using SolvoRa.Report.ReportService;
    using Model;
    using Model.MainReport;
    using System.Data.OleDb;

    public partial class CommonContractBritevan : DevExpress.XtraReports.UI.XtraReport
    {

        #region Delegates
        /// <summary>
        /// Matching handlers take the status as their only argument and return nothing.
        /// </summary>
        public delegate void PDFGenerated(ReportStatusByre ReportStatus);
        
        #endregion
    }
}

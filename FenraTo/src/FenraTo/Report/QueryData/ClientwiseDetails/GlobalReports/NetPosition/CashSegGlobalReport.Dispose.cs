/*
 * Releases the report's component container when the report is disposed, then passes disposal on
 * to the base report class.
 */
namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    
    /// <summary>
    /// Represents Cash-Seg Global Report
    /// </summary>
    public partial class CashSegGlobalReport : SolvoRa.Report.ReportBase
    {
        private void CashSegClientQryData_DataSourceDemanded(object sender, System.EventArgs e)
        {
        }
        
        private void ReportDataSourceDemanded(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true; a null container means there is
            // nothing to release.
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base report always does its own
            // cleanup.
            base.Dispose(disposing);
        }
    }
}

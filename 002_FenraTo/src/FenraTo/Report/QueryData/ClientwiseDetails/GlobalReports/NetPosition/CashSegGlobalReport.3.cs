namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    
    /// <summary>
    /// Represents Cash-Seg Global Report
    /// </summary>
    public partial class CashSegGlobalReport : SolvoRa.Report.ReportBase
    {
        private void CashWiseGlobalReport_DataSourceDemanded(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        
        private void ReportDataSourceDemanded(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Managed members are released only when disposing is true; on the finalizer path (false)
        /// only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ((c575a65a29a6a4af780203eef8ee99f32 != null)))
            {
                c575a65a29a6a4af780203eef8ee99f32.Dispose();
            }
            // Called last and unconditionally, so the base report always gets its own cleanup.
            base.Dispose(disposing);
        }
    }
}

/*
 * Clears a report flag when its print handler runs, and on explicit disposal releases the
 * component container before the base report's cleanup.
 */
#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    
    public partial class ControlStatementReport : SolvoRa.Report.ReportBase {

        /// <summary>
        /// XtraReport2_BeforePrint
        /// </summary>
        private void XtraReport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            // Resets the flag to false each time this handler runs.
            this.cf06b8fd850a434f5eef8f8125998bb15 = false;
        }
        
        protected override void Dispose(bool disposing) {
            // Components are released only on explicit disposal, not from a finalizer, and only
            // when the container exists.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            // Runs in both cases so the base report frees its own resources.
            base.Dispose(disposing);
        }
        
    }
}
#pragma warning restore 1591

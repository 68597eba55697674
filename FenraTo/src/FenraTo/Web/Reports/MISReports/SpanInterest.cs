/*
 * Before the group header prints, the container control is cleared and refilled with a control
 * built by PageHeader; Dispose releases components.
 */
namespace FenraTo.Web.Reports.MISReports
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;

    public partial class SpanInterest : SolvoRa.Report.ReportBase
    {
        private void GroupHeader3_BeforePrint(object sender, CancelEventArgs e)
        {
            this.c4c8c1c39d28c86b82ba93e56321250ac.HeightF = 0;
            // Old controls are removed only when their count equals rowCount exactly; otherwise
            // the new control is added beside the existing ones.
            if (c4c8c1c39d28c86b82ba93e56321250ac.Controls.Count == rowCount)
            {
                for (int i = 0; i <= rowCount - 1; i++)
                {
                    // Removing index 0 each pass works because each removal shifts the rest down.
                    c4c8c1c39d28c86b82ba93e56321250ac.Controls.RemoveAt(0);
                }
            }

            c4c8c1c39d28c86b82ba93e56321250ac.Controls.Add((XRControl)PageHeader());
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

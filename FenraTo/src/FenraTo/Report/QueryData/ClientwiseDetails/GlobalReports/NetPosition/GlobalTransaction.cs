/*
 * Shows or hides two pairs of report labels, each pair following one flag, ShowRunDate or
 * ShowRunTime, read from the same object.
 */
using DevExpress.XtraReports.UI;
using Model;
using SolvoRa.Report;


#nullable disable
namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class GlobalTransaction : ReportBase
    {
        private void ApplyRunDateTimeVisibility()
        {
            XRLabel dateLabel = this.c086884d2e01c914e7f0749f5624330cd;
            bool showRunDate;
            // The chained assignment sets the first label and keeps the flag, so its partner label
            // gets the same visibility.
            this.cfaa233f3ce2db33990e620cafd6dc7cb.Visible = showRunDate = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;
            dateLabel.Visible = showRunDate;
            XRLabel timeLabel = this.c3aa62cef6bb95f04d9421deeb1e33a2f;
            // The local is reused here, so both time labels follow ShowRunTime rather than
            // ShowRunDate.
            this.cf685f46a373f9b4097633d3abef889a1.Visible = showRunDate = this.c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
            timeLabel.Visible = showRunDate;
        }
    }
}

using Model;
using SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard;

namespace SolvoRa.Report.Report.MISReports
{
    /// <summary>Span late pay-in charges (MyService.GetSpanLatepayPDF), in the plainest layout (the class is not in the repository):
    /// the firm's name, then one line per modSpanLatePayinCharges row the service gives (client code, client category).</summary>
    public partial class SpanLPCharg : DashBoardRowsRpt
    {
        public SpanLPCharg(modUser toUser)
        {
            if (toUser != null) CurrentUser = toUser;
        }

        protected override string HeaderText()
        {
            return CurrentUser == null ? "Span Late Pay-in Charges" : CurrentUser.CompanyName + "  Span Late Pay-in Charges";
        }

        protected override string RowText(object toRow)
        {
            modSpanLatePayinCharges loRow = toRow as modSpanLatePayinCharges;
            return loRow == null ? "" : loRow.cClientcode + "  " + loRow.cClientCategory;
        }
    }
}

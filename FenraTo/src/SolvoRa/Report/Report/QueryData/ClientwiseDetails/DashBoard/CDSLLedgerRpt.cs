using Model;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    /// <summary>CDSL ledger of a BO account (rows: bllDashBoard.GetCDSLLedgerRpt).</summary>
    public partial class CDSLLedgerRpt : DashBoardRowsRpt
    {
        /// <summary>
        /// Each parameter name passed to the base is used as given, so every name must match what
        /// the callers set.
        /// </summary>
        public CDSLLedgerRpt(modUser toUser) : base("CompanyName", "ScripName", "StartDate", "EndDate", "pCompanyName", "pCompanyAddress", "dFromdate", "dTodate")
        {
            // Only a non-null user replaces CurrentUser. With null, it keeps the value it already
            // had.
            if (toUser != null) CurrentUser = toUser;
        }
    }
}

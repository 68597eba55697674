using Model;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard
{
    /// <summary>CDSL transaction statement of a BO account (rows: bllDashBoard.GetCDSLStatementRpt).</summary>
    public partial class CDSLStatementRpt : DashBoardRowsRpt
    {
        public CDSLStatementRpt(modUser toUser) : base("Fromd", "Tod", "dFromdate", "dTodate")
        {
            if (toUser != null) CurrentUser = toUser;
        }
    }
}

// Names of the data tables the reports look up in their data sets (CDSLHoldingStatementRpt). The
// holding statement's table is the one ClsLDMobClient hands over ("HoldingStatement").
namespace SolvoRa.Report
{
    public static class DataTableNames
    {
        public const string HoldingStmtForDemat = "HoldingStatement";
    }
}

// Shared date format the weekly-ledger subreports print their period with (RptWeeklyLedger.PrintHandlers); held nowhere
// in the repository: the day/month/year form the same report uses for its other dates.
namespace FenraTo.Web.Reports
{
    public static class Shared
    {
        public const string cDateFmTgrp = "dd/MM/yyyy";
    }
}

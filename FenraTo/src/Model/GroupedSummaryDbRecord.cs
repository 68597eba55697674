using System.Collections.Generic;

namespace Model
{
    /// <summary>Accounts of a grouped summary (CashSegGlobalReport.BeforePrint.cs fills lcAccounts from the account table).</summary>
    public partial class GroupedSummaryDbRecord
    {
        public List<getClientlisttable> lcAccounts;
    }
}

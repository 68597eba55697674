using System.Collections.Generic;

namespace Model
{
    /// <summary>Accounts of a grouped summary (CashSegGlobalReport.2.cs fills lcAccounts from the account table).</summary>
    public partial class GroupedSummaryDbRecord
    {
        public List<getClientlisttable> lcAccounts;
    }
}

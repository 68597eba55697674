using System.Collections.Generic;
using System.Linq;
using Model;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class DerivativeSegGlobalRep
    {
        /// <summary>The user the report prints for (the company of the heading and logo).</summary>
        private modUser ReportHeader { get { return _modUser; } }

        /// <summary>Finds the row's client in the account list and sets the client's code and name on the row.</summary>
        private void FindMatchandSetPercentage(CashSegmentCumulativeSC toRow, List<getClientlisttable> toAccounts)
        {
            getClientlisttable loAccount = toAccounts.FirstOrDefault(a => (a.CID ?? "").Trim() == (toRow.ClientCode ?? "").Trim());
            if (loAccount == null) return;
            toRow.XAccountName = loAccount.FIBSACCT;
            toRow.XGroupCode = loAccount.CID;
        }

        /// <summary>Total layout: the client column holds the Model, so the match is on Model.</summary>
        private void FindMatchandSetPercentageTotal(CashSegmentCumulativeSC toRow, List<getClientlisttable> toAccounts)
        {
            getClientlisttable loAccount = toAccounts.FirstOrDefault(a => (a.CID ?? "").Trim() == (toRow.Model ?? "").Trim());
            if (loAccount == null) return;
            toRow.XAccountName = loAccount.FIBSACCT;
            toRow.XGroupCode = loAccount.CID;
        }
    }
}

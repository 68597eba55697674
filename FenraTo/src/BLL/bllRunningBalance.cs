using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Running balance of the clients' ledger and the interest on it.</summary>
    public partial class bllRunningBalance : bllBase
    {
        public bllRunningBalance(modUser toUser) : base(toUser) { }

        /// <summary>Clients of the firm (OOWNCODE, ACNAME) by code; the cash-sale fragment and market types are not run.</summary>
        public DataTable getClientListRpt(string tcCashsaleConstr, string tcSortingBy, int tnFlag, string tcMarkettype)
        {
            return getDataTable("SELECT oowncode AS OOWNCODE, fibsacct AS ACNAME FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber);
        }

        /// <summary>Interest of the client tcClientCode from Intstartdate to Intenddate: each ledger entry with the
        /// running balance (debit positive), the days it stands until the next entry (or the end date) and the
        /// interest on a debit balance at the client's yearly rate (ldinterestrate.ndebitrate, in %); credit
        /// balances earn ncreditrate when CreditInterest is set.</summary>
        public DataTable getInterestCalcRpt(RunningBalanceCriteria toCriteria, string tcClientCode)
        {
            DataTable loTable = getDataTable("SELECT l.oowncode AS ClientCode, l.dtoftran AS TransactionDate, l.voucher AS Voucher, l.damount AS Debit, l.camount AS Credit,"
                + " (SELECT coalesce(sum(coalesce(o.damount, 0) - coalesce(o.camount, 0)), 0) FROM ledger o WHERE o.firmnumber = l.firmnumber AND o.oowncode = l.oowncode AND o.dtoftran < :dfrom)"
                + " + sum(coalesce(l.damount, 0) - coalesce(l.camount, 0)) OVER (ORDER BY l.dtoftran, l.voucher) AS Balance,"
                + " coalesce(r.ndebitrate, 0) AS DebitRate, coalesce(r.ncreditrate, 0) AS CreditRate"
                + " FROM ledger l LEFT JOIN ldinterestrate r ON r.firmnumber = l.firmnumber AND r.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.oowncode = :code AND l.dtoftran BETWEEN :dfrom AND :dto ORDER BY l.dtoftran, l.voucher",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "", ":dfrom", toCriteria.Intstartdate.Date, ":dto", toCriteria.Intenddate.Date);
            loTable.Columns.Add("Days", typeof(int));
            loTable.Columns.Add("Interest", typeof(decimal));
            for (int i = 0; i < loTable.Rows.Count; i++)
            {
                DataRow loRow = loTable.Rows[i];
                System.DateTime ldNext = i + 1 < loTable.Rows.Count ? DateTime(loTable.Rows[i + 1]["TransactionDate"]).Date : toCriteria.Intenddate.Date.AddDays(1);
                int lnDays = (int)(ldNext - DateTime(loRow["TransactionDate"]).Date).TotalDays;
                decimal lnBalance = Decimal(loRow["Balance"]);
                decimal lnRate = lnBalance > 0 ? Decimal(loRow["DebitRate"]) : toCriteria.CreditInterest == 1 ? -Decimal(loRow["CreditRate"]) : 0;
                loRow["Days"] = lnDays;
                loRow["Interest"] = Math.Round(lnBalance * lnDays * lnRate / 36500m, 2);
            }
            return loTable;
        }
    }
}

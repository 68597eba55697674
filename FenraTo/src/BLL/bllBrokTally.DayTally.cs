using System;
using System.Data;

namespace BLL
{
    public partial class bllBrokTally
    {
        /// <summary>Brokerage tally of a day (MyService.GetBrokTallyReportName; BrokTallyReport reads the rows through FillBrokTally).
        /// No caller shows more than the columns, so the plainest query the name implies is run: per exchange and settlement the
        /// brokerage of the trades (sauda) of tcTransactionDate, as credit. The bill, ledger, branch, cash and F&amp;O filter
        /// fragments, the angle and the custodian option are not run.</summary>
        public DataTable getBrokTallydt(string tcTransactionDate, string tcBillFilter, string tcLedgerFilter, string tcBranchFilter, string tnAngleselection,
            string tcCashfilter, string tcFofilter, string tnIncludecustodian)
        {
            return getDataTable("SELECT exchcode AS ExchangeName, '' AS BookType, '' AS BookTypeCode, vallan AS Settlement, 'Brokerage' AS Description,"
                + " 0 AS DrAmt, SUM(COALESCE(nbrokerage, 0)) AS CrAmt, exchcode AS SortOrder FROM sauda WHERE firmnumber = :firm AND dtoftran = :dt"
                + " GROUP BY exchcode, vallan ORDER BY exchcode, vallan", ":firm", moUser.FirmNumber, ":dt", Convert.ToDateTime(tcTransactionDate).Date);
        }
    }
}

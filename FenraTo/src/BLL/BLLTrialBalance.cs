/*
 * Each public trial balance entry point reduces to getTrial with the period, a last date and a
 * report name. The filter and option parameters are accepted and not read. Only
 * getcurrentandfuturedrcr passes a last date of its own; the other variants pass the end date
 * twice, so their Future columns stay at zero. getTrial runs one grouped ledger query and hands
 * the rows to bllRowMapper.ZipTable under the given name.
 */
using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// Trial balance reports (MyService.PayoutMastersDos): per account (client) of the firm the debit and credit totals of the ledger in
    /// the period and the balance (credit - debit, Dr/Cr type). The callers' SQL fragments (main/sub strings, having,
    /// firm/product/zone/region/branch filters) are SQL Server text and are not run; exchange-, firm- and summary-wise
    /// variants show nothing more of what they compute and return the same rows. Current/future also splits the
    /// entries after the end date (up to tdLastdate) into Future columns.
    /// </summary>
    public partial class BLLTrialBalance : bllBase
    {
        public BLLTrialBalance(modUser toUser) : base(toUser) { }

        /// <summary>
        /// The dates are turned into half-open ranges (&gt;= start, &lt; day after), so entries
        /// with a time of day on the end or last date are still counted.
        /// </summary>
        private clsZipFile getTrial(DateTime tdStartdate, DateTime tdEnddate, DateTime tdLastdate, string tcName)
        {
            // The output type ZipTable reports is discarded.
            string p;
            // Example with start 1 Apr, end 31 Mar, last 30 Apr: :dto is 1 Apr of the next year
            // and :dlast is 1 May. Entries before :dto go to Debit/Credit, and entries from :dto
            // up to :dlast go to FutureDebit/FutureCredit. If the last date is not after the end
            // date, :dlast equals :dto and the future sums are 0. Balance uses only the current
            // columns: Credit 200 and Debit 500 give 300 Dr, and a zero difference is typed Cr.
            // The LEFT JOIN keeps accounts that have no ldfibs row, with a null name.
            return bllRowMapper.ZipTable(getDataTable("SELECT x.*, abs(x.Credit - x.Debit) AS Balance, CASE WHEN x.Credit - x.Debit < 0 THEN 'Dr' ELSE 'Cr' END AS BalanceType FROM"
                + " (SELECT l.oowncode AS AccountCode, max(f.fibsacct) AS AccountName,"
                + " sum(CASE WHEN l.dtoftran < :dto THEN coalesce(l.damount, 0) ELSE 0 END) AS Debit, sum(CASE WHEN l.dtoftran < :dto THEN coalesce(l.camount, 0) ELSE 0 END) AS Credit,"
                + " sum(CASE WHEN l.dtoftran >= :dto THEN coalesce(l.damount, 0) ELSE 0 END) AS FutureDebit, sum(CASE WHEN l.dtoftran >= :dto THEN coalesce(l.camount, 0) ELSE 0 END) AS FutureCredit"
                + " FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.dtoftran >= :dfrom AND l.dtoftran < :dlast GROUP BY l.oowncode) x ORDER BY x.AccountCode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1), ":dlast", (tdLastdate > tdEnddate ? tdLastdate : tdEnddate).Date.AddDays(1)), tcName, out p);
        }

        public clsZipFile getFinancialsummary(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias,
            string tcMainstring, string tcSubstring, int tnIgnorestartdate, int tnIgnoreExchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, string tcFirmFilter,
            int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcCompanyName, string lcReportSelect, string lcBalCheck, string OptType, string tcFilter23,
            int tnClubotheraccounts, int tnClubmarginaccounts, string PreFinancialYear, int tnIgnoreSubBroker, int tnFlag28, int tnIncludeMarginaccount)
        {
            // The end date doubles as the last date, so only the current Debit and Credit columns
            // carry amounts.
            return getTrial(tdStartdate, tdEnddate, tdEnddate, "FinancialSummary");
        }

        public clsZipFile getcurrentandfuturedrcr(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias,
            string tcMainstring, string tcSubstring, DateTime tdLastdate, int tnIgnoreExchange, string tcSegmentselection, string tcFirmFilter, string tcProductfilter, int tnEntireZone,
            string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntirebranch, string tcBranchfilter, int tnEntireexchange, string tcExchangecode, string lcReportSelect,
            string lcBalCheck, int tnIncludeholidays, string PreFinancialYear)
        {
            // Here tdLastdate sets how far the Future columns reach; a last date before the end
            // date is replaced by the end date.
            return getTrial(tdStartdate, tdEnddate, tdLastdate, "CurrentFutureDrCr");
        }

        public clsZipFile getExchangewisedrcr(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter,
            string tcFirmFilter, string tcProductfilter, string tcFirstexchange, string tcSecondexchange, string tcThirdexchange, string tcFourthexchange, string tcFifthexchange,
            string tcSixthexchange, int tnEntireZone, string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, int tnEntirebranch, string tcBranchFilter, int tnFlag22,
            string tcFilter23, string tcFilter24, bool tlFlag25)
        {
            // None of the six exchange codes restricts the rows; all exchanges' ledger entries are
            // summed together.
            return getTrial(tdStartdate, tdEnddate, tdEnddate, "ExchangewiseDrCr");
        }

        public clsZipFile getMultiFirmTrial(int tnDatasessionid, DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, string tcDbfalias, string tcBackend, string tcHavingfilter,
            int tnGreaterthanzero, string tcMainstring, string tcSubstring, string tcProductfilter, string tcFirmFilter, int tnEntireZone, string tcZoneFilter, int tnEntireRegion,
            string tcRegionFilter, int tnEntirebranch, string tcBranchFilter, string tnReportOutput, string lcBalCheck, string PreFinancialYear)
        {
            // The having filter and the greater-than-zero flag are not applied, so zero-balance
            // accounts appear too.
            return getTrial(tdStartdate, tdEnddate, tdEnddate, "MultiFirmTrial");
        }

        public clsZipFile getFinforsummary(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias,
            string tcMainstring, string tcSubstring, int tnEntireexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, string tcFirmFilter, int tnEntireZone,
            string tcZoneFilter, int tnEntireRegion, string tcRegionFilter, DateTime tdDate19, DateTime tdDate20, string tcFilter21, string tcFilter22, string tcFilter23, string tcFilter24)
        {
            // tdDate19 and tdDate20 play no part; only the start and end dates bound the entries.
            return getTrial(tdStartdate, tdEnddate, tdEnddate, "FinForSummary");
        }
    }
}

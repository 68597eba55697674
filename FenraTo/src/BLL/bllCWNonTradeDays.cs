/*
 * Both public methods run the one private query, MonthlyVolume, and differ only in output:
 * GetMonthlyTradingVolume compresses the table through bllRowMapper.ZipTable, while
 * GetMonthVolDosFile writes it as a DOS file under the name DosFileName gives.
 */
using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Monthly trading volume (MyService.GetMonthlyTradingVolume, GetMonthVolDosFile), written from its callers: per exchange and
    /// month the turnover (quantity x rate) and number of trades (sauda) in the period (all dates when lnEntiredate is 1), exchange
    /// tcExchangefilter when given.</summary>
    public partial class bllCWNonTradeDays : bllBase
    {
        public bllCWNonTradeDays(modUser toUser) : base(toUser) { }

        private DataTable MonthlyVolume(int lnEntiredate, DateTime ldStartdate, DateTime ldEnddate, string tcExchangefilter)
        {
            // When lnEntiredate is 1 the date range is skipped entirely, and a null exchange
            // filter becomes "", which the COALESCE test treats as no filter. Months group on the
            // 'YYYY-MM' text, so they sort in calendar order, then by exchange within a month.
            return getDataTable("SELECT exchcode, to_char(dtoftran, 'YYYY-MM') AS cmonth, COUNT(*) AS ntrades, SUM(quantity * final_rat1) AS turnover FROM sauda WHERE firmnumber = :firm"
                + " AND (:alldates = 1 OR dtoftran BETWEEN :dfrom AND :dto) AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch)"
                + " GROUP BY exchcode, to_char(dtoftran, 'YYYY-MM') ORDER BY 2, 1",
                ":firm", moUser.FirmNumber, ":alldates", lnEntiredate, ":dfrom", ldStartdate.Date, ":dto", ldEnddate.Date, ":exch", tcExchangefilter ?? "");
        }

        public clsZipFile GetMonthlyTradingVolume(int lnEntiredate, DateTime ldStartdate, DateTime ldEnddate, string tcExchangefilter)
        {
            string lcOutputType;
            return bllRowMapper.ZipTable(MonthlyVolume(lnEntiredate, ldStartdate, ldEnddate, tcExchangefilter), "MonthlyTradingVolume", out lcOutputType);
        }

        /// <summary>
        /// RunDateTime, copies, company name and user state are not read; only the filters and
        /// FileName shape the file.
        /// </summary>
        public clsZipFile GetMonthVolDosFile(int lnEntiredate, DateTime ldStartdate, DateTime ldEnddate, string tcExchangeFilter, string RunDateTime, int tnNoofCopies, string Companyname, string FileName, string UserState)
        {
            return WriteDatFile(MonthlyVolume(lnEntiredate, ldStartdate, ldEnddate, tcExchangeFilter), DosFileName(FileName));
        }
    }
}

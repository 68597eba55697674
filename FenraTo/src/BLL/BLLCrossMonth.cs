using System;
using Model;

namespace BLL
{
    /// <summary>Cross-month turnover and extra levies (MyService.getCrossmonth, getExtraLevies), written from their callers (no caller
    /// reads a column): the trades (sauda) of the period (every date when tnEntireDate is 1) and of the exchange chosen (all when
    /// "entire"), per client and month the turnover (quantity x rate) and brokerage; the levies are the STT and GST of the trades per
    /// client. Settlement, book type, zone/region/branch/product filters and main/sub strings are SQL fragments and are not run.</summary>
    public partial class BLLCrossMonth : bllBase
    {
        public BLLCrossMonth(modUser toUser) : base(toUser) { }

        public clsZipFile getCrossmonth(int tnEntireDate, int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring,
            string tcSubstring, int tnIgnoreexchange, int tnSebiturnover, int tnAdjustrefund, int tnPreviousyear, int tnEntireZone, string tcZonefilter, int tnEntireregion,
            string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcFirmFilter, string tcProductFilter, int tnInclstkprice, string tcSorting, string OptType)
        {
            return Trades("to_char(s.dtoftran, 'YYYY-MM') AS Month, sum(s.quantity * s.final_rat1) AS Turnover, sum(coalesce(s.nbrokerage, 0)) AS Brokerage",
                "s.oowncode, to_char(s.dtoftran, 'YYYY-MM')", tnEntireDate, tnEntireexchange, tcExchangecode, tdStartdate, tdEnddate, "CrossMonth");
        }

        public clsZipFile getExtraCharges(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement,
            int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid,
            string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, int tnEntireZone, string tcZonefilter, int tnEntireregion,
            string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcFirmFilter, int tnEntireproduct, string tnProductcode)
        {
            return Trades("sum(coalesce(s.nstt, 0)) AS Stt, sum(coalesce(s.ngst, 0)) AS Gst", "s.oowncode", 0, tnEntireexchange, tcExchangecode, tdStartdate, tdEnddate, "ExtraLevies");
        }

        private clsZipFile Trades(string tcColumns, string tcGroup, int tnEntireDate, int tnEntireexchange, string tcExchangecode, DateTime tdStartdate, DateTime tdEnddate, string tcName)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(getDataTable("SELECT s.oowncode AS Oowncode, max(f.fibsacct) AS ClientName, " + tcColumns
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm"
                + " AND (:alldate = 1 OR s.dtoftran BETWEEN :dfrom AND :dto) AND (:allexch = 1 OR s.exchcode = :exch) GROUP BY " + tcGroup + " ORDER BY " + tcGroup,
                ":firm", moUser.FirmNumber, ":alldate", tnEntireDate, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":allexch", tnEntireexchange, ":exch", (tcExchangecode ?? "").Trim()),
                tcName, out lcOutput);
        }
    }
}

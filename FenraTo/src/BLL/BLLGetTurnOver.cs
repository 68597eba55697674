using System;
using Model;

namespace BLL
{
    /// <summary>Turnover (MyService.GetTurnover), written from its caller (no caller reads a column): per client the buy, sell and total
    /// turnover (quantity x rate) and the brokerage of the trades (sauda) of the period, of the exchange chosen (all when "entire") and of
    /// the client tcClientcode (all when blank), in client order. Settlement, book type, zone/region/branch/product filters, main/sub
    /// strings, sorting and top-X are SQL fragments or screen options and are not run.</summary>
    public partial class BLLGetTurnOver : bllBase
    {
        public BLLGetTurnOver(modUser toUser) : base(toUser) { }

        public clsZipFile GetTurnover(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate,
            int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring, int tnIgnoreexchange, int tnSebiturnover,
            int tnAdjustrefund, string tcFirmFilter, int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch,
            string tcBranchFilter, string tcDbfalias, string tcTransactiontype, string OptType, string tcSorting, string tcProductFilter,
            int tnEntireProduct, int tnIncludeotherincome, int tnTopXnumber, int tnMethodtype, string tcClientcode)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(getDataTable("SELECT s.oowncode AS Oowncode, max(f.fibsacct) AS ClientName,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS BuyTurnover, sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS SellTurnover,"
                + " sum(s.quantity * s.final_rat1) AS Turnover, sum(coalesce(s.nbrokerage, 0)) AS Brokerage FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (:allexch = 1 OR s.exchcode = :exch) AND (coalesce(CAST(:client AS varchar), '') = '' OR s.oowncode = :client)"
                + " GROUP BY s.oowncode ORDER BY s.oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":allexch", tnEntireexchange, ":exch", (tcExchangecode ?? "").Trim(), ":client", (tcClientcode ?? "").Trim()),
                "Turnover", out lcOutput);
        }
    }
}

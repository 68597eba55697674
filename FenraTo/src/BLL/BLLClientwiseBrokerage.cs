using System;
using Model;

namespace BLL
{
    /// <summary>Client-wise brokerage: each client's traded quantity, turnover (quantity x rate) and brokerage of the
    /// trades (sauda) between the dates, of the exchange / book type / branch chosen (all when "entire"), in client
    /// order. The SQL fragments the screen passes (main/sub string, zone, region, product, firm filters) are not run.</summary>
    public partial class BLLClientwiseBrokerage : bllBase
    {
        public BLLClientwiseBrokerage(modUser toUser) : base(toUser) { }

        public clsZipFile getBrokerage(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode,
            int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection,
            int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, string tcSubstring, string tcTransactiontype,
            int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter,
            string lcFirmFilter, int tnEntireproduct, string tcProductfilter, string lcReportOutput, string OptionType, string tcStartclientname, string tcEndclientname)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(getDataTable("SELECT s.oowncode AS Oowncode, max(f.fibsacct) AS ClientName, sum(s.quantity) AS Quantity,"
                + " sum(s.quantity * s.final_rat1) AS Turnover, sum(coalesce(s.nbrokerage, 0)) AS Brokerage FROM sauda s"
                + " LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (:allexch = 1 OR s.exchcode = :exch)"
                + " AND (:allbook = 1 OR s.egroup = :book) AND (:allbranch = 1 OR f.brcode = :branch) GROUP BY s.oowncode ORDER BY s.oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":allexch", tnEntireexchange, ":exch", (tcExchangecode ?? "").Trim(),
                ":allbook", tnEntirebooktype, ":book", (tcBooktypecode ?? "").Trim(), ":allbranch", tnEntirebranch, ":branch", (tcBranchfilter ?? "").Trim()),
                "ClientwiseBrokerage", out lcOutput);
        }
    }
}

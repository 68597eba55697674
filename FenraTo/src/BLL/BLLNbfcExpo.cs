using System;
using Model;

namespace BLL
{
    /// <summary>NBFC exposure: each client's stock per scrip as of the end date (ldbenstock), valued at the last closing
    /// rate up to the market date, of the branch chosen (all when "entire"), in client and scrip order. The zone/region
    /// and main/sub string filters the screen passes are SQL fragments and are not run.</summary>
    public partial class BLLNbfcExpo : bllBase
    {
        public BLLNbfcExpo(modUser toUser) : base(toUser) { }

        public clsZipFile getNbfcscripDetails(int tnDatasessionid, DateTime tdStartdate, DateTime tdEnddate, DateTime tdMarketdate, int tnEntireZone, string tcZonefilter,
            int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, string tcMainstring, string tcSubstring)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(getDataTable("SELECT x.*, x.Quantity * x.ClosingRate AS MarketValue FROM (SELECT b.oowncode AS Oowncode, max(f.fibsacct) AS ClientName,"
                + " b.compcode AS Compcode, sum(b.quantity) AS Quantity, coalesce((SELECT r.nrate FROM ldclosingrate r WHERE r.firmnumber = b.firmnumber"
                + " AND r.compcode = b.compcode AND r.drate <= :dmarket ORDER BY r.drate DESC LIMIT 1), 0) AS ClosingRate FROM ldbenstock b"
                + " LEFT JOIN ldfibs f ON f.firmnumber = b.firmnumber AND f.oowncode = b.oowncode WHERE b.firmnumber = :firm AND b.dtoftran <= :dto"
                + " AND (:allbranch = 1 OR f.brcode = :branch) GROUP BY b.firmnumber, b.oowncode, b.compcode) x ORDER BY x.Oowncode, x.Compcode",
                ":firm", moUser.FirmNumber, ":dto", tdEnddate.Date, ":dmarket", tdMarketdate.Date, ":allbranch", tnEntirebranch, ":branch", (tcBranchfilter ?? "").Trim()),
                "NbfcExposure", out lcOutput);
        }
    }
}

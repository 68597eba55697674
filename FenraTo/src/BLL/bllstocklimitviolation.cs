using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Stock limit violation (MyService.getStockLimitViolation): the scrip exposure of the firm's stock (ldbenstock up to the POA
    /// date) per scrip, quantity and value at the last closing rate on or before that date (ldclosingrate), by value ascending or
    /// descending. The callers read no columns and no limit table is in the repository: the plainest query the name implies; the
    /// NBFC firm and the order-wise selection show nothing more and are not run.</summary>
    public partial class bllstocklimitviolation : bllBase
    {
        public bllstocklimitviolation(modUser toUser) : base(toUser) { }

        public clsZipFile getNBFCScripExpo(string tcfirmnumber, DateTime tdPOAdate, int tnIgnorefirm, string tcNBFCfirmnumber, int tnAscendingorder, string tcOrderwise)
        {
            DataTable loTable = getDataTable("SELECT b.compcode AS CSCRIPCODE, sum(b.quantity) AS NQTY, sum(b.quantity) * coalesce((SELECT r.nrate FROM ldclosingrate r WHERE r.firmnumber = :firm"
                + " AND r.compcode = b.compcode AND r.drate <= :dt ORDER BY r.drate DESC LIMIT 1), 0) AS NVALUE FROM ldbenstock b"
                + " WHERE (:ign = 1 OR b.firmnumber = :firm) AND b.dtoftran <= :dt GROUP BY b.compcode ORDER BY 3" + (tnAscendingorder == 1 ? "" : " DESC") + ", 1",
                ":ign", tnIgnorefirm, ":firm", string.IsNullOrEmpty(tcfirmnumber) ? moUser.FirmNumber : tcfirmnumber, ":dt", tdPOAdate.Date);
            loTable.TableName = "ScripExposure";
            return Compressor.Execute(loTable);
        }
    }
}

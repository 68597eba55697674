using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Transaction book: illiquid scrips (ldilliquidscrip) and the clients' margins (ldclientmargin).</summary>
    public partial class bllTransactionBook : bllBase
    {
        public bllTransactionBook(modUser toUser) : base(toUser) { }

        /// <summary>Scrips of the status tcStatus ("I" illiquid) listed in the period.</summary>
        public DataTable getIllquidScripAPI(DateTime tdStartdate, DateTime tdEnddate, string tcStatus)
        {
            return getDataTable("SELECT compcode AS ScripCode, cscripname AS ScripName, cisincode AS ISIN, dfromdate AS FromDate, dtodate AS ToDate FROM ldilliquidscrip"
                + " WHERE firmnumber = :firm AND cstatus = :status AND dfromdate <= :dto AND (dtodate IS NULL OR dtodate >= :dfrom) ORDER BY cscripname",
                ":firm", moUser.FirmNumber, ":status", tcStatus ?? "", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date);
        }

        /// <summary>Margin required and available per client and day of the period ; tcOptionType "S" keeps the days with a shortfall.</summary>
        public DataTable getWAMargindetails(DateTime tdStartdate, DateTime tdEnddate, string tcOptionType, int tnAccessFrom)
        {
            return getDataTable("SELECT m.oowncode AS ClientCode, f.fibsacct AS ClientName, m.dtoftran AS MarginDate, m.nmarginrequired AS MarginRequired, m.nmarginavailable AS MarginAvailable,"
                + " m.nmarginrequired - m.nmarginavailable AS Shortfall FROM ldclientmargin m LEFT JOIN ldfibs f ON f.firmnumber = m.firmnumber AND f.oowncode = m.oowncode"
                + " WHERE m.firmnumber = :firm AND m.dtoftran BETWEEN :dfrom AND :dto AND (:opt <> 'S' OR m.nmarginrequired > m.nmarginavailable) ORDER BY m.oowncode, m.dtoftran",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":opt", tcOptionType ?? "");
        }
    }
}

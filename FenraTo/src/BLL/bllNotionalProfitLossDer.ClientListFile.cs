using System;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllNotionalProfitLossDer
    {
        /// <summary>Clients (tcFrom..tcTo) with trades on the date, written as the client list file; tcExchangeName gets the
        /// exchanges they traded on ("," separated). The callers show nothing more of the filters.</summary>
        public clsZipFile getClientList(int tnFlag, string tcFirmNo, string tcCashString, string tcFoString, string tcFrom, string tcTo, string tcFilter1, string tcFilter2,
            string tcFilter3, int tnFlag1, int tnFlag2, int tnFlag3, DateTime tdDate, ref string tcExchangeName)
        {
            DataTable loTable = getDataTable("SELECT s.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, string_agg(DISTINCT s.exchcode, ',') AS Exchange FROM sauda s"
                + " LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran = :dt"
                + " AND s.oowncode BETWEEN :cfrom AND :cto GROUP BY s.oowncode ORDER BY 1", ":firm", tcFirmNo ?? moUser.FirmNumber, ":dt", tdDate.Date, ":cfrom", tcFrom ?? "", ":cto", tcTo ?? "");
            tcExchangeName = string.Join(",", loTable.Rows.Cast<DataRow>().SelectMany(r => String(r["Exchange"]).Split(',')).Where(x => x != "").Distinct());
            return WriteDatFile(loTable, "ClientList_" + getFileName() + ".txt");
        }
    }
}

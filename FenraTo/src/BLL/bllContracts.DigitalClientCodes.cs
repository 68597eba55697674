using System;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllContracts
    {
        /// <summary>Clients taking digital contracts (ldfibs.cdigital = 'Y') with a trade on the date; tnRange 1 keeps the codes
        /// from tcFrom to tcTo. Returns the codes as a quoted, comma separated list (the callers show nothing more).</summary>
        public string Globaldigitalclientfilter(DateTime tdDate, int tnRange, string tcFrom, string tcTo, string tcClientInfo)
        {
            return Codes(base.getDataTable("SELECT DISTINCT f.oowncode FROM ldfibs f JOIN sauda s ON s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode"
                + " WHERE f.firmnumber = :firm AND f.cdigital = 'Y' AND s.dtoftran = :dt AND (:range <> 1 OR f.oowncode BETWEEN :cfrom AND :cto) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":range", tnRange, ":cfrom", tcFrom ?? "", ":cto", tcTo ?? ""));
        }

        /// <summary>Digital-contract clients (as above) for the confirmation: category 3 keeps the clients named tcName; the other
        /// filters are the screen's and show no use here.</summary>
        public string confdigitalclientfilter(DateTime tdDate, int tnCategory, int tnSubCategory, string tcName, string tcClient, string tcClientType, int tnSubBrokerCode,
            int tnInvestorCode, string tcCashSelection, string tcOrderSelection, int tnCategoryIndex, int tnGroupFilter, int tnCompanyFilter, int tnBillLocation,
            double tnRulePerc, double tnCmpSeg, string tcSuppBank, int tnClientSelect, string tcLocationFilter, string tcIsClient)
        {
            return Codes(base.getDataTable("SELECT DISTINCT f.oowncode FROM ldfibs f JOIN sauda s ON s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode"
                + " WHERE f.firmnumber = :firm AND f.cdigital = 'Y' AND s.dtoftran = :dt AND (:cat <> 3 OR f.oowncode = :name) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":cat", tnCategory, ":name", tcName ?? ""));
        }

        private static string Codes(DataTable toTable)
        {
            return string.Join(",", toTable.Rows.Cast<DataRow>().Select(r => "'" + String(r[0]).Replace("'", "''") + "'"));
        }
    }
}

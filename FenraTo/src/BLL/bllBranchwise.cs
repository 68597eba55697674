using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Branchwise expense: per branch of the accounts (ldfibs.brcode) the debits, credits and balance of the ledger entries between the dates; no caller reads a column, the SQL Server fragments are not run.</summary>
    public partial class bllBranchwise : bllBase
    {
        public bllBranchwise(modUser toUser) : base(toUser) { }

        public clsZipFile getBranchExpense(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring,
            string tcSubstring, string tcFirmfilter, string tcoptnname, string PreFinancialYear)
        {
            string p;
            return bllRowMapper.ZipTable(getDataTable("SELECT f.brcode, SUM(COALESCE(l.damount, 0)) AS debit, SUM(COALESCE(l.camount, 0)) AS credit, SUM(COALESCE(l.damount, 0) - COALESCE(l.camount, 0)) AS balance"
                + " FROM ledger l JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND l.dtoftran >= :dfrom AND l.dtoftran < :dto GROUP BY f.brcode ORDER BY f.brcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1)), "BranchwiseExpense", out p);
        }
    }
}

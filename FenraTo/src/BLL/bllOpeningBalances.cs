using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Opening balance master: the balance (credit - debit, Dr/Cr) of each account of the firm before the start of
    /// the session's financial year (1 April of its first year), of the branch when not entire. The exchange choice and
    /// the file options show nothing more and are not used.</summary>
    public partial class bllOpeningBalances : bllBase
    {
        public bllOpeningBalances(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosOpbalMaster(string ccboExch, string ccboBranch, string tcfilename, int tncopies, int tnFileType, int nchkentExch, int nchkentBranch, string tcFirmname, out string p_OutputType)
        {
            int lnYear;
            DateTime ldYearStart = int.TryParse((moUser.FinancialYear ?? "").Split('-')[0], out lnYear) ? new DateTime(lnYear, 4, 1) : System.DateTime.Today;
            return bllRowMapper.ZipTable(getDataTable("SELECT x.*, abs(x.bal) AS Balance, CASE WHEN x.bal < 0 THEN 'Dr' ELSE 'Cr' END AS BalanceType FROM (SELECT l.oowncode AS AccountCode,"
                + " max(f.fibsacct) AS AccountName, max(f.brcode) AS Branch, sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS bal FROM ledger l"
                + " LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND l.dtoftran < :dstart"
                + " AND (:entire = 1 OR f.brcode = :branch) GROUP BY l.oowncode) x ORDER BY x.AccountCode",
                ":firm", moUser.FirmNumber, ":dstart", ldYearStart, ":entire", nchkentBranch, ":branch", (ccboBranch ?? "").Trim()), "OpeningBalances", out p_OutputType);
        }
    }
}

using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Lien fund (MyService.getLienFundTr, getDOSLienFund), written from its callers: per client the funds held (ledger credit
    /// less debit, credit balances only) up to ldEndDate, from ldStartDate unless lnEntireDate is 1, only the clients without a PAN
    /// when MissingPAN is 1, ordered by name when tcOrderBy is "N" (else by code); saved for the DOS file, which prints the saved rows
    /// (FileName). The option and the across-segment choice show nothing more.</summary>
    public partial class BLLLienFund : bllBase
    {
        public BLLLienFund(modUser toUser) : base(toUser) { }

        public clsZipFile getLienFundTransfer(int lnEntireDate, DateTime ldStartDate, DateTime ldEndDate, string tcOrderBy, string OptionName, int MissingPAN, int tnAcrosssegment)
        {
            return SavedTable(getDataTable("SELECT l.oowncode AS CCLIENTCODE, MAX(f.fibsacct) AS CCLIENTNAME, MAX(f.cpanno) AS CPANNO, SUM(COALESCE(l.camount, 0) - COALESCE(l.damount, 0)) AS NFUND"
                + " FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND l.dtoftran <= :dto"
                + " AND (:entire = 1 OR l.dtoftran >= :dfrom) AND (:missing = 0 OR COALESCE(f.cpanno, '') = '') GROUP BY l.oowncode"
                + " HAVING SUM(COALESCE(l.camount, 0) - COALESCE(l.damount, 0)) > 0 ORDER BY CASE WHEN :orderby = 'N' THEN MAX(f.fibsacct) ELSE l.oowncode END",
                ":firm", moUser.FirmNumber, ":dto", ldEndDate.Date, ":entire", lnEntireDate, ":dfrom", ldStartDate.Date, ":missing", MissingPAN, ":orderby", tcOrderBy ?? ""), "LienFund");
        }

        public clsZipFile getDOSLienFund(string tcOutputFileName, int noOfCopies, string tcAction, string FileName, int lnEntireDate, DateTime ldStartDate, DateTime ldEndDate,
            string tcOrderBy, String OptionName, int MissingPAN, int tnAcrosssegment)
        {
            return DosOfSaved(FileName, tcOutputFileName);
        }
    }
}

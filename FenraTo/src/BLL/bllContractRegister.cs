/*
 * Three report builders each run one parameterised query limited to the current user's firm
 * (moUser.FirmNumber), write the rows as a dat file named by DosFileName from tcfilename, and
 * return that file. They share only the user given to the base class, so they can be called in any
 * order and do not depend on one another.
 */
using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Contract register (MyService.getDosContractregister, getdosbrokdatecompare). No caller reads a column, so the plainest
    /// queries the names imply are written: the contracts (contract) dated in the period; the brokerage (sauda.nbrokerage) of each client
    /// in the period beside the previous period; for the NBFC control each client's ledger balance (ledger) up to the finance date beside
    /// the stock held (ldbenstock) up to the POA date. The SQL fragments (main/sub string, alias), order and copies are not run.</summary>
    public partial class bllContractRegister : bllBase
    {
        public bllContractRegister(modUser toUser) : base(toUser) { }

        public clsZipFile getDosContractregister(DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, int OrderBy,
            out string p_OutputType, bool tlOntheflycalculation, bool tlInteroperability)
        {
            // An out parameter must be set before returning; it is always empty here.
            p_OutputType = string.Empty;
            // Only the dates of tdStartdate and tdEnddate are used, and BETWEEN includes both
            // ends. Rows are sorted by date, then by contract number.
            return WriteDatFile(getDataTable("SELECT contractdate AS DCONTRACTDATE, contract AS CCONTRACT, code AS CCLIENTCODE, exchange AS CEXCHANGE, vallan AS CSETTLEMENT"
                + " FROM contract WHERE firmnumber = :firm AND contractdate BETWEEN :dfrom AND :dto ORDER BY contractdate, contract",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }

        public clsZipFile getdosbrokdatecompare(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement,
            int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, DateTime tdPrevstartdate, DateTime tdPrevenddate, int tnIgnorefirmnumber,
            int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, string tcSaudatype, string tcMethodofdisplay,
            int tnDeductSubbrokerage, int tnPreviousyear, string tcFirmFilter, int tnFileType, int tncopies, string tcfilename, int OrderBy, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            // A trade is kept if it falls in either period, and the two CASE sums put it in the
            // right column, so a trade in an overlap of the periods counts in both. Example:
            // current period April, previous period March, brokerage 10 on 5 April gives
            // NBROKERAGE 10 and NPREVBROKERAGE 0. If tnEntireexchange is 1, or the code is null, a
            // blank exchange is passed and every exchange is kept.
            return WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE,"
                + " SUM(CASE WHEN dtoftran BETWEEN :dfrom AND :dto THEN COALESCE(nbrokerage, 0) ELSE 0 END) AS NBROKERAGE,"
                + " SUM(CASE WHEN dtoftran BETWEEN :pfrom AND :pto THEN COALESCE(nbrokerage, 0) ELSE 0 END) AS NPREVBROKERAGE"
                + " FROM sauda WHERE firmnumber = :firm AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch)"
                + " AND (dtoftran BETWEEN :dfrom AND :dto OR dtoftran BETWEEN :pfrom AND :pto) GROUP BY oowncode ORDER BY oowncode",
                ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":pfrom", tdPrevstartdate.Date, ":pto", tdPrevenddate.Date,
                ":firm", moUser.FirmNumber, ":exch", tnEntireexchange == 1 ? "" : tcExchangecode ?? ""), DosFileName(tcfilename));
        }

        public clsZipFile DosNbfcctrl(int tnClearbalance, int tnClearstocks, string tcFirmFilter, string tcPoaFirmnumber, DateTime tdPoadate, DateTime tdFinancedate,
            DateTime tdMarketdate, int tnFileType, int tncopies, string tcfilename, int OrderBy, out string p_OutputType, int tnTransfermodeclearance)
        {
            p_OutputType = string.Empty;
            // UNION lists each client code from ledger or ldbenstock once. NBALANCE is debits
            // minus credits up to the finance date, e.g. 500 debit and 200 credit give 300. A
            // client with no matching rows gets 0 from COALESCE.
            return WriteDatFile(getDataTable("SELECT c.oowncode AS CCLIENTCODE,"
                + " (SELECT COALESCE(SUM(l.damount), 0) - COALESCE(SUM(l.camount), 0) FROM ledger l WHERE l.firmnumber = :firm AND l.oowncode = c.oowncode AND l.dtoftran <= :dfin) AS NBALANCE,"
                + " (SELECT COALESCE(SUM(b.quantity), 0) FROM ldbenstock b WHERE b.firmnumber = :firm AND b.oowncode = c.oowncode AND b.dtoftran <= :dpoa) AS NSTOCKQTY"
                + " FROM (SELECT oowncode FROM ledger WHERE firmnumber = :firm UNION SELECT oowncode FROM ldbenstock WHERE firmnumber = :firm) c ORDER BY c.oowncode",
                ":firm", moUser.FirmNumber, ":dfin", tdFinancedate.Date, ":dpoa", tdPoadate.Date), DosFileName(tcfilename));
        }
    }
}

/*
 * Builds stamp duty figures from one private query that sums turnover and stamp duty per state and
 * client. StampCharges saves that table as it is. statestampchargesjv reads every state, turns
 * each nonzero duty into a journal row and a per-state total in one pass, optionally debits the
 * ledger, then saves both tables.
 */
using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>State-wise stamp charges of the cash segment (MyService.StampCharges, getCashSegmentFile, statestampchargesjv), written
    /// from its callers: per state (ldfibs.cstate) and client the turnover and the stamp duty charged on the trades (sauda.nstampduty)
    /// of the period, of one exchange or all (tnEntireExchange), of one state or all (blank tcStateselection). The journal puts the
    /// stamp duty of each client on tdJournaldate under the series and the first narration line, and posts it to the ledger when
    /// tnFinancePosting is 1. The bond / auction choices and the zone, branch and region filters show nothing more.</summary>
    public partial class bllCashSegment : bllBase
    {
        public bllCashSegment(modUser toUser) : base(toUser) { }

        public clsZipFile StampCharges(int tnEntireExchange, string tcExchange, string tcStateselection, DateTime StartDate, DateTime EndDate,
            String OptionName, int tnBondstampcharges, int tnIncludeauction, out string tcRepFileName)
        {
            // The query's rows are saved unchanged as StampCharges, and the report file name given
            // back is that saved file's ZipName.
            clsZipFile loZip = SavedTable(getStampCharges(tnEntireExchange, tcExchange, tcStateselection, StartDate, EndDate), "StampCharges");
            tcRepFileName = loZip.ZipName;
            return loZip;
        }

        public clsZipFile getCashSegmentFile(string cOutputFileName, string DateTime, int tnNoOfCopies, string Companyname, string tcAction, string FileName,
            DateTime StartDate, DateTime EndDate, string OptionName, string COState)
        {
            return DosOfSaved(FileName, cOutputFileName);
        }

        public clsZipFile statestampchargesjv(DateTime tdStartdate, DateTime tdEnddate, int tnDatasessionid, string tcSeriescode, string tcSeriestag, int tnEntireexchange,
            string tcExchcode, string tcExchangeoperation, string tcNarrationline1, string tcNarrationline2, string tcNarrationline3, string tcNarrationline4,
            DateTime tdJournaldate, out clsZipFile loOutputfile, int tnAngleselection, int tnBondstampcharges, int tnIncludeauction, string OptionName, int lnEntireZone,
            string lcZone, int lnEntireBranch, string lcBranch, int lnEntireRegion, string lcRegion, int tnFinancePosting, out clsZipFile loGCSTdet)
        {
            // A blank state selection reads every state, so the per-state totals below cover all
            // of them.
            DataTable ldtCharges = getStampCharges(tnEntireexchange, tcExchcode, "", tdStartdate, tdEnddate);
            DataTable ldtJv = new DataTable("StampChargesJv");
            ldtJv.Columns.Add("CCLIENTCODE");
            ldtJv.Columns.Add("DJOURNALDATE", typeof(DateTime));
            ldtJv.Columns.Add("CSERIES");
            ldtJv.Columns.Add("NAMOUNT", typeof(decimal));
            ldtJv.Columns.Add("CNARRATION");
            DataTable ldtState = new DataTable("StateStampCharges");
            ldtState.Columns.Add("CSTATE");
            ldtState.Columns.Add("NSTAMPDUTY", typeof(decimal));
            foreach (DataRow ldr in ldtCharges.Rows)
            {
                // A client with zero duty gets neither a journal row nor a share in its state's
                // total.
                if (Decimal(ldr["NSTAMPDUTY"]) == 0) continue;
                ldtJv.Rows.Add(String(ldr["CCLIENTCODE"]), tdJournaldate.Date, tcSeriescode, Decimal(ldr["NSTAMPDUTY"]), tcNarrationline1);
                // Single quotes are doubled so that a state name containing one still matches in
                // the DataTable filter. A state's first client adds its row and later clients add
                // to it, so duties of 10 and 5 in one state give 15.
                DataRow[] laState = ldtState.Select("CSTATE = '" + String(ldr["CSTATE"]).Replace("'", "''") + "'");
                if (laState.Length == 0) ldtState.Rows.Add(String(ldr["CSTATE"]), Decimal(ldr["NSTAMPDUTY"]));
                else laState[0]["NSTAMPDUTY"] = Decimal(laState[0]["NSTAMPDUTY"]) + Decimal(ldr["NSTAMPDUTY"]);
            }
            // Only the value 1 posts. Each journal row becomes one ledger row with its amount as
            // the debit and a credit of 0.
            if (tnFinancePosting == 1)
                foreach (DataRow ldr in ldtJv.Rows)
                    executeNonQuery("INSERT INTO ledger (firmnumber, oowncode, voucher, dtoftran, damount, camount, cnarration) VALUES (:firm, :client, :series, :jdate, :amount, 0, :narr)",
                        ":firm", moUser.FirmNumber, ":client", ldr["CCLIENTCODE"], ":series", tcSeriescode ?? "", ":jdate", tdJournaldate.Date, ":amount", ldr["NAMOUNT"], ":narr", tcNarrationline1 ?? "");
            // The journal file is returned and is also the object set in loOutputfile.
            loOutputfile = SavedTable(ldtJv, "StampChargesJv");
            loGCSTdet = SavedTable(ldtState, "StateStampCharges");
            return loOutputfile;
        }

        private DataTable getStampCharges(int tnEntireExchange, string tcExchange, string tcStateselection, DateTime tdStartdate, DateTime tdEnddate)
        {
            // Clients with no ldfibs row fall under a blank state because of the LEFT JOIN and
            // COALESCE, and a nonblank state filter drops them. Both dates are inclusive, :entire
            // = 1 skips the exchange test, a null stamp duty counts as 0, and rows are ordered by
            // state, then client.
            return getDataTable("SELECT COALESCE(f.cstate, '') AS CSTATE, s.oowncode AS CCLIENTCODE, SUM(s.quantity * s.final_rat1) AS NTURNOVER, SUM(COALESCE(s.nstampduty, 0)) AS NSTAMPDUTY"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " AND (:entire = 1 OR s.exchcode = :exch) AND (COALESCE(CAST(:state AS varchar), '') = '' OR f.cstate = :state) GROUP BY COALESCE(f.cstate, ''), s.oowncode ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":entire", tnEntireExchange, ":exch", tcExchange ?? "", ":state", tcStateselection ?? "");
        }
    }
}

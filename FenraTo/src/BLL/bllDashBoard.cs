/*
 * Serves the client dash board's depository views: a trading client's DP accounts, holdings,
 * transaction statements with opening balances, a ledger with running balance, instructions and
 * slip books. Each public method runs parameterised queries for the trading firm
 * (moUser.FirmNumber) or for the DP firm number passed as tnFirm. It reshapes the rows into
 * DataTables, into DataSets with caller-named tables, or into model lists. The private helpers
 * getHoldings, getTransactions, getOpening and getLedger hold the shared SQL, so the CDSL and
 * SELVOTEC forms of a report return the same columns. Period ends are widened to the last second
 * of the end day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// Client dash board of the depository side (CDSL and NSDL, the latter named SELVOTEC here): the DP account
    /// of a trading client (ldclientdp), holdings (tblboholdingnew, tblisin), transactions (tbldptransaction),
    /// the DP ledger (tbldpledger), instructions (tbldpinstruction) and slip books (tbldpslipbook), each read
    /// for the BO id and DP firm of the call. The flags of the calls only choose layouts of reports that are
    /// not in the repository; the queries are the plainest over these tables.
    /// </summary>
    public partial class bllDashBoard : bllBase
    {
        public bllDashBoard(modUser toUser) : base(toUser) { }

        #region DP account
        /// <summary>DP accounts of the trading client tcClientCode (name of the client in tcClientName).</summary>
        public List<modReportBase> GetDPDetails(string tcClientCode, ref string tcClientName)
        {
            // Rows of ldclientdp are matched on the trading firm and client code. The LEFT JOIN
            // keeps DP accounts whose client has no ldfibs row; fibsacct is then null.
            DataTable loTable = getDataTable("SELECT d.ndpfirmnumber, d.cdpid, d.cboid, f.fibsacct FROM ldclientdp d LEFT JOIN ldfibs f ON f.firmnumber = d.cfirmnumber AND f.oowncode = d.oowncode WHERE d.cfirmnumber = :firm AND d.oowncode = :code",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "");
            // The name comes from the first DP row. With no DP account, tcClientName keeps the
            // caller's value.
            if (loTable.Rows.Count > 0) tcClientName = String(loTable.Rows[0]["fibsacct"]);
            return toParams(loTable);
        }

        /// <summary>DP accounts of the client tcClientCode (tcDpId, when given, picks one DP).</summary>
        public List<modReportBase> GetCDSLDPDetails(string tcDpId, string tcClientCode)
        {
            // A blank or null tcDpId is passed as '', which makes the COALESCE test true, so every
            // DP of the client matches.
            return toParams(getDataTable("SELECT ndpfirmnumber, cdpid, cboid FROM ldclientdp WHERE cfirmnumber = :firm AND oowncode = :code AND (COALESCE(CAST(:dpid AS varchar), '') = '' OR cdpid = :dpid)",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "", ":dpid", tcDpId ?? ""));
        }

        /// <summary>
        /// Packs each DP account into a modParam by reusing its fields: nAngleselection carries the
        /// DP firm number, cClientcode the DP id and CPRODUCTFILTER the BO id. Callers must read
        /// the values under these names.
        /// </summary>
        private static List<modReportBase> toParams(DataTable toTable)
        {
            List<modReportBase> loList = new List<modReportBase>();
            foreach (DataRow loRow in toTable.Rows)
                loList.Add(new modParam { nAngleselection = Int32(loRow["ndpfirmnumber"]), cClientcode = String(loRow["cdpid"]), CPRODUCTFILTER = String(loRow["cboid"]) });
            return loList;
        }

        /// <summary>True when the BO id is a DP account of the firm (with tcDpId, of that DP).</summary>
        public bool GetSelvotecAuthention(string tcBoid, string tcDpId)
        {
            // Any matching row gives true. A blank tcDpId accepts the BO id under any DP of the
            // firm.
            return getDataTable("SELECT 1 FROM ldclientdp WHERE cfirmnumber = :firm AND cboid = :boid AND (COALESCE(CAST(:dpid AS varchar), '') = '' OR cdpid = :dpid)",
                ":firm", moUser.FirmNumber, ":boid", tcBoid ?? "", ":dpid", tcDpId ?? "").Rows.Count > 0;
        }

        /// <summary>The DP accounts of the trading client, compressed; the first BO id in tcClientId.</summary>
        public clsZipFile GetSELVOTECParam(string tcClientCode, bool tlHolding, bool tlTransaction, bool tlLedger, ref string tcClientId)
        {
            DataTable loTable = getDataTable("SELECT ndpfirmnumber, cdpid, cboid FROM ldclientdp WHERE cfirmnumber = :firm AND oowncode = :code",
                ":firm", moUser.FirmNumber, ":code", tcClientCode ?? "");
            loTable.TableName = "SELVOTECParam";
            // Only the first row's BO id is returned. With no rows, tcClientId keeps its value.
            if (loTable.Rows.Count > 0) tcClientId = String(loTable.Rows[0]["cboid"]);
            clsZipFile loZip = Compressor.Execute(loTable);
            // Records holds the row count as text, for example "2" for a client with two DP
            // accounts.
            loZip.Records = loTable.Rows.Count.ToString();
            return loZip;
        }
        #endregion

        #region holdings
        /// <summary>
        /// Returns the holdings of one BO id with the DP firm tnFirm between two dates. The DP id
        /// comes from the trading firm's ldclientdp row for that BO id.
        /// </summary>
        private DataTable getHoldings(int tnFirm, string tcBoid, DateTime tdFrom, DateTime tdTo)
        {
            // The LEFT JOINs keep a holding that lacks an ISIN master or DP account row, leaving
            // ScripName or DPID null. The upper bound is the end date plus one day less one
            // second, so holdings stamped at any time of the end day are included; for example
            // 31/03 becomes 31/03 23:59:59.
            return getDataTable("SELECT h.cclientboid AS BOID, d.cdpid AS DPID, h.cisincode AS ISIN, i.cisinshortname AS ScripName, h.nholdingqty AS Quantity, h.nholdingtype AS HoldingType, h.dholdingdate AS HoldingDate"
                + " FROM tblboholdingnew h LEFT JOIN tblisin i ON i.cisincode = h.cisincode LEFT JOIN ldclientdp d ON d.cboid = h.cclientboid AND d.cfirmnumber = :firm"
                + " WHERE h.nfirmnumber = :dpfirm AND h.cclientboid = :boid AND h.dholdingdate BETWEEN :dfrom AND :dto ORDER BY h.dholdingdate, h.cisincode",
                ":firm", moUser.FirmNumber, ":dpfirm", tnFirm, ":boid", tcBoid ?? "", ":dfrom", tdFrom.Date, ":dto", tdTo.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>CDSL holding statement: tables HoldingStatement / Client_Holding (one row per ISIN and date) and
        /// HoldingReportSummary (ISINs and quantity per date). Dates left empty take the latest holding date;
        /// tcDateRange gets the period shown.</summary>
        public DataSet GetCDSLHoldingRpt(int tnFirm, string tcBoid, ref DateTime tdStartDate, ref DateTime tdEndDate, string tcFinancialYear, bool tlConsolidate, bool tlInclFree, ref string tcDateRange)
        {
            // An end date no later than one year after DateTime.MinValue, default(DateTime)
            // included, counts as not given. It is replaced by the BO id's latest holding date, or
            // by today when the BO id has no holdings.
            if (tdEndDate <= System.DateTime.MinValue.AddYears(1))
            {
                DataTable loLast = getDataTable("SELECT max(dholdingdate) FROM tblboholdingnew WHERE nfirmnumber = :dpfirm AND cclientboid = :boid", ":dpfirm", tnFirm, ":boid", tcBoid ?? "");
                // max() without GROUP BY returns one row holding NULL when nothing matches, hence
                // the DBNull check.
                tdEndDate = loLast.Rows.Count > 0 && loLast.Rows[0][0] != DBNull.Value ? DateTime(loLast.Rows[0][0]) : System.DateTime.Today;
            }
            // An empty start date collapses the period to the single end date, so the statement
            // shows one day's holdings.
            if (tdStartDate <= System.DateTime.MinValue.AddYears(1)) tdStartDate = tdEndDate;
            // The chosen dates go back to the caller through the ref parameters, and tcDateRange
            // shows them in the base datefmt.
            tcDateRange = tdStartDate.ToString(datefmt) + " - " + tdEndDate.ToString(datefmt);
            DataTable loHolding = getHoldings(tnFirm, tcBoid, tdStartDate, tdEndDate);
            loHolding.TableName = SolvoRa.Report.DataTableNames.HoldingStmtForDemat;
            // Client_Holding holds the same rows in a separate copy, because one DataTable
            // instance can belong to only one DataSet and cannot be added twice.
            DataTable loClient = loHolding.Copy();
            loClient.TableName = "Client_Holding";
            // For each holding date this gives the count of holding rows (ISINs) and their total
            // quantity, over the same period bounds as getHoldings.
            DataTable loSummary = getDataTable("SELECT h.dholdingdate AS HoldingDate, count(*) AS ISINCount, sum(h.nholdingqty) AS Quantity FROM tblboholdingnew h"
                + " WHERE h.nfirmnumber = :dpfirm AND h.cclientboid = :boid AND h.dholdingdate BETWEEN :dfrom AND :dto GROUP BY h.dholdingdate ORDER BY h.dholdingdate",
                ":dpfirm", tnFirm, ":boid", tcBoid ?? "", ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1).AddSeconds(-1));
            loSummary.TableName = "HoldingReportSummary";
            return toDataSet(loHolding, loClient, loSummary);
        }

        /// <summary>NSDL holding statement: one line per ISIN and date.</summary>
        public List<modHoldingXReport> GetSelvotecHolding4Report(DateTime tdStartDate, DateTime tdEndDate, bool tlInclBalFree, bool tlShowNoBal, string tcAccountType, string tcClientCode, string tcFilter3, string tcFilter4, string tcFilter5, string tcFilter6, string tcFilter7,
            string tcFromBoid, string tcToBoid, long tnTransaction, string tcFinancialYear, string tcCall, bool tlSummary, bool tlInclFree, int tnFirm, string tcDpId, string tcResult, ref string tcClientId, ref string tcMessage, bool tlReport)
        {
            List<modHoldingXReport> loList = new List<modHoldingXReport>();
            // Only tcFromBoid is read as the BO id. Each row becomes a modHoldingXReport whose
            // column values are converted by the base helpers.
            foreach (DataRow loRow in getHoldings(tnFirm, tcFromBoid, tdStartDate, tdEndDate).Rows)
                loList.Add(new modHoldingXReport { BOID = String(loRow["BOID"]), ISIN = String(loRow["ISIN"]), ScripName = String(loRow["ScripName"]), Quantity = Decimal(loRow["Quantity"]), HoldingType = Int32(loRow["HoldingType"]), HoldingDate = DateTime(loRow["HoldingDate"]) });
            // An empty result still returns an empty list, and the message tells the caller there
            // was nothing to show.
            tcMessage = loList.Count > 0 ? string.Empty : "No Record Found!";
            return loList;
        }
        #endregion

        #region statements and ledgers
        /// <summary>
        /// Returns the transactions of one BO id with the DP firm, ordered by ISIN, then date, then
        /// transaction number, so each ISIN's movements read in sequence.
        /// </summary>
        private DataTable getTransactions(int tnFirm, string tcBoid, DateTime tdFrom, DateTime tdTo)
        {
            return getDataTable("SELECT t.cclientboid AS BOID, t.dtransactiondate AS TransactionDate, t.ctransno AS TransactionNo, t.cisincode AS ISIN, i.cisinshortname AS ScripName, t.ctrantype AS TransactionType,"
                + " t.cnarration AS Narration, t.ncreditqty AS CreditQty, t.ndebitqty AS DebitQty FROM tbldptransaction t LEFT JOIN tblisin i ON i.cisincode = t.cisincode"
                + " WHERE t.nfirmnumber = :dpfirm AND t.cclientboid = :boid AND t.dtransactiondate BETWEEN :dfrom AND :dto ORDER BY t.cisincode, t.dtransactiondate, t.ctransno",
                ":dpfirm", tnFirm, ":boid", tcBoid ?? "", ":dfrom", tdFrom.Date, ":dto", tdTo.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>Opening balance of each ISIN: credits less debits before the start date.</summary>
        private DataTable getOpening(int tnFirm, string tcBoid, DateTime tdFrom)
        {
            // Gives the net quantity per ISIN over all transactions strictly before the start
            // date, with a null credit or debit counted as zero; for example, credits of 100 and a
            // debit of 30 give OpeningQty 70. An ISIN with no earlier movement is absent from the
            // table, not shown as zero.
            return getDataTable("SELECT t.cisincode AS ISIN, max(i.cisinshortname) AS ScripName, sum(coalesce(t.ncreditqty, 0) - coalesce(t.ndebitqty, 0)) AS OpeningQty FROM tbldptransaction t LEFT JOIN tblisin i ON i.cisincode = t.cisincode"
                + " WHERE t.nfirmnumber = :dpfirm AND t.cclientboid = :boid AND t.dtransactiondate < :dfrom GROUP BY t.cisincode ORDER BY t.cisincode",
                ":dpfirm", tnFirm, ":boid", tcBoid ?? "", ":dfrom", tdFrom.Date);
        }

        /// <summary>CDSL transaction statement of the BO id for the period.</summary>
        public DataTable GetCDSLStatementRpt(int tnFirm, string tcBoid, DateTime tdStartDate, DateTime tdEndDate, string tcFinancialYear, bool tlShowTransRpt, bool tlShowSepRpt)
        {
            // The CDSL statement returns the period rows alone, without opening balances.
            return getTransactions(tnFirm, tcBoid, tdStartDate, tdEndDate);
        }

        /// <summary>NSDL transaction statement: the transactions (tables Statement, dtClientTransactions,
        /// TransactionDetails) and the opening balance of each ISIN (tables Details, dtJointHolders, BalanceHeader)
        /// as the callers name them.</summary>
        public DataSet GetSELVOTECTransStatementRpt(DateTime tdStartDate, DateTime tdEndDate, bool tlFlag, string tcFilter1, string tcFilter2, string tcFilter3, string tcFilter4, string tcFilter5, string tcFilter6, string tcFilter7,
            string tcFromBoid, string tcToBoid, long tnType, string tcFinancialYear, string tcOption, bool tlFlag1, bool tlFlag2, bool tlFlag3, string tcCall, bool tlFlag4, bool tlFlag5, bool tlFlag6, bool tlFlag7, bool tlFlag8,
            string tcFilter, bool tlFlag9, DateTime tdFromTime, DateTime tdToTime, int tnFirm, string tcDpId, ref string tcMessage, ref string tcClientName)
        {
            DataTable loTrans = getTransactions(tnFirm, tcFromBoid, tdStartDate, tdEndDate);
            DataTable loOpening = getOpening(tnFirm, tcFromBoid, tdStartDate);
            // The No Record Found! message is set only when both the period and the earlier
            // history are empty.
            tcMessage = loTrans.Rows.Count > 0 || loOpening.Rows.Count > 0 ? string.Empty : "No Record Found!";
            DataSet loDs = new DataSet();
            // Each name gets its own copy of the transactions for the same one-DataSet-per-table
            // reason; adding loTrans itself would fail on the second Add.
            foreach (string lcName in new[] { "Statement", "dtClientTransactions", "TransactionDetails" })
            {
                DataTable loCopy = loTrans.Copy();
                loCopy.TableName = lcName;
                loDs.Tables.Add(loCopy);
            }
            // The opening balances fill three more tables in the same way, so the DataSet always
            // holds six tables, empty ones included.
            foreach (string lcName in new[] { "Details", "dtJointHolders", "BalanceHeader" })
            {
                DataTable loCopy = loOpening.Copy();
                loCopy.TableName = lcName;
                loDs.Tables.Add(loCopy);
            }
            return loDs;
        }

        /// <summary>
        /// Returns the vouchers of the period with a running balance. The window sum adds credits
        /// less debits in date then voucher number order, and the scalar subquery adds the net of
        /// every voucher before the start date.
        /// </summary>
        private DataTable getLedger(int tnFirm, string tcBoid, DateTime tdFrom, DateTime tdTo)
        {
            // For example, if earlier vouchers net 300, a credit of 100 followed by a debit of 50
            // gives balances of 400 and 350. Under the default window frame, vouchers that tie on
            // both date and number share one balance.
            return getDataTable("SELECT cclientboid AS BOID, dvoucherdate AS VoucherDate, cvoucherno AS VoucherNo, cnarration AS Narration, ndebit AS Debit, ncredit AS Credit,"
                + " sum(coalesce(ncredit, 0) - coalesce(ndebit, 0)) OVER (ORDER BY dvoucherdate, cvoucherno) + (SELECT coalesce(sum(coalesce(ncredit, 0) - coalesce(ndebit, 0)), 0) FROM tbldpledger o WHERE o.nfirmnumber = :dpfirm AND o.cclientboid = :boid AND o.dvoucherdate < :dfrom) AS Balance"
                + " FROM tbldpledger WHERE nfirmnumber = :dpfirm AND cclientboid = :boid AND dvoucherdate BETWEEN :dfrom AND :dto ORDER BY dvoucherdate, cvoucherno",
                ":dpfirm", tnFirm, ":boid", tcBoid ?? "", ":dfrom", tdFrom.Date, ":dto", tdTo.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>CDSL ledger of the BO id: vouchers of the period with the running balance (credit positive).</summary>
        public DataTable GetCDSLLedgerRpt(int tnFirm, string tcBoid, DateTime tdStartDate, DateTime tdEndDate, string tcFinancialYear)
        {
            // Returns the same rows as the SELVOTEC client wise ledger, as a bare table.
            return getLedger(tnFirm, tcBoid, tdStartDate, tdEndDate);
        }

        /// <summary>NSDL client wise ledger: table Ledger as in GetCDSLLedgerRpt.</summary>
        public DataSet SELVOTECClientWiseLedgerRpt(DateTime tdStartDate, DateTime tdEndDate, bool tlInclBalFree, string tcFilter1, string tcFilter2, string tcFilter3, string tcFilter4, string tcFilter5, string tcFilter6, string tcFilter7,
            string tcFromBoid, string tcToBoid, long tnTransaction, string tcFinancialYear, string tcOption, int tnFirm, string tcDpId, ref string tcClientName)
        {
            // Only tcFromBoid and the DP firm choose the rows. The table is named Ledger before it
            // goes into the DataSet.
            DataTable loLedger = getLedger(tnFirm, tcFromBoid, tdStartDate, tdEndDate);
            loLedger.TableName = "Ledger";
            return toDataSet(loLedger);
        }
        #endregion

        #region instructions and slips
        /// <summary>NSDL instructions of the client's BO id executed in the period (tcStatus, when given, picks a status).</summary>
        public List<modGridDataSource> SELVOTECClientInstructionsLists(string tcClientCode, DateTime tdStartDate, DateTime tdEndDate, int tnFrom, int tnTo, string tcSlip, int tnType, string tcFinancialYear, string tcOption,
            string tcStatus, int tnMode, string tcType, string tcOrder, int tnFirm, string tcDpId, ref string tcClientName)
        {
            // The :code parameter matches either the trading client code or the BO id itself,
            // through the trading firm's ldclientdp rows. The inner JOIN drops instructions of BO
            // ids without such a row. A blank tcStatus keeps every status.
            DataTable loTable = getDataTable("SELECT n.cclientboid, n.cslipno, n.dexecutiondate, n.cisincode, i.cisinshortname, n.ctrantype, n.nqty, n.cstatus, n.ccounterboid FROM tbldpinstruction n"
                + " JOIN ldclientdp d ON d.cboid = n.cclientboid AND d.cfirmnumber = :firm LEFT JOIN tblisin i ON i.cisincode = n.cisincode"
                + " WHERE n.nfirmnumber = :dpfirm AND (d.oowncode = :code OR d.cboid = :code) AND n.dexecutiondate BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:status AS varchar), '') = '' OR n.cstatus = :status) ORDER BY n.dexecutiondate, n.cslipno",
                ":firm", moUser.FirmNumber, ":dpfirm", tnFirm, ":code", tcClientCode ?? "", ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1).AddSeconds(-1), ":status", tcStatus ?? "");
            List<modGridDataSource> loList = new List<modGridDataSource>();
            foreach (DataRow loRow in loTable.Rows)
                loList.Add(new modGridDataSource { BOID = String(loRow["cclientboid"]), SlipNo = String(loRow["cslipno"]), Date = DateTime(loRow["dexecutiondate"]), ISIN = String(loRow["cisincode"]), ScripName = String(loRow["cisinshortname"]),
                    TransactionType = String(loRow["ctrantype"]), Quantity = Decimal(loRow["nqty"]), Status = String(loRow["cstatus"]), CounterBOID = String(loRow["ccounterboid"]) });
            return loList;
        }

        /// <summary>Instruction slip books issued to the CDSL BO id.</summary>
        public List<modGridDataSource> GetCDSLSlipBookDetailsList(int tnFirm, string tcBoid, bool tlAll)
        {
            List<modGridDataSource> loList = new List<modGridDataSource>();
            // Each slip book is one range: SlipNo carries its first slip, SlipTo its last and Date
            // its issue date. Books come in issue order.
            foreach (DataRow loRow in getDataTable("SELECT cclientboid, cslipfrom, cslipto, dissuedate FROM tbldpslipbook WHERE nfirmnumber = :dpfirm AND cclientboid = :boid ORDER BY dissuedate, cslipfrom",
                ":dpfirm", tnFirm, ":boid", tcBoid ?? "").Rows)
                loList.Add(new modGridDataSource { BOID = String(loRow["cclientboid"]), SlipNo = String(loRow["cslipfrom"]), SlipTo = String(loRow["cslipto"]), Date = DateTime(loRow["dissuedate"]) });
            return loList;
        }
        #endregion
    }
}

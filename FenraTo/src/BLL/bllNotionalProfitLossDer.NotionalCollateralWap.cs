using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Members the confirmation statement, notional P&L, collateral and WAP services call. The callers show
    /// only the columns they join on (contractno, clienttype) and the table names; the rest is the plainest query
    /// over the trades (sauda), client master (ldfibs), closing rates (ldclosingrate) and collateral (collateral).
    /// SQL fragments the callers pass (client filters, cash/F&O strings) are SQL Server text and are not run.</summary>
    public partial class bllNotionalProfitLossDer
    {
        /// <summary>Buy/sell choice of the screen to the two side filters of getNotionalProfitLoss ("B"/"S"; both for "Both").</summary>
        public void BuySellFilter(string tcBuySell, ref string tcBuyFilter, ref string tcSellFilter)
        {
            string lcChoice = (tcBuySell ?? "").Trim().ToUpper();
            tcBuyFilter = lcChoice.StartsWith("S") ? "" : "B";
            tcSellFilter = lcChoice.StartsWith("B") && lcChoice != "BOTH" ? "" : "S";
        }

        /// <summary>Clients of the firm (code, name); ClientCode in tcFirmFilter's firm is not filtered further.</summary>
        public DataTable getClientList(int tnAngle, string tcSortBy, string tcWhere, string tcFirmFilter)
        {
            return getDataTable("SELECT oowncode AS OOWNCODE, fibsacct AS FIBSACCT FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber);
        }

        /// <summary>BillMaster of the confirmation statement: one row per client with trades (between tcStartCode and
        /// tcEndCode when given), keyed by client code in clienttype and contractno.</summary>
        public DataTable getClientList(int tnClientFilter, string tcSortingBy, string tcCashString, string tcFoString, string tcOowncodeFilter, string tcStartCode, string tcEndCode,
            string tcStartName, string tcEndName, string tcClientFilter, int tnPrintBounced, int tnOnlyFailure, int tnMergedContract, DateTime tdTransactionDate)
        {
            return getDataTable("SELECT s.oowncode AS clienttype, s.oowncode AS contractno, s.oowncode AS OOWNCODE, max(f.fibsacct) AS FIBSACCT, count(*) AS Trades"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND (CAST(:scode AS varchar) IS NULL OR s.oowncode >= :scode) AND (CAST(:ecode AS varchar) IS NULL OR s.oowncode <= :ecode) GROUP BY s.oowncode"
                + ((tcSortingBy ?? "").ToUpper().Contains("NAME") ? " ORDER BY max(f.fibsacct)" : " ORDER BY s.oowncode"),
                ":firm", moUser.FirmNumber, ":scode", tcStartCode ?? "", ":ecode", tcEndCode ?? "");
        }

        /// <summary>Notional P&L per client and scrip (see getNotionalProfitLossPDF) of the owner tcFromOwner or
        /// tcToOwner (all when both blank), on the trade sides tcBuyFilter / tcSellFilter when given; contractno = client.</summary>
        public DataTable getNotionalProfitLoss(int tnAngle, string tcFromOwner, string tcToOwner, string tcBuyFilter, string tcSellFilter, string tcFilter6, string tcFilter7,
            string tcCashString, string tcFoString, int tnEntireAccounts, bool tlIncludebf, bool tlOptionsatprevclose)
        {
            string lcCode = tnEntireAccounts == 1 ? "" : (!string.IsNullOrEmpty(tcFromOwner) ? tcFromOwner : tcToOwner ?? "");
            return getDataTable("SELECT s.oowncode AS contractno, s.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, s.compcode AS ScripCode,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS BuyQty, sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS BuyValue,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS SellQty, sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS SellValue,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NetQty, max(r.nrate) AS ClosingRate,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE -s.quantity * s.final_rat1 END) + sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) * coalesce(max(r.nrate), 0) AS Notional,"
                + " max(f.emailid) AS EmailID, (SELECT max(c.companyname) FROM companymaster c WHERE c.firmnumber = :firm) AS CompanyName"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " LEFT JOIN ldclosingrate r ON r.firmnumber = s.firmnumber AND r.compcode = s.compcode AND r.drate = (SELECT max(x.drate) FROM ldclosingrate x WHERE x.firmnumber = s.firmnumber AND x.compcode = s.compcode)"
                + " WHERE s.firmnumber = :firm AND (CAST(:code AS varchar) IS NULL OR s.oowncode = :code) AND (s.buysell = :buy OR s.buysell = :sell OR (CAST(:buy AS varchar) IS NULL AND CAST(:sell AS varchar) IS NULL))"
                + " GROUP BY s.oowncode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber, ":code", lcCode, ":buy", tcBuyFilter ?? "", ":sell", tcSellFilter ?? "");
        }

        /// <summary>Collateral statement: the collateral received (collateral) from the clients tcStartCode..tcEndCode (all when
        /// blank) between the dates, of the exchange when given. tcStatus has no column to filter on and is not used.</summary>
        public DataTable getCollStatforRpt(int tnAngle, string tcClientFilter, string tcStartName, string tcEndName, DateTime tdStart, DateTime tdEnd, string tcStatus, string tcExchange,
            string tcStartCode, string tcEndCode)
        {
            return getDataTable("SELECT c.oowncode AS ClientCode, f.fibsacct AS ClientName, c.exchcode AS Exchange, c.instrumenttype AS InstrumentType, c.instnumber AS InstNumber,"
                + " c.instdate AS InstDate, c.expirydate AS ExpiryDate, c.issuebank AS IssueBank, c.collvalue AS CollValue, c.colrecdate AS ReceivedDate"
                + " FROM collateral c LEFT JOIN ldfibs f ON f.firmnumber = c.firmnumber AND f.oowncode = c.oowncode"
                + " WHERE c.firmnumber = :firm AND c.colrecdate BETWEEN :dfrom AND :dto AND (CAST(:scode AS varchar) IS NULL OR c.oowncode >= :scode) AND (CAST(:ecode AS varchar) IS NULL OR c.oowncode <= :ecode)"
                + " AND (CAST(:exch AS varchar) IS NULL OR c.exchcode = :exch) ORDER BY c.oowncode, c.colrecdate",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date, ":scode", tcStartCode ?? "", ":ecode", tcEndCode ?? "", ":exch", tcExchange ?? "");
        }

        /// <summary>WAP details (share in/out): per scrip the quantity bought (in) and sold (out) by the client between
        /// the dates and their weighted average prices.</summary>
        public DataTable getShareIODemat(int tnAngle, DateTime tdStart, DateTime tdEnd, string tcClient, string tcFilter5, string tcFilter6, string tcFilter7, string tcFilter8,
            int tnType, DateTime tdTransactionDate, int tnShowBreakUp, string tdVardate)
        {
            return getDataTable("SELECT s.compcode AS ScripCode, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS InQty,"
                + " round(sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) / nullif(sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END), 0), 4) AS InWAP,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS OutQty,"
                + " round(sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) / nullif(sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END), 0), 4) AS OutWAP"
                + " FROM sauda s WHERE s.firmnumber = :firm AND s.oowncode = :code AND s.dtoftran BETWEEN :dfrom AND :dto GROUP BY s.compcode ORDER BY s.compcode",
                ":firm", moUser.FirmNumber, ":code", tcClient ?? "", ":dfrom", tdStart.Date, ":dto", tdEnd.Date);
        }
    }
}

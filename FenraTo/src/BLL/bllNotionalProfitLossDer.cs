using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Notional profit and loss of open positions and the clients' funds available. The report's
    /// columns hide behind the string table, so the plainest query over the trades (sauda) and closing rates
    /// (ldclosingrate) is written: per client and scrip the bought and sold quantity and value, the net
    /// quantity valued at the latest closing rate, and the notional = sold value - bought value + net x rate.</summary>
    public partial class bllNotionalProfitLossDer : bllBase
    {
        public bllNotionalProfitLossDer(modUser toUser) : base(toUser) { }

        /// <summary>tnWorkArea FRM_NOTIONAL_REPORT: notional P&L of tcClientcode (all clients when blank);
        /// FUND_CLIENTWISE: the ledger balance (credit positive) of tcFundsClientcode. tcFilter gets the client.</summary>
        public DataTable getNotionalProfitLossPDF(int tnWorkArea, string tcClientcode, string tcFundsClientcode, string tcOperatorCriteria, string tcInstrumentCriteria, string tcFilter6, string tcFilter7,
            string tcCashString, string tcFoString, int tnEntireAccounts, bool tlIncludebf, bool tlOptionsatprevclose, ref string tcFilter)
        {
            if (tnWorkArea == (int)SolvoRa.Report.ReportService.PDFType.FUND_CLIENTWISE)
            {
                tcFilter = tcFundsClientcode ?? "";
                return getDataTable("SELECT l.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS FundsAvailable"
                    + " FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode WHERE l.firmnumber = :firm AND l.oowncode = :code GROUP BY l.oowncode",
                    ":firm", moUser.FirmNumber, ":code", tcFundsClientcode ?? "");
            }
            tcFilter = tcClientcode ?? "";
            return getDataTable("SELECT s.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, s.compcode AS ScripCode,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS BuyQty, sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS BuyValue,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS SellQty, sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS SellValue,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NetQty, max(r.nrate) AS ClosingRate,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE -s.quantity * s.final_rat1 END) + sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) * coalesce(max(r.nrate), 0) AS Notional"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " LEFT JOIN ldclosingrate r ON r.firmnumber = s.firmnumber AND r.compcode = s.compcode AND r.drate = (SELECT max(x.drate) FROM ldclosingrate x WHERE x.firmnumber = s.firmnumber AND x.compcode = s.compcode)"
                + " WHERE s.firmnumber = :firm AND (COALESCE(CAST(:code AS varchar), '') = '' OR s.oowncode = :code) GROUP BY s.oowncode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber, ":code", tcClientcode ?? "");
        }
    }
}

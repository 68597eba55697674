using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash / derivative / finance portfolio of one client (CashDerFinPortfolioRpt): an XML file (schema kept) holding,
    /// in the order the report takes them, Portf (stock per scrip as of the end date at the last closing rate up to the
    /// holding date), ELM (ledger balance by age in days, CurBalance/Days), BillAge (debits by age, NPAAmount/Days), VAR,
    /// FOBill, CashBill (the client's trades of the period by day), OpTrade (scrips with a quantity still open), Exwise
    /// (turnover per exchange), MTM, Gross (bought, sold, net per exchange) and Top5 (the five largest holdings by value).
    /// VAR, FO bills and MTM have no tables in the database and stay empty. Its path comes back in tcXMLFileName.</summary>
    public partial class bllCashDerFinPortfolio : bllBase
    {
        public bllCashDerFinPortfolio(modUser toUser) : base(toUser) { }

        public clsZipFile getCashDerFinPortRpt(CashDerFinPortfolioSC toParam, FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, out string tcXMLFileName)
        {
            object[] laArgs = { ":firm", moUser.FirmNumber, ":code", (toParam.OOWNCODE ?? "").Trim(), ":dfrom", toParam.Startdt.Date, ":dto", toParam.Enddt.Date, ":dpoa", toParam.Poadate.Date };
            string lcInner = "SELECT b.compcode AS Scrip, sum(b.quantity) AS Quantity, coalesce((SELECT r.nrate FROM ldclosingrate r"
                + " WHERE r.firmnumber = b.firmnumber AND r.compcode = b.compcode AND r.drate <= :dpoa ORDER BY r.drate DESC LIMIT 1), 0) AS Rate FROM ldbenstock b"
                + " WHERE b.firmnumber = :firm AND b.oowncode = :code AND b.dtoftran <= :dto GROUP BY b.firmnumber, b.compcode";
            string lcHolding = "SELECT x.*, x.Quantity * x.Rate AS Value FROM (" + lcInner + ") x";
            string lcTrades = " FROM sauda s WHERE s.firmnumber = :firm AND s.oowncode = :code AND s.dtoftran BETWEEN :dfrom AND :dto";
            DataSet loSet = new DataSet("Portfolio");
            Add(loSet, "Portf", lcHolding + " ORDER BY x.Scrip", laArgs);
            Add(loSet, "ELM", "SELECT sum(coalesce(l.damount, 0) - coalesce(l.camount, 0)) AS CurBalance, CAST(:dto AS date) - CAST(l.dtoftran AS date) AS Days FROM ledger l"
                + " WHERE l.firmnumber = :firm AND l.oowncode = :code AND l.dtoftran <= :dto GROUP BY 2 ORDER BY 2", laArgs);
            Add(loSet, "BillAge", "SELECT sum(l.damount) AS NPAAmount, CAST(:dto AS date) - CAST(l.dtoftran AS date) AS Days FROM ledger l"
                + " WHERE l.firmnumber = :firm AND l.oowncode = :code AND l.dtoftran <= :dto AND coalesce(l.damount, 0) > 0 GROUP BY 2 ORDER BY 2", laArgs);
            loSet.Tables.Add("VAR");
            loSet.Tables.Add("FOBill");
            Add(loSet, "CashBill", "SELECT s.dtoftran AS TradeDate, sum(s.quantity * s.final_rat1) AS Turnover, sum(coalesce(s.nbrokerage, 0)) AS Brokerage"
                + lcTrades + " GROUP BY s.dtoftran ORDER BY s.dtoftran", laArgs);
            Add(loSet, "OpTrade", "SELECT s.compcode AS Scrip, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS Quantity"
                + lcTrades + " GROUP BY s.compcode HAVING sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) <> 0 ORDER BY s.compcode", laArgs);
            Add(loSet, "Exwise", "SELECT s.exchcode AS Exchange, sum(s.quantity * s.final_rat1) AS Turnover" + lcTrades + " GROUP BY s.exchcode ORDER BY s.exchcode", laArgs);
            loSet.Tables.Add("MTM");
            Add(loSet, "Gross", "SELECT s.exchcode AS Column1, sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS Column2,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS Column3,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE -s.quantity * s.final_rat1 END) AS Column4, sum(coalesce(s.nbrokerage, 0)) AS Column5"
                + lcTrades + " GROUP BY s.exchcode ORDER BY s.exchcode", laArgs);
            Add(loSet, "Top5", "SELECT x.Scrip AS Column1, x.Quantity * x.Rate AS Column2 FROM (" + lcInner + ") x ORDER BY 2 DESC LIMIT 5", laArgs);
            tcXMLFileName = getDownloadPath("DBxml") + "Portfolio_" + getFileName() + ".xml";
            loSet.WriteXml(tcXMLFileName, XmlWriteMode.WriteSchema);
            return new clsZipFile { Path = tcXMLFileName, ZipName = tcXMLFileName, Records = loSet.Tables["Portf"].Rows.Count.ToString() };
        }

        private void Add(DataSet toSet, string tcName, string tcSql, object[] taArgs)
        {
            DataTable loTable = getDataTable(tcSql, taArgs);
            loTable.TableName = tcName;
            toSet.Tables.Add(loTable);
        }
    }
}

using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cost basis and actual profit/loss of the cash segment (MyService's reports): per client and scrip of the
    /// trades (sauda) between the dates, of the exchange / book type when not entire and of the client when one code is
    /// given, the bought and sold quantity and value, the average rates, the profit/loss of what was sold at the average
    /// purchase rate and the quantity left; columns named as CashSegmentCostPriceSC's members. The SQL fragments passed
    /// (sub string, having, firm/product filters, a client filter that is a condition) are not run.</summary>
    public partial class bllCashSegmentCumulative
    {
        public DataTable getCashSegmentCostBasisReport(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcSubstring,
            string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int tnEntireClients, string tcFileExt, string tcOptType, string tcProductfilter,
            int tnShowpendingtrades, int tnFlag)
        {
            return getCostBasis(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tdStartdate, tdEnddate, tnEntireClients == 1 ? "" : tcClientfilter);
        }

        /// <summary>The cost basis of the cost-and-ETR options (MyService.ClientBill): the same rows; the scrip, strike, option and sort
        /// choices show nothing more and are not used.</summary>
        public DataTable getRealCashSegmentCostBasisReport(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcSubstring,
            string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int tnEntireClients, string tcFileExt, string tcOptType, string tcProductfilter,
            int tnShowpendingtrades, string tcScripFilter, int tnStrikeprice, string tcOptiontype, string tcSortorder, int tnAscdesc)
        {
            return getCostBasis(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tdStartdate, tdEnddate, tnEntireClients == 1 ? "" : tcClientfilter);
        }

        /// <summary>The cost basis rows as CashSegmentCostPriceSC items (the WhatsApp short/long term statement).</summary>
        public System.Collections.Generic.List<CashSegmentCostPriceSC> getWACashSegmentCostBasisReportPDF(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode,
            int tnStartsettlement, int tnEndsettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend,
            string tcClientfilter, string tcSubstring, string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int tnEntireClients, string tcFileExt,
            string tcOptType, string tcProductfilter, int tnShowpendingtrades, int tnFlag)
        {
            return FillCashSegmentCostPrice(getCostBasis(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tdStartdate, tdEnddate, tnEntireClients == 1 ? "" : tcClientfilter));
        }

        /// <summary>The cost basis rows; for the net position (PL_TRAN_NETPOSITION) the client list and the cumulative rows are also
        /// written as "p_OutputType.xml" (with schema) in the download folder, the file its report reads.</summary>
        public DataTable getWinActualprofitloss(ModTurnoverSC toParam, string tcOptType, bool tlPdf, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            if (tcOptType == enumReportName.PL_TRAN_NETPOSITION.ToString())
            {
                DataSet loSet = new DataSet();
                loSet.Tables.Add(getClientList(0, "", "", ""));
                loSet.Tables.Add(getCumulative(toParam.tnEntireexchange, toParam.tcExchangecode, toParam.tdStartdate, toParam.tdEnddate, ""));
                p_OutputType = getFileNameWithoutExt();
                loSet.WriteXml(getDownloadPath("", false) + p_OutputType + ".xml", XmlWriteMode.WriteSchema);
            }
            return getCostBasis(toParam.tnEntireexchange, toParam.tcExchangecode, toParam.tnEntirebooktype, toParam.tcBooktypecode, toParam.tdStartdate, toParam.tdEnddate,
                string.IsNullOrWhiteSpace(toParam.tcClientfilter) ? toParam.tcClientFilter : toParam.tcClientfilter);
        }

        /// <summary>The actual profit/loss rows for the preview (getWinActualprofitloss's rows as a DataSet); p_OutputType
        /// is "PDF" (tlPdf) or "XML" when there are rows, else empty (the caller then makes no report).</summary>
        public DataSet getWinActualprofitloss4Preview(ModTurnoverSC toParam, string tcOptType, bool tlPdf, out string p_OutputType)
        {
            DataTable loTable = getWinActualprofitloss(toParam, tcOptType, tlPdf, out p_OutputType);
            p_OutputType = loTable.Rows.Count == 0 ? string.Empty : tlPdf ? "PDF" : "XML";
            return toDataSet(loTable);
        }

        /// <summary>Portfolio position of the client (the code before ":" of tcClient): per scrip the net quantity traded up to the end
        /// date, its cost, the last closing rate up to the market date and the market value.</summary>
        public DataTable getWAPortfolioposition(DateTime tdStartdate, DateTime tdEnddate, int tnFlag3, int tnFlag4, string tcFlag5, string tcFilter6, string tcFilter7,
            string tcClient, int tnFlag9, DateTime tdMarketdate, string tcFirmNumber, string tcCompanyName, int nAccessFrom)
        {
            return getDataTable("SELECT x.*, x.NSTOCKQUANTITY * x.NMARKETRATE AS NMARKETVALUE FROM (SELECT s.oowncode AS CCLIENTCODE, s.compcode AS CSCRIPCODE,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NSTOCKQUANTITY,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE -s.quantity * s.final_rat1 END) AS Cost,"
                + " coalesce((SELECT r.nrate FROM ldclosingrate r WHERE r.firmnumber = s.firmnumber AND r.compcode = s.compcode AND r.drate <= :dmarket"
                + " ORDER BY r.drate DESC LIMIT 1), 0) AS NMARKETRATE FROM sauda s WHERE s.firmnumber = :firm AND s.oowncode = :code AND s.dtoftran <= :dto"
                + " GROUP BY s.firmnumber, s.oowncode, s.compcode) x ORDER BY x.CSCRIPCODE",
                ":firm", moUser.FirmNumber, ":code", (tcClient ?? "").Split(':')[0].Trim(), ":dto", tdEnddate.Date, ":dmarket", tdMarketdate.Date);
        }

        /// <summary>WhatsApp global profit/loss of the client the report header names ("code : name [...]"): per scrip the bought and
        /// sold quantity and value and the profit/loss of what was sold at the average purchase rate, of the cash trades (sauda)
        /// or, for the derivative options (3, 300), of the derivative trades (fosauda), between the dates.</summary>
        public DataTable getWAGlobalProfitLoss(DateTime tdStartdate, DateTime tdEnddate, int tnIncludeCharges, string tcReportHeader, string tcFirmNumber, int nAccessFrom)
        {
            string lcTable = tnIncludeCharges == 3 || tnIncludeCharges == 300 ? "fosauda" : "sauda";
            DataTable loTable = getDataTable("SELECT x.*, CASE WHEN x.BuyQty = 0 THEN 0 ELSE round(x.SellValue - x.SellQty * x.BuyValue / x.BuyQty, 2) END AS ProfitLoss"
                + " FROM (SELECT s.compcode AS Scrip, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS BuyQty,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS BuyValue, sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS SellQty,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS SellValue FROM " + lcTable + " s"
                + " WHERE s.firmnumber = :firm AND s.oowncode = :code AND s.dtoftran BETWEEN :dfrom AND :dto GROUP BY s.compcode) x ORDER BY x.Scrip",
                ":firm", moUser.FirmNumber, ":code", (tcReportHeader ?? "").Split(new[] { " : " }, StringSplitOptions.None)[0].Trim(), ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date);
            loTable.TableName = "TranHeader";
            return loTable;
        }

        /// <summary>The global profit/loss rows with their totals (bought, sold, profit/loss) as a second table.</summary>
        public DataSet getCashSummar(DataTable toTable)
        {
            return getGlobalSummary(toTable, "WA_GlobalCashSummary");
        }

        public DataSet getDervSummary(DataTable toTable)
        {
            return getGlobalSummary(toTable, "WA_GlobalDervSummary");
        }

        private DataSet getGlobalSummary(DataTable toTable, string tcName)
        {
            DataTable loTotal = new DataTable(tcName);
            foreach (string lcColumn in new[] { "BuyValue", "SellValue", "ProfitLoss" }) loTotal.Columns.Add(lcColumn, typeof(decimal));
            loTotal.Rows.Add(toTable.Compute("Sum(BuyValue)", ""), toTable.Compute("Sum(SellValue)", ""), toTable.Compute("Sum(ProfitLoss)", ""));
            DataSet loSet = new DataSet();
            loSet.Tables.Add(toTable.Copy());
            loSet.Tables.Add(loTotal);
            return loSet;
        }

        private DataTable getCostBasis(int tnEntireExchange, string tcExchange, int tnEntireBook, string tcBook, DateTime tdStart, DateTime tdEnd, string tcClient)
        {
            string lcClient = (tcClient ?? "").Trim();
            if (lcClient.IndexOfAny(new[] { ' ', '\'', '=' }) >= 0) lcClient = "";
            DataTable loTable = getDataTable("SELECT x.*, CASE WHEN x.NBUYQUANTITY = 0 THEN 0 ELSE round(x.NBOUGHTAMOUNT / x.NBUYQUANTITY, 4) END AS NPURCHAVG,"
                + " CASE WHEN x.NSELLQUANTITY = 0 THEN 0 ELSE round(x.NSOLDAMOUNT / x.NSELLQUANTITY, 4) END AS NSALESAVG,"
                + " CASE WHEN x.NBUYQUANTITY = 0 THEN 0 ELSE round(x.NSOLDAMOUNT - x.NSELLQUANTITY * x.NBOUGHTAMOUNT / x.NBUYQUANTITY, 2) END AS NPROFITLOSS,"
                + " x.NBUYQUANTITY - x.NSELLQUANTITY AS NSTOCKQUANTITY FROM (SELECT s.oowncode AS CCLIENTCODE, max(f.fibsacct) AS CCLIENTNAME, s.exchcode AS CEXCHCODE,"
                + " s.compcode AS CSCRIPCODE, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS NBUYQUANTITY,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS NBOUGHTAMOUNT,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS NSELLQUANTITY,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS NSOLDAMOUNT"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (:allexch = 1 OR s.exchcode = :exch)"
                + " AND (:allbook = 1 OR s.egroup = :book) AND (COALESCE(CAST(:code AS varchar), '') = '' OR s.oowncode = :code)"
                + " GROUP BY s.oowncode, s.exchcode, s.compcode) x ORDER BY x.CCLIENTCODE, x.CSCRIPCODE",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date, ":allexch", tnEntireExchange, ":exch", (tcExchange ?? "").Trim(),
                ":allbook", tnEntireBook, ":book", (tcBook ?? "").Trim(), ":code", lcClient);
            loTable.TableName = "CostBasis";
            return loTable;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash segment cumulative / trade book / short-long members the services call. The callers read the
    /// report rows by the members of CashSegmentCumulativeSC (XGroupCode client, XAccountName client name,
    /// XGroupDescription scrip) and the table Tradebook; the rest is the plainest query over the trades (sauda)
    /// of the dates, of the exchange when not entire. The SQL fragments passed (main/sub strings, having filter,
    /// firm/product filters) are SQL Server text and are not run.</summary>
    public partial class bllCashSegmentCumulative
    {
        public List<CashSegmentCumulativeSC> FillCashSegment(DataTable loDataTable)
        {
            return bllRowMapper.Fill<CashSegmentCumulativeSC>(loDataTable);
        }

        public List<NotionalProfitLossDerEntity> FillDerBillBreakup(DataTable loDataTable)
        {
            return bllRowMapper.Fill<NotionalProfitLossDerEntity>(loDataTable);
        }

        /// <summary>Clients of the firm (code, name).</summary>
        public DataTable getClientList(int tnBookTypeFilter, string tcSortBy, string tcQuery, string tcFirmFilter)
        {
            return getDataTable("SELECT oowncode AS OOWNCODE, fibsacct AS FIBSACCT, oowncode AS CLIENTCODE, oowncode AS OWNERCODE, oowncode AS tcClientcode, oowncode AS CCLIENT, firmnumber AS CFIRMNUMBER FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber);
        }

        private DataTable getCumulative(int tnEntireExchange, string tcExchange, DateTime tdStart, DateTime tdEnd, string tcClient)
        {
            return getDataTable("SELECT s.oowncode AS XGroupCode, s.oowncode AS CLIENTCODE, s.oowncode AS tcClientcode, s.oowncode AS CCLIENT, max(f.fibsacct) AS XAccountName, max(f.fibsacct) AS xXAccountName, CAST(NULL AS varchar) AS xFAccountName, s.compcode AS XGroupDescription, s.exchcode AS Exchange,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE 0 END) AS BuyQty, sum(CASE WHEN s.buysell = 'B' THEN s.quantity * s.final_rat1 ELSE 0 END) AS BuyValue,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE 0 END) AS SellQty, sum(CASE WHEN s.buysell = 'S' THEN s.quantity * s.final_rat1 ELSE 0 END) AS SellValue,"
                + " sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NetQty"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto AND (:entire = 1 OR s.exchcode = :exch) AND (CAST(:code AS varchar) IS NULL OR s.oowncode = :code)"
                + " GROUP BY s.oowncode, s.compcode, s.exchcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date, ":entire", tnEntireExchange, ":exch", tcExchange ?? "", ":code", tcClient ?? "");
        }

        /// <summary>Cash cumulative position: per client and scrip the bought, sold and net quantity and values.</summary>
        public DataTable getCashCumulativeReport(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring,
            int tnIgnoreexchange, string tchavingfilter, string tcTransactiontype, bool tlIgnorebroughtforward, string tcClientList, int tnIgnoreExtra, int tnMarkethistory,
            DateTime tdMarketdate, string tcFirmFilter, string tcProductfilter, string tcScripFilter, string tcOptType, int tnFlag27, bool tlIncludeCharges, int tnExcludeOptionsbf, int tnFlag30)
        {
            return getCumulative(tnEntireExchange, tcEXchangeCode, tdStartdate, tdEnddate, "");
        }

        /// <summary>Trade book (Tradebook) of the client tcClientfilter (the code before '#' or ',', as getGlobalReport and MyService.GlobalCashFoStatement give it; all when blank):
        /// one row per trade, with the settlement, contract and sort columns its callers sort on.</summary>
        public DataTable getCashPlustTransReport(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring,
            int tnIgnoreexchange, string tchavingfilter, string tcCashTransactiontype, string tcFoTransactiontype, bool tlIgnorebroughtforward, string tcClientfilter, string tcFirmFilter,
            string tcProductfilter, string tcFilter23, string tcOptType, int tnFlag25, int tnFlag26)
        {
            return getDataTable("SELECT s.oowncode AS ClientCode, s.oowncode AS tcClientcode, s.dtoftran AS TradeDate, s.dtoftran AS Trdate, s.exchcode AS Exchange, s.compcode AS ScripCode, s.buysell AS BuySell, s.quantity AS Quantity,"
                + " s.final_rat1 AS Rate, s.quantity * s.final_rat1 AS TradeValue, s.vallan AS server_settno, s.clearing_firm, s.product, s.inst, s.maturity_date, s.call_put, s.exercise_date, s.strike_price, s.vs, s.ccalv FROM sauda s WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " AND (:entire = 1 OR s.exchcode = :exch) AND (CAST(:code AS varchar) IS NULL OR s.oowncode = :code) ORDER BY s.oowncode, s.dtoftran, s.compcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":entire", tnEntireExchange, ":exch", tcEXchangeCode ?? "", ":code", (tcClientfilter ?? "").Split('#', ',')[0].Trim());
        }

        /// <summary>Short/long data: the cumulative rows of each client (all the firm's when tnEntireClients is 1, else those of
        /// tcEntireclient's "client|short," list) written to an XML file (in the download folder,
        /// named after tcBackend and the client); returns the files, one per client.</summary>
        public List<string> getShortLongDataPDF(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcEntireclient, string tcSubstring,
            string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int tnEntireClients, string tcFileExt, string tcOptType, string tcProductfilter, int tnShowpendingtrades)
        {
            List<string> loFiles = new List<string>();
            DataTable loAll = getCumulative(tnEntireExchange, tcEXchangeCode, tdStartdate, tdEnddate, "");
            string[] laChosen = Array.ConvertAll((tcEntireclient ?? "").Split(','), lcRow => String(lcRow.Split('|')[0]));
            foreach (DataRow loClient in loAll.DefaultView.ToTable(true, "XGroupCode").Rows)
            {
                if (tnEntireClients != 1 && Array.IndexOf(laChosen, String(loClient["XGroupCode"])) < 0) continue;
                DataView loView = new DataView(loAll) { RowFilter = "XGroupCode = '" + String(loClient["XGroupCode"]).Replace("'", "''") + "'" };
                DataTable loTable = loView.ToTable("ShortLongData");
                loFiles.Add(XmlFileWriter.DataTableToXml(loTable, (tcBackend ?? "") + "_" + String(loClient["XGroupCode"]) + "_" + getFileName(), true));
            }
            return loFiles;
        }
    }
}

/*
 * Builds two shortage inputs: the settlements open on a date as numbered items, and the
 * probable-shortage table. For the shortage, the query nets sales against purchases per client and
 * scrip, the code subtracts the client's stock and drops rows with nothing short, and
 * SortDataTable, in the class's other part, orders the result. Sorting only sets the default view,
 * so the final ToTable copy is what puts the rows in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllShortageDelivery
    {
        /// <summary>Settlements of the firm open on tdDate (settle.op_date .. cl_date).</summary>
        public List<getSettlementMaster> getSettlementDetailsList(int tnAngle, int tnExchangeGroup, string tcExchange, string tcBookType, int tnSettlement, DateTime tdDate, string tcOption)
        {
            List<getSettlementMaster> loList = new List<getSettlementMaster>();
            // A null or empty exchange makes the exchange filter true, so settlements of every
            // exchange are listed.
            DataTable loTable = getDataTable("SELECT exchcode, groupcode, groupname, vallan FROM settle WHERE firmnumber = :firm AND :dt BETWEEN op_date AND cl_date AND (COALESCE(CAST(:exch AS varchar), '') = '' OR exchcode = :exch) ORDER BY exchcode, groupcode, vallan",
                ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":exch", tcExchange ?? "");
            int lnRow = 0;
            // RowId counts from 1 in the query's order.
            foreach (DataRow loRow in loTable.Rows)
                loList.Add(new getSettlementMaster { RowId = ++lnRow, EXCHCODE = String(loRow["exchcode"]), GROUPCODE = String(loRow["groupcode"]), GROUPNAME = String(loRow["groupname"]), VALLAN = Int32(loRow["vallan"]) });
            return loList;
        }

        /// <summary>Probable shortage of the settlement: per client and scrip the quantity sold net of purchases in the
        /// settlement (sauda) less the client's stock (ldbenstock); rows with a shortage only.</summary>
        public DataTable getProbableShortageRpt(ShortageDeliveryEntity toShortage, int tnAccessFrom)
        {
            // Purchases count as negative quantity: sold 100 and bought 30 gives NSOLDQTY 70, and
            // a stock of 50 then leaves a shortage of 20.
            DataTable loTable = getDataTable("SELECT s.oowncode AS CCLIENTCODE, max(f.fibsacct) AS CCLIENTNAME, s.exchcode AS CEXCHCODE, s.compcode AS CSCRIPCODE, max(s.vallan) AS NSETTLEMENT,"
                + " sum(CASE WHEN s.buysell = 'S' THEN s.quantity ELSE -s.quantity END) AS NSOLDQTY,"
                + " coalesce((SELECT sum(b.quantity) FROM ldbenstock b WHERE b.firmnumber = s.firmnumber AND b.oowncode = s.oowncode AND b.compcode = s.compcode), 0) AS NBENQTY"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.exchcode = :exch AND s.vallan = :sett GROUP BY s.firmnumber, s.oowncode, s.exchcode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", moUser.FirmNumber, ":exch", toShortage.ExchangeCode ?? "", ":sett", Convert.ToString(toShortage.Settlement));
            loTable.Columns.Add("NSHORTQTY", typeof(decimal));
            foreach (DataRow loRow in loTable.Rows) loRow["NSHORTQTY"] = Decimal(loRow["NSOLDQTY"]) - Decimal(loRow["NBENQTY"]);
            // Select returns a separate array, so rows can be removed while looping over it; net
            // buyers and fully covered rows go.
            foreach (DataRow loRow in loTable.Select("NSHORTQTY <= 0")) loTable.Rows.Remove(loRow);
            // ToTable copies the view in its sort order into a new table named ProbableShortage.
            return SortDataTable(loTable, toShortage.OrderBy).DefaultView.ToTable("ProbableShortage");
        }
    }
}

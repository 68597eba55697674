/*
 * Adds a rounding overload of the cost basis report that fetches the rows through the other
 * overload and then rounds every non-null decimal cell in place.
 */
using System;
using System.Data;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>The cost basis rows (as the overload without it) with every decimal value rounded to Decmialval places.</summary>
        public DataTable getCashSegmentCostBasisReport(int tnEntireExchange, string tcEXchangeCode, int tnEntirebooktype, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement,
            DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcSubstring,
            string tchavingfilter, string tcFirmFilter, int tnMarkethistory, DateTime tdMarketdate, int tnEntireClients, string tcFileExt, string tcOptType, string tcProductfilter,
            int Decmialval)
        {
            // The two trailing zeros make the call resolve to the 24-argument overload rather than
            // to this one.
            DataTable ldt = getCashSegmentCostBasisReport(tnEntireExchange, tcEXchangeCode, tnEntirebooktype, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tdStartdate, tdEnddate,
                tnIgnorefirmnumber, tnAngleselection, tnDatasessionid, tcBackend, tcClientfilter, tcSubstring, tchavingfilter, tcFirmFilter, tnMarkethistory, tdMarketdate, tnEntireClients,
                tcFileExt, tcOptType, tcProductfilter, 0, 0);
            // Only columns typed decimal are touched. DBNull cells are skipped because the cast
            // would fail on them. Math.Round rounds midpoints to even by default, so with
            // Decmialval 2 the value 123.4567 becomes 123.46 and 2.345 becomes 2.34.
            foreach (DataRow loRow in ldt.Rows)
                foreach (DataColumn loCol in ldt.Columns)
                    if (loCol.DataType == typeof(decimal) && loRow[loCol] != DBNull.Value) loRow[loCol] = Math.Round((decimal)loRow[loCol], Decmialval);
            return ldt;
        }
    }
}

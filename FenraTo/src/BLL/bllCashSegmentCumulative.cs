/*
 * Turns the tables the report services write into report row lists. FillAccounts and
 * FillArbiCashDerSegment each build one row object per DataRow and read every member through Col.
 * Because of Col, a column the table lacks leaves that member null instead of throwing. Both
 * return null for a null table and an empty list for a table with no rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Cash segment cumulative / net position business class: maps the tables the report
    /// services write to XML onto the report rows (columns named as the row members).</summary>
    public partial class bllCashSegmentCumulative : bllBase
    {
        public bllCashSegmentCumulative(modUser toUser) : base(toUser) { }

        public List<getClientlisttable> FillAccounts(DataTable loDataTable)
        {
            if (loDataTable == null) return null;
            return loDataTable.Rows.Cast<DataRow>().Select(r => new getClientlisttable
            {
                CID = Col(r, "CID"),
                FIBSACCT = Col(r, "FIBSACCT"),
                BRCODE = Col(r, "BRCODE"),
                OOWNCODE = Col(r, "OOWNCODE"),
                CTERMCODE = Col(r, "CTERMCODE"),
                Address1 = Col(r, "Address1"),
                Address2 = Col(r, "Address2"),
                Address3 = Col(r, "Address3"),
                CityName = Col(r, "CityName"),
                PinCode = Col(r, "PinCode"),
                Country = Col(r, "Country")
            }).ToList();
        }

        public List<getArbitrageCashDerivative> FillArbiCashDerSegment(DataTable loDataTable)
        {
            if (loDataTable == null) return null;
            return loDataTable.Rows.Cast<DataRow>().Select(r => new getArbitrageCashDerivative
            {
                CCLIENTID = Col(r, "CCLIENTID"),
                CCLIENTNAME = Col(r, "CCLIENTNAME"),
                CBRANCHCODE = Col(r, "CBRANCHCODE")
            }).ToList();
        }

        /// <summary>
        /// Contains is checked first because the DataRow indexer throws ArgumentException for a
        /// column name the table lacks. For example, a table holding only CID and OOWNCODE gives
        /// accounts whose other nine members are null.
        /// </summary>
        private static string Col(DataRow toRow, string tcColumn)
        {
            return toRow.Table.Columns.Contains(tcColumn) ? String(toRow[tcColumn]) : null;
        }
    }
}

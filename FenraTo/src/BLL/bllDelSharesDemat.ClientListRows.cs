using System;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllDelSharesDemat
    {
        /// <summary>The clients of the delivery of shares to demat (MyService.GetDelSharesDematName; it reads only the row count): the
        /// firm's clients (ldfibs) with trades (sauda). The angle, sorting, settlement strings (SQL fragments) and POA date are not run.</summary>
        public DataTable getClientListDt(string ClientAngleSelection, string SortingBy, string CashString, string FoString, string tdPoadate)
        {
            return getDataTable("SELECT f.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME FROM ldfibs f WHERE f.firmnumber = :firm"
                + " AND EXISTS (SELECT 1 FROM sauda s WHERE s.firmnumber = f.firmnumber AND s.oowncode = f.oowncode) ORDER BY f.oowncode", ":firm", moUser.FirmNumber);
        }

        /// <summary>The rows of the delivery of shares to demat (saved as "DelvSharesDemat", read back by FillDelSharesDemat): the trades
        /// (sauda) of the transaction date per client, scrip and side, quantity and value summed, client OOWNCODE when given. The client and
        /// scrip filters (SQL fragments) are not run.</summary>
        public DataTable getDelSharesDematDt(DelSharesDematCriteria toCriteria)
        {
            return getDataTable("SELECT s.oowncode AS \"ClientCode\", f.fibsacct AS \"ClientName\", s.exchcode AS \"exchange\", s.compcode AS \"ScripCode\", s.buysell AS \"BuySell\","
                + " SUM(s.quantity) AS \"DelQty\", SUM(s.quantity * s.final_rat1) AS \"DelValue\" FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode"
                + " WHERE s.firmnumber = :firm AND s.dtoftran = :dt AND (COALESCE(CAST(:client AS varchar), '') = '' OR s.oowncode = :client)"
                + " GROUP BY s.oowncode, f.fibsacct, s.exchcode, s.compcode, s.buysell ORDER BY 1, 4, 5",
                ":firm", moUser.FirmNumber, ":dt", toCriteria.TransactionDate.Date, ":client", toCriteria.OOWNCODE ?? "");
        }
    }
}

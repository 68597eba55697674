/*
 * Builds SQL text in Oracle syntax for two client lists used for letters, runs each through
 * ExecuteDataTable and returns the resulting DataTable. Both query methods follow the same
 * sequence: append clauses to a StringBuilder, set the ref message to "OK", optionally append the
 * SQL to that message, then execute. On any exception they return null and put the stack trace and
 * the SQL built so far in the message. A static helper turns a loose comma list into a
 * parenthesized list of single-quoted SQL literals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Normalizes a list into SQL literal form. For example, " (a, 'b''c',,d) " loses its outer
        /// parentheses, splits into four pieces, drops the empty piece and yields
        /// "('a','b''c','d')". Blank input yields "()".
        /// </summary>
        private static string BuildQuotedInList(string lcList)
        {
            string lcBody = lcList.Trim();
            if (lcBody.Length >= 2 && lcBody.StartsWith("(") && lcBody.EndsWith(")"))
            {
                // Only one outer pair is removed, and only when both ends are present.
                lcBody = lcBody.Substring(1, lcBody.Length - 2);
            }
            var loItems = lcBody.Split(',')
                .Select(s => s.Trim())
                .Where(s => s.Length > 0)
                .Select(s =>
                {
                    if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                    {
                        s = s.Substring(1, s.Length - 2).Replace("''", "'");
                    }
                    return "'" + s.Replace("'", "''") + "'";
                });
            return "(" + string.Join(",", loItems) + ")";
        }
        /// <summary>
        /// Returns active ('A') clients of one firm whose account opening date lies between the two
        /// bounds, one row per distinct client, ordered by client id.
        /// </summary>
        public DataTable GetClientListForDormentLetter(long vFirmnumber, DateTime vFROMDATE, DateTime vTODATE, ref string lcErrorMessage, bool lbReturnError = false)
        {
            System.Text.StringBuilder loStr = null;
            try
            {
                loStr = new System.Text.StringBuilder();
                loStr.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                loStr.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblclmast.cclientstatus,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate ");
                loStr.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                loStr.AppendLine(" where tblclmast.cclientstatus='A' ");
                loStr.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // Both bounds go into the SQL as dd/MM/yyyy text, so any time of day in the
                // parameters is dropped and each bound is midnight of its day.
                loStr.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", vFROMDATE.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ", vTODATE.ToString("dd/MM/yyyy"));
                // The (+) outer join keeps clients that have no matching status row; their status
                // description is then null.
                loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loStr.AppendLine("and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStr.AppendLine("and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loStr.AppendFormat(" and tblclmast.nfirmnumber =tblcldetails.nfirmnumber ");
                loStr.AppendFormat(" and tblclmast.cClientBoId =tblcldetails.cClientBoId ");

                loStr.AppendLine(" order by tblclmast.cclientboid");

                lcErrorMessage = "OK";

                // With lbReturnError, the message becomes "OK" followed directly by the SQL, so it
                // no longer equals exactly "OK".
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the stack trace, a space, then whatever SQL had been appended
                // when the exception occurred.
                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns one firm's clients that have an update row in tblclupdated uploaded within the
        /// date range, joined to master, details and status, ordered by name.
        /// </summary>
        public DataTable GetClientListForClientModifyLetter(int vFirmnumber, DateTime vFromDate, DateTime vToDate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            System.Text.StringBuilder loStr = null;
            try
            {
                loStr = new System.Text.StringBuilder();

                // nvl turns a null name into a single space, so those rows still carry a string
                // and sort together.
                loStr.AppendLine("select distinct nvl(tblclmast.cclientname, ' ') as cclientname,  ");
                loStr.AppendLine(" tblclmast.nfirmnumber,tblclupdated.cclientboid,  tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                loStr.AppendFormat(" from tblclupdated, tblclmast,  tblcldetails,tbldpstatus where tblclupdated.nfirmnumber = {0} ", vFirmnumber);
                loStr.AppendLine(" and tblclupdated.cclientboid = tblclmast.cclientboid ");
                loStr.AppendLine(" and tblclupdated.nfirmnumber = tblclmast.nfirmnumber ");
                // tblcldetails adds no columns, and distinct collapses the repeats it can cause.
                loStr.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loStr.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loStr.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // duploadedon is cut to its day before the comparison, so the whole end day
                // counts. An upload on 15/03 at 14:30 with vToDate 15/03 passes, because 15/03 <=
                // 15/03.
                loStr.AppendFormat(" and (to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') >= to_date('{0}', 'dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                loStr.AppendFormat(" and  to_date(to_char(tblclupdated.duploadedon, 'dd/mm/yyyy'), 'dd/mm/yyyy') <= to_date('{0}', 'dd/mm/yyyy')) ", vToDate.ToString("dd/MM/yyyy"));
                
                loStr.AppendLine(" order by cclientname ");

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + loStr.ToString();
                }

                return ExecuteDataTable(loStr.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString() + ' ' + loStr.ToString();
                return null;
            }
        }
    }
}

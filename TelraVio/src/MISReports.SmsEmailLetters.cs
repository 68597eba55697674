/*
 * Builds SQL query text for three reports: clients with SMS sent in a date range, clients with
 * mails in a date range, and the mail log itself with optional client filters. The queries use
 * Oracle syntax (to_date, initcap and (+) outer joins) and run through ExecuteDataTable. Every
 * caller-supplied string passes through QuoteSqlText or QuoteSqlTextList before it is put between
 * quotes. Numbers and dates are written straight into the text, with dates formatted as dd/MM/yyyy
 * to match the 'dd/mm/yyyy' mask.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Doubles each single quote so that the value can sit inside a '...' SQL literal, for
        /// example O'Neil becomes O''Neil. Null passes through as null, and string.Format then
        /// writes it as an empty literal.
        /// </summary>
        private static string QuoteSqlText(string lcValue)
        {
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list, with or without parentheses and quotes, into a quoted SQL
        /// IN list. For example, " ('A01','O''B', C9) " is trimmed and unwrapped, then each item is
        /// unquoted and re-quoted, giving ('A01','O''B','C9'). A comma inside a quoted item still
        /// splits it. Null input throws on Trim, and an empty list yields (''), so the caller only
        /// passes non-blank text.
        /// </summary>
        private static string QuoteSqlTextList(string lcValues)
        {
            string lcList = lcValues.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
                lcList = lcList.Substring(1, lcList.Length - 2);
            List<string> lcItems = new List<string>();
            foreach (string lcPart in lcList.Split(','))
            {
                string lcItem = lcPart.Trim();
                // Only strips quotes that wrap the whole item, then un-doubles the inner quotes.
                // This stops already-escaped text from being doubled twice by QuoteSqlText.
                if (lcItem.Length >= 2 && lcItem.StartsWith("'") && lcItem.EndsWith("'"))
                    lcItem = lcItem.Substring(1, lcItem.Length - 2).Replace("''", "'");
                lcItems.Add("'" + QuoteSqlText(lcItem) + "'");
            }
            return "(" + string.Join(",", lcItems) + ")";
        }

        /// <summary>
        /// Returns active clients that have at least one SMS row sent between the two dates,
        /// optionally narrowed to one client. On any exception it returns null and puts the stack
        /// trace in lcErrorMessage instead of throwing.
        /// </summary>
        public DataTable GetClientListForSMSLetter(
            int lnFirmNumber,
            DateTime ldFromDate,
            DateTime ldToDate,
            string lcclientboid,
            ref string lcErrorMessage)
        {
            StringBuilder StringBuilderSQLString = null;
            try
            {
                StringBuilderSQLString = new StringBuilder();
                // Distinct is needed because the join to tblsmsdetail yields one row per SMS, and
                // each client should appear once.
                StringBuilderSQLString.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                StringBuilderSQLString.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                StringBuilderSQLString.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblsmsdetail ");
                StringBuilderSQLString.AppendLine(" where tblclmast.cclientstatus='A' ");
                // With the outer join, a status missing from tbldpstatus still keeps the client,
                // with a null description.
                StringBuilderSQLString.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                StringBuilderSQLString.AppendLine(" and tblsmsdetail.nfirmnumber = tblclmast.nfirmnumber  ");
                StringBuilderSQLString.AppendLine(" and tblsmsdetail.cClientBoId = tblclmast.cClientBoId  ");
                StringBuilderSQLString.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                StringBuilderSQLString.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId  ");
                // AppendFormat adds no line break, so the leading spaces in this and the next
                // fragment keep the SQL tokens apart.
                StringBuilderSQLString.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // The to_char/to_date round trip drops the time of DSENDONDATE. Both bounds
                // therefore compare whole days, and a send at 18:00 on the to-date is included.
                StringBuilderSQLString.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}','dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy")));
                StringBuilderSQLString.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}','dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                    StringBuilderSQLString.AppendLine(string.Format(" and  tblclmast.cClientBoId = '{0}' ", QuoteSqlText(lcclientboid)));
                StringBuilderSQLString.AppendLine(" order by tblclmast.cclientboid");
                // The message is set before the query runs. If the query fails, the catch block
                // replaces it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(StringBuilderSQLString.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Reads the mail log (tblmailer) for one firm and a mailer-date range, joined to client
        /// and branch names. Each optional filter is added only when its inputs are non-blank and,
        /// for the code, name and list filters, when its matching flag is set. Unlike the other two
        /// methods, a failure is rethrown after lcErrorMessage is filled in.
        /// </summary>
        public DataTable GetDataForEMAILSTATUS(
            long vFirmnumber,
            string vBranchcode,
            string vFamilyFromcode,
            string vFamilyTocode,
            bool Iscode,
            string vClientCodeFrom,
            string vClientCodeTo,
            bool IsAlpha,
            string vClientNameFrom,
            string vClientNameTo,
            bool IsNone,
            string vClientUds,
            DateTime vFromdate,
            DateTime vTodate,
            string vCLIENTSTATUS,
            int vSortorder,
            ref string lcErrorMessage,
            bool lbReturnError = false)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string lcFilter = string.Empty;
            string lcOrderBy = string.Empty;
            DataTable dataTable;
            try
            {
                int lnSortOrder = vSortorder;
                // Picks the ORDER BY clause. For example, 2 sorts by branch name, then client
                // name, then id. Any value outside 0–3 sorts like 1, by client id alone.
                switch (lnSortOrder)
                {
                    case 0:
                        lcOrderBy = "  order by cclientname,tblmailer.cclientboid ";
                        break;
                    case 1:
                        lcOrderBy = "  order by tblmailer.cclientboid ";
                        break;
                    case 2:
                        lcOrderBy = "order by cbranchname,cclientname,tblmailer.cclientboid ";
                        break;
                    case 3:
                        lcOrderBy = " order by cbranchname,tblmailer.cclientboid ";
                        break;
                    default:
                        lcOrderBy = "  order by tblmailer.cclientboid ";
                        break;
                }
                // Each filter starts with "and" so the pieces can be chained and appended after
                // the fixed WHERE conditions.
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                    lcFilter = string.Format(" and tblclmast.cbranchcode = '{0}' ", QuoteSqlText(vBranchcode));
                // Ranges are inclusive string comparisons, and a range is applied only when both
                // bounds are given. With family codes F01 and F05, F03 is matched, as is any
                // longer code that sorts between them.
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                    lcFilter += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", QuoteSqlText(vFamilyFromcode), QuoteSqlText(vFamilyTocode));
                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) && !string.IsNullOrWhiteSpace(vClientCodeTo) && Iscode)
                    lcFilter += string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' )", QuoteSqlText(vClientCodeFrom), QuoteSqlText(vClientCodeTo));
                if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo) && IsAlpha)
                    lcFilter += string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' )", QuoteSqlText(vClientNameFrom), QuoteSqlText(vClientNameTo));
                // The explicit client list is used only when IsNone is set. It becomes an IN
                // clause.
                if (!string.IsNullOrWhiteSpace(vClientUds) && IsNone)
                    lcFilter += string.Format(" And  Tblclmast.Cclientboid in {0} ", QuoteSqlTextList(vClientUds));
                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                    lcFilter += string.Format(" and tblclmast.cclientstatus='{0}' ", QuoteSqlText(vCLIENTSTATUS));
                stringBuilder.AppendLine("select tblmailer.NFIRMNUMBER,tblmailer.DMAILERDATE,tblmailer.DTRANSACTIONDATE, ");
                stringBuilder.AppendLine("       tblmailer.CSENDER,tblmailer.CCLIENTBOID,tblmailer.NREPORTCODE,  ");
                stringBuilder.AppendLine("       tblmailer.CREPORTNAME,tblmailer.CFILENAME,tblmailer.CENTRYID,  ");
                stringBuilder.AppendLine("       tblclmast.cclientname,tblbrmast.cbranchname,tblclmast.cbranchcode  ");
                stringBuilder.AppendLine("  from tblmailer tblmailer, tblclmast tblclmast, tblbrmast  ");
                stringBuilder.AppendLine(string.Format(" where tblmailer.nfirmnumber =   {0} ", vFirmnumber));
                stringBuilder.AppendLine("   and tblmailer.nfirmnumber = tblclmast.nfirmnumber  ");
                stringBuilder.AppendLine("   and tblmailer.cclientboid = tblclmast.cclientboid  ");
                stringBuilder.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                stringBuilder.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                // dmailerdate is compared without stripping its time, so each bound is midnight of
                // the given day.
                stringBuilder.AppendLine(string.Format(" and tblmailer.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                stringBuilder.AppendLine(string.Format(" and tblmailer.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcFilter))
                    stringBuilder.AppendLine(string.Format("{0}", lcFilter));
                stringBuilder.AppendLine(string.Format("{0}", lcOrderBy));
                lcErrorMessage = "OK";
                dataTable = ExecuteDataTable(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not the exception message. The SQL text is
                // appended only when lbReturnError is true.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + stringBuilder.ToString();
                // Rethrowing keeps the original stack. A caller that catches the exception still
                // receives the filled-in lcErrorMessage through the ref parameter.
                throw;
            }
            return dataTable;
        }

        /// <summary>
        /// Returns each client with at least one mail between the two dates, optionally filtered by
        /// client status and a single client id. Unlike the SMS list, no status is forced, so
        /// inactive clients appear unless vCLIENTSTATUS is given. On error it returns null with the
        /// stack trace in lcErrorMessage.
        /// </summary>
        public DataTable GetClientListForEmailLetter(
            int lnFirmNumber,
            DateTime ldFromDate,
            DateTime ldToDate,
            string vCLIENTSTATUS,
            string lcclientboid,
            ref string lcErrorMessage)
        {
            StringBuilder stringBuilder = null;
            try
            {
                stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                stringBuilder.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                stringBuilder.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblmailer ");
                // The WHERE keyword stands alone here so that the join conditions that follow can
                // each begin with "and", except the first.
                stringBuilder.AppendLine(" where ");
                stringBuilder.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                stringBuilder.AppendLine(" and tblmailer.nfirmnumber = tblclmast.nfirmnumber ");
                stringBuilder.AppendLine(" and tblmailer.cClientBoId = tblclmast.cClientBoId ");
                stringBuilder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                stringBuilder.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId ");
                stringBuilder.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                stringBuilder.AppendLine(string.Format(" and tblmailer.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy")));
                stringBuilder.AppendLine(string.Format(" and tblmailer.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                    stringBuilder.AppendLine(string.Format(" and  tblclmast.cClientBoId = '{0}' ", QuoteSqlText(lcclientboid)));
                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                    stringBuilder.AppendLine(string.Format(" and tblclmast.cclientstatus='{0}' ", QuoteSqlText(vCLIENTSTATUS)));
                // The client-id order gives the same row sequence as the SMS list for the same
                // clients.
                stringBuilder.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return ExecuteDataTable(stringBuilder.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
    }
}

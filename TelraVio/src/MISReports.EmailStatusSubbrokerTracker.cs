/*
 * Builds Oracle-dialect SQL text for client lists, SMS and e-mail send status, mailer dispatch,
 * and per-client debit/credit transaction counts. Each statement runs through
 * base.ExecuteDataTable, and the resulting DataTable is handed back. Every public method follows
 * the same path: an optional filter is added as a text fragment only when its inputs are
 * non-blank, string values pass through SqlQuoteEscape first, and dates are written as
 * day/month/year text for to_date. The methods share no state and each builds its own
 * StringBuilder, so they can be called in any order. Errors come back through the ref
 * lcErrorMessage; the two client-list methods return null, and the others rethrow.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;



namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal: ab'c becomes
        /// ab''c, which the database reads back as ab'c. A null input returns null, and
        /// string.Format writes null as nothing, so a null value ends up as the empty literal ''.
        /// </summary>
        private static string SqlQuoteEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists distinct active clients of one firm that have at least one SMS detail row sent
        /// between ldFromDate and ldToDate. The list can be narrowed to one client, or to the
        /// branches a branch-login user may see. On success lcErrorMessage is "OK". On any
        /// exception it holds the stack trace and the method returns null instead of throwing, so
        /// callers must check for null.
        /// </summary>
        public DataTable GetClientListForSMSLetter(int lnFirmNumber, DateTime ldFromDate, DateTime ldToDate
         , string lcclientboid,bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder sb = null;
            try
            {

                sb = new StringBuilder();
                // distinct is needed because the join to tblsmsdetail yields one row per SMS sent,
                // so a client with five messages in the range would otherwise appear five times.
                sb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                sb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                sb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblsmsdetail ");
                // Only clients with status 'A' are listed here. The e-mail letter list below
                // treats status as an optional filter instead.
                sb.AppendLine(" where tblclmast.cclientstatus='A' ");
                // The (+) marks tbldpstatus as the optional side of an Oracle outer join, so a
                // client whose status has no description row still appears, with a null
                // cdpstatusdescription.
                sb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sb.AppendLine(" and tblsmsdetail.nfirmnumber = tblclmast.nfirmnumber  ");
                sb.AppendLine(" and tblsmsdetail.cClientBoId = tblclmast.cClientBoId  ");
                sb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                sb.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId  ");
                // AppendFormat adds no line break, so the leading space of the next fragment is
                // what keeps the SQL tokens apart.
                sb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // Passing DSENDONDATE through to_char and back through to_date drops its time of
                // day, so a message sent late on ldToDate still passes the upper bound. The .NET
                // mask uses MM for month, since mm would mean minutes. The '/' in a .NET custom
                // format is the current culture's date separator, so the text fits the Oracle mask
                // only where that separator is '/'.
                sb.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}','dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy")));
                sb.AppendLine(string.Format(" and to_date(to_char(tblsmsdetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}','dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy")));
                // A blank or whitespace-only client id means every client of the firm.
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                {
                    sb.AppendLine(string.Format(" and  tblclmast.cClientBoId = '{0}' ", SqlQuoteEscape(lcclientboid)));
                }
                // The subquery's opening parenthesis is closed only by the second fragment, so
                // both fragments must always be appended together. The allowed branches are the
                // user's own tblInternetUser branches for the financial year, combined by union
                // with the tbliesubbranch rows flagged Callowdplogin='Y'. vFinancialyear and
                // vUsername are not checked for blankness, so a null value becomes ''.
                if (vIsBranchlogin)
                {
                    sb.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlQuoteEscape(vFinancialyear), lnFirmNumber, SqlQuoteEscape(vUsername));
                    sb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, SqlQuoteEscape(vUsername));
                }
                sb.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return base.ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept here, not ex.Message.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns e-mail send-status rows from tblemaildetail for one firm and date range, joined
        /// to the client master for the client name. Optional filters are first collected in
        /// lcWhereRange and then appended after the fixed joins. On success lcErrorMessage is "OK",
        /// or "OK" followed by the query text when lbReturnError is set, so a caller comparing it
        /// to "OK" only gets a match when lbReturnError is false. Exceptions are rethrown after the
        /// message is set.
        /// </summary>
        public DataTable GetDataForEmailTranSTATUS(long vFirmnumber, string vBranchcode, string vFamilyFromcode, string vFamilyTocode, bool Iscode, string vClientCodeFrom, string vClientCodeTo,
          bool IsAlpha, string vClientNameFrom, string vClientNameTo, bool IsNone, string vClientUds, DateTime vFromdate, DateTime vTodate, string vCLIENTSTATUS, string vnsmsoutputtype
          , bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            string lcWhereRange = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcWhereRange = string.Format(" and tblclmast.cbranchcode = '{0}' ", SqlQuoteEscape(vBranchcode));
                }

                // A range filter applies only when both bounds are given; one blank bound drops
                // that filter entirely. The comparison is textual: cfamilycode from 'A' to 'C'
                // keeps 'B7' and 'C' but not 'C1', which sorts after 'C'.
                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcWhereRange += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", SqlQuoteEscape(vFamilyFromcode), SqlQuoteEscape(vFamilyTocode));
                }

                if (!string.IsNullOrWhiteSpace(vClientCodeFrom) && !string.IsNullOrWhiteSpace(vClientCodeTo))
                {
                    // Iscode, IsAlpha and IsNone each switch on their filter only when its inputs
                    // are already non-blank. With blank inputs nothing is added, whatever the flag
                    // says.
                    if (Iscode)
                    {
                        lcWhereRange += string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' )", SqlQuoteEscape(vClientCodeFrom), SqlQuoteEscape(vClientCodeTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo))
                {
                    if (IsAlpha)
                    {
                        lcWhereRange += string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' )", SqlQuoteEscape(vClientNameFrom), SqlQuoteEscape(vClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vClientUds))
                {
                    if (IsNone)
                    {
                        // The ToQuotedInList result is written straight after in, with no added
                        // parentheses, so the statement is valid only if that result is a complete
                        // parenthesized list.
                        lcWhereRange += string.Format(" And  Tblclmast.Cclientboid in {0} ", ToQuotedInList(vClientUds));
                    }
                }

                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                {
                    lcWhereRange += string.Format(" and tblclmast.cclientstatus='{0}' ", SqlQuoteEscape(vCLIENTSTATUS));

                }
                if (!string.IsNullOrWhiteSpace(vnsmsoutputtype))
                {
                    // The value is written as one quoted literal after in, so a row matches only
                    // when nsmsoutputtype equals that whole string.
                    lcWhereRange += string.Format(" and tblemaildetail.nsmsoutputtype in '{0}' ", SqlQuoteEscape(vnsmsoutputtype));
                }
                if (vIsBranchlogin)
                {
                    lcWhereRange += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlQuoteEscape(vFinancialyear), vFirmnumber, SqlQuoteEscape(vUsername));
                    lcWhereRange += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, SqlQuoteEscape(vUsername));
                }

                lcQuery.AppendLine("  select tblemaildetail.CCLIENTBOID, ");
                lcQuery.AppendLine("  tblclmast.cclientname, ");
                lcQuery.AppendLine("  tblemaildetail.DSENDONDATE, ");
                lcQuery.AppendLine("  tblemaildetail.CSMSSENDTONUMBER, ");
                lcQuery.AppendLine("  tblemaildetail.CINSTRUCTIONREFERENCENO, ");
                lcQuery.AppendLine("  tblemaildetail.CSENDBYUSER, ");
                lcQuery.AppendLine("  tblemaildetail.cserialno as CSERIALNO, ");
                lcQuery.AppendLine("  tblemaildetail.CMESSAGEDESCRIPTION, ");
                lcQuery.AppendLine("  tblemaildetail.CRETURNMESSAGE, ");
                // This is a constant column, so every row reports NSMSPROVIDER as 0 whatever the
                // stored data holds.
                lcQuery.AppendLine("  0 as NSMSPROVIDER, ");
                lcQuery.AppendLine("  tblemaildetail.NRETURNSTATUS ");
                lcQuery.AppendLine("  from tblemaildetail tblemaildetail, tblclmast tblclmast ");
                // The firm condition opens the where clause, so every later fragment can begin
                // with and.
                lcQuery.AppendLine(string.Format("  where tblemaildetail.nfirmnumber = {0} ", vFirmnumber));
                lcQuery.AppendLine("   and tblemaildetail.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("   and tblemaildetail.cclientboid = tblclmast.cclientboid ");
                // This uses the same time-dropping comparison as the SMS list, applied to the
                // e-mail send date.
                lcQuery.AppendLine(string.Format(" and to_date(to_char(tblemaildetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                lcQuery.AppendLine(string.Format(" and to_date(to_char(tblemaildetail.DSENDONDATE,'dd/mm/yyyy'),'dd/mm/yyyy') <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                // Each filter fragment starts with its own and, so lcWhereRange can follow the
                // fixed conditions directly.
                if (!string.IsNullOrWhiteSpace(lcWhereRange))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcWhereRange));
                }

                lcQuery.AppendLine(" order by tblclmast.cclientname ");
                lcErrorMessage = "OK";
                // The query text is added only on request, because it makes the message differ
                // from plain "OK".
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                return base.ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // The message is set before throw rethrows the same exception. A caller that
                // catches it and reads lcErrorMessage sees the stack trace, plus the failing query
                // when lbReturnError is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Returns mailer dispatch rows for one firm and date range. vCLIENTSTATUS doubles as a
        /// mode switch. The exact strings "Branch" or "Family" select the branch-level or
        /// family-level mailer tables and ignore every other filter and vSortorder. Any other
        /// non-blank value is used as a client status filter on client-level mailers. The check is
        /// case-sensitive, so "branch" becomes a status filter. The error message and rethrow
        /// follow the e-mail transaction method, except success never adds the query text.
        /// </summary>
        public DataTable GetDataForEMAILSTATUS(long vFirmnumber, string vBranchcode,
              string vFamilyFromcode, string vFamilyTocode, bool Iscode, string vClientCodeFrom, string vClientCodeTo,
              bool IsAlpha, string vClientNameFrom, string vClientNameTo, bool IsNone, string vClientUds, DateTime vFromdate
              , DateTime vTodate, string vCLIENTSTATUS, int vSortorder
          , bool vIsBranchlogin, string vFinancialyear, string vUsername
          , ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            string lcWhereRange = string.Empty;
            string lcOrderClause = string.Empty;
            // This flag is set once a branch or family query is built, so the client-level query
            // below is skipped.
            bool lbQueryBuilt = false;

            DataTable ldt;
            try
            {
                #region Fetch Family and Branch Wise Recs
                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                {
                    if (vCLIENTSTATUS == "Branch" || vCLIENTSTATUS == "Family")
                    {
                        if (vCLIENTSTATUS == "Branch")
                        {
                            // The branch query joins tblbrmast for the branch name; the family
                            // query joins tblfamily for the family name. Both match on the code
                            // and the firm.
                            lcOrderClause = "  order by tblmailerbranch.cbranchcode ";

                            lcQuery.AppendLine("select tblmailerbranch.nfirmnumber,tblmailerbranch.dmailerdate,tblmailerbranch.dtransactiondate,tblmailerbranch.csender,tblmailerbranch.cbranchcode,tblbrmast.cbranchname, ");
                            lcQuery.AppendLine("tblmailerbranch.creportname,cfilename, centryid ");
                            lcQuery.AppendLine("  from tblmailerbranch ,tblbrmast  ");
                            lcQuery.AppendLine(string.Format(" where tblmailerbranch.nfirmnumber =   {0} ", vFirmnumber));
                            lcQuery.AppendLine("   and tblmailerbranch.cbranchcode = tblbrmast.cbranchcode  ");
                            lcQuery.AppendLine("   and tblmailerbranch.nfirmnumber = tblbrmast.nfirmnumber  ");
                            // dmailerdate is compared as stored, without dropping its time of day,
                            // unlike the send-date filters of the SMS and e-mail methods.
                            lcQuery.AppendLine(string.Format(" and tblmailerbranch.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                            lcQuery.AppendLine(string.Format(" and tblmailerbranch.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));                           
                            lcQuery.AppendLine(string.Format("{0}", lcOrderClause));

                        }
                        else
                        {
                            lcOrderClause = "  order by tblmailerfamily.CFAMILYCODE ";

                            lcQuery.AppendLine("select tblmailerfamily.nfirmnumber,tblmailerfamily.dmailerdate,tblmailerfamily.dtransactiondate,tblmailerfamily.csender,tblmailerfamily.cfamilycode,tblfamily.cfamilyname, ");
                            lcQuery.AppendLine("tblmailerfamily.creportname,cfilename, centryid ");
                            lcQuery.AppendLine("  from tblmailerfamily ,tblfamily  ");
                            lcQuery.AppendLine(string.Format(" where tblmailerfamily.nfirmnumber =   {0} ", vFirmnumber));
                            lcQuery.AppendLine("   and tblmailerfamily.cfamilycode = tblfamily.cfamilycode  ");
                            lcQuery.AppendLine("   and tblmailerfamily.nfirmnumber = tblfamily.nfirmnumber  ");
                            lcQuery.AppendLine(string.Format(" and tblmailerfamily.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                            lcQuery.AppendLine(string.Format(" and tblmailerfamily.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                            lcQuery.AppendLine(string.Format("{0}", lcOrderClause));

                        }

                        lbQueryBuilt = true;
                        
                    }
                }
             
                #endregion
                if (!lbQueryBuilt)
                {
                    // 0 sorts by client name then id, 1 by id, 2 by branch name, client name and
                    // id, and 3 by branch name and id. Any other value falls back to the same
                    // order as 1. For example, vSortorder 2 yields order by
                    // cbranchname,cclientname,tblmailer.cclientboid.
                    switch (vSortorder)
                    {
                        case 0:
                            lcOrderClause = "  order by cclientname,tblmailer.cclientboid ";
                            break;
                        case 1:
                            lcOrderClause = "  order by tblmailer.cclientboid ";
                            break;
                        case 2:
                            // No leading space is needed here because the AppendLine before the
                            // order clause has already ended its line.
                            lcOrderClause = "order by cbranchname,cclientname,tblmailer.cclientboid ";
                            break;
                        case 3:
                            lcOrderClause = " order by cbranchname,tblmailer.cclientboid ";
                            break;
                        default:
                            lcOrderClause = "  order by tblmailer.cclientboid ";
                            break;
                    }
                    if (!string.IsNullOrWhiteSpace(vBranchcode))
                    {
                        lcWhereRange = string.Format(" and tblclmast.cbranchcode = '{0}' ", SqlQuoteEscape(vBranchcode));
                    }


                    if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                    {
                        lcWhereRange += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", SqlQuoteEscape(vFamilyFromcode), SqlQuoteEscape(vFamilyTocode));
                    }

                    if (!string.IsNullOrWhiteSpace(vClientCodeFrom) && !string.IsNullOrWhiteSpace(vClientCodeTo))
                    {
                        if (Iscode)
                        {
                            lcWhereRange += string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' )", SqlQuoteEscape(vClientCodeFrom), SqlQuoteEscape(vClientCodeTo));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo))
                    {
                        if (IsAlpha)
                        {
                            lcWhereRange += string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' )", SqlQuoteEscape(vClientNameFrom), SqlQuoteEscape(vClientNameTo));
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(vClientUds))
                    {
                        if (IsNone)
                        {
                            lcWhereRange += string.Format(" And  Tblclmast.Cclientboid in {0} ", ToQuotedInList(vClientUds));
                        }
                    }

                    // This is reached only when vCLIENTSTATUS is neither "Branch" nor "Family", so
                    // here it is used as a status code.
                    if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                    {
                        lcWhereRange += string.Format(" and tblclmast.cclientstatus='{0}' ", SqlQuoteEscape(vCLIENTSTATUS));
                    }
                    if (vIsBranchlogin)
                    {
                        lcWhereRange += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlQuoteEscape(vFinancialyear), vFirmnumber, SqlQuoteEscape(vUsername));
                        lcWhereRange += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, SqlQuoteEscape(vUsername));
                    }

                    lcQuery.AppendLine("select tblmailer.NFIRMNUMBER,tblmailer.DMAILERDATE,tblmailer.DTRANSACTIONDATE, ");
                    lcQuery.AppendLine("       tblmailer.CSENDER,tblmailer.CCLIENTBOID,tblmailer.NREPORTCODE,  ");
                    lcQuery.AppendLine("       tblmailer.CREPORTNAME,tblmailer.CFILENAME,tblmailer.CENTRYID,  ");
                    lcQuery.AppendLine("       tblclmast.cclientname,tblbrmast.cbranchname,tblclmast.cbranchcode  ");
                    // tblbrmast is an inner join on both branch code and firm, so a client whose
                    // branch has no tblbrmast row for the firm is left out.
                    lcQuery.AppendLine("  from tblmailer tblmailer, tblclmast tblclmast, tblbrmast  ");
                    lcQuery.AppendLine(string.Format(" where tblmailer.nfirmnumber =   {0} ", vFirmnumber));
                    lcQuery.AppendLine("   and tblmailer.nfirmnumber = tblclmast.nfirmnumber  ");
                    lcQuery.AppendLine("   and tblmailer.cclientboid = tblclmast.cclientboid  ");
                    lcQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                    lcQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                    lcQuery.AppendLine(string.Format(" and tblmailer.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                    lcQuery.AppendLine(string.Format(" and tblmailer.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                    if (!string.IsNullOrWhiteSpace(lcWhereRange))
                    {
                        lcQuery.AppendLine(string.Format("{0}", lcWhereRange));
                    }

                    lcQuery.AppendLine(string.Format("{0}", lcOrderClause));
                }
                lcErrorMessage = "OK";
                // ldt is assigned only on this path. The catch always rethrows, so the return
                // below runs only after a successful query.
                ldt = base.ExecuteDataTable(lcQuery.ToString());


            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
            return ldt;
        }


        /// <summary>
        /// Lists distinct clients of one firm with at least one tblmailer row dated in the range.
        /// It uses the same optional single-client and branch-login filters as the SMS list. Client
        /// status is an optional filter here, not fixed to 'A'. As with the SMS list, errors leave
        /// a stack-trace message and a null result instead of an exception.
        /// </summary>
        public DataTable GetClientListForEmailLetter(int lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, string vCLIENTSTATUS
        , string lcclientboid, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder sb = null;
            try
            {

                sb = new StringBuilder();
                sb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                sb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                sb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails,tblmailer ");
                sb.AppendLine(" where ");
                sb.AppendLine(" tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sb.AppendLine(" and tblmailer.nfirmnumber = tblclmast.nfirmnumber ");
                sb.AppendLine(" and tblmailer.cClientBoId = tblclmast.cClientBoId ");
                sb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sb.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId ");
                sb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // Unlike the SMS list, the mailer date is compared as stored, with no to_char
                // round trip.
                sb.AppendLine(string.Format(" and tblmailer.dmailerdate >= to_date('{0}','dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy")));
                sb.AppendLine(string.Format(" and tblmailer.dmailerdate <= to_date('{0}','dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy")));
                if (!string.IsNullOrWhiteSpace(lcclientboid))
                {
                    sb.AppendLine(string.Format(" and  tblclmast.cClientBoId = '{0}' ", SqlQuoteEscape(lcclientboid)));
                }
                if (!string.IsNullOrWhiteSpace(vCLIENTSTATUS))
                {
                    sb.AppendLine(string.Format(" and tblclmast.cclientstatus='{0}' ", SqlQuoteEscape(vCLIENTSTATUS)));
                }
                if (vIsBranchlogin)
                {
                    sb.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlQuoteEscape(vFinancialyear), lnFirmNumber, SqlQuoteEscape(vUsername));
                    sb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, SqlQuoteEscape(vUsername));
                }
                sb.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return base.ExecuteDataTable(sb.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Counts debit and credit transaction rows per client of one firm, within the date range,
        /// that carry a counterparty DP or beneficiary id. It uses three common table expressions:
        /// drrecs for debits, crrecs for credits, and trnmain for the clients listed. Clients come
        /// only from trnmain, and outer joins with nvl turn a missing side into 0. For example, a
        /// client with three matching debit rows and no credit rows returns ntotdrecs 3 and
        /// ntotcrecs 0. The final select has no order by.
        /// </summary>
        public DataTable GetDataForSubbrokertracker(long vFirmnumber, string vBranchcode,
         string vFamilyFromcode, string vFamilyTocode, DateTime vFromdate
         , DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcQuery = new StringBuilder();
            string lcWhereRange = string.Empty;
            string lcDetailDRCR = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcWhereRange = string.Format(" and tblclmast.cbranchcode = '{0}' ", SqlQuoteEscape(vBranchcode));
                }

                if (!string.IsNullOrWhiteSpace(vFamilyFromcode) && !string.IsNullOrWhiteSpace(vFamilyTocode))
                {
                    lcWhereRange += string.Format(" and (tblclmast.cfamilycode >= '{0}' and tblclmast.cfamilycode <= '{1}' )  ", SqlQuoteEscape(vFamilyFromcode), SqlQuoteEscape(vFamilyTocode));
                }

                // drrecs and crrecs read only tbltrnhistorynew, but the branch and family filters
                // name tblclmast columns. So those filters are wrapped in an exists subquery
                // linked on firm and client id. It is built only when a filter exists, so an empty
                // lcWhereRange adds nothing.
                if (!string.IsNullOrWhiteSpace(lcWhereRange))
                 {
                     lcDetailDRCR += " and exists (select 'x' from tblclmast where tbltrnhistorynew.nfirmnumber=tblclmast.nfirmnumber and tbltrnhistorynew.cclientboid =tblclmast.cclientboid  ";
                    lcDetailDRCR +=  string.Format("{0} )", lcWhereRange);
                 }
                lcQuery.AppendLine("with drrecs as  (select distinct nfirmnumber, cclientboid, count(*) as totdrecs ");
                lcQuery.AppendLine(" From tbltrnhistorynew ");
                lcQuery.AppendLine(string.Format(" Where nfirmnumber = {0} ", vFirmnumber));
                lcQuery.AppendLine("          and cdrcr = 'D' ");
                lcQuery.AppendLine(string.Format(" and dtransactiondate >= to_DATE('{0}','DD/MM/YYYY') and dtransactiondate <= to_DATE('{1}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                // A row qualifies only if at least one of the counter DP or counter beneficiary id
                // is neither a single space nor null.
                lcQuery.AppendLine("          and (tbltrnhistorynew.ccounterdp != ' ' or  tbltrnhistorynew.ccounterbenid != ' ') ");
                lcQuery.AppendLine("          and (tbltrnhistorynew.ccounterdp is not null or tbltrnhistorynew.ccounterbenid is not null) ");
                // Debits count fee codes 11, 13 and 17, and the credit block below counts 10, 12
                // and 16. trnmain accepts all six codes, so a client with only debits or only
                // credits is still listed.
                lcQuery.AppendLine("          and (nfeescode = 11 or nfeescode = 13 or nfeescode = 17)    and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");

                if (!string.IsNullOrWhiteSpace(lcWhereRange))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcDetailDRCR));
                 }

                // The trailing comma continues the with clause into the next common table
                // expression.
                lcQuery.AppendLine("        group by nfirmnumber, cclientboid)  , ");

                lcQuery.AppendLine(" crrecs as      (select nfirmnumber, cclientboid, count(*) as totcrecs ");
                lcQuery.AppendLine("         From tbltrnhistorynew ");
                lcQuery.AppendLine(string.Format("  Where nfirmnumber = {0} ", vFirmnumber));
                lcQuery.AppendLine("          and cdrcr = 'C' ");
                lcQuery.AppendLine(string.Format(" and dtransactiondate >= to_DATE('{0}','DD/MM/YYYY') and dtransactiondate <= to_DATE('{1}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                lcQuery.AppendLine("          and (tbltrnhistorynew.ccounterdp != ' ' or tbltrnhistorynew.ccounterbenid != ' ') ");
                lcQuery.AppendLine("          and (tbltrnhistorynew.ccounterdp is not null or tbltrnhistorynew.ccounterbenid is not null) ");
                lcQuery.AppendLine("          and (nfeescode = 10 or nfeescode = 12 or nfeescode = 16)    and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");

                if (!string.IsNullOrWhiteSpace(lcWhereRange))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcDetailDRCR));
                }

                lcQuery.AppendLine("        group by nfirmnumber, cclientboid) , ");

                lcQuery.AppendLine(" trnmain as (select distinct tbltrnhistorynew.nfirmnumber, tbltrnhistorynew.cclientboid,tblclmast.cclientname ");
                lcQuery.AppendLine(" from tbltrnhistorynew,tblclmast  ");
                lcQuery.AppendLine(string.Format(" Where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                lcQuery.AppendLine(string.Format(" and dtransactiondate >= to_DATE('{0}','DD/MM/YYYY') and dtransactiondate <= to_DATE('{1}','DD/MM/YYYY') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy")));
                lcQuery.AppendLine("  and (tbltrnhistorynew.ccounterdp != ' ' or  tbltrnhistorynew.ccounterbenid != ' ') ");
                lcQuery.AppendLine("  and (tbltrnhistorynew.ccounterdp is not null or  tbltrnhistorynew.ccounterbenid is not null) ");
                lcQuery.AppendLine("  and (tbltrnhistorynew.nfeescode = 11 or tbltrnhistorynew.nfeescode = 13 or ");
                lcQuery.AppendLine("      tbltrnhistorynew.nfeescode = 10 or tbltrnhistorynew.nfeescode = 12 or ");
                lcQuery.AppendLine("      tbltrnhistorynew.nfeescode = 17 or tbltrnhistorynew.nfeescode = 16) and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");

                // trnmain joins tblclmast directly, so the raw filter fragment is used here
                // instead of the exists form.
                if (!string.IsNullOrWhiteSpace(lcWhereRange))
                {
                    lcQuery.AppendLine(string.Format("{0}", lcWhereRange));
                }

                lcQuery.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                lcQuery.AppendLine("  and tbltrnhistorynew.cclientboid = tblclmast.cclientboid ) ");

                // A client missing from drrecs or crrecs gets nulls through the (+) joins, and nvl
                // turns them into 0.
                lcQuery.AppendLine("select trnmain.cclientboid,trnmain.cclientname,nvl(drrecs.totdrecs,0) as ntotdrecs,nvl(crrecs.totcrecs,0) as ntotcrecs ");
                lcQuery.AppendLine(" From trnmain, drrecs,crrecs ");
                lcQuery.AppendLine("  where trnmain.nfirmnumber = drrecs.nfirmnumber(+) ");
                lcQuery.AppendLine("  and trnmain.cclientboid = drrecs.cclientboid(+) ");
                lcQuery.AppendLine("  and trnmain.nfirmnumber = crrecs.nfirmnumber(+) ");
                lcQuery.AppendLine("  and trnmain.cclientboid = crrecs.cclientboid(+) ");

                lcErrorMessage = "OK";
                return base.ExecuteDataTable(lcQuery.ToString());
            }
            catch (Exception ex)
            {
                // This follows the same message and rethrow pattern as the other report methods,
                // with the query text added only when lbReturnError is set.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage += Environment.NewLine + "Query : " + lcQuery.ToString();
                }
                throw;
            }
        }

    }
    
}

/*
 * Builds Oracle SQL text for welcome-letter reports and runs it through ExecuteDataTable or
 * ExecuteQueryUsingThread. Two private helpers prepare user values for quoted SQL literals:
 * SqlText doubles single quotes, and SqlInList rebuilds a comma list as quoted items. Each public
 * method appends optional filters to the same base client, address and branch query, and reports
 * status through a ref message. GetReportDataForWelcomeLetter returns one table.
 * GetReportDataForWelcomeLetterData adds branch, group, family and branch-login filters plus a
 * signatory query, and returns a DataSet. GetClientListForWelcomeLetter lists active clients
 * opened within a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace TelraVio
{
    #region Reports
    public partial class RptLetters : ValidateConnection
    {
        #region Welcomee Letter

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Brien becomes O''Brien. Null passes through as null, and String.Format then renders it
        /// as empty text.
        /// </summary>
        private static string SqlText(string lcValue)
        {
            return lcValue == null ? null : lcValue.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a user-typed list into an SQL IN list. Callers only pass non-blank text,
        /// because a null here would throw on Trim. Trace: "('A1', B2 )" loses its outer
        /// parentheses, splits into 'A1' and B2, has the quotes stripped from 'A1', and returns
        /// ('A1','B2').
        /// </summary>
        private static string SqlInList(string lcList)
        {
            string lcItems = lcList.Trim();
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                // Outer parentheses are removed only when both are present, so a caller may pass
                // either "(a,b)" or "a,b".
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            // Items already wrapped in quotes are unwrapped, and their doubled quotes are undone
            // before SqlText re-escapes them, so 'O''Neil' is not escaped twice. An empty item
            // such as the one from "a,,b" becomes ''.
            IEnumerable<string> loItems = lcItems.Split(',')
                .Select(x => x.Trim())
                .Select(x => x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'") ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + SqlText(x) + "'");
            return "(" + string.Join(",", loItems) + ")";
        }

        /// <summary>
        /// Returns active clients with address and branch details for one firm, or null after an
        /// exception. The name range, BO id range and UDS list each apply only when both their text
        /// and their flag are set. The account-opening date range applies only when both BO id
        /// bounds are blank.
        /// </summary>
        public DataTable GetReportDataForWelcomeLetter(Int32 lnFirmNumber,
                                                      string lcUdsClients,
                                                      bool lbCodeWise,
                                                      string lcClientBoIdFrom,
                                                      string lcClientBoIdTo,
                                                      bool lbAlpha,
                                                      string lcClientNameFrom,
                                                      string lcClientNameTo,
                                                      bool lbNone,
                                                      DateTime ldDateFrom,
                                                      DateTime ldDateTo,
                                                      Int32 vSortorder,
                                                      ref string lcErrorMessage, 
                                                      bool lbReturnError = false)
        {

            string lcQC2Where = string.Empty;
            StringBuilder sb = null;
            string lcSortOrder = null;

            try
            {
                sb = new StringBuilder();
                // A sort order of 0 sorts by client name and then BO id. Any other value sorts by
                // BO id alone.
                if (vSortorder == 0)
                {
                    lcSortOrder = " order by tblclmast.cclientname,tblclmast.cclientboid ";

                }
                else
                {
                    lcSortOrder = " order by tblclmast.cclientboid ";
                }
                #region Filter sb.Appends 

                #region Alpha Range
                // Both bounds must be non-blank, and lbAlpha must be true, before the name range
                // is added. The non-short-circuit & evaluates both tests, which has no effect here
                // because neither has side effects.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) &
                    !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // Names are trimmed in SQL and compared as strings, so the range is
                        // lexical. With "A" and "C", a name such as "CARL" falls outside the range
                        // because it sorts after "C".
                        lcQC2Where += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(lcClientNameFrom));
                        lcQC2Where += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(lcClientNameTo));

                    }
                }
                #endregion

                #region Clients 1 - 10
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) &
                    !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        // The BO id bounds are compared as text in the same way, so the range
                        // follows string order and not numeric order.
                        lcQC2Where += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(lcClientBoIdFrom));
                        lcQC2Where += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(lcClientBoIdTo));
                    }
                }
                #endregion


                #region Uds Accounts
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // lbNone must be true for the explicit client list to be used. SqlInList
                        // turns the raw text into a quoted IN list.
                        lcQC2Where += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                #endregion

                #endregion
                #region Query

                // The select list is shared with GetReportDataForWelcomeLetterData, so column
                // names and aliases must change in both places together.
                sb.AppendLine("select tblclmast.cclientboid,  tblclmast.cclientname, ");
                sb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin prefixes the capitalised city and a comma when a city exists. For
                // example, city "pune" and pin "411001" give "Pune, Pin : 411001". With no city,
                // the result is just "Pin : " followed by the pin.
                sb.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY ,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE ,initcap(tblcldetails.cclientcountry) as cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname  ");
                // The four tables are joined implicitly by the following conditions on firm
                // number, BO id and branch code. Removing any of those conditions would multiply
                // rows.
                sb.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast ");
                // AppendFormat adds no newline, so the trailing space keeps the number apart from
                // the following "and".
                sb.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                sb.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                sb.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                sb.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                sb.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sb.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");

                #region Query1
                // The date window is used only when no BO id bound is given. If just one bound is
                // filled, neither the date filter nor the BO id range (which needs both) is
                // applied.
                if (string.IsNullOrWhiteSpace(lcClientBoIdFrom) & string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    // Dates are written as dd/MM/yyyy text, and Oracle parses them back with the
                    // matching to_date mask. Both bounds are inclusive, and each date carries the
                    // time of midnight.
                    sb.AppendFormat("and ( tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    sb.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ) ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                #endregion

                // Only clients whose status is 'A' are returned, whatever filters are set.
                sb.AppendLine("and tblclmast.cclientstatus = 'A' ");

                #region Filter    

                // The collected filter text starts with " And", so it can only be appended after
                // the fixed where clause and before the order by.
                if (!string.IsNullOrWhiteSpace(lcQC2Where))
                {
                    sb.AppendLine(lcQC2Where);
                }

                #endregion

                // The order by must stay last, because the filters are appended before it.
                sb.AppendLine(lcSortOrder);

                #endregion

                #region Execude
                // "OK" is set before the query runs. With lbReturnError it also carries the SQL
                // text, so callers can see the statement that was executed.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + " " + sb.ToString();
                }
                return ExecuteDataTable(sb.ToString());
                #endregion

            }
            catch (Exception le)
            {
                // On failure the message holds the stack trace and not the exception text, and
                // null is returned instead of a table.
                lcErrorMessage = le.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Extends the single-table query with branch, group, family-range and branch-login
        /// filters. It also builds a second query for signatory settings, queues both queries, and
        /// returns loDataSet. The main query is tagged TblMain and the signatory query TblAuthSign.
        /// </summary>
        public DataSet GetReportDataForWelcomeLetterData(Int32 lnFirmNumber,
                                                    string vBRANCHCODE,
                                                    string vGROUPCODE,
                                                    string vFROMFAMILYCODE,
                                                    string vTOFAMILYCODE,
                                                    string lcUdsClients,
                                                    bool lbCodeWise,
                                                    string lcClientBoIdFrom,
                                                    string lcClientBoIdTo,
                                                    bool lbAlpha,
                                                    string lcClientNameFrom,
                                                    string lcClientNameTo,
                                                    bool lbNone,
                                                    DateTime ldDateFrom,
                                                    DateTime ldDateTo,
                                                    Int32 vSortorder,
                                                        bool vIsbranchlog, 
                                                        string vFiancialyear, 
                                                        string vUser, 
                                                        ref string lcErrorMessage, 
                                                        bool lbReturnError = false)
        {

            string lcQC2Where = string.Empty;
            StringBuilder sb = null;
            StringBuilder sb2 = null;

            string lcSortOrder = null;

            try
            {
                sb = new StringBuilder();
                sb2 = new StringBuilder();
                if (vSortorder == 0)
                {
                    lcSortOrder = " order by tblclmast.cclientname,tblclmast.cclientboid ";

                }
                else
                {
                    lcSortOrder = " order by tblclmast.cclientboid ";
                }
                #region Filter sb.Appends 

                #region Alpha Range
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) &
                    !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcQC2Where += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", SqlText(lcClientNameFrom));
                        lcQC2Where += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", SqlText(lcClientNameTo));

                    }
                }
                #endregion

                #region Clients 1 - 10
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) &
                    !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcQC2Where += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", SqlText(lcClientBoIdFrom));
                        lcQC2Where += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", SqlText(lcClientBoIdTo));
                    }
                }
                #endregion


                #region Uds Accounts
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcQC2Where += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                #endregion

                #region Brnach code
                // Branch and group filters need no flag; any non-blank code restricts the result
                // to an exact match.
                if (!string.IsNullOrWhiteSpace(vBRANCHCODE))
                {
                    lcQC2Where += string.Format(" And Tblclmast.Cbranchcode = '{0}' ", SqlText(vBRANCHCODE));
                }
                #endregion

                #region Group Code
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    lcQC2Where += string.Format(" And Tblclmast.cgroupcode = '{0}' ", SqlText(vGROUPCODE));
                }
                #endregion

                #region Family Code
                // The family range needs both bounds and no enabling flag. If only one bound is
                // given, it is ignored.
                if (!string.IsNullOrWhiteSpace(vFROMFAMILYCODE) & !string.IsNullOrWhiteSpace(vTOFAMILYCODE))
                {
                    lcQC2Where += String.Format(" And (Tblclmast.Cfamilycode >= '{0}' ", SqlText(vFROMFAMILYCODE));
                    lcQC2Where += String.Format(" And Tblclmast.Cfamilycode <= '{0}' )", SqlText(vTOFAMILYCODE));
                }
                #endregion

                #region Branch Login
                // For a branch login, clients are limited to branches assigned to the operator in
                // tblInternetUser for that financial year and firm, together with sub-branches in
                // tbliesubbranch marked Callowdplogin 'Y'.
                if (vIsbranchlog)
                {
                    // The opening parenthesis of the IN subquery is closed only at the end of the
                    // next line, so these two appends must stay together and in order.
                    lcQC2Where += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlText(vFiancialyear), lnFirmNumber, SqlText(vUser));
                    lcQC2Where += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, SqlText(vUser));

                }
                #endregion

                #endregion
                #region Query

                sb.AppendLine("select tblclmast.cclientboid,  tblclmast.cclientname, ");
                sb.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                sb.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,initcap(tblcldetails.cclientcountry) as cclientcountry,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sb.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sb.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,tblclmast.cbranchcode,tblbrmast.cbranchname  ");
                sb.AppendLine("from tblcompany, tblcldetails, tblclmast,tblbrmast ");
                sb.AppendFormat("where tblcompany.nfirmnumber = {0} ", lnFirmNumber);
                sb.AppendLine("and tblcldetails.nfirmnumber = tblcompany.nfirmnumber ");
                sb.AppendLine("and tblcldetails.nfirmnumber = tblclmast.nfirmnumber ");
                sb.AppendLine("and tblcldetails.cclientboid = tblclmast.cclientboid ");
                sb.AppendLine("and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sb.AppendLine("and tblclmast.cbranchcode = tblbrmast.cbranchcode ");

                #region Query1
                // This uses the same date-window rule as the single-table method: it applies only
                // when both BO id bounds are blank.
                if (string.IsNullOrWhiteSpace(lcClientBoIdFrom) & string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    sb.AppendFormat("and ( tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    sb.AppendFormat("and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy') ) ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                #endregion

                sb.AppendLine("and tblclmast.cclientstatus = 'A' ");

                #region Filter    

                if (!string.IsNullOrWhiteSpace(lcQC2Where))
                {
                    sb.AppendLine(lcQC2Where);
                }

                #endregion

                sb.AppendLine(lcSortOrder);
                lcErrorMessage = "OK";

                #region Query2

                // The signatory query reads firm-level signature settings joined to the tblreport
                // row with report code 15. It does not depend on any client filter.
                sb2.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                sb2.AppendFormat(" from TBLSIGNATORY,tblreport ");
                sb2.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ",lnFirmNumber);
                sb2.AppendFormat(" and tblreport.nreportcode=15 ");


                #endregion

                #endregion

                #region Execude
                // Each lcQueryList pairs a SQL text with a table name, and both entries are handed
                // to ExecuteQueryUsingThread together.
                List<lcQueryList> lcExceProcJob = new List<lcQueryList>();
                lcQueryList lcQryListCompany;
                lcQueryList lcQryListCompanyOper;


                lcQryListCompany = new lcQueryList();
                lcQryListCompanyOper = new lcQueryList();


                // Table names are how callers tell the client rows (TblMain) from the signatory
                // row (TblAuthSign) in the returned DataSet.
                lcQryListCompany.lcQuery = sb.ToString();
                lcQryListCompany.lcTableName = "TblMain";


                lcQryListCompanyOper.lcQuery = sb2.ToString();
                lcQryListCompanyOper.lcTableName = "TblAuthSign";

                lcExceProcJob.Add(lcQryListCompany);
                lcExceProcJob.Add(lcQryListCompanyOper);


                 ExecuteQueryUsingThread(lcExceProcJob);
                 lcErrorMessage = "OK";
                 if (lbReturnError)
                 {
                     // With lbReturnError, both SQL texts are appended to the message, each on its
                     // own line after "Query :".
                     lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sb.ToString() + Environment.NewLine + sb2.ToString();
                 }
                // loDataSet is a class member, not a local, and it is returned as it stands after
                // ExecuteQueryUsingThread has run.
                return loDataSet;
                #endregion

            }
            catch (Exception le)
            {
                // Any exception while building or running the queries yields the stack trace in
                // the message and a null result.
                lcErrorMessage = le.StackTrace.ToString();
                return null;
            }
        }



        /// <summary>
        /// Lists active clients of one firm whose accounts opened between the two dates inclusive,
        /// sorted by BO id. Branch login adds the same operator branch restriction as the DataSet
        /// method. It returns null, with the stack trace in the message, on failure.
        /// </summary>
        public DataTable GetClientListForWelcomeLetter(Int32 lnFirmNumber, DateTime ldFromDate, DateTime ldToDate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder();

                // distinct removes duplicate rows produced by the status and details joins.
                sb.AppendLine(" select distinct tblclmast.nfirmnumber as nfirmnumber, ");
                sb.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription,tblcldetails.daccountopeningdate,tblcldetails.daccountclosingdate,tblclmast.cclientstatus   ");
                sb.AppendLine(" from tblclmast,   tbldpstatus,tblcldetails ");
                sb.AppendLine(" where tblclmast.cclientstatus='A' ");
                // The (+) markers are Oracle outer joins, so a client with no matching status
                // description still joins. Its cdpstatusdescription is then null.
                sb.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sb.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                sb.AppendLine(" and tblclmast.cClientBoId = tblcldetails.cClientBoId(+) ");
                sb.AppendFormat(" and tblclmast.nfirmnumber = {0} ", lnFirmNumber);
                // These date conditions on tblcldetails are always added here, unlike the report
                // queries, where they depend on blank BO id bounds.
                sb.AppendFormat(" and tblcldetails.daccountopeningdate >= to_date('{0}', 'dd/mm/yyyy') ", ldFromDate.ToString("dd/MM/yyyy"));
                sb.AppendFormat(" and tblcldetails.daccountopeningdate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                if (vIsBranchlogin)
                { 
              
                    // The subquery's opening parenthesis is closed by the union line below, so
                    // both appends must stay paired.
                    sb.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", SqlText(vFinancialyear), lnFirmNumber, SqlText(vUsername));
                    sb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, SqlText(vUsername));

                }
                // Sorting is fixed to BO id; this method takes no sort option.
                sb.AppendLine(" order by tblclmast.cclientboid");
                lcErrorMessage = "OK";
                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception le)
            {
                lcErrorMessage = le.StackTrace.ToString();
                return null;
            }
        }
        #endregion
    }
    #endregion
}

/*
 * Builds Oracle SQL for rejection letter reports over two rejection tables, tbldestatreject and
 * tblrestatreject, and runs it through helpers on the ValidateConnection base. Each query joins
 * the rejection rows to client, address, branch, rejection-code and ISIN data. Optional filters
 * are then appended: a client name range, a BOID range, a client list, a DRF number range and, in
 * most methods, a branch restriction for branch logins. The two DataSet methods queue the letter
 * query as TblMain and a signatory query as TblAuthSign for ExecuteQueryUsingThread, and return
 * the class member loDataSet. The DataTable methods return the result of ExecuteDataTable
 * directly. Every method reports through lcErrorMessage: "OK" on success, or the exception's stack
 * trace together with a null result.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        #region Destat Reject
        /// <summary>
        /// This function is used to get data Destat Reject Letters
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lnSortOn">SortOn - BOID or Name</param>
        /// <param name="lbCodeWise">lbCodeWise</param>
        /// <param name="lcClientBoIdFrom">lcClientBoIdFrom</param>
        /// <param name="lcClientBoIdTo">lcClientBoIdTo</param>
        /// <param name="lbAlpha">lbAlpha</param>
        /// <param name="lcClientNameFrom">lcClientNameFrom</param>
        /// <param name="lcClientNameTo">lcClientNameTo</param>
        /// <param name="lbNone">lbNone</param>
        /// <param name="lcUdsClients">lcUdsClients</param>
        /// <param name="lcDrfNoFrom">lcDrfNoFrom</param>
        /// <param name="lcDrfNoTo">lcDrfNoTo</param>
        /// <param name="ldDateFrom">ldDateFrom</param>
        /// <param name="ldDateTo">ldDateTo</param>
        /// <param name="lnFileType">ExcelFormat=1</param>
        /// <param name="vIsBranchlogin">Is Branch Login</param>
        /// <param name="vFinancialyear">Financial Year</param>
        /// <param name="vUsername">User Name</param>
        /// <param name="lcErrorMessage">Error</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataForInternalRejectionDestatLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise,
                                                                  string lcClientBoIdFrom, string lcClientBoIdTo,
                                                                  bool lbAlpha, string lcClientNameFrom,
                                                                  string lcClientNameTo, bool lbNone,
                                                                  string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                                                  DateTime ldDateFrom, DateTime ldDateTo,
                                                                   int lnFileType, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcCriteria collects every optional filter as a chain of " And ..." fragments, so
            // they can be appended after the fixed WHERE conditions in one step. When no filter
            // applies it stays empty and nothing is appended.
            string lcCriteria = string.Empty;
            string lcSortBy = string.Empty;
            // loSql holds the letter query and loSql1 the signatory query. Both are read again
            // after execution to build the diagnostic message when lbReturnError is true.
            StringBuilder loSql = null;
            StringBuilder loSql1 = null;
            try
            {
                #region Variable Declaration

                loSql = new StringBuilder();
                loSql1 = new StringBuilder();

                #endregion

                #region Client Name Criteria
                // A name range is added only when both bounds are non-blank and lbAlpha is true;
                // one bound on its own is ignored. The test is a string ordering on the trimmed
                // name. With From 'A' and To 'C', the name 'Carter' is excluded because it sorts
                // after 'C'.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                #endregion

                #region BOID Criteria
                // BOIDs are compared as strings, inclusive at both ends, and only when lbCodeWise
                // is true and both bounds are non-blank. Because of the string ordering,
                // numeric-looking codes order numerically only when they have equal length.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise == true)
                    {
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                #endregion

                #region Uds Clients
                // SqlInList turns lcUdsClients into an IN list, which is applied only when lbNone
                // is true. A blank list adds no restriction, so every client passing the other
                // filters is kept.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                #endregion

                // For branch logins, clients are limited to the branch codes the operator may see.
                // These are the codes in tblInternetUser for this firm, financial year and
                // operator, united with tbliesubbranch rows flagged Callowdplogin = 'Y'. The IN
                // subquery opens its parenthesis in the first fragment and closes it in the
                // second, so both lines must stay together and in this order.
                if (vIsBranchlogin == true)
                {
                    lcCriteria += String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcCriteria += String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));

                }

                #region Sort By
                // An lnSortOn of 1 sorts by BOID. Any other value, 0 included, sorts by name and
                // then BOID, so clients with the same name keep a fixed order. The ORDER BY is
                // kept apart from lcCriteria because it must be the last text appended.
                if (lnSortOn == 1) //BOID
                {
                    lcSortBy = " order by cclientboid";
                }
                else //Name
                {
                    lcSortBy = " order by cclientname,cclientboid";
                }
                #endregion

                #region Rejection No
                // The DRF range compares the stored number with its leading and trailing blanks
                // removed, so padded values still match bounds typed without spaces. Both bounds
                // are required, but no flag gates this filter.
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcCriteria += string.Format(" And (Rtrim(ltrim(tbldestatreject.cdrfnumber))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcCriteria += string.Format(" And Rtrim(ltrim(tbldestatreject.cdrfnumber)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }
                #endregion

                #region Main SQl Query
                // The customer BOID is read from the rejection row. Name, phone and fax fall back
                // to a single space when null, so the letter fields are never null for those
                // columns.
                loSql.AppendLine("select tblclmast.nfirmnumber,tbldestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");

                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,");
                // cclientcityPin gives "City, Pin : code" when a city exists and just "Pin : code"
                // otherwise. For example, city 'pune' and pin '411001' produce 'Pune, Pin :
                // 411001'. In Oracle an empty string is null and decode treats two nulls as equal,
                // so a null city takes the '' branch.
                loSql.AppendLine("  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                // trunc drops the time part, so the letter shows only the rejection day.
                loSql.AppendLine("  tblisin.cisinshortname, tbldestatreject.cdrfnumber, tbldestatreject.nquantity,trunc(tbldestatreject.drejectdate) as drejectdate, ");
                loSql.AppendLine(" tbldestatreject.nrejectioncode, tbldestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname, ");
                // Each holder name joins suffix, title, first, middle and last parts with single
                // spaces. nvl keeps one missing part from nulling the whole string, and trim
                // strips the spaces left at the ends. Inner gaps remain: only a first name 'A' and
                // a last name 'B' give 'A  B', with two spaces.
                loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                // Comma joins are resolved by the WHERE conditions. tblclmast, tblcldetails and
                // tblbrmast are inner joins, so a rejection whose client lacks a details or branch
                // row is dropped. The (+) tables are outer joins whose columns come back null when
                // unmatched.
                loSql.AppendLine(" from tbldestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast,tblcuststholder ");
                // AppendFormat adds no line break, but every following fragment starts with a
                // space, so the SQL text still separates correctly.
                loSql.AppendFormat(" where tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tbldestatreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The (+) on tblcuststholder keeps clients with no holder row. Their holder name
                // expressions then reduce to blanks, which trim removes.
                loSql.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tbldestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSql.AppendLine(" and tbldestatreject.cisincode = tblisin.cisincode(+) ");
                // Both bounds compare truncated dates, so the range covers whole days at both
                // ends. With a To day of the 30th, a rejection stamped on the 30th at 15:00 is
                // kept because trunc moves it to midnight of that day. The C# dates are written as
                // day/month/year to match the to_date mask.
                loSql.AppendFormat(" and (trunc(tbldestatreject.drejectdate) >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and trunc(tbldestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Rows with a revoked date are left out, so only rejections still in force produce
                // letters.
                loSql.AppendLine("  and tbldestatreject.drevokeddate is null ");


                // The filters go after all fixed conditions and before the ORDER BY. Every
                // fragment begins with "And", so each can only follow an existing condition.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    loSql.AppendLine(lcCriteria);
                }
                loSql.AppendLine(lcSortBy);

                #endregion

                #region for signatory_Authorisation phrases SQl Query
                // Pairs the firm's TBLSIGNATORY rows with its tblreport rows for report code 18,
                // giving the print-signature setting and the authorised signatory. Several rows on
                // either side for the firm return every combination.
                loSql1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSql1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSql1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSql1.AppendFormat(" and tblreport.nreportcode=18 ", lnFirmNumber);


         
                #endregion

                // Each SQL text is paired with a table name, TblMain for the letter rows and
                // TblAuthSign for the signatory rows. Both are passed to ExecuteQueryUsingThread
                // as one list.
                List<lcQueryList> tmpQueryList = new List<lcQueryList>();
                tmpQueryList.Add(new lcQueryList { lcQuery = loSql.ToString(), lcTableName = "TblMain" });
                tmpQueryList.Add(new lcQueryList { lcQuery = loSql1.ToString(), lcTableName = "TblAuthSign" });

                #region Execute Query
                ExecuteQueryUsingThread(tmpQueryList);
                #endregion

                // "OK" is set only after execution returns without throwing. With lbReturnError,
                // both SQL texts are appended after it, so the message then holds more than "OK".
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString() + Environment.NewLine + loSql1.ToString();
                }

                // loDataSet is not declared in this method. It is a member of the class, returned
                // as it stands after ExecuteQueryUsingThread.
                return loDataSet;
            }

            catch (Exception ex)
            {
                // Any exception leaves the stack trace, not ex.Message, in lcErrorMessage and
                // returns null, so callers must test for null before reading tables.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }





        #endregion

        #region Restat Reject
        /// <summary>
        /// This function is used to get client list for Rejection Restat Reject
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="ldDateFrom">ldDateFrom</param>
        /// <param name="ldDateTo">ldDateTo</param>
        /// <param name="vIsBranchlogin">Is Branch Login</param>
        /// <param name="vFinancialyear">Financial Year</param>
        /// <param name="vUsername">User Name</param>
        /// <param name="lcErrorMessage">Error</param>
        /// <returns>DataTable</returns>
        public DataTable GetClientListForInternalRejectionRestatLetter(long lnFirmNumber, DateTime ldDateFrom,
                                                                       DateTime ldDateTo, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage)
        {
            // Lists the clients who have a restat rejection in the date range, with branch, family
            // and group codes and a status description. DISTINCT collapses several rejections of
            // one client into one row when the selected columns agree.
            StringBuilder loSql = null;

            try
            {
                #region Variable Declaration
                loSql = new StringBuilder();
                #endregion

                #region Main SQl Query
                loSql.AppendLine(" select distinct tblrestatreject.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSql.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSql.AppendLine(" from tblclmast, tblrestatreject,tbldpstatus  ");
                loSql.AppendLine(" where   ");
                loSql.AppendLine(" tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblrestatreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendFormat(" and tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                // The (+) keeps clients whose cclientstatus has no tbldpstatus row; their
                // cdpstatusdescription is then null.
                loSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // The lower bound compares the raw date with midnight of the From day, which
                // already includes any time on that day. The upper bound truncates, so the whole
                // To day is included, giving the same whole-day range as trunc on both sides.
                loSql.AppendFormat(" and ( tblrestatreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and  trunc(tblrestatreject.drejectdate)  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSql.AppendLine(" and tblrestatreject.drevokeddate is null ");

                // The branch restriction goes straight into loSql here, after the revoked-date
                // condition. Its parenthesis again spans two fragments that must stay paired.
                if (vIsBranchlogin == true)
                {
                    loSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));

                }


                #endregion

                #region Execute Query
                // "OK" is set before ExecuteDataTable runs. If the call throws, the catch
                // overwrites it with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
                #endregion
            }

            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// This function is used to get drf no for Rejection Restats Reject
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="ldDateFrom">ldDateFrom</param>
        /// <param name="ldDateTo">ldDateTo</param>
        /// <param name="lcDrfNo">Drf No</param>
        /// <param name="vIsBranchlogin">Is Branch Login</param>
        /// <param name="vFinancialyear">Financial Year</param>
        /// <param name="vUsername">User Name</param>
        /// <param name="lcErrorMessage">Error</param>
        /// <returns>DataTable</returns>
        public DataTable GetDRFDetailsForInternalRejectionRestatLetter(int lnFirmNumber, DateTime ldDateFrom,
                                                                       DateTime ldDateTo, string lcDrfNo, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage)
        {
            // Lists distinct DRF numbers with their client for restat rejections that are not
            // revoked and fall in the date range. The number is stored in CMFRRFNUMBER and
            // returned as cdrfnumber, the column name the destat query uses.
            StringBuilder loSql = null;

            try
            {
                #region Variable Declaration
                loSql = new StringBuilder();
                #endregion

                #region Main SQl Query
                loSql.AppendLine(" select distinct tblrestatreject.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblrestatreject.CMFRRFNUMBER as cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                loSql.AppendLine(" from tblclmast, tblrestatreject ");
                loSql.AppendLine(" where tblrestatreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendFormat(" and tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and (tblrestatreject.drevokeddate is null) ");
                loSql.AppendFormat(" and (tblrestatreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and  trunc(tblrestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // Only a null lcDrfNo skips this filter. An empty or blank string is still added
                // as an exact match, so pass null to list every DRF in the range.
                if (lcDrfNo != null)
                    loSql.AppendFormat(" and tblrestatreject.CMFRRFNUMBER = '{0}' ", EscapeSqlLiteral(lcDrfNo));
                if (vIsBranchlogin == true)
                {
                    loSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                #endregion

                #region Execute Query
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
                #endregion
            }

            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// This function is used to get data Restat Reject Letter
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lnSortOn">SortOn - BOID or Name</param>
        /// <param name="lbCodeWise">lbCodeWise</param>
        /// <param name="lcClientBoIdFrom">lcClientBoIdFrom</param>
        /// <param name="lcClientBoIdTo">lcClientBoIdTo</param>
        /// <param name="lbAlpha">lbAlpha</param>
        /// <param name="lcClientNameFrom">lcClientNameFrom</param>
        /// <param name="lcClientNameTo">lcClientNameTo</param>
        /// <param name="lbNone">lbNone</param>
        /// <param name="lcUdsClients">lcUdsClients</param>
        /// <param name="lcDrfNoFrom">lcDrfNoFrom</param>
        /// <param name="lcDrfNoTo">lcDrfNoTo</param>
        /// <param name="ldDateFrom">ldDateFrom</param>
        /// <param name="ldDateTo">ldDateTo</param>
        /// <param name="lnFileType">ExcelFormat=1</param>
        /// <param name="lcErrorMessage">Error</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataForInternalRejectionRestatLetter(int lnFirmNumber, int lnSortOn, bool lbCodeWise,
                                                                 string lcClientBoIdFrom, string lcClientBoIdTo,
                                                                 bool lbAlpha, string lcClientNameFrom,
                                                                 string lcClientNameTo, bool lbNone,
                                                                 string lcUdsClients, string lcDrfNoFrom,
                                                                 string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo,
                                                                 int lnFileType, ref string lcErrorMessage)
        {
            // Applies the same optional filters as the restat DataSet method but adds no branch
            // restriction. It returns a single table from ExecuteDataTable. The select list has no
            // reject date or holder names, and tblcuststholder is not joined.
            string lcCriteria = string.Empty;
            string lcSortBy = string.Empty;
            StringBuilder loSql = null;

            try
            {
                #region Variable Declaration
                loSql = new StringBuilder();
                #endregion

                #region Client Name Criteria
                // Same rule as the other name ranges: both bounds non-blank and lbAlpha true,
                // compared on the trimmed name.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                #endregion

                #region BOID Criteria
                // Same inclusive string range on BOID, gated by lbCodeWise.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise == true)
                    {
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                #endregion

                #region Uds Clients
                // The client list applies only with lbNone true and a non-blank lcUdsClients.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                #endregion


                #region Sort By
                // Any value other than 1 falls through to name-then-BOID order.
                if (lnSortOn == 1) //BOID
                {
                    lcSortBy = " order by cclientboid";
                }
                else //Name
                {
                    lcSortBy = " order by cclientname,cclientboid";
                }
                #endregion

                #region Rejection No
                // The restat DRF number is held in CMFRRFNUMBER and compared with blanks trimmed
                // at both ends.
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcCriteria += string.Format(" And (Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcCriteria += string.Format(" And Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }
                #endregion
                 

                #region Main SQl Query
                loSql.AppendLine("select tblclmast.nfirmnumber,tblrestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE, ");
                // Unlike the DataSet variants, the city is not trimmed before ", " is added, so a
                // city stored with trailing spaces keeps them before the comma.
                loSql.AppendLine("  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSql.AppendLine("  tblisin.cisinshortname, tblrestatreject.CMFRRFNUMBER as cdrfnumber, tblrestatreject.nquantity, ");
                loSql.AppendLine(" tblrestatreject.nrejectioncode, tblrestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                loSql.AppendLine(" from tblrestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                loSql.AppendFormat(" where tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblrestatreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblrestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSql.AppendLine(" and tblrestatreject.cisincode = tblisin.cisincode(+) ");
                // The lower bound is not truncated, but a raw date is still at or after midnight
                // of its own day, so the whole From day is included.
                loSql.AppendFormat(" and (tblrestatreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and trunc(tblrestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSql.AppendLine("  and tblrestatreject.drevokeddate is null ");


                // The filters are appended after the revoked-date condition and before the ORDER
                // BY added next.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    loSql.AppendLine(lcCriteria);
                }
                loSql.AppendLine(lcSortBy);

                #endregion

                #region Execute Query
                // "OK" is overwritten by the catch if ExecuteDataTable throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
                #endregion
            }

            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Restat counterpart of the destat DataSet method, with the same optional filters, branch
        /// restriction, holder-name columns and two queued queries. It reads tblrestatreject, where
        /// the DRF number is CMFRRFNUMBER, and selects signatory rows for report code 17 instead of
        /// 18. It returns the class member loDataSet, or null with the stack trace in
        /// lcErrorMessage when an exception occurs.
        /// </summary>
        public DataSet GetDataForInternalRejectionRestatLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise,
                                                                 string lcClientBoIdFrom, string lcClientBoIdTo,
                                                                 bool lbAlpha, string lcClientNameFrom,
                                                                 string lcClientNameTo, bool lbNone,
                                                                 string lcUdsClients, string lcDrfNoFrom,
                                                                 string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo,
                                                                 int lnFileType, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage, bool lbReturnError = false)

        {
            string lcCriteria = string.Empty;
            string lcSortBy = string.Empty;
            StringBuilder loSql = null;
            StringBuilder loSql1 = null;

            try
            {
                #region Variable Declaration
                loSql = new StringBuilder();
                loSql1 = new StringBuilder();
                #endregion

                #region Client Name Criteria
                // Both name bounds and lbAlpha are required; a single bound adds nothing.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha == true)
                    {
                        lcCriteria += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcCriteria += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                #endregion

                #region BOID Criteria
                // The BOID range is inclusive and string-ordered, gated by lbCodeWise.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise == true)
                    {
                        lcCriteria += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcCriteria += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                #endregion

                #region Uds Clients
                // SqlInList builds the IN list only when lbNone is true and the list is non-blank.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone == true)
                    {
                        lcCriteria += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                #endregion


                #region Sort By
                // Only an lnSortOn of 1 sorts by BOID alone.
                if (lnSortOn == 1) //BOID
                {
                    lcSortBy = " order by cclientboid";
                }
                else //Name
                {
                    lcSortBy = " order by cclientname,cclientboid";
                }
                #endregion

                #region Rejection No
                // Both DRF bounds must be non-blank; the stored number is compared with its edge
                // blanks removed.
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcCriteria += string.Format(" And (Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcCriteria += string.Format(" And Rtrim(ltrim(tblrestatreject.CMFRRFNUMBER)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }
                #endregion

                // Here the branch restriction is added to lcCriteria after the DRF range, so it
                // lands before the ORDER BY with the other filters. Its two fragments must stay
                // paired to balance the parenthesis.
                if (vIsBranchlogin == true)
                {
                    lcCriteria += String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcCriteria += String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }


                #region Main SQl Query
                loSql.AppendLine("select tblclmast.nfirmnumber,tblrestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,");
                // City is trimmed and initcapped before ", " so stray spaces do not appear before
                // the comma. A null city leaves only "Pin : code".
                loSql.AppendLine("  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSql.AppendLine("  tblisin.cisinshortname, tblrestatreject.CMFRRFNUMBER as cdrfnumber, tblrestatreject.nquantity,trunc(tblrestatreject.drejectdate) as drejectdate, ");
                loSql.AppendLine(" tblrestatreject.nrejectioncode, tblrestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                // tblcuststholder is outer-joined below, so clients without a holder row still get
                // a letter with blank holder names.
                loSql.AppendLine(" from tblrestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast,tblcuststholder ");
                loSql.AppendFormat(" where tblrestatreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblrestatreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblrestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSql.AppendLine(" and tblrestatreject.cisincode = tblisin.cisincode(+) ");
                // Truncating both sides keeps whole days inclusive at each end of the range.
                loSql.AppendFormat(" and (trunc(tblrestatreject.drejectdate) >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and trunc(tblrestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Revoked rejections are excluded.
                loSql.AppendLine("  and tblrestatreject.drevokeddate is null ");


                // The fragments all begin with "And" and so can only follow the fixed conditions
                // above.
                if (!string.IsNullOrWhiteSpace(lcCriteria))
                {
                    loSql.AppendLine(lcCriteria);
                }
                loSql.AppendLine(lcSortBy);

                #endregion 

                #region for signatory_Authorisation phrases SQl Query
                // Returns the firm's signatory and print-signature setting. The filter on report
                // code 17 below selects this report's tblreport rows.
                loSql1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSql1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSql1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSql1.AppendFormat(" and tblreport.nreportcode=17 ", lnFirmNumber);



                #endregion

                // TblMain carries the letter rows and TblAuthSign the signatory rows; both are
                // executed together by ExecuteQueryUsingThread.
                List<lcQueryList> tmpQueryList = new List<lcQueryList>();
                tmpQueryList.Add(new lcQueryList { lcQuery = loSql.ToString(), lcTableName = "TblMain" });
                tmpQueryList.Add(new lcQueryList { lcQuery = loSql1.ToString(), lcTableName = "TblAuthSign" });

                #region Execute Query
                ExecuteQueryUsingThread(tmpQueryList);
                #endregion

                // With lbReturnError the message carries both SQL texts after "OK", which helps
                // when a report comes back empty.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString() + Environment.NewLine + loSql1.ToString();
                }

                // Returns the class member loDataSet as it stands after ExecuteQueryUsingThread.
                return loDataSet;
            }

            catch (Exception ex)
            {
                // The stack trace replaces the message and null is returned, so callers must check
                // for null before reading tables.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            } 
        }
        #endregion
    }
}

/*
 * Builds Oracle SQL text for pledge and rejection letters and for instruction-rejection letters,
 * runs it through execution helpers of the inherited base, and returns a DataTable or DataSet.
 * Each public method follows the same path. Optional filters become " And ..." fragments collected
 * in lcWhere, and a fixed select with its joins, firm number and date range is written to a
 * StringBuilder. The fragments and any order by clause are then appended and the finished text is
 * executed. Every string parameter placed in quotes passes through EscapeSqlLiteral, and a client
 * list passes through BuildInList, which throws on text it cannot parse. Each public method
 * catches failures, puts the stack trace in the ref lcErrorMessage and returns null; on success
 * the message is "OK".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace TelraVio
{
    /// <summary>
    /// Class for running Rejection and Pledge Letters Report i.e Letter to Originating BP for Internal Rejection/Pledge
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// This function is used to get Client List Records,valid for process of Pledge and Rejection
        /// Letter to originating client for internal rejection and pledge.
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lbCode">Client Boid Wise</param>
        /// <param name="lcClientBoIdFrom">Client Boid From</param>
        /// <param name="lcClientBoIdTo">Client Boid To</param>
        /// <param name="lbAlpha">Alphabetical</param>
        /// <param name="lcClientNameFrom">Client Name From</param>
        /// <param name="lcClientNameTo">Client Name To</param>
        /// <param name="lbNone">No Client</param>
        /// <param name="lcUdsClients">Client String for Uds</param>
        /// <param name="lcPrfNoFrom">Prf No From</param>
        /// <param name="lcPrfNoTo">Prf No To</param>
        /// <param name="lnSortOn">Sort On</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <param name="lbReturnError">True-Return Query for Checking the Error else False. Default False.</param>
        public DataTable GetDataForInternalRejectionPledgeLetter(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo,
           bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrfNoFrom, string lcPrfNoTo,
            int lnSortOn, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhere collects optional filter fragments, each starting with " And", so they can
            // be appended straight after the fixed where clause; it stays empty when no filter
            // applies.
            string lcWhere = string.Empty;
            string lcOrderByClause = string.Empty;
            StringBuilder loSbQuery = null;

            try
            {
                loSbQuery = new StringBuilder();

                #region -- Where --

                // The name range applies only when both bounds are non-blank and lbAlpha is set;
                // if either bound is blank, no name filter is added at all. The bounds are
                // inclusive and compared as strings against the trimmed client name.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {  // Alpha wise
                        // The opening parenthesis written here is closed by the next fragment, so
                        // the two must always be added together.
                        lcWhere += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhere += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                // The BOID range is inclusive and follows the same rule: it needs both bounds
                // non-blank and lbCode set.
                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhere += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                // The explicit client list is used only when lbNone is set and the list text is
                // non-blank.
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // BuildInList rebuilds the list and throws ArgumentException on a
                        // malformed one; the catch below turns that into a null result.
                        lcWhere += String.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClients));
                    }
                }

                #endregion

                #region -- Order By Clause--


                // A lnSortOn of 0 sorts by BOID; any other value sorts by client name, then BOID.
                if (lnSortOn == 0)
                    lcOrderByClause = " order by cclientboid";
                else
                    lcOrderByClause = " order by cclientname,cclientboid";

                #endregion

                //Where Prf Exists
                if (!string.IsNullOrWhiteSpace(lcPrfNoFrom) && (!string.IsNullOrWhiteSpace(lcPrfNoTo)))
                {
                    // The PRF range is compared against the stored number with both sides trimmed,
                    // so stray padding in the column does not exclude a row; it needs both bounds
                    // non-blank.
                    lcWhere += String.Format(" And (Rtrim(ltrim(tblpledgereject.cprfnumber))  >= '{0}' ", EscapeSqlLiteral(lcPrfNoFrom));
                    lcWhere += String.Format(" And Rtrim(ltrim(tblpledgereject.cprfnumber)) <= '{0}' )", EscapeSqlLiteral(lcPrfNoTo));
                }


                #region -- Query --

                // Address parts are passed through nvl and initcap, so each word's first letter is
                // upper case and the rest lower case.
                loSbQuery.AppendLine("select tblpledgereject.nfirmnumber,tblpledgereject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin adds a "City, " prefix only when a city exists. For example, city
                // ABC with pin 123 gives "Abc, Pin : 123", and with no city it gives "Pin : 123".
                loSbQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                
                loSbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSbQuery.AppendLine(" tblcldetails.cclientcountry,");
                loSbQuery.AppendLine(@" tblisin.cisincode,tblisin.cisinshortname, tblpledgereject.cprfnumber as cprfnumber, ");
                // The description joins the trimmed master rejection text with the row's trimmed
                // remarks. A missing part becomes ' ' through nvl and is then trimmed away, so it
                // adds nothing.
                loSbQuery.AppendLine("tblpledgereject.nquantity,  trim(nvl(tblrejectionmast.crejectiondesc,' '))||trim(nvl(tblpledgereject.cremarks,' ')) as crejectiondesc, ");
                loSbQuery.AppendLine("tblbrmast.cbranchname ");
                // These are old-style comma joins, so every condition below decides which rows
                // pair up; leaving out a join condition would multiply the rows.
                loSbQuery.AppendLine("from tblpledgereject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
		        // AppendFormat writes no line break, so each fragment keeps its own leading or
		        // trailing space to keep the SQL words apart.
		        loSbQuery.AppendFormat("where tblpledgereject.nfirmnumber = {0} " , lnFirmNumber);
		        loSbQuery.AppendLine("and tblpledgereject.cclientboid = tblclmast.cclientboid  ");
                loSbQuery.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The (+) marks Oracle outer joins: a row with no matching rejection code or ISIN
                // is still returned, with those columns null.
                loSbQuery.AppendLine(" and tblpledgereject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSbQuery.AppendLine(" and tblpledgereject.cisincode = tblisin.cisincode(+) ");
                // Only rows that have not been revoked are reported.
                loSbQuery.AppendLine(" and tblpledgereject.drevokeddate is null ");
                // trunc(drejectdate) is compared with midnight of the end date. The date text
                // written here and the to_date mask must keep the same day, month, year order.
                loSbQuery.AppendFormat(" and ( tblpledgereject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
		        // The end date is formatted with the day first to match the dd/mm/yyyy mask. A
		        // different order would shift or reject dates.
		        loSbQuery.AppendFormat(" and  trunc(tblpledgereject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // Filters come after the fixed conditions and before the order by, because each
                // fragment begins with " And".
                if (!String.IsNullOrWhiteSpace(lcWhere))
                {
                    loSbQuery.AppendLine(lcWhere);
                }

                loSbQuery.AppendLine(lcOrderByClause);


                #endregion

                // With lbReturnError set, the message is "OK" followed directly by the SQL text
                // with no separator. It is set before the query runs, so a failure replaces it in
                // the catch.
                lcErrorMessage = "OK";
                if (lbReturnError)
                    lcErrorMessage = "OK" + loSbQuery.ToString();

                // Any exception raised while executing is caught below, like the errors from
                // building the query.
                return ExecuteDataTable(loSbQuery.ToString());


            }
            catch (Exception ex)
            {
                // The stack trace, not the exception message, is stored, and null is returned, so
                // callers must test the result for null.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }



        /// <summary>
        /// To GetData For Internal Rejection Pledge Letter Data
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lbCode">Client Boid Wise</param>
        /// <param name="lcClientBoIdFrom">Client From</param>
        /// <param name="lcClientBoIdTo">Client To</param>
        /// <param name="lbAlpha">Alphabetical</param>
        /// <param name="lcClientNameFrom">Client Name From</param>
        /// <param name="lcClientNameTo">Client Name To</param>
        /// <param name="lbNone">No Client</param>
        /// <param name="lcUdsClients">Client String for Uds</param>
        /// <param name="lcPrfNoFrom">Prf From</param>
        /// <param name="lcPrfNoTo">Prf To</param>
        /// <param name="lnSortOn">Sort On</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lcErrorMessage">Error Message</param>
        /// <param name="lbReturnError">True-Return Query for Checking the Error else False. Default False.</param>
        public DataSet GetDataForInternalRejectionPledgeLetterData(int lnFirmNumber, bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo,
           bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcPrfNoFrom, string lcPrfNoTo,
           int lnSortOn, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // The filters are built the same way as in the method above. This version adds a
            // branch-login restriction, holder names, the reject date and a second query for
            // signatory details.
            string lcWhere = string.Empty;
            string lcOrderByClause = string.Empty;
            StringBuilder loSbQuery = null;
            StringBuilder loSbSignatory = null;

            try
            {
                loSbQuery = new StringBuilder();
                loSbSignatory = new StringBuilder();

                #region -- Where --

                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {  // Alpha wise
                        lcWhere += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhere += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhere += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhere += String.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClients));
                    }
                }

                #endregion

                #region -- Order By Clause--


                if (lnSortOn == 0)
                    lcOrderByClause = " order by cclientboid";
                else
                    lcOrderByClause = " order by cclientname,cclientboid";

                #endregion

                //Where Prf Exists
                if (!string.IsNullOrWhiteSpace(lcPrfNoFrom) && (!string.IsNullOrWhiteSpace(lcPrfNoTo)))
                {
                    // Same trimmed, inclusive PRF range as above, needing both bounds.
                    lcWhere += String.Format(" And (Rtrim(ltrim(tblpledgereject.cprfnumber))  >= '{0}' ", EscapeSqlLiteral(lcPrfNoFrom));
                    lcWhere += String.Format(" And Rtrim(ltrim(tblpledgereject.cprfnumber)) <= '{0}' )", EscapeSqlLiteral(lcPrfNoTo));
                }



                //Where Branch Login
                if (vIsBranchlogin)
                {
                    // For a branch login, clients are limited to branches listed for this
                    // operator, year and firm in tblInternetUser, together with any tbliesubbranch
                    // rows for the operator with Callowdplogin 'Y'. The parenthesis opened here is
                    // closed at the end of the union fragment that follows, so both must be added
                    // together.
                    lcWhere += string.Format(" and tblclmast.cbranchcode in " +
                                       " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));

                  

                    lcWhere += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' " +
                        "and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername)); 
                }


               

                #region -- Query --

                // Unlike the method above, city, state and country are also passed through
                // initcap, and the city is trimmed before the comma.
                loSbQuery.AppendLine("select tblpledgereject.nfirmnumber,tblpledgereject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
              
                loSbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");

                loSbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry ,");
                loSbQuery.AppendLine(@" tblisin.cisincode,tblisin.cisinshortname, tblpledgereject.cprfnumber as cprfnumber, ");
                loSbQuery.AppendLine("tblpledgereject.nquantity,trunc(tblpledgereject.drejectdate) as drejectdate,  trim(nvl(tblrejectionmast.crejectiondesc,' '))||trim(nvl(tblpledgereject.cremarks,' ')) as crejectiondesc, ");
                loSbQuery.AppendLine("tblbrmast.cbranchname, ");
                // Each holder name joins suffix, title, first, middle and last name with single
                // spaces and trims only the ends. Missing middle parts leave double spaces: with
                // only title MR, first A and last B, the result is "MR A  B".
                loSbQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSbQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSbQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSbQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSbQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSbQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                  
               // tblcuststholder is outer-joined below, so a client with no row there is still
               // listed, and both holder names come out empty.
               loSbQuery.AppendLine("from tblpledgereject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast,tblcuststholder ");
                loSbQuery.AppendFormat("where tblpledgereject.nfirmnumber = {0} ", lnFirmNumber);
                loSbQuery.AppendLine("and tblpledgereject.cclientboid = tblclmast.cclientboid  ");
                loSbQuery.AppendLine(" and tblpledgereject.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSbQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSbQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                
                loSbQuery.AppendLine(" and tblpledgereject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSbQuery.AppendLine(" and tblpledgereject.cisincode = tblisin.cisincode(+) ");
                loSbQuery.AppendLine(" and tblpledgereject.drevokeddate is null ");
                // Here both bounds are applied to trunc of the reject date, so whole days from the
                // start date through the end date are included.
                loSbQuery.AppendFormat(" and ( trunc(tblpledgereject.drejectdate)  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQuery.AppendFormat(" and  trunc(tblpledgereject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));


                if (!String.IsNullOrWhiteSpace(lcWhere))
                {
                    loSbQuery.AppendLine(lcWhere);
                }

                loSbQuery.AppendLine(lcOrderByClause);


                // The second query pairs the firm's signatory row with the tblreport row for
                // report code 8 of the same firm. It returns one row per matching pair.
                loSbSignatory.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSbSignatory.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSbSignatory.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSbSignatory.AppendFormat(" and tblreport.nreportcode=8 ");

                // Each lcQueryList pairs a query with a table name, TblMain for the letter rows
                // and TblAuthSign for the signatory rows. The list is passed to
                // ExecuteQueryUsingThread in one call.
                System.Collections.Generic.List<lcQueryList> loQueryArray = new System.Collections.Generic.List<lcQueryList>();

                lcQueryList Qdata = new lcQueryList();
                lcQueryList Qsignatory = new lcQueryList(); 

                Qdata.lcQuery = loSbQuery.ToString();
                Qdata.lcTableName = "TblMain";

                Qsignatory.lcQuery = loSbSignatory.ToString();
                Qsignatory.lcTableName = "TblAuthSign";

            
                loQueryArray.Add(Qdata);
                loQueryArray.Add(Qsignatory);
                #endregion

                // The result is not taken from this call. The method then returns the loDataSet
                // member, which is not built here.
                ExecuteQueryUsingThread(loQueryArray);
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // With lbReturnError set, the message is "OK", a line break, "Query : ", the
                    // main SQL, another line break and the signatory SQL. It is written after the
                    // queries have run.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSbQuery.ToString() + Environment.NewLine + loSbSignatory.ToString();
                }
                return loDataSet;
          

            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists each distinct client with a non-revoked instruction rejection in the firm and date
        /// range, together with the client's status description. It can be narrowed by file type
        /// and by branch login. No order by is added, so the row order is left to the database.
        /// </summary>
        public DataTable GetClientListForInternalRejectionDISLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,int? lnInstId,bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSbQuery = null;
            try
            {
                loSbQuery = new StringBuilder();

                loSbQuery.AppendLine(" select distinct tblinstreject.nfirmnumber as nfirmnumber, ");
                loSbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSbQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSbQuery.AppendLine(" from tblclmast, tblinstreject,tbldpstatus  ");
                loSbQuery.AppendLine(" where   ");
                loSbQuery.AppendLine(" tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendLine(" and tblinstreject.cclientboid = tblclmast.cclientboid ");
                loSbQuery.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                // The outer join keeps clients whose status code has no entry in tbldpstatus, with
                // a null description.
                loSbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSbQuery.AppendLine(" and (tblinstreject.drevokeddate is null) ");
                // The start bound compares the raw reject date with midnight of the start day,
                // while the end bound truncates to whole days. Both are written day first to match
                // the mask.
                loSbQuery.AppendFormat(" and (tblinstreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQuery.AppendFormat(" and  trunc(tblinstreject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // A null lnInstId leaves out the file-type filter, so rejections of every file
                // type are listed.
                if (lnInstId.HasValue)
                {
                    loSbQuery.AppendFormat(" and tblinstreject.nfiletype = {0} ",lnInstId);
                }

                // The branch restriction is the same union subquery as in the pledge letter data
                // method, and its two fragments must be added together.
                if (vIsBranchlogin)
                {
                    loSbQuery.AppendFormat(" and tblclmast.cbranchcode in " +
                                       " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));



                    loSbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' " +
                        "and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // On success the message is "OK" and the table comes from ExecuteDataTable. The
                // catch returns null with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSbQuery.ToString());



            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }


        /// <summary>
        /// Lists the distinct serial numbers with their client BOID and name for non-revoked
        /// instruction rejections of one file type within the date range. An optional single serial
        /// and a branch-login restriction can narrow the list.
        /// </summary>
        public DataTable GetSerialNoDetailsInternalRejectionDISLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, int lnInstType, int? lnSrNo,bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSbQuery = null;

            try
            {
                loSbQuery = new StringBuilder();


                loSbQuery.AppendLine(" select distinct tblinstreject.nfirmnumber as nfirmnumber, ");
                loSbQuery.AppendLine(" tblinstreject.nserialno ,tblclmast.cclientboid,tblclmast.cclientname ");
                loSbQuery.AppendLine(" from tblclmast, tblinstreject ");
                loSbQuery.AppendLine(" where tblinstreject.cclientboid = tblclmast.cclientboid ");
                loSbQuery.AppendLine(" and tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                loSbQuery.AppendLine(" and (tblinstreject.drevokeddate is null) ");
                loSbQuery.AppendFormat(" and (tblinstreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQuery.AppendFormat(" and  trunc(tblinstreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // The file type is always required here, unlike the client list method, where it
                // is optional.
                loSbQuery.AppendFormat(" and tblinstreject.nfiletype = {0} ", lnInstType);
                // When lnSrNo has a value, only that one serial number is returned; otherwise
                // every serial in range is listed.
                if (lnSrNo.HasValue)
                {
                    loSbQuery.AppendFormat(" and tblinstreject.nserialno = {0} ",lnSrNo);
                }

                // Same branch-login union subquery, with both fragments kept together.
                if (vIsBranchlogin)
                {
                    loSbQuery.AppendFormat(" and tblclmast.cbranchcode in " +
                                       " (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));



                    loSbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' " +
                        "and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                lcErrorMessage = "OK";
                return ExecuteDataTable(loSbQuery.ToString());




            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;

            }
        }


        /// <summary>
        /// To Get Data For Internal Rejection DIS Letter
        /// </summary>
        /// <param name="lnFirmNumber">Firm Number</param>
        /// <param name="lnSortOn">Alpha wise or Client Boid Wise</param>
        /// <param name="lbCodeWise">Client Boid Wise</param>
        /// <param name="lcClientBoIdFrom">Client Boid From</param>
        /// <param name="lcClientBoIdTo">Client Boid To</param>
        /// <param name="lbAlpha">Alpha Wise</param>
        /// <param name="lcClientNameFrom">Client Name From</param>
        /// <param name="lcClientNameTo">Client Name To</param>
        /// <param name="lbNone">No Client</param>
        /// <param name="lcUdsClients">Uds Client String</param>
        /// <param name="lcSerialNoFrom">SerialNo From</param>
        /// <param name="lcSerialNoTo">SerialNo To</param>
        /// <param name="ldDateFrom">Date From</param>
        /// <param name="ldDateTo">Date To</param>
        /// <param name="lnFileType">File Type</param>
        /// <param name="lcErrorMessage">Error Message</param>
        public DataTable GetDataInternalRejectionDISLetter(int lnFirmNumber, int lnSortOn, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo,
            bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients,string lcSerialNoFrom,string lcSerialNoTo,
            DateTime ldDateFrom,DateTime ldDateTo,int lnFileType,ref string lcErrorMessage)
        {
            // Gathers filter fragments as in the pledge methods. The range filter here is on
            // serial numbers, which are converted to integers rather than quoted.
            string lcWhere = string.Empty;
            string lcOrderByClause = string.Empty;
            StringBuilder loSbQuery = null;

            try
            {
                loSbQuery = new StringBuilder();

                #region -- Where --

                // Name, BOID and client-list filters follow the same both-bounds-or-nothing rules
                // as the pledge letter methods. The BOID range is gated by lbCodeWise.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {  // Alpha wise
                        lcWhere += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhere += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhere += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhere += String.Format(" And  Tblclmast.Cclientboid in {0} ", BuildInList(lcUdsClients));
                    }
                }

                #endregion

                #region -- Order By Clause--


                // Sort choice is the same: 0 means by BOID, any other value means by name, then
                // BOID.
                if (lnSortOn == 0)
                    lcOrderByClause = " order by cclientboid";
                else
                    lcOrderByClause = " order by cclientname,cclientboid";

                #endregion

                //Where Serial No.
                if ((!string.IsNullOrWhiteSpace(lcSerialNoFrom) && Convert.ToInt32(lcSerialNoFrom) != 0)
                    && (!string.IsNullOrWhiteSpace(lcSerialNoTo) && Convert.ToInt32(lcSerialNoTo) != 0))
                {
                    // The serial range is added only when both bounds are non-blank and non-zero;
                    // for example, bounds "0" and "50" add no serial filter. The && stops blank
                    // text from reaching Convert.ToInt32, but non-numeric text makes it throw, and
                    // the catch returns null.
                    lcWhere += String.Format(" And (tblinstreject.nSerialNo   >= {0} ", Convert.ToInt32(lcSerialNoFrom));
                    lcWhere += String.Format(" And tblinstreject.nSerialNo  <= {0} )", Convert.ToInt32(lcSerialNoTo));
                }


                #region -- Query --

                loSbQuery.AppendLine("select tblinstreject.nfirmnumber,tblclmast.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSbQuery.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");

                loSbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSbQuery.AppendLine(" tblcldetails.cclientcountry,");
                loSbQuery.AppendLine(" tblinstreject.nserialno, ");
                loSbQuery.AppendLine(" trim(nvl(tblrejectionmast.crejectiondesc,' '))||trim(nvl(tblinstreject.cremarks,' ')) as crejectiondesc, tblinstreject.nfiletype, tblbrmast.cbranchname ");
                // tblclientchq is an inner join, so a rejection is reported only when its serial
                // falls inside a cheque range issued to the same client.
                loSbQuery.AppendLine(" from tblclmast, tblinstreject, tblclientchq, tblcldetails, tblrejectionmast, tblbrmast ");
                // A range covers nstartchequeno through nstartchequeno plus ntotalcheques minus 1;
                // a start of 1001 with 50 cheques covers 1001 through 1050.
                loSbQuery.AppendLine(" where tblinstreject.nserialno between tblclientchq.nstartchequeno and ");
                loSbQuery.AppendLine("       (tblclientchq.ntotalcheques + tblclientchq.nstartchequeno - 1) ");
                loSbQuery.AppendLine("   and tblinstreject.cclientboid = tblclmast.cclientboid ");
                loSbQuery.AppendLine("   and tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendLine("   and tblclientchq.nfirmnumber = tblclmast.nfirmnumber ");
                loSbQuery.AppendLine("   and tblclientchq.cclientboid = tblclmast.cclientboid ");
                loSbQuery.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSbQuery.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSbQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSbQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSbQuery.AppendLine("   and tblinstreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                // The firm number and date range are written after the joins. The date bounds
                // follow the same day-first format, with only the end bound truncated.
                loSbQuery.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                loSbQuery.AppendLine("   and (tblinstreject.drevokeddate is null) ");
                loSbQuery.AppendFormat("   and ( tblinstreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSbQuery.AppendFormat("   and  trunc(tblinstreject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // The file type is always required. Unlike the other data methods, this one has no
                // branch-login restriction.
                loSbQuery.AppendFormat("   and tblinstreject.nfiletype = {0} ", lnFileType);

                // Optional filters are added before the order by, because each begins with " And".
                if (!String.IsNullOrWhiteSpace(lcWhere))
                {
                    loSbQuery.AppendLine(lcWhere);
                }

                loSbQuery.AppendLine(lcOrderByClause);


                #endregion

                // Unlike the pledge letter methods, this method has no option to return the SQL
                // text in the message.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSbQuery.ToString());


            }
            catch (Exception ex)
            {
                // Conversion errors from the serial bounds, errors from BuildInList and query
                // errors all end here, with a null result.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }

        }



        #region -- Private --

        /// <summary>
        /// Rebuilds a parenthesised list of quoted or alphanumeric values for use in an SQL IN clause.
        /// </summary>
        private static string BuildInList(string lcValues)
        {
            // The outer spaces are trimmed first, and the text must then be wrapped in one pair of
            // parentheses; for example, "(A,B)" passes while "A,B" throws.
            string lcList = lcValues.Trim();
            if (lcList.Length < 2 || lcList[0] != '(' || lcList[lcList.Length - 1] != ')')
                throw new ArgumentException("Invalid client list.", "lcValues");

            // loItems holds each value rebuilt in a form that can be placed directly inside the IN
            // list.
            List<string> loItems = new List<string>();
            // i scans from just after "(" and lnEnd marks the closing ")", so the scan never reads
            // the outer parentheses as values.
            int i = 1, lnEnd = lcList.Length - 1;
            // Each pass reads one value, then expects either a comma or the closing parenthesis.
            while (true)
            {
                while (i < lnEnd && char.IsWhiteSpace(lcList[i])) i++;
                // A value is either quoted text or a run of letters and digits.
                StringBuilder loItem = new StringBuilder();
                // Quoted text is read up to its closing quote. A doubled quote inside it stands
                // for one literal quote.
                if (i < lnEnd && lcList[i] == '\'')
                {
                    i++;
                    while (true)
                    {
                        // Reaching the closing parenthesis before the closing quote means the
                        // quote is never closed, so the list is rejected.
                        if (i >= lnEnd) throw new ArgumentException("Invalid client list.", "lcValues");
                        if (lcList[i] == '\'')
                        {
                            // For example, 'A''B' is read as A'B: the doubled quote adds one quote
                            // and skips both characters.
                            if (i + 1 < lnEnd && lcList[i + 1] == '\'') { loItem.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        loItem.Append(lcList[i++]);
                    }
                    // The unquoted text is passed through EscapeSqlLiteral and quoted again, so
                    // the output never relies on the caller's own escaping.
                    loItems.Add("'" + EscapeSqlLiteral(loItem.ToString()) + "'");
                }
                else
                {
                    while (i < lnEnd && char.IsLetterOrDigit(lcList[i])) loItem.Append(lcList[i++]);
                    // An empty value is rejected. This happens for "()", for a trailing comma as
                    // in "(A,)", and for a value starting with a character such as '-'.
                    if (loItem.Length == 0) throw new ArgumentException("Invalid client list.", "lcValues");
                    // Unquoted values are kept as they are, since only letters and digits can
                    // reach this point.
                    loItems.Add(loItem.ToString());
                }
                while (i < lnEnd && char.IsWhiteSpace(lcList[i])) i++;
                // Once trailing spaces are skipped, meeting the closing parenthesis ends the list.
                if (i == lnEnd) break;
                // Anything other than a comma between values is rejected. For example, "(A B)" or
                // "(12-3)" throws here after reading A or 12.
                if (lcList[i] != ',') throw new ArgumentException("Invalid client list.", "lcValues");
                i++;
            }
            // For example, " ( 'X' , 12 ) " becomes "(" plus the escaped and quoted X, then
            // ",12)", with all spaces between the values removed.
            return "(" + string.Join(",", loItems) + ")";
        }

        #endregion

    }
}

/*
 * Builds Oracle SQL text for demat rejection and demat setup customer letters and runs it through
 * data-access helpers on the base class. GetDematClientRejectionData assembles optional filters
 * from client name, client code, a client list, a request-number range and a DRF list, then queues
 * a main detail query and a signatory query under the table names TblMain and TblAuthSign. The two
 * setup-letter methods each build one query over a setup-date range and return a single DataTable.
 * List fragments pasted into IN clauses must pass IsSqlLiteralList first, while single text values
 * go through EscapeSqlLiteral. Each method reports "OK" or a stack trace through the ref error
 * message and returns null on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// Class object to get Client  DRN /DRF/DEMAT Rejection Customer Letter data
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Method to Get Demat Rejection Letter Data for client
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="lbAlpha"></param>
        /// <param name="lcFromClientName"></param>
        /// <param name="lcToClientName"></param>
        /// <param name="lbCode"></param>
        /// <param name="lcFromClientCode"></param>
        /// <param name="lcToClientCode"></param>
        /// <param name="lbNone"></param>
        /// <param name="lcUdsClient"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldToDate"></param>
        /// <param name="lcDrnFrom"></param>
        /// <param name="lcDrnTo"></param>
        /// <param name="lnSortOrder">0 ClientName, 1 ClientCode</param>
        /// <param name="vDrfNo"></param>
        /// <param name="lcErrorMessage"></param>
        /// <param name="lbReturnError"></param>
        /// <returns></returns>
        public DataSet GetDematClientRejectionData(long lnFirmNumber, bool lbAlpha, string lcFromClientName, string lcToClientName,
            bool lbCode, string lcFromClientCode, string lcToClientCode, bool lbNone, string lcUdsClient,
            DateTime ldDateFrom, DateTime ldToDate, string lcDrnFrom, string lcDrnTo,
            int lnSortOrder, string vDrfNo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Filter fragments collect here, each starting with " And", so they can be appended
            // straight after the fixed WHERE clause.
            string lcCondition = string.Empty;
            string lcOrderby = string.Empty;
            StringBuilder loSqlCl = null;
            StringBuilder loSql = null;

            try
            {
                loSqlCl = new StringBuilder();
                loSql = new StringBuilder();

                // The name range applies only when both bounds are non-blank and lbAlpha is set,
                // so a single bound is ignored rather than used as an open range. Trimmed names
                // are compared as text in the database.
                if (!string.IsNullOrWhiteSpace(lcFromClientName) & !string.IsNullOrWhiteSpace(lcToClientName))
                {
                    if (lbAlpha)
                    {
                        lcCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcFromClientName));
                        lcCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcToClientName));
                    }
                }

                // Same rule for the client code range: both bounds and lbCode are needed, and
                // Cclientboid is compared as text.
                if (!string.IsNullOrWhiteSpace(lcFromClientCode) & !string.IsNullOrWhiteSpace(lcToClientCode))
                {
                    if (lbCode)
                    {
                        lcCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcFromClientCode));
                        lcCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcToClientCode));
                    }
                }

                // lcUdsClient goes right after "in" with no parentheses added, so the caller must
                // pass a complete parenthesised list such as ('A','B'). A list that fails
                // IsSqlLiteralList throws ArgumentException, which the catch below turns into a
                // null result.
                if (!string.IsNullOrWhiteSpace(lcUdsClient))
                {
                    if (lbNone)
                    {
                        if (!IsSqlLiteralList(lcUdsClient))
                            throw new ArgumentException("Invalid client list.", "lcUdsClient");
                        lcCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", lcUdsClient);
                    }
                }

                // Both bounds are needed. Each bound is converted with to_number on the database
                // side, so a non-numeric value fails when the query runs and ends in the catch.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    lcCondition += string.Format(" And (Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) >= to_number('{0}') ", EscapeSqlLiteral(lcDrnFrom));
                    lcCondition += string.Format(" And Rtrim(ltrim(tblphysicaltodemat.NDEMATREQUESTNUMBER)) <= to_number('{0}') )", EscapeSqlLiteral(lcDrnTo));
                }

                // Unlike lcUdsClient, the DRF list is wrapped in parentheses here, so the caller
                // passes a bare list like 'D1','D2'. A non-blank DRF list also turns off the
                // close-date filter further down.
                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    if (!IsSqlLiteralList(vDrfNo))
                        throw new ArgumentException("Invalid DRF number list.", "vDrfNo");
                    lcCondition += string.Format(" And tblphysicaltodemat.cdrfnumber in ({0})  ", vDrfNo);
                }

                // Any value other than 0 gives code-wise order. Both orders then fall back to
                // close date and ISIN, so each client's rows stay grouped in a fixed order.
                if (lnSortOrder == 0) //Name wise
                {
                    lcOrderby = string.Format(" order by tblclmast.cClientname,tblclmast.cClientboid,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }
                else//Code wise
                {
                    lcOrderby = string.Format(" order by tblclmast.cClientboid,tblclmast.cClientname,tblPhysicaltodemat.dclosedate,tblPhysicaltodemat.cisincode ");
                }

                // The main letter query joins demat requests to client, branch, client details,
                // company, ISIN, customer status, RTA and rejection-reason tables, using Oracle
                // (+) outer joins where a lookup row may be absent.
                loSqlCl.AppendLine(" select tblcompany.ndpid,tblphysicaltodemat.ndematrequestnumber,tblphysicaltodemat.nrtaid, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.ndematreqqty,tblphysicaltodemat.ndematacceptedqty,tblphysicaltodemat.ndematrejectedqty, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.cisincode,tblphysicaltodemat.nageingperiod,  ");
                loSqlCl.AppendLine(" tblphysicaltodemat.cdrfnumber,tblphysicaltodemat.cdematpendingstatus,tblphysicaltodemat.cdrnstatus, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.nrejectioncode,tblphysicaltodemat.dlastupdate,tblphysicaltodemat.ddrnsetupdate, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.nnoofcertificates,tblphysicaltodemat.csecuritydescription,tblphysicaltodemat.dclosedate, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.cremarks, ");
                loSqlCl.AppendLine(" tblPhytodemrejectioncode.cRejectionReason,tblclmast.cClientboid,tblclmast.cDpInternalreferenceno,tblclmast.cClientname,tblclmast.cClientstatus,initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1, ");
                // cclientcityPin builds one city-and-pin label for the address block. For city
                // "pune" and pin 411001 it gives "Pune, Pin : 411001". With no city, the decode
                // yields an empty prefix, leaving "Pin : 411001".
                loSqlCl.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3,tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSqlCl.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSqlCl.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno,   tblcldetails.cclientcountry, tblisin.CISINSHORTNAME, ");
                loSqlCl.AppendLine(" tblcuststatus.ccustomerstatus,tblclmast.nFirmnumber,TBLRTAMAST.cRtafirstname,tblbrmast.cbranchcode,tblbrmast.cbranchname  ");
                loSqlCl.AppendLine(" from tblcompany,tblclmast,tblbrmast,tblcldetails,tblisin,tblPhysicaltodemat,tblcuststatus, TBLRTAMAST,tblPhytodemrejectioncode  ");
                loSqlCl.AppendLine(" WHERE   tblPhysicaltodemat.cclientboid=tblclmast.cclientboid ");
                loSqlCl.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblclmast.nfirmnumber  ");
                loSqlCl.AppendLine(" and tblPhysicaltodemat.nfirmnumber=tblcompany.nfirmnumber  ");
                loSqlCl.AppendLine(" and tblclmast.nfirmnumber=tblbrmast.nfirmnumber  ");
                loSqlCl.AppendLine(" and tblclmast.cbranchcode=tblbrmast.cbranchcode  ");
                loSqlCl.AppendLine(" and tblPhysicaltodemat.NREJECTIONCODE=tblPhytodemrejectioncode.NREJECTIONCODE(+)  ");
                loSqlCl.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid  ");
                loSqlCl.AppendLine(" And tblclmast.nfirmnumber=tblcldetails.nfirmnumber  ");
                loSqlCl.AppendLine(" And tblcldetails.ncustomerstatuscode=tblcuststatus.ncustomerstatuscode (+)  ");
                loSqlCl.AppendLine(" and tblPhysicaltodemat.cisincode=tblisin.cisincode(+)  ");
                loSqlCl.AppendLine(" AND  tblPhysicaltodemat.NRTAID=TBLRTAmast.NRTAID(+)  ");
                // A request is included when it has a rejection code above zero, or when its
                // pending status, trimmed and upper-cased, is neither SETUP nor CLOSED.
                loSqlCl.AppendLine(" and (tblphysicaltodemat.NREJECTIONCODE >0 or (trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'SETUP' and trim(upper(tblphysicaltodemat.cdematpendingstatus))<>'CLOSED' ) )  ");
                // These two conditions require a matching RTA row whose status is 'A'.
                loSqlCl.AppendLine(" and  tblPhysicaltodemat.NRTAID=TBLRTAMAST.NRTAID  ");
                loSqlCl.AppendLine(" AND tblRTAMAST.CRTASTATUS='A'  ");
                // AppendFormat adds no line break, so this fragment stays separated from the next
                // one only by that line's leading space.
                loSqlCl.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlCl.AppendLine(" and tblphysicaltodemat.cclientboid=tblclmast.cclientboid  ");
                loSqlCl.AppendLine(" and tblphysicaltodemat.nfirmnumber=tblclmast.nfirmnumber ");
                // The close-date window applies only when no DRF list was given, and the named
                // DRFs then pick rows regardless of date. Dates are written as day/month/year to
                // match the to_date mask, so the 5th of March becomes 05/03/ followed by the year.
                if (string.IsNullOrWhiteSpace(vDrfNo))
                {
                    loSqlCl.AppendFormat(" and tblphysicaltodemat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    loSqlCl.AppendFormat(" and tblphysicaltodemat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));                    
                }

                // The collected filters must go before ORDER BY, which has to end the statement.
                if (!string.IsNullOrWhiteSpace(lcCondition))
                {
                    loSqlCl.AppendLine(lcCondition);
                }
                loSqlCl.AppendLine(lcOrderby);

                // The second query fetches the firm's authorised signatory and the print-signature
                // setting of report code 2, joined on firm number.
                loSql.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", lnFirmNumber);
                loSql.AppendFormat(" from TBLSIGNATORY,tblreport ", lnFirmNumber);
                loSql.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSql.AppendFormat(" and tblreport.nreportcode=2 ", lnFirmNumber);

                // The table names tell the reader of the result which query each table came from:
                // TblMain holds the letter rows and TblAuthSign the signatory.
                List<lcQueryList> loLcQueryList = new List<lcQueryList>();

                lcQueryList loLcQuery = new lcQueryList();
                lcQueryList loLcQuery1 = new lcQueryList();
                loLcQuery.lcQuery = loSqlCl.ToString();
                loLcQuery.lcTableName = "TblMain";
                loLcQuery1.lcQuery = loSql.ToString();
                loLcQuery1.lcTableName = "TblAuthSign";
                loLcQueryList.Add(loLcQuery);
                loLcQueryList.Add(loLcQuery1);

                // The method returns loDataSet after this call rather than a value built locally.
                this.ExecuteQueryUsingThread(loLcQueryList);

                lcErrorMessage = "OK";
                // With lbReturnError set, the message keeps "OK" first and then adds both SQL
                // texts, which shows the filters that were generated.
                if (lbReturnError)
                    lcErrorMessage += Environment.NewLine + "Query : " + loSqlCl.ToString() + Environment.NewLine + loSql.ToString();

                return loDataSet;
            }
            catch (Exception ex)
            {
                // Only the stack trace is kept, not the exception message, so callers get a null
                // DataSet with this trace in lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Method to Get Bo Single Client Demat Setup Letter
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldToDate"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetBoSingleClientDematSetupLetter(long lnFirmNumber, DateTime ldDateFrom,
                                                           DateTime ldToDate, ref string lcErrorMessage)
        {

            StringBuilder loSqlCl = null;

            try
            {
                loSqlCl = new StringBuilder();

                // Gives one distinct row per client with branch, family and group codes and the DP
                // status description. A request qualifies when it is set up, meaning cdrnstatus is
                // 'S' or the pending status is 'Setup', and its setup date falls in the range.
                // 'Setup' is matched as written, not trimmed or upper-cased as in the rejection
                // query.
                loSqlCl.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlCl.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSqlCl.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSqlCl.AppendLine(" from tblclmast, tblphysicaltodemat, tblisin,tbldpstatus ");
                loSqlCl.AppendLine(" where tblphysicaltodemat.cisincode = tblisin.cisincode ");
                loSqlCl.AppendLine(" and tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlCl.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                // The outer join keeps clients whose status has no description row, and
                // cdpstatusdescription then comes back null.
                loSqlCl.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSqlCl.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlCl.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                loSqlCl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlCl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));

                // "OK" is set before the query runs, and the catch overwrites it with the stack
                // trace if ExecuteDataTable throws.
                lcErrorMessage = "OK";

                return this.ExecuteDataTable(loSqlCl.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Method to Get Drn Single Client Demat Setup Letter
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldToDate"></param>
        /// <param name="lnDrnno"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetDrnSingleClientDematSetupLetter(long lnFirmNumber, DateTime ldDateFrom,
                                                          DateTime ldToDate, long? lnDrnno, ref string lcErrorMessage)
        {
            StringBuilder loSqlCl = null;
            string lcCondition = string.Empty;
            try
            {
                loSqlCl = new StringBuilder();

                // Uses the same status and setup-date filter as the BO letter, but selects the
                // demat request number as well. A client with several set-up requests therefore
                // appears once per request.
                loSqlCl.AppendLine(" select distinct tblphysicaltodemat.nfirmnumber as nfirmnumber, ");
                loSqlCl.AppendLine(" tblphysicaltodemat.ndematrequestnumber as ndematrequestnumber, ");
                loSqlCl.AppendLine(" Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ");
                loSqlCl.AppendLine(" from tblclmast, tblphysicaltodemat ");
                loSqlCl.AppendLine(" where tblphysicaltodemat.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlCl.AppendLine(" and tblphysicaltodemat.cclientboid = tblclmast.cclientboid ");
                loSqlCl.AppendFormat(" and tblphysicaltodemat.nfirmnumber = {0} ", lnFirmNumber);
                loSqlCl.AppendLine(" and (tblphysicaltodemat.cdrnstatus = 'S' or tblphysicaltodemat.cdematpendingstatus = 'Setup') ");
                loSqlCl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlCl.AppendFormat(" and tblphysicaltodemat.ddrnsetupdate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // With no DRN given, every set-up request in the date range comes back. A value
                // narrows the result to that one request number.
                if (lnDrnno.HasValue)
                {
                    loSqlCl.AppendFormat(" and tblphysicaltodemat.ndematrequestnumber = {0} ", lnDrnno);
                }

                lcErrorMessage = "OK";
                return this.ExecuteDataTable(loSqlCl.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Checks that text holds only quoted literals and list punctuation before it is pasted
        /// into an IN clause. It scans left to right, and a quote opens a literal that runs to the
        /// next single quote, where a doubled quote ('') counts as an escaped quote inside it.
        /// Outside literals, only whitespace, digits, comma, dot and parentheses pass. For example
        /// ('A','O''B') is accepted, while 'A or x is rejected. Parentheses are not checked for
        /// balance, and an empty string returns true.
        /// </summary>
        private static bool IsSqlLiteralList(string lcList)
        {
            int i = 0;
            while (i < lcList.Length)
            {
                char c = lcList[i];
                if (c == '\'')
                {
                    i++;
                    while (true)
                    {
                        // Reaching the end while still inside a literal means the quote was never
                        // closed, so the list is rejected.
                        if (i >= lcList.Length)
                            return false;
                        if (lcList[i] == '\'')
                        {
                            // Two quotes in a row are an escaped quote, so both are skipped and
                            // the scan stays inside the literal.
                            if (i + 1 < lcList.Length && lcList[i + 1] == '\'')
                            {
                                i += 2;
                                continue;
                            }
                            break;
                        }
                        i++;
                    }
                    // Steps past the closing quote, back to scanning outside literals.
                    i++;
                }
                else if (char.IsWhiteSpace(c) || (c >= '0' && c <= '9') || c == ',' || c == '.' || c == '(' || c == ')')
                {
                    i++;
                }
                else
                {
                    // Any other character, such as a letter or operator outside quotes, rejects
                    // the whole list.
                    return false;
                }
            }
            return true;
        }

    }
}

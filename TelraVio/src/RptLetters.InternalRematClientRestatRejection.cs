/*
 * Builds Oracle SQL text for remat rejection and restat rejection letters and runs it through the
 * inherited ExecuteDataTable or ExecuteQueryUsingThread helpers. The list methods return clients
 * or numbers for a firm and date range. The letter-data methods take chosen client, name and
 * number ranges and return one row per rejection, with address, ISIN, rejection reason and branch.
 * Every method reports through the ref lcErrorMessage. It is set to "OK" just before the query
 * runs; on failure it is replaced by the exception's stack trace and the method returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns the distinct clients that have at least one unrevoked remat rejection for the
        /// firm whose reject day falls between ldDateFrom and ldDateTo inclusive. Each row carries
        /// branch, family and group codes and a title-cased status description. tbldpstatus is
        /// outer joined with Oracle's (+), so a client whose cclientstatus has no match still
        /// appears, with an empty description.
        /// </summary>
        public DataTable GetClientListForInternalRejectionRematLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo,Boolean vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {            
            StringBuilder loSql = null;
            try
            {
                loSql = new StringBuilder();
                loSql.AppendLine(" select distinct tblrematreject.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                loSql.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSql.AppendLine(" from tblclmast, tblrematreject,tbldpstatus  ");
                loSql.AppendLine(" where   ");
                loSql.AppendLine(" tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblrematreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendFormat(" and tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // trunc drops the time of day from drejectdate, so a rejection stamped at any hour
                // on ldDateTo falls inside.
                loSql.AppendFormat(" and ( trunc(tblrematreject.drejectdate)  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and  trunc(tblrematreject.drejectdate)  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                // Rows with a drevokeddate are left out, so a rejection that was later revoked
                // never reaches a letter.
                loSql.AppendLine(" and tblrematreject.drevokeddate is null ");
                // For a branch login, clients are limited to the branches the operator may see.
                // That is the union of the branches tied to the user for this financial year and
                // firm in tblInternetUser, and the sub-branches in tbliesubbranch marked
                // Callowdplogin = 'Y'. The subquery's parenthesis opens in the first append and
                // closes in the second, so the two must stay together and in this order.
                if (vIsBranchlogin)
                {
                    // Text values pass through EscapeSqlLiteral before being placed between
                    // quotes; the firm number is written unquoted as a number.
                    loSql.AppendFormat(@" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception e)
            {
                // The caller receives the stack trace, not the exception message.
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists the DRF numbers with client id and name for unrevoked rejections in the date
        /// range. CRRFNUMBER is returned under the alias cdrfnumber. Unlike the client list, there
        /// is no status join, and lcDrfNo narrows the result to a single number.
        /// </summary>
        public DataTable GetDRFDetailsForInternalRejectionRematLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, string lcDrfNo,
                                           Boolean vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            StringBuilder loSql = null;
            try
            {
                loSql = new StringBuilder();
                loSql.AppendLine(" select distinct tblrematreject.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblrematreject.CRRFNUMBER as cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                loSql.AppendLine(" from tblclmast, tblrematreject ");
                loSql.AppendLine(" where tblrematreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendFormat(" and tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and (tblrematreject.drevokeddate is null) ");
                loSql.AppendFormat(" and (trunc(tblrematreject.drejectdate) >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and  trunc(tblrematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // Only null skips this filter; any non-null string, including an empty one, adds
                // an equality test on CRRFNUMBER.
                if (lcDrfNo != null)
                {
                    loSql.AppendFormat(" and tblrematreject.CRRFNUMBER = '{0}' ", EscapeSqlLiteral(lcDrfNo));
                }
                if (vIsBranchlogin)
                {
                    loSql.AppendFormat(@" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Fetches the letter rows: one row per unrevoked rejection in the date range, joined to
        /// client master, client details and branch master. The rejection-reason and ISIN tables
        /// are outer joined, so a rejection with an unmatched code or ISIN still prints, with blank
        /// text. Optional filters are collected in lcNote and added after the fixed conditions.
        /// </summary>
        public DataTable GetDataForInternalRejectionRematLetter(int lnFirmNumber, int lnSortOn,Boolean lbCodeWise, 
                                            string lcClientBoIdFrom, string lcClientBoIdTo, Boolean lbAlpha, string lcClientNameFrom, 
                                            string lcClientNameTo, Boolean lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo, 
                                            DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage)
        {
            string lcNote = string.Empty;
            string lcOrder = string.Empty;
            StringBuilder loSql = null;
            try
            {               
                loSql = new StringBuilder();

                // Each range filter needs both bounds non-blank and its own flag; a single blank
                // bound drops the whole range rather than leaving it open-ended. The flags are
                // tested independently, so the name range, code range and lcUdsClients list can
                // all apply together, joined by AND.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // Names are compared after trim, as text, so the bounds follow the
                        // database's character ordering.
                        lcNote += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcNote += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcNote += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcNote += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // BuildSqlInList turns lcUdsClients into the list that follows IN.
                        lcNote += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(lcUdsClients));
                    }
                }

                // lnSortOn 1 sorts by client id. Every other value, including 0, sorts by name and
                // then by id, so clients sharing a name keep a fixed order.
                if (lnSortOn == 1)
                {
                    lcOrder = @" order by cclientboid";
                }
                else
                {
                    lcOrder = @" order by cclientname,cclientboid";
                }
                // The DRF range applies without any flag whenever both bounds are non-blank. Both
                // sides are compared as trimmed text, character by character, so for example '9'
                // sorts after '10'.
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcNote += string.Format(" And (Rtrim(ltrim(tblrematreject.CRRFNUMBER))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcNote += string.Format(" And Rtrim(ltrim(tblrematreject.CRRFNUMBER)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }

                // The aliases in this select list are the column names callers read from the
                // DataTable, for example cdrfnumber for CRRFNUMBER.
                loSql.AppendLine("select tblclmast.nfirmnumber,tblrematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSql.AppendLine(@" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin joins city and pin code: a city of 'NEW TOWN' with pin 123456
                // gives 'New Town, Pin : 123456'. With no city, Oracle treats '' as null, decode
                // matches it, and the text starts at 'Pin : '.
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(@" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(@" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(@" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSql.AppendLine(@"  tblisin.cisinshortname, tblrematreject.CRRFNUMBER as cdrfnumber, tblrematreject.nquantity, ");
                loSql.AppendLine(" tblrematreject.nrejectioncode, tblrematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                loSql.AppendLine(" from tblrematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                loSql.AppendFormat(" where tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblrematreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblrematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSql.AppendLine(" and tblrematreject.cisincode = tblisin.cisincode(+) ");
                // The lower bound compares drejectdate as stored while the upper bound truncates
                // it. Because to_date yields midnight, any time on ldDateFrom passes the lower
                // test, and any time on ldDateTo passes the truncated upper test.
                loSql.AppendFormat(" and (tblrematreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and trunc(tblrematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSql.AppendLine("  and tblrematreject.drevokeddate is null ");
                // lcNote goes after the fixed conditions and before ORDER BY; each of its clauses
                // starts with And, so it extends the WHERE chain.
                if (!string.IsNullOrWhiteSpace(lcNote))
                {
                    loSql.AppendLine(lcNote);
                }
                // ORDER BY must come last; anything appended after it would fall outside the WHERE
                // clause.
                loSql.AppendLine(lcOrder);                
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Runs the same selection as GetDataForInternalRejectionRematLetter, adding the reject
        /// day, the second and third holder names and the branch-login limit. The result is a
        /// DataSet that also holds the firm's authorised-signatory row. When lbReturnError is true,
        /// the SQL text is appended to the OK message.
        /// </summary>
        public DataSet GetDataForInternalRejectionRematLetterData(int lnFirmNumber, int lnSortOn, Boolean lbCodeWise,
                                            string lcClientBoIdFrom, string lcClientBoIdTo, Boolean lbAlpha, string lcClientNameFrom,
                                            string lcClientNameTo, Boolean lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                            DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, Boolean vIsBranchlogin, string vFinancialyear, 
                                            string vUsername, ref string lcErrorMessage, Boolean lbReturnError = false)
        {
            string lcNote = string.Empty;
            string lcOrder = string.Empty;
            StringBuilder loSql = null;
            StringBuilder loSql1 = null;
            try
            {
                loSql = new StringBuilder();
                loSql1 = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcNote += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcNote += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcNote += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcNote += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcNote += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(lcUdsClients));
                    }
                }
                if (lnSortOn == 1)
                {
                    lcOrder = @" order by cclientboid";
                }
                else
                {
                    lcOrder = @" order by cclientname,cclientboid";
                }
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcNote += string.Format(" And (Rtrim(ltrim(tblrematreject.CRRFNUMBER))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcNote += string.Format(" And Rtrim(ltrim(tblrematreject.CRRFNUMBER)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }
                // Here the branch limit goes into lcNote instead of the builder, so it lands after
                // the date and revoke conditions along with the other filters. The two pieces must
                // still stay together, because the parenthesis opens in one and closes in the
                // other.
                if (vIsBranchlogin)
                {
                    lcNote += string.Format(@" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcNote += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                

                loSql.AppendLine("select tblclmast.nfirmnumber,tblrematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                loSql.AppendLine(@" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // Produces the same city and pin text as the single-table version, except the
                // title-cased city is trimmed before ', ' is added, so trailing spaces in the
                // stored city don't show before the comma.
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE, " 
                                + " decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') " 
                                + "|| 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(@" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(@" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(@" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSql.AppendLine(@"  tblisin.cisinshortname, tblrematreject.CRRFNUMBER as cdrfnumber, tblrematreject.nquantity,trunc(tblrematreject.drejectdate) as drejectdate, ");
                loSql.AppendLine(" tblrematreject.nrejectioncode, tblrematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname, ");
                // Each holder name joins suffix, title, first, middle and last name with single
                // spaces. trim removes only the outer spaces, so missing middle parts leave
                // doubled spaces inside: first 'A' and last 'B' alone give 'A  B'.
                loSql.AppendLine(@" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                loSql.AppendLine(@"      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                loSql.AppendLine(@"       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                loSql.AppendLine(@" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                loSql.AppendLine(@"      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                loSql.AppendLine(@"       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                loSql.AppendLine(" from tblrematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast,tblcuststholder ");
                loSql.AppendFormat(" where tblrematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSql.AppendLine(" and tblrematreject.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblrematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // tblcuststholder is outer joined on both keys, so a client with no holder row
                // still yields a letter row, with empty holder names.
                loSql.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                loSql.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblrematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSql.AppendLine(" and tblrematreject.cisincode = tblisin.cisincode(+) ");
                // Both date bounds here truncate drejectdate, and the truncated date is also
                // returned in the drejectdate column.
                loSql.AppendFormat(" and (trunc(tblrematreject.drejectdate) >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and trunc(tblrematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSql.AppendLine("  and tblrematreject.drevokeddate is null ");
                if (!string.IsNullOrWhiteSpace(lcNote))
                {
                    loSql.AppendLine(lcNote);
                }
                loSql.AppendLine(lcOrder);
                // The second query reads the firm's authorised signatory and the cprintsignature
                // column of the tblreport row with report code 16; it ignores client and date
                // filters.
                loSql1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSql1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSql1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSql1.AppendFormat(" and tblreport.nreportcode=16 ");
                // Each list entry pairs an SQL text with the table name its result is filed under:
                // TblMain for the letter rows, TblAuthSign for the signatory.
                List<lcQueryList> loList = new List<lcQueryList>();
                lcQueryList loQuery = default(lcQueryList);
                lcQueryList loQuery1 = default(lcQueryList);
                loQuery.lcQuery = loSql.ToString();
                loQuery.lcTableName = "TblMain";
                loQuery1.lcQuery = loSql1.ToString();
                loQuery1.lcTableName = "TblAuthSign";
                loList.Add(loQuery);
                loList.Add(loQuery1);
                // Both queries go to ExecuteQueryUsingThread in one list. The method then returns
                // the inherited loDataSet member rather than a DataSet of its own, so the tables
                // come from whatever that call leaves there.
                ExecuteQueryUsingThread(loList);                
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError, the message becomes OK, a newline, 'Query : ' and both
                    // SQL statements, so callers comparing the message to OK must allow for this.
                    lcErrorMessage = lcErrorMessage+System.Environment.NewLine +"Query : "+ loSql.ToString()+System.Environment.NewLine  + loSql1.ToString();
                    
                }
                return loDataSet;
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }       

 
        /// <summary>
        /// Lists distinct clients with restat rejections for the firm, sorted by name: rows flagged
        /// cstatusflag 'E' with a rejection code of zero or more, entered within the date range.
        /// tblisin is an inner join here, so a restat row whose ISIN has no match is left out; the
        /// status description is outer joined as in the remat list.
        /// </summary>
        public DataTable GetBoSingleClientRestatRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate,  ref string lcErrorMessage)
        {
            
            StringBuilder loSql = null;
            try
            {                
                loSql = new StringBuilder();
                loSql.AppendLine(" select distinct tblrestat.nfirmnumber as nfirmnumber, ");
                loSql.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId,tblclmast.cgroupcode,tblclmast.cbranchcode,tblclmast.cfamilycode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSql.AppendLine(@" from tblclmast, tblrestat,  tblisin, tbldpstatus ");
                loSql.AppendLine(@" where tblrestat.cisincode = tblisin.cisincode ");
                loSql.AppendLine(@" and tblrestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(@" and tblrestat.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(@" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSql.AppendFormat(@" and tblrestat.nfirmnumber =  {0} ",lnFirmNumber);
                loSql.AppendLine(" and tblrestat.cstatusflag = 'E' ");
                loSql.AppendLine(" and tblrestat.nrejectioncode >= 0 ");                
                // dentrydate is compared as stored, without trunc, against the midnight value
                // to_date gives for each bound.
                loSql.AppendFormat(" and tblrestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblrestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                loSql.AppendLine(" order by tblclmast.cclientname ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            
            }
            catch(Exception e) 
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists restat numbers, with client id and name, for 'E' rows in the date range;
        /// nrrnnumber is returned as ndrnnumber. Unlike the client list, it has no rejection-code
        /// test and no ISIN join. The SQL is built by string concatenation rather than a
        /// StringBuilder.
        /// </summary>
        public DataTable GetSingleDrnClientRestatRejection(long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnDRNNo, ref string lcErrorMessage)
        {
            string lcNote = string.Empty;
            DataTable loDtCurrent;
            try
            {
                lcNote = " select distinct tblrestat.nfirmnumber as nfirmnumber, ";
                lcNote += " tblrestat.nrrnnumber as ndrnnumber,  ";
                lcNote += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname  ";
                lcNote += " from tblclmast, tblrestat ";
                lcNote += " where tblrestat.nfirmnumber = tblclmast.nfirmnumber    ";
                lcNote += " and tblrestat.cclientboid = tblclmast.cclientboid  ";
                lcNote += string.Format(" and tblrestat.nfirmnumber =  {0} ", lnFirmNumber);
                lcNote += " and tblrestat.Cstatusflag = 'E' ";
                lcNote += string.Format(" and tblrestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcNote += string.Format(" and tblrestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                // A null or zero lnDRNNo keeps every number in the range; any other value, for
                // example 1502, adds nrrnnumber = 1502 unquoted.
                if (lnDRNNo !=null)
                {
                    if (lnDRNNo !=0)
                    {
                        lcNote += string.Format(" and  tblrestat.nrrnnumber = {0} ", lnDRNNo);
                    }
                }
               
                lcErrorMessage = "OK";
                return loDtCurrent = ExecuteDataTable(lcNote.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return loDtCurrent = null;
            }
            
        }
        

    }
}

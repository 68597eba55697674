/*
 * Builds Oracle SQL text for rejection letters, runs it and hands the rows back. Two sources are
 * read: client-master rejections in tblclmastreject and destat rejections in tbldestatreject. Each
 * method keeps only unrevoked rejections whose reject date falls in the given window, then appends
 * optional filters as text before running the query. The optional filters are name, BoId, client
 * list, DRF number or the operator's branches. User-supplied text goes through EscapeSqlText
 * before it is placed inside a quoted literal. Every public method sets lcErrorMessage to "OK" on
 * success, or to the exception's stack trace with a null result on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    /// <summary>
    /// This Dll is Defined For Rejection Letters 
    /// </summary>
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        ///  This function client List For Internal Rejection Letter for BI
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetClientListForInternalRejectionClientLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            // Lists the distinct clients with an unrevoked client-master rejection in the date
            // window. Client and status rows are outer joined, so a rejection whose client row is
            // missing still appears with null name and codes, unless the branch filter below is
            // on.
            StringBuilder sbQuery = null;

            try
            {
                sbQuery = new StringBuilder();

                // distinct merges several rejections of the same client in the window into one
                // row, because only client-level columns are selected.
                sbQuery.AppendLine(" select distinct tblclmastreject.nfirmnumber as nfirmnumber, tblclmast.cclientname as cclientname, ");
                sbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription  ");
                sbQuery.AppendLine(" from tblclmast, tblclmastreject,   tbldpstatus ");
                sbQuery.AppendFormat(" where tblclmastreject.nfirmnumber = {0} ", lnFirmNumber);
                // The (+) is Oracle's older outer-join mark on the optional side: tblclmast may be
                // absent and the rejection row is still kept.
                sbQuery.AppendLine(" and tblclmastreject.nfirmnumber = tblclmast.nfirmnumber(+) ");
                sbQuery.AppendLine(" and tblclmastreject.cclientboid = tblclmast.cclientboid(+) ");
                sbQuery.AppendFormat(" and tblclmastreject.nfirmnumber = {0} ", lnFirmNumber);
                // The status lookup is outer joined too, so an unknown status code gives a null
                // description rather than dropping the client. initcap turns text like "ACTIVE"
                // into "Active".
                sbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Only rejections not yet revoked count; a rejection with any drevokeddate is left
                // out.
                sbQuery.AppendLine(" and (tblclmastreject.drevokeddate is null) ");
                // '/' in a .NET custom date format stands for the current culture's date
                // separator. This text therefore matches the 'dd/mm/yyyy' mask only where that
                // separator is a slash. Both bounds are midnight of the given days, and the
                // upper bound compares trunc(drejectdate), so any time on ldDateTo counts.
                sbQuery.AppendFormat(" and ( tblclmastreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and  trunc(tblclmastreject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // For a branch login, only clients whose branch is in the union of two sets are
                // kept. The first set is the operator's branches in tblInternetUser for this
                // financial year and firm. The second is the operator's sub-branches in
                // tbliesubbranch marked Callowdplogin 'Y'. The comparison is on
                // tblclmast.cbranchcode without (+), so rejections with no client row drop out
                // here.
                if (vIsBranchlogin)
                {
                    // The subquery's opening bracket is on this line and its closing bracket ends
                    // the next one, so the two appends must stay together and in this order. The
                    // financial year limits only the tblInternetUser part.
                    sbQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    sbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                   
                }
                // Sorting is on the client name alone, so clients with the same name come back in
                // no set order.
                sbQuery.AppendLine(" order by tblclmast.cclientname ");


                // "OK" is set before the query runs. If ExecuteDataTable throws, the catch
                // overwrites it, so "OK" reaches the caller only with a returned table.
                lcErrorMessage = "OK";

                return this.ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                // On any failure the caller gets null and the stack trace text, not the exception
                // message.
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }


        /// <summary>
        /// This function GetDataForInternalRejectionClientLetter
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="lnSortOn"></param>
        /// <param name="lbCodeWise"></param>
        /// <param name="lcClientBoIdFrom"></param>
        /// <param name="lcClientBoIdTo"></param>
        /// <param name="lbAlpha"></param>
        /// <param name="lcClientNameFrom"></param>
        /// <param name="lcClientNameTo"></param>
        /// <param name="lbNone"></param>
        /// <param name="lcUdsClients"></param>
        /// <param name="lcDrfNoFrom"></param>
        /// <param name="lcDrfNoTo"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lnFileType"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetDataForInternalRejectionClientLetter(int lnFirmNumber,int lnSortOn,bool lbCodeWise,
                                                                string lcClientBoIdFrom,string lcClientBoIdTo,bool lbAlpha,
                                                                string lcClientNameFrom, string lcClientNameTo, bool lbNone, 
                                                                string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                                                DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage)
        {
            // Fetches the letter rows for client-master rejections: name, address, city and pin
            // text, contact fields, remarks and branch name. All joins here are inner, so a
            // rejection appears only when its client, details and branch rows all exist. Optional
            // filters are collected in lcMainCondition and appended after the fixed conditions.
            // There is no branch-login filter in this method.
            string lcMainCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder sbQuery = null;

            try
            {
                sbQuery = new StringBuilder();

                // The name range applies only when both bounds are non-blank and lbAlpha is true;
                // a single bound is ignored. & evaluates both checks, which is harmless since both
                // accept null. Example: From "A", To "C" keeps trimmed names between 'A' and 'C'
                // by text comparison, so "C" is kept but "Cable" sorts after "C" and is left out.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // EscapeSqlText doubles each quote, so a bound like AB'C becomes 'AB''C'
                        // and stays one literal.
                        lcMainCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(lcClientNameFrom));
                        lcMainCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(lcClientNameTo));
                    }
                }

                // The BoId range follows the same rule, keyed on lbCodeWise. It compares text
                // character by character, so bounds should have the same length as the stored ids
                // to behave like a numeric range.
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcMainCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(lcClientBoIdFrom));
                        lcMainCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(lcClientBoIdTo));
                    }
                }


                // A client list is used only when lbNone is true and the text is non-blank.
                // BuildSqlInList's output is placed straight after "in", so it must yield a
                // complete bracketed list.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcMainCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(lcUdsClients));
                    }
                }
             
                // lnSortOn 1 sorts by BoId. Any other value, including 0, sorts by name and then
                // BoId, which keeps same-name clients in a fixed order.
                if (lnSortOn == 1)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else
                {
                    lcOrderBy = " order by cclientname,cclientboid";
                }

                // nvl gives a single space instead of null for a missing name, so the letter field
                // is never null.
                sbQuery.AppendLine("select tblclmastreject.nfirmnumber,tblclmastreject.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname,  ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // decode tests the city. Oracle treats '' as NULL, so a null city matches the ''
                // branch and adds no prefix. Example: city "pune", pin 12345 gives "Pune, Pin :
                // 12345"; with no city it gives "Pin : 12345".
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY ,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine(" tblclmastreject.cremarks,  ");
                sbQuery.AppendLine("tblclmast.cbranchcode as cbranchcode,  tblbrmast.cbranchname  ");
                sbQuery.AppendLine(" from tblclmastreject, tblclmast, tblcldetails, tblbrmast  ");
                // Every join uses both firm number and client BoId, so the same BoId under another
                // firm is never matched.
                sbQuery.AppendFormat(" where tblclmastreject.nfirmnumber = {0}  ", lnFirmNumber);
                sbQuery.AppendLine(" and tblclmastreject.cclientboid = tblclmast.cclientboid  ");
                sbQuery.AppendLine(" and tblclmastreject.nfirmnumber = tblclmast.nfirmnumber  ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                sbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                sbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                // to_date yields midnight, so the lower bound without trunc keeps the same rows as
                // it would with trunc.
                sbQuery.AppendFormat(" and ( tblclmastreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and trunc(tblclmastreject.drejectdate) <= to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine(" and tblclmastreject.drevokeddate is null  ");

                // Each piece of lcMainCondition begins with " And", so it can follow the fixed
                // conditions directly. When it is empty, nothing is added.
                if (!string.IsNullOrWhiteSpace(lcMainCondition))
                {
                    sbQuery.AppendLine(lcMainCondition);
                }

                // ORDER BY must come last, after every condition, or the statement is invalid.
                sbQuery.AppendLine(lcOrderBy);

                lcErrorMessage = "OK";

                return this.ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                // The same failure contract as the other methods applies: null result, stack trace
                // in lcErrorMessage.
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }


        /// <summary>
        /// This function use for Display Internal Rejection  Letter report for BI
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="lnSortOn"></param>
        /// <param name="lbCodeWise"></param>
        /// <param name="lcClientBoIdFrom"></param>
        /// <param name="lcClientBoIdTo"></param>
        /// <param name="lbAlpha"></param>
        /// <param name="lcClientNameFrom"></param>
        /// <param name="lcClientNameTo"></param>
        /// <param name="lbNone"></param>
        /// <param name="lcUdsClients"></param>
        /// <param name="lcDrfNoFrom"></param>
        /// <param name="lcDrfNoTo"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lnFileType"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>

        public DataSet GetDataForInternalRejectionClientLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise,
                                                                string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha,
                                                                string lcClientNameFrom, string lcClientNameTo, bool lbNone,
                                                                string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                                                DateTime ldDateFrom, DateTime ldDateTo, int lnFileType,bool vIsBranchlogin,string vFinancialyear,string vUsername, ref string lcErrorMessage,bool lbReturnError=false)
        {
            // Builds two queries and runs them in one call. The first gives the letter rows, now
            // with reject date and holder names. The second gives the firm's signatory settings.
            // Every join is outer from tblclmastreject, so each unrevoked rejection in the window
            // appears even when client, details, branch or holder rows are missing, unless the
            // branch filter is on. The result returned is the member loDataSet.
            string lcMainCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder sbQuery = null;
            StringBuilder sbconfigure = null;
            try
            {
                sbQuery = new StringBuilder();
                sbconfigure = new StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // This name range compares tblclmastreject.cClientname, the name stored
                        // with the rejection, while the name shown comes from tblclmast. The two
                        // can differ.
                        lcMainCondition += string.Format(" And (trim(tblclmastreject.cClientname) >= '{0}' ", EscapeSqlText(lcClientNameFrom));
                        lcMainCondition += string.Format(" And trim(tblclmastreject.cClientname) <= '{0}' )", EscapeSqlText(lcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        // The BoId and client-list filters use the rejection table's BoId, so they
                        // still work when the client master row is missing.
                        lcMainCondition += string.Format(" And (tblclmastreject.Cclientboid >= '{0}' ", EscapeSqlText(lcClientBoIdFrom));
                        lcMainCondition += string.Format(" And tblclmastreject.Cclientboid <= '{0}' )", EscapeSqlText(lcClientBoIdTo));
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcMainCondition += string.Format(" And  tblclmastreject.Cclientboid in {0} ", BuildSqlInList(lcUdsClients));
                    }
                }
                // Here the branch filter goes into lcMainCondition rather than straight into the
                // query, so it lands after the date and revoke conditions. Matching on
                // tblclmast.cbranchcode still drops rejections with no client row.
                if (vIsBranchlogin)
                {
                    lcMainCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    lcMainCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                  
                }

                if (lnSortOn == 1)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else
                {
                    lcOrderBy = " order by cclientname,cclientboid";
                }

                // trunc removes the time of day, so the letter shows only the reject date.
                sbQuery.AppendLine("select tblclmastreject.nfirmnumber,tblclmastreject.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname,trunc(tblclmastreject.drejectdate) as drejectdate,  ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine(" tblclmastreject.cremarks,  ");
                sbQuery.AppendLine("tblclmast.cbranchcode as cbranchcode,  tblbrmast.cbranchname,  ");
                // Each holder name joins suffix, title, first, middle and last with single spaces.
                // trim removes only outer spaces. Example: only first "X" and last "Y" set gives "
                // X  Y" before trim and "X  Y" after, with two spaces left inside.
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                sbQuery.AppendLine(" from tblclmastreject, tblclmast, tblcldetails, tblbrmast ,tblcuststholder ");
                sbQuery.AppendFormat(" where tblclmastreject.nfirmnumber = {0}  ", lnFirmNumber);
                sbQuery.AppendLine(" and tblclmastreject.cclientboid = tblclmast.cclientboid(+)  ");
                sbQuery.AppendLine(" and tblclmastreject.nfirmnumber = tblclmast.nfirmnumber(+)  ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+)  ");
                sbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid(+)  ");
                // If a client has more than one tblcuststholder row for the firm, each such row
                // repeats the rejection in the output.
                sbQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                sbQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber(+)  ");
                sbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode(+)  ");
                // Both bounds compare trunc(drejectdate). On the lower bound this keeps the same
                // rows as the raw date, since to_date gives midnight.
                sbQuery.AppendFormat(" and ( trunc(tblclmastreject.drejectdate) >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and trunc(tblclmastreject.drejectdate) <= to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine(" and tblclmastreject.drevokeddate is null  ");

                if (!string.IsNullOrWhiteSpace(lcMainCondition))
                {
                    sbQuery.AppendLine(lcMainCondition);
                }

                sbQuery.AppendLine(lcOrderBy);
                // The second query joins TBLSIGNATORY to tblreport on firm number and a fixed
                // report code. It returns the authorised signatory and the print-signature setting
                // for that report.
                sbconfigure.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                sbconfigure.AppendFormat(" from TBLSIGNATORY,tblreport ");
                sbconfigure.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                sbconfigure.AppendFormat(" and tblreport.nreportcode=14 ");

                // For MultiThreading of DataSet
                List<lcQueryList> lstMultiThreadDataSet = new List<lcQueryList>();
                // Each lcQueryList pairs a query text with the name of the table it is tagged
                // with: TblMain for the letter rows and TblAuthSign for the signatory row.
                lcQueryList lcObjectRptMain;
                lcQueryList lcObjectAuthSignMain;
                lcObjectRptMain = new lcQueryList();
                lcObjectAuthSignMain = new lcQueryList();

                lcObjectRptMain.lcQuery = sbQuery.ToString();
                lcObjectRptMain.lcTableName = "TblMain";

                lcObjectAuthSignMain.lcQuery = sbconfigure.ToString();
                lcObjectAuthSignMain.lcTableName = "TblAuthSign";

                lstMultiThreadDataSet.Add(lcObjectRptMain);
                lstMultiThreadDataSet.Add(lcObjectAuthSignMain);

                // Both queries are passed in one call. This method keeps no local result from it
                // and reads loDataSet afterwards.
                this.ExecuteQueryUsingThread(lstMultiThreadDataSet);
                lcErrorMessage = "OK";

                // With lbReturnError set, both SQL texts are appended after "OK" on separate
                // lines, so a caller can see exactly what ran. This happens only on the success
                // path.
                if(lbReturnError)
                {
                    lcErrorMessage=lcErrorMessage+Environment.NewLine+"Query : "+sbQuery.ToString()+Environment.NewLine+ sbconfigure.ToString();
                }



                // loDataSet is a member of the object, not a local, so the caller receives
                // whatever it holds once the threaded call returns.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // On failure the caller gets null rather than the member DataSet, with the stack
                // trace as the message.
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }

        /// <summary>
        /// This function use for Client List For Internal Rejection Destat Letter for BI
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetClientListForInternalRejectionDestatLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            // Lists the distinct clients with an unrevoked destat rejection in the window.
            // tblclmast is inner joined, so destat rows without a client row are dropped, while
            // the status lookup is outer joined. There is no ORDER BY, so rows come back in
            // whatever order the database returns.
            StringBuilder sbQuery = null;

            try
            {
                sbQuery = new StringBuilder();

                // distinct gives one row per client even when the client has several destat
                // rejections in the window.
                sbQuery.AppendLine(" select distinct tbldestatreject.nfirmnumber as nfirmnumber, ");
                sbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                sbQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                sbQuery.AppendLine(" from tblclmast, tbldestatreject,tbldpstatus  ");
                sbQuery.AppendLine(" where   ");
                sbQuery.AppendLine(" tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine(" and tbldestatreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendFormat(" and tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                sbQuery.AppendFormat(" and ( tbldestatreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and  trunc(tbldestatreject.drejectdate)  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine(" and tbldestatreject.drevokeddate is null ");
                // This is the same operator branch filter as in the client-master list: one
                // bracketed subquery split over two appends that must stay in order.
                if (vIsBranchlogin)
                {
                    sbQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    sbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));

                }
                // "OK" is set only after the whole text is built, and the catch replaces it if the
                // query fails.
                lcErrorMessage = "OK";

                return this.ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }


        /// <summary>
        /// This function use for DRF Details For Internal Rejection Destat Letter for BI
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lcDrfNo"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetDRFDetailsForInternalRejectionDestatLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, string lcDrfNo, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage)
        {
            // Returns the DRF numbers, with client BoId and name, for unrevoked destat rejections
            // in the window. It can narrow to one DRF number and to the operator's branches.
            StringBuilder sbQuery = null;

            try
            {
                sbQuery = new StringBuilder();

                // distinct keeps one row per firm, DRF and client, even when a DRF has several
                // rejection rows.
                sbQuery.AppendLine(" select distinct tbldestatreject.nfirmnumber as nfirmnumber, ");
                sbQuery.AppendLine(" tbldestatreject.cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                sbQuery.AppendLine(" from tblclmast, tbldestatreject ");
                sbQuery.AppendLine(" where tbldestatreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine(" and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendFormat(" and tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and (tbldestatreject.drevokeddate is null) ");
                sbQuery.AppendFormat(" and (tbldestatreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and  trunc(tbldestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // Only null skips this filter. An empty string still adds cdrfnumber = '', and
                // Oracle treats '' as NULL, so that comparison matches no row.
                if (lcDrfNo != null)
                {
                    sbQuery.AppendFormat(" and tbldestatreject.cdrfnumber = '{0}' ", EscapeSqlText(lcDrfNo));
                }
                // The operator branch filter is added after the DRF filter; both are plain AND
                // conditions, so their order does not change the result.
                if (vIsBranchlogin)
                {
                    sbQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    sbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));

                }
                lcErrorMessage = "OK";

                // The caller receives the table with lcErrorMessage already set to "OK".
                return this.ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }
        /// <summary>
        /// This function use for Display Internal Rejection Destat Letter for BI
        /// </summary>
        /// <param name="lnFirmNumber"></param>
        /// <param name="lnSortOn"></param>
        /// <param name="lbCodeWise"></param>
        /// <param name="lcClientBoIdFrom"></param>
        /// <param name="lcClientBoIdTo"></param>
        /// <param name="lbAlpha"></param>
        /// <param name="lcClientNameFrom"></param>
        /// <param name="lcClientNameTo"></param>
        /// <param name="lbNone"></param>
        /// <param name="lcUdsClients"></param>
        /// <param name="lcDrfNoFrom"></param>
        /// <param name="lcDrfNoTo"></param>
        /// <param name="ldDateFrom"></param>
        /// <param name="ldDateTo"></param>
        /// <param name="lnFileType"></param>
        /// <param name="lcErrorMessage"></param>
        /// <returns></returns>
        public DataTable GetDataForInternalRejectionDestatLetter(int lnFirmNumber, int lnSortOn, bool lbCodeWise,
                                                                string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha,
                                                                string lcClientNameFrom, string lcClientNameTo, bool lbNone,
                                                                string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo,
                                                                DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage)
        {
            // Fetches destat letter rows: address fields, ISIN short name, DRF number, quantity,
            // rejection code and description, remarks and branch. There is one row per destat
            // rejection row, so a client with several DRFs in the window gets several rows.
            // Client, details and branch are inner joined, so rejections lacking any of them are
            // left out.
            string lcMainCondition = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder sbQuery = null;

            try
            {
                sbQuery = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcMainCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(lcClientNameFrom));
                        lcMainCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(lcClientNameTo));
                    }
                }

                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcMainCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(lcClientBoIdFrom));
                        lcMainCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(lcClientBoIdTo));
                    }
                }


                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        // The client list is placed straight after "in", as in the client-master
                        // letter query.
                        lcMainCondition += string.Format(" And  Tblclmast.Cclientboid in {0} ", BuildSqlInList(lcUdsClients));
                    }
                }
     
                // As elsewhere, only 1 selects BoId order; every other value sorts by name and
                // then BoId.
                if (lnSortOn == 1)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else
                {
                    lcOrderBy = " order by cclientname,cclientboid";
                }

                // The DRF range needs both bounds non-blank and no flag. Both sides of the stored
                // number are trimmed, so padding in cdrfnumber does not matter. It is a text
                // comparison, so "100" sorts before "99".
                if (!string.IsNullOrWhiteSpace(lcDrfNoFrom) && !string.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcMainCondition += string.Format(" And (Rtrim(ltrim(tbldestatreject.cdrfnumber))  >= '{0}' ", EscapeSqlText(lcDrfNoFrom));
                    lcMainCondition += string.Format(" And Rtrim(ltrim(tbldestatreject.cdrfnumber)) <= '{0}' )", EscapeSqlText(lcDrfNoTo));
                }

                sbQuery.AppendLine("select tblclmast.nfirmnumber,tbldestatreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine("  tblisin.cisinshortname, tbldestatreject.cdrfnumber, tbldestatreject.nquantity, ");
                sbQuery.AppendLine(" tbldestatreject.nrejectioncode, tbldestatreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                sbQuery.AppendLine(" from tbldestatreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                sbQuery.AppendFormat(" where tbldestatreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and tbldestatreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine(" and tbldestatreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // Rejection master and ISIN are outer joined, so an unknown rejection code or ISIN
                // gives null crejectiondesc or cisinshortname instead of dropping the row.
                sbQuery.AppendLine(" and tbldestatreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                sbQuery.AppendLine(" and tbldestatreject.cisincode = tblisin.cisincode(+) ");
                sbQuery.AppendFormat(" and (tbldestatreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and trunc(tbldestatreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine("  and tbldestatreject.drevokeddate is null ");

                if (!string.IsNullOrWhiteSpace(lcMainCondition))
                {
                    sbQuery.AppendLine(lcMainCondition);
                }

                sbQuery.AppendLine(lcOrderBy);

                lcErrorMessage = "OK";

                // lcMainCondition holds the name, BoId, client-list and DRF conditions, already
                // appended before this runs.
                return this.ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                // On failure the caller gets null and the stack trace text, not the exception
                // message.
                lcErrorMessage = ex.StackTrace.ToString();

                return null;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: X'Y becomes
        /// X''Y. Null comes back as null, which string.Format writes as empty text, so the literal
        /// becomes ''.
        /// </summary>
        private static string EscapeSqlText(string lcValue)
        {
            if (lcValue == null)
            {
                return null;
            }

            return lcValue.Replace("'", "''");
        }

    }
}

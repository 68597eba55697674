/*
 * Builds Oracle SQL text for rejection letters, covering rejected instruction slips
 * (tblinstreject) and rejected demat requests (tbldematreject), and runs it through inherited
 * helpers. Each method concatenates a fixed select-and-join block, then optional " And ..." filter
 * fragments, then an order by clause, in that order, because the fragments assume a where clause
 * is already open. The two DataSet methods queue a letter query named TblMain and a signatory
 * query named TblAuthSign for ExecuteQueryUsingThread and return the inherited loDataSet; the
 * DataTable methods pass one query to ExecuteDataTable. Every method sets the ref error text to
 * "OK" on success, or to the exception's stack trace and returns null on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {

        /// <summary>
        /// Returns letter rows for rejected instruction slips plus signatory settings for one firm,
        /// restricted to slips rejected within ldDateFrom..ldDateTo that have not been revoked. The
        /// client-name, BO id, chosen-client, branch and serial filters apply only when their flag
        /// and both bounds are supplied. lnFileType 0 means any file type. lbReturnError appends
        /// both SQL texts to the "OK" message.
        /// </summary>
        public DataSet GetDataInternalRejectionDISLetterData(int lnFirmNumber, int lnSortOn, Boolean lbCodeWise, String lcClientBoIdFrom, String lcClientBoIdTo, Boolean lbAlpha, String lcClientNameFrom, String lcClientNameTo, Boolean lbNone, String lcUdsClients, String lcSerialNoFrom, String lcSerialNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, bool vIsBranchlogin, String vFinancialyear, String vUsername, ref String lcErrorMessage, Boolean lbReturnError = false)
        {

            // Collects optional conditions, each starting with " And", so it can be appended after
            // the fixed where clause whatever mix of filters is active.
            String lcWhereString = String.Empty;
            String lcOrderbyStr = String.Empty;
            StringBuilder sbQuery = null;
            StringBuilder sbQueryAuth = null;

            try
            {
                sbQuery = new StringBuilder();
                sbQueryAuth = new StringBuilder();

                // Non-short-circuit & still evaluates both sides, which is harmless because
                // IsNullOrWhiteSpace accepts null. The range is applied only when both names are
                // present and lbAlpha is set; a single bound is ignored.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // The column is trimmed but the inputs are not, and the comparison is by
                        // string order, so 'A' to 'M' keeps 'Kumar' but not 'Mehta' (since 'Mehta'
                        // > 'M').
                        lcWhereString += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereString += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                // BO ids are compared as text: with bounds '100' and '200', '1500' also passes
                // because '100' <= '1500' <= '200' in character order.
                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhereString += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereString += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                // SqlInList turns lcUdsClients into the parenthesised list that follows "in"; this
                // filter needs lbNone set as well as a non-blank list.
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereString += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }

                }

                // Limits rows to branches linked to the logged-in operator: the union of branch
                // codes from tblInternetUser for this financial year and firm, and sub-branches in
                // tbliesubbranch with Callowdplogin 'Y'. The opening parenthesis is in the first
                // fragment and the closing one in the second, so the two lines must stay together
                // and in this order.
                if (vIsBranchlogin)
                {
                    lcWhereString += String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcWhereString += String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // Here 0 sorts by BO id and any other value by name then BO id; the demat methods
                // below test for 1 instead, so the same lnSortOn value can order the two letter
                // types differently.
                if (lnSortOn == 0)
                {
                    lcOrderbyStr = " order by cclientboid";
                }
                else
                {
                    lcOrderbyStr = " order by cclientname,cclientboid";
                }

                // Convert.ToInt32 throws FormatException on non-numeric text, which lands in the
                // catch and returns null. A bound of "0" turns the serial filter off. The raw
                // strings, not the parsed numbers, go into the SQL, so "0010" is written as 0010.
                if (!String.IsNullOrWhiteSpace(lcSerialNoFrom) && !String.IsNullOrWhiteSpace(lcSerialNoTo) && Convert.ToInt32(lcSerialNoTo) != 0 && Convert.ToInt32(lcSerialNoFrom) != 0)
                {
                    lcWhereString += String.Format(" And (tblinstreject.nSerialNo   >= {0} ", lcSerialNoFrom);
                    lcWhereString += String.Format(" And tblinstreject.nSerialNo  <= {0} )", lcSerialNoTo);
                }

                sbQuery.AppendLine("select tblinstreject.nfirmnumber,tblclmast.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // cclientcityPin puts the initcapped city and ", " before "Pin : " plus the
                // pincode: city 'PUNE' with pin '411001' gives "Pune, Pin : 411001", and a missing
                // city gives "Pin : 411001" because Oracle treats '' as null and decode matches
                // it.
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine(" tblinstreject.nserialno,trunc(tblinstreject.drejectdate) as drejectdate,tblinstreject.cslipno, ");
                sbQuery.AppendLine(" trim(nvl(tblrejectionmast.crejectiondesc,' ')) as crejectiondesc, trim(nvl(tblinstreject.cremarks,' ')) as cremarks, tblinstreject.nfiletype, tblbrmast.cbranchname, ");
                // Maps nfiletype 3, 4, 5 and 10 to display labels; any other file type leaves
                // CDESCRIPTION null.
                sbQuery.AppendLine(" case when tblinstreject.nfiletype=3 then 'OnMarket' when tblinstreject.nfiletype=10 then 'Early PayIn' when  tblinstreject.nfiletype=4 then 'Interdepository' when tblinstreject.nfiletype=5 then 'OffMarket' end as CDESCRIPTION, ");
                // Joins suffix, title, first, middle and last name with single spaces and trims
                // only the ends, so with just first name 'A' and last name 'B' the result is "A
                // B" with two inner spaces.
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName ");
                // Comma-style joins: the conditions below are the join rules, and (+) marks the
                // Oracle outer-join side that may have no match.
                sbQuery.AppendLine(" from tblclmast, tblinstreject, tblclientchq, tblcldetails, tblrejectionmast, tblbrmast,tblcuststholder ");
                // Ties each rejected slip to the cheque-book row whose number range contains it:
                // nstartchequeno 1001 with ntotalcheques 25 covers serials 1001 to 1025. The slip
                // numbers must also match.
                sbQuery.AppendLine(" where tblinstreject.nserialno between tblclientchq.nstartchequeno and ");
                sbQuery.AppendLine("       (tblclientchq.ntotalcheques + tblclientchq.nstartchequeno - 1) ");
                sbQuery.AppendLine("   and tblinstreject.cslipno=tblclientchq.cslipno ");
                sbQuery.AppendLine("   and tblinstreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine("   and tblinstreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine("   and tblclientchq.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine("   and tblclientchq.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbQuery.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid ");
                // The holder table is outer joined, so clients without holder rows still appear,
                // with the name columns built from empty parts.
                sbQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                sbQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                sbQuery.AppendLine("   and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sbQuery.AppendLine("   and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                // Rejection codes with no entry in tblrejectionmast still return rows;
                // crejectiondesc then falls back to a single space via nvl.
                sbQuery.AppendLine("   and tblinstreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                // AppendFormat adds no line break, so each formatted fragment relies on its own
                // leading space to stay apart from the next one.
                sbQuery.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine("   and (tblinstreject.drevokeddate is null) ");
                // Both sides use trunc, so the whole of the last day counts: ldDateTo 31/03/2024
                // keeps a slip rejected 31/03/2024 at 15:00. The time part of the .NET dates is
                // dropped by the "dd/MM/yyyy" format.
                sbQuery.AppendFormat("   and ( trunc(tblinstreject.drejectdate)  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat("   and  trunc(tblinstreject.drejectdate)  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // File type 0 means no file-type filter; any other value must equal nfiletype
                // exactly.
                if (lnFileType != 0)
                {
                    sbQuery.AppendFormat("   and tblinstreject.nfiletype = {0} ", lnFileType);
                }

                // The optional filters go after every fixed condition, so their leading " And"
                // follows a complete where clause.
                if (!String.IsNullOrWhiteSpace(lcWhereString))
                {
                    sbQuery.AppendLine(lcWhereString);
                }

                // The order by must come last; anything appended after it would break the
                // statement.
                sbQuery.AppendLine(lcOrderbyStr);

                // Reads signatory settings for the firm, joined to the tblreport row with
                // nreportcode 9; the demat letter method uses 10. Without such a row TblAuthSign
                // comes back empty.
                sbQueryAuth.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                sbQueryAuth.AppendFormat(" from TBLSIGNATORY,tblreport ");
                sbQueryAuth.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                sbQueryAuth.AppendFormat(" and tblreport.nreportcode=9 ");

                // The table names TblMain and TblAuthSign label the two results; report layouts
                // presumably bind by these names, so keep them unchanged.
                List<lcQueryList> lstlcQuery = new List<lcQueryList>();
                lcQueryList lstMain;
                lcQueryList lstAuthSign;


                lstMain = new lcQueryList();
                lstAuthSign = new lcQueryList();

                lstMain.lcQuery = sbQuery.ToString();
                lstMain.lcTableName = "TblMain";

                lstAuthSign.lcQuery = sbQueryAuth.ToString();
                lstAuthSign.lcTableName = "TblAuthSign";

                lstlcQuery.Add(lstMain);
                lstlcQuery.Add(lstAuthSign);

                // Runs both queries; the method then returns loDataSet, the inherited field rather
                // than a local, so the result is whatever this call leaves there.
                ExecuteQueryUsingThread(lstlcQuery);

                lcErrorMessage = "OK";

                // With lbReturnError the message becomes "OK", a newline, "Query : " and both SQL
                // texts, so callers must not compare it to "OK" exactly.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sbQuery.ToString() + Environment.NewLine + sbQueryAuth.ToString();
                }

                return loDataSet;
            }
            catch (Exception ex)
            {
                // Callers get the stack trace, not ex.Message, and a null DataSet; a null return
                // is the failure signal.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists distinct clients with at least one unrevoked demat rejection in the date range for
        /// one firm, with branch, family and group codes and the status description. The status
        /// join is outer, so clients whose status has no tbldpstatus row are kept with a null
        /// description.
        /// </summary>
        public System.Data.DataTable GetClientListForInternalRejectionDematLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, bool vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage)
        {

            StringBuilder sbQuery = null;

            try
            {

                sbQuery = new StringBuilder();


                sbQuery.AppendLine(" select distinct tbldematreject.nfirmnumber as nfirmnumber, ");
                sbQuery.AppendLine(" tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, ");
                sbQuery.AppendLine(" tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                sbQuery.AppendLine(" from tblclmast, tbldematreject,tbldpstatus  ");
                sbQuery.AppendLine(" where   ");
                sbQuery.AppendLine(" tbldematreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendFormat(" and tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                // Only the upper bound uses trunc. The lower bound still includes the whole first
                // day, because a time on that day is never earlier than midnight of to_date.
                sbQuery.AppendFormat(" and ( tbldematreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and  trunc(tbldematreject.drejectdate)  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine(" and tbldematreject.drevokeddate is null ");
                // The same operator branch restriction as the other methods, with the subquery's
                // parenthesis opened in the first fragment and closed in the second.
                if (vIsBranchlogin)
                {
                    sbQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    sbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                lcErrorMessage = "OK";

                // The error text is set to "OK" before the query runs; if ExecuteDataTable throws,
                // the catch replaces it with the stack trace.
                return ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Lists distinct DRF numbers with client BO id and name for unrevoked demat rejections in
        /// the date range, optionally narrowed to one DRF number and to the operator's branches.
        /// </summary>
        public System.Data.DataTable GetDRFDetailsForInternalRejectionDematLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, String lcDrfNo, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref string lcErrorMessage)
        {

            StringBuilder sbQuery = null;

            try
            {

                sbQuery = new StringBuilder();


                sbQuery.AppendLine(" select distinct tbldematreject.nfirmnumber as nfirmnumber, ");
                sbQuery.AppendLine(" tbldematreject.cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname ");
                sbQuery.AppendLine(" from tblclmast, tbldematreject ");
                sbQuery.AppendLine(" where tbldematreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendFormat(" and tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and (tbldematreject.drevokeddate is null) ");
                sbQuery.AppendFormat(" and (tbldematreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and  trunc(tbldematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));

                // Only null skips the DRF filter; an empty or blank string still adds the equality
                // condition on cdrfnumber.
                if (lcDrfNo != null)
                {
                    sbQuery.AppendFormat(" and tbldematreject.cdrfnumber = '{0}' ", EscapeSqlLiteral(lcDrfNo));
                }
                if (vIsBranchlogin)
                {
                    sbQuery.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    sbQuery.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }
                lcErrorMessage = "OK";

                return ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// Returns demat rejection letter rows for one firm and date range with ISIN short name,
        /// quantity and rejection text. It takes no branch-login arguments, so no branch
        /// restriction is applied, and it returns a single DataTable without signatory data.
        /// </summary>
        public System.Data.DataTable GetDataForInternalRejectionDematLetter(int lnFirmNumber, int lnSortOn, Boolean lbCodeWise, String lcClientBoIdFrom, String lcClientBoIdTo, Boolean lbAlpha, String lcClientNameFrom, String lcClientNameTo, Boolean lbNone, String lcUdsClients, String lcDrfNoFrom, String lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage)
        {

            String lcWhereString = String.Empty;
            String lcOrderbyStr = String.Empty;
            StringBuilder sbQuery = null;

            try
            {

                sbQuery = new StringBuilder();

                // Client-name, BO id and chosen-client filters follow the same rules as in the
                // slip letter: the flag plus both bounds, or a non-blank list.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereString += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereString += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhereString += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereString += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereString += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }

                // lnSortOn 1 sorts by BO id; every other value, including 0, sorts by name then BO
                // id.
                if (lnSortOn == 1)
                {
                    lcOrderbyStr = " order by cclientboid";
                }
                else
                {
                    lcOrderbyStr = " order by cclientname,cclientboid";
                }

                // DRF numbers are trimmed and compared as text, so bounds '10' to '20' also keep
                // '100', since '10' <= '100' <= '20' in character order.
                if (!String.IsNullOrWhiteSpace(lcDrfNoFrom) && !String.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcWhereString += String.Format(" And (Rtrim(ltrim(tbldematreject.cdrfnumber))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcWhereString += String.Format(" And Rtrim(ltrim(tbldematreject.cdrfnumber)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }

                sbQuery.AppendLine("select tblclmast.nfirmnumber,tbldematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine("  tblisin.cisinshortname, tbldematreject.cdrfnumber, tbldematreject.nquantity, ");
                sbQuery.AppendLine(" tbldematreject.nrejectioncode, tbldematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname ");
                // Client details and branch are inner joins here, so a client missing from
                // tblcldetails or tblbrmast drops out; rejection code and ISIN are outer joins and
                // may be null.
                sbQuery.AppendLine(" from tbldematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast ");
                sbQuery.AppendFormat(" where tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                sbQuery.AppendLine(" and tbldematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                sbQuery.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode(+) ");
                // The lower date bound is not truncated and the upper one is; both still cover
                // whole days, as in the client list query.
                sbQuery.AppendFormat(" and (tbldematreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and trunc(tbldematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine("  and tbldematreject.drevokeddate is null ");

                if (!String.IsNullOrWhiteSpace(lcWhereString))
                {
                    sbQuery.AppendLine(lcWhereString);
                }


                sbQuery.AppendLine(lcOrderbyStr);

                lcErrorMessage = "OK";

                return ExecuteDataTable(sbQuery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// DataSet version of the demat letter query: it adds the reject date, holder names, the
        /// branch-login restriction and the signatory table, and returns loDataSet after
        /// ExecuteQueryUsingThread. The filter and sort rules match
        /// GetDataForInternalRejectionDematLetter.
        /// </summary>
        public System.Data.DataSet GetDataForInternalRejectionDematLetterData(int lnFirmNumber, int lnSortOn, Boolean lbCodeWise, String lcClientBoIdFrom, String lcClientBoIdTo, Boolean lbAlpha, String lcClientNameFrom, String lcClientNameTo, Boolean lbNone, String lcUdsClients, String lcDrfNoFrom, String lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, Boolean vIsBranchlogin, String vFinancialyear, String vUsername, ref String lcErrorMessage, Boolean lbReturnError = false)
        {

            String lcWhereString = String.Empty;
            String lcOrderbyStr = String.Empty;
            StringBuilder sbQuery = null;
            StringBuilder sbQueryAuth = null;

            try
            {

                sbQuery = new StringBuilder();
                sbQueryAuth = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhereString += String.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlLiteral(lcClientNameFrom));
                        lcWhereString += String.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlLiteral(lcClientNameTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhereString += String.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlLiteral(lcClientBoIdFrom));
                        lcWhereString += String.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlLiteral(lcClientBoIdTo));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhereString += String.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }


                // Added before the DRF range, but all fragments join with " And", so their order
                // within lcWhereString does not change the result.
                if (vIsBranchlogin)
                {
                    lcWhereString += String.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), lnFirmNumber, EscapeSqlLiteral(vUsername));
                    lcWhereString += String.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlLiteral(vUsername));
                }

                // As in the other demat methods, 1 means BO id order; the slip letter method uses
                // 0 for that.
                if (lnSortOn == 1)
                {
                    lcOrderbyStr = " order by cclientboid";
                }
                else
                {
                    lcOrderbyStr = " order by cclientname,cclientboid";
                }

                if (!String.IsNullOrWhiteSpace(lcDrfNoFrom) && !String.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcWhereString += String.Format(" And (Rtrim(ltrim(tbldematreject.cdrfnumber))  >= '{0}' ", EscapeSqlLiteral(lcDrfNoFrom));
                    lcWhereString += String.Format(" And Rtrim(ltrim(tbldematreject.cdrfnumber)) <= '{0}' )", EscapeSqlLiteral(lcDrfNoTo));
                }

                // trunc returns the reject date without its time so letters show only the day.
                sbQuery.AppendLine("select tblclmast.nfirmnumber,tbldematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode,trunc(tbldematreject.drejectdate) as drejectdate, ");
                sbQuery.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                sbQuery.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                sbQuery.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                sbQuery.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                sbQuery.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                sbQuery.AppendLine("  tblisin.cisinshortname, tbldematreject.cdrfnumber, tbldematreject.nquantity, ");
                sbQuery.AppendLine(" tbldematreject.nrejectioncode, tbldematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname, ");
                // Holder names are built as in the slip letter: parts joined by single spaces,
                // ends trimmed, with inner double spaces where a part is missing.
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                sbQuery.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                sbQuery.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                sbQuery.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                sbQuery.AppendLine(" from tbldematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast,tblcuststholder ");
                sbQuery.AppendFormat(" where tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                sbQuery.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid ");
                sbQuery.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber ");
                // Unlike GetDataForInternalRejectionDematLetter, client details are outer joined
                // here, so clients without a tblcldetails row still appear with null address
                // columns.
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber(+) ");
                sbQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid(+) ");
                sbQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                sbQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                sbQuery.AppendLine(" and tbldematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                sbQuery.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode(+) ");
                sbQuery.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                sbQuery.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                // trunc on both sides, so ldDateFrom and ldDateTo each include the whole day.
                sbQuery.AppendFormat(" and (trunc(tbldematreject.drejectdate) >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                sbQuery.AppendFormat(" and trunc(tbldematreject.drejectdate) <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                sbQuery.AppendLine("  and tbldematreject.drevokeddate is null ");

                if (!String.IsNullOrWhiteSpace(lcWhereString))
                {
                    sbQuery.AppendLine(lcWhereString);
                }

                sbQuery.AppendLine(lcOrderbyStr);

                // Signatory query for the tblreport row with nreportcode 10, the demat counterpart
                // of the code 9 used for slip letters.
                sbQueryAuth.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                sbQueryAuth.AppendFormat(" from TBLSIGNATORY,tblreport ");
                sbQueryAuth.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                sbQueryAuth.AppendFormat(" and tblreport.nreportcode=10 ");

                List<lcQueryList> lstlcQuery = new List<lcQueryList>();
                lcQueryList lstMain;
                lcQueryList lstAuthSign;


                lstMain = new lcQueryList();
                lstAuthSign = new lcQueryList();
                
                lstMain.lcQuery = sbQuery.ToString();
                lstMain.lcTableName = "TblMain";

                lstAuthSign.lcQuery = sbQueryAuth.ToString();
                lstAuthSign.lcTableName = "TblAuthSign";


                lstlcQuery.Add(lstMain);
                lstlcQuery.Add(lstAuthSign);
                

                // Both queries run before "OK" is set, so any exception from either one reaches
                // the catch and the method returns null.
                ExecuteQueryUsingThread(lstlcQuery);

                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sbQuery.ToString() + Environment.NewLine + sbQueryAuth.ToString();
                }

                // Returns the shared loDataSet field; as the field belongs to the instance, two
                // calls on one RptLetters object write to the same DataSet.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // Failure yields the stack trace text and a null DataSet; the query text is not
                // returned on this path even when lbReturnError is set.
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }

    }
}

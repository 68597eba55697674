/*
 * Builds Oracle-style SQL text for client letters about physical-to-demat requests: a rejection
 * list, a rejection letter data set with a signatory table, a list of clients with 'S'-status
 * details, and a per-DRN client list. Each public method assembles fixed joins, appends optional
 * filter fragments, then any sort clause, and hands the text to ExecuteDataTable or
 * ExecuteQueryUsingThread. Caller-supplied text reaches the SQL only through EscapeSqlText,
 * QuoteSqlTextList or FormatSqlNumber, and dates go in as day/month/year strings read back by a
 * matching to_date mask. Every method sets the ref message to OK before running its query; on any
 * exception it replaces the message with the stack trace and returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Sort option of the letter lists: 0 orders by client name, any other value by BO id.
        /// </summary>
        private enum enuSortOption
        {
            /// <summary>
            /// The list methods compare their int sort argument against this member through a cast,
            /// so it must stay at zero for callers that pass 0 to get the name order.
            /// </summary>
            ByClientName = 0
        }

        #region Methods

        /// <summary>
        /// Turns caller text into a numeric SQL literal by parsing it rather than splicing it in.
        /// Non-numeric text throws FormatException, and null throws on Trim; the callers' catch
        /// blocks turn either into a stack-trace message.
        /// </summary>
        private static string FormatSqlNumber(string lcValue)
        {
            // NumberStyles.Number accepts a sign, thousands separators and a decimal point under
            // the invariant culture. For example, " 1,200.50 " parses to 1200.50 and is written
            // back as "1200.50", because decimal keeps its scale.
            return decimal.Parse(lcValue.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Normalises a comma-separated list into quoted SQL literals for an IN clause. The result
        /// has no surrounding parentheses, so callers wrap it in "( )".
        /// </summary>
        private static string QuoteSqlTextList(string lcList)
        {
            string lcItems = lcList.Trim();
            // An outer pair of parentheses is removed, so "('A01', B02)" and "A01,B02" yield the
            // same item list.
            if (lcItems.StartsWith("(") && lcItems.EndsWith(")"))
            {
                lcItems = lcItems.Substring(1, lcItems.Length - 2);
            }
            // The split does not respect quotes, so a comma inside a quoted item splits it into
            // two items. An empty segment, as in "A,,B", becomes an empty quoted item.
            string[] laItems = lcItems.Split(',');
            for (int i = 0; i < laItems.Length; i++)
            {
                string lcItem = laItems[i].Trim();
                // The length check stops a lone "'" from counting as both the opening and the
                // closing quote.
                if (lcItem.Length >= 2 && lcItem.StartsWith("'") && lcItem.EndsWith("'"))
                {
                    // Pre-quoted items are unwrapped and their doubled quotes undone first, so an
                    // item written as a SQL literal and a bare item hand the same raw text to
                    // EscapeSqlText.
                    lcItem = lcItem.Substring(1, lcItem.Length - 2).Replace("''", "'");
                }
                laItems[i] = "'" + EscapeSqlText(lcItem) + "'";
            }
            return string.Join(",", laItems);
        }

        /// <summary>
        /// Returns one table of rejection-list rows for a firm whose detail close date falls
        /// between the two dates. The optional name, BO id and client-list filters apply only when
        /// their flag is set; the DRN range applies whenever both of its bounds are given.
        /// </summary>
        public DataTable GetDataClientDestatRejection
            (
                int lnFirmNumber,
                bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo,
                bool lbAlpha, string lcClientNameFrom, string lcClientNameTo,
                bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo,
                int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo,
                ref string lcErrorMessage
            )
        {
            String loAndCondition = string.Empty;
            String loSort = string.Empty;
            System.Text.StringBuilder loSql = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                // The non-short-circuit & still requires both bounds to be non-blank. A single
                // bound is ignored rather than treated as an open-ended range.
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        // The opening parenthesis here is closed by the next fragment. Every
                        // fragment starts with " And", so it can follow the fixed WHERE clauses
                        // directly.
                        loAndCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(lcClientNameFrom));
                        loAndCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        loAndCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(lcClientBoIdFrom));
                        loAndCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(lcClientBoIdTo));
                    }
                }
                // The explicit client list is used only when lbNone is true. Any text is re-quoted
                // item by item before it goes into the IN list.
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        loAndCondition += string.Format(" And  Tblclmast.Cclientboid in ({0}) ", QuoteSqlTextList(lcUdsClients));
                    }
                }
                // Unlike the client filters, the DRN range has no flag. A non-numeric bound throws
                // inside FormatSqlNumber, so the method returns null instead of running the query.
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    loAndCondition += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= {0} ", FormatSqlNumber(lcDRNNoFrom));
                    loAndCondition += string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= {0} )", FormatSqlNumber(lcDRNNoTo));
                }
                // Both orders group rows by RTA id first; only the next two keys swap between
                // client name and BO id.
                if (lnSortOption == (int)enuSortOption.ByClientName)
                {
                    loSort = " order by tblphysicaltodestatdet.nrtaid,cclientname, cclientboid, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }
                else
                {
                    loSort = " order by  tblphysicaltodestatdet.nrtaid,cclientboid,cclientname, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }
                loSql.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestatdet.nrtaid,tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                // The returned dclosedate column shows the rejection remark date when one exists,
                // but the date filter below tests the stored close date.
                loSql.AppendLine(" case when tblphysicaltodestatdet.drejremarkdate is not null then tblphysicaltodestatdet.drejremarkdate else  tblphysicaltodestatdet.dclosedate end as dclosedate, ");
                loSql.AppendLine(" tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                loSql.AppendLine(" tblphytodemrejectioncode.crejectionreason,tblclmast.cclientname,tblisin.cisinshortname, ");
                loSql.AppendLine(" tblrtamast.crtafirstname, tblphysicaltodestatdet.cdpremarks, tblphysicaltodestatdet.nrejectioncode, ");
                loSql.AppendLine(" tblphysicaltodestatdet.ndrnnumber, ");
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                // When the city is blank, the decode drops the city and its comma, giving "Pin :
                // 123"; with city "abc" the result is "Abc, Pin : 123".
                loSql.AppendLine(" tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" tblcldetails.cclientcountry,");
                loSql.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname ");
                loSql.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,  tblrtamast, ");
                loSql.AppendLine(" tblphytodemrejectioncode,tblbrmast ");
                loSql.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                // The (+) outer join keeps detail rows that have no matching rejection code, and
                // their reason column comes back null.
                loSql.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid(+) ");
                // This list admits rejection code 0, whereas the letter data set below requires a
                // code above 0.
                loSql.AppendLine(" and (tblphysicaltodestatdet.nrejectioncode >= 0) ");
                loSql.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                loSql.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                // The .NET "dd/MM/yyyy" pattern and the Oracle 'dd/mm/yyyy' mask must stay in
                // step. to_date gives midnight, so a close date later than midnight on the last
                // day would fall outside the range.
                loSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // The optional filters go after all fixed clauses, and the ORDER BY must come
                // last.
                if (!string.IsNullOrWhiteSpace(loAndCondition))
                {
                    loSql.AppendLine(loAndCondition);
                }
                loSql.AppendLine(loSort);
                // OK is set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception e)
            {
                // The message carries the stack trace rather than the exception text.
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Builds two queries, rejected detail rows as TblMain and authorised-signatory settings as
        /// TblAuthSign, runs them together, and returns loDataSet. If lbReturnError is set, the SQL
        /// text is appended to the OK message.
        /// </summary>
        public DataSet GetDataClientDestatRejectionData
            (
                int lnFirmNumber,
                bool lbCode, string lcClientBoIdFrom, string lcClientBoIdTo,
                bool lbAlpha, string lcClientNameFrom, string lcClientNameTo,
                bool lbNone, string lcUdsClients, string lcDRNNoFrom, string lcDRNNoTo,
                int lnSortOption, DateTime ldDateFrom, DateTime ldDateTo, string vDrfNo, bool vIsrejectiondate, bool vIsBranchlogin, string vFinancialyear, string vUsername,
                ref string lcErrorMessage,
                bool lbReturnError = false
                
            )
        {
            String loAndCondition = string.Empty;
            String loSort = string.Empty;
            System.Text.StringBuilder loSql = null;
            System.Text.StringBuilder loSql1 = null;
            try
            {
                loSql = new System.Text.StringBuilder();
                loSql1 = new System.Text.StringBuilder();
                if (!string.IsNullOrWhiteSpace(lcClientNameFrom) & !string.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        loAndCondition += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", EscapeSqlText(lcClientNameFrom));
                        loAndCondition += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", EscapeSqlText(lcClientNameTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcClientBoIdFrom) & !string.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCode)
                    {
                        loAndCondition += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", EscapeSqlText(lcClientBoIdFrom));
                        loAndCondition += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", EscapeSqlText(lcClientBoIdTo));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        loAndCondition += string.Format(" And  Tblclmast.Cclientboid in ({0}) ", QuoteSqlTextList(lcUdsClients));
                    }
                }
                if (!string.IsNullOrWhiteSpace(lcDRNNoFrom) && !string.IsNullOrWhiteSpace(lcDRNNoTo))
                {
                    loAndCondition += string.Format(" And ( tblphysicaltodestatdet.ndrnnumber  >= {0} ", FormatSqlNumber(lcDRNNoFrom));
                    loAndCondition += string.Format(" And  tblphysicaltodestatdet.ndrnnumber  <= {0} )", FormatSqlNumber(lcDRNNoTo));
                }

                // Filters by a comma list of DRF numbers, quoted the same way as the client list.
                // Giving this list also switches off the date range below.
                if (!string.IsNullOrWhiteSpace(vDrfNo))
                {
                    loAndCondition += string.Format(" And tblphysicaltodestatdet.cdrfnumber in ({0})  ", QuoteSqlTextList(vDrfNo));
                }

                // Limits rows to branches the operator may see: branches from tblInternetUser for
                // that year, firm and operator, plus sub-branches flagged Callowdplogin = 'Y'.
                if (vIsBranchlogin)
                {
                    // The "in (" opened here is closed by the next fragment after the UNION. The
                    // two appends must stay together and in this order.
                    loAndCondition += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    loAndCondition += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }

                if (lnSortOption == (int)enuSortOption.ByClientName)
                {
                    loSort = " order by tblphysicaltodestatdet.nrtaid,cclientname, cclientboid, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }
                else
                {
                    loSort = " order by  tblphysicaltodestatdet.nrtaid,cclientboid,cclientname, tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cisincode ";
                }

                loSql.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestatdet.nrtaid,tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                loSql.AppendLine(" case when tblphysicaltodestatdet.drejremarkdate is not null then tblphysicaltodestatdet.drejremarkdate else  tblphysicaltodestatdet.dclosedate end as dclosedate, ");
                loSql.AppendLine(" tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                loSql.AppendLine(" tblphytodemrejectioncode.crejectionreason,tblphysicaltodestatdet.cdpremarks,tblclmast.cclientname,tblisin.cisinshortname, ");
                loSql.AppendLine(" tblrtamast.crtafirstname, tblphysicaltodestatdet.cdpremarks, tblphysicaltodestatdet.nrejectioncode, ");
                loSql.AppendLine(" tblphysicaltodestatdet.ndrnnumber, ");
                loSql.AppendLine(" initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, ");
                loSql.AppendLine(" initcap(tblcldetails.CCLIENTCITY) as CCLIENTCITY,initcap(tblcldetails.CCLIENTSTATE) as CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',trim(initcap(nvl(tblcldetails.cclientcity,'')))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, ");
                loSql.AppendLine(" nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, ");
                loSql.AppendLine(" nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  ");
                loSql.AppendLine(" initcap(tblcldetails.cclientcountry) as cclientcountry,");
                loSql.AppendLine(" tblbrmast.cbranchcode,tblbrmast.cbranchname, ");
                // Each name joins five trimmed parts with single spaces and trims the whole. Blank
                // inner parts leave doubled spaces: with only a first name John and a last name
                // Doe, the result is "John  Doe".
                loSql.AppendFormat("  trim(trim(nvl(tblcuststholder.cshsuffix,''))||' '||trim(nvl(tblcuststholder.cshtitle,''))||' '||trim(nvl(tblcuststholder.cshfirstname,''))||' '|| trim(nvl(tblcuststholder.cshmiddlename,'')) ||' '|| trim(nvl(tblcuststholder.cshlastname,'')))  as cClientShName,  ");
                // This is the last select column and has no trailing comma. These AppendFormat
                // calls take no arguments and work only while the text contains no braces; a
                // literal brace would throw.
                loSql.AppendFormat(" trim(trim(nvl(tblcuststholder.cthsuffix,''))||' '||trim(nvl(tblcuststholder.cthtitle,''))||' '||trim(nvl(tblcuststholder.cthfirstname,''))||' '||trim(nvl(tblcuststholder.cthmiddlename,''))||' '||trim(nvl(tblcuststholder.cthlastname,''))) as cClientThName   ");
                loSql.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,  tblrtamast, ");
                loSql.AppendLine(" tblphytodemrejectioncode,tblbrmast,tblcuststholder ");
                loSql.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSql.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+) ");
                loSql.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSql.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSql.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid(+) ");
                loSql.AppendLine(" and (tblphysicaltodestatdet.nrejectioncode >  0) ");
                loSql.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSql.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                loSql.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                loSql.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                // Only rows with DRN status 'R' and a positive rejection code reach the letters.
                loSql.AppendLine(" and tblphysicaltodestatdet.cdrnstatus = 'R' ");
                // The (+) joins keep clients that have no holder row; their holder name columns
                // are then built from empty parts only.
                loSql.AppendFormat(" and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+) ");
                loSql.AppendFormat(" and tblclmast.cclientboid = tblcuststholder.cclientboid(+) ");
                // vIsrejectiondate selects which stored date the range tests: the rejection remark
                // date or the close date.
                if (string.IsNullOrWhiteSpace(vDrfNo))
                {
                    if (vIsrejectiondate)
                    {
                        loSql.AppendFormat(" and tblphysicaltodestatdet.DREJREMARKDATE >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        loSql.AppendFormat(" and tblphysicaltodestatdet.DREJREMARKDATE <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                    else
                    {

                        loSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                        loSql.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                    }
                }
                if (!string.IsNullOrWhiteSpace(loAndCondition))
                {
                    loSql.AppendLine(loAndCondition);
                }
                loSql.AppendLine(loSort);





                // Reads the signature flag and the signatory for the firm from the report settings
                // whose code is 4.
                loSql1.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loSql1.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loSql1.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                loSql1.AppendFormat(" and tblreport.nreportcode=4 ");
                // The table names set here are the keys under which the two results are expected
                // in the returned data set.
                List<lcQueryList> loQuery = new List<lcQueryList>();
                lcQueryList lcsql = default(lcQueryList);
                lcQueryList lcsql1 = default(lcQueryList);
                lcsql.lcQuery = loSql.ToString();
                lcsql.lcTableName = "TblMain";
                lcsql1.lcQuery = loSql1.ToString();
                lcsql1.lcTableName = "TblAuthSign";
                loQuery.Add(lcsql);
                loQuery.Add(lcsql1);
                // The call's own result is not used; the method returns the class's loDataSet
                // after this call.
                ExecuteQueryUsingThread(loQuery);
                lcErrorMessage = "OK";
                // The OK prefix is kept, so a caller that tests for OK exactly would no longer
                // match when the query text is appended.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString() + Environment.NewLine + loSql1.ToString();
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
        /// Lists each client with at least one 'S'-status detail whose request header entry date is
        /// in range, with its DP status text. It is sorted by client name and optionally limited to
        /// the operator's branches.
        /// </summary>
        public DataTable GetBoSingleClientDestatSetup
            (
                long lnFirmNumber,
                DateTime ldDateFrom,
                DateTime ldToDate,
                bool vIsBranchlogin, string vFinancialyear, string vUsername,
                ref string lcErrorMessage
            )
        {
            System.Text.StringBuilder loSql = null;

            try
            {
                loSql = new System.Text.StringBuilder();
                loSql.AppendLine(" select distinct  tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                // DISTINCT collapses a client's many request and detail rows to one row per firm
                // and client.
                loSql.AppendLine(" tblclmast.cclientname as cClientName, tblclmast.cclientboid as cClientBoId ,tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ");
                loSql.AppendLine(" from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin, tbldpstatus   ");
                loSql.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber ");
                loSql.AppendLine(" and tblphysicaltodestat.cclientboid = tblclmast.cclientboid ");
                // The outer join keeps clients whose status code has no description;
                // cdpstatusdescription is then null.
                loSql.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSql.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                // The branch subquery sits in the middle of the WHERE clause. This works because
                // every following clause starts with "and".
                if (vIsBranchlogin)
                {
                    loSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    loSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }
                loSql.AppendLine(" and (tblphysicaltodestatdet.cdrnstatus = 'S')  ");
                // The range tests the header entry date, not the detail close date used by the
                // rejection methods.
                loSql.AppendFormat(" and tblphysicaltodestat.dentrydate >=to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql.AppendFormat(" and tblphysicaltodestat.dentrydate <=  to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                loSql.AppendLine(" order by tblclmast.cclientname ");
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
        /// Returns firm, DRN number and client for 'S'-status details in the entry-date range,
        /// optionally limited to one DRN and to the operator's branches.
        /// </summary>
        public DataTable GetSingleDrnClientDestatSetup
            (
                long lnFirmNumber, DateTime ldDateFrom, DateTime ldToDate, long? lnDRNNo,
                bool vIsBranchlogin, string vFinancialyear, string vUsername,
                ref string lcErrorMessage
            )
        {
            // Built by string concatenation, so each fragment must start with a space to avoid
            // running into the previous one.
            String loSql = string.Empty;
            try
            {
                loSql = " select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ";
                loSql += " tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ";
                loSql += " Tblclmast.Cclientboid,tblclmast.cclientname as cclientname ";
                loSql += " from tblclmast, tblphysicaltodestat, tblphysicaltodestatdet ";
                loSql += " where tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ";
                loSql += " and tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ";
                loSql += string.Format(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                loSql += " and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ";
                loSql += " and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ";
                loSql += " and (tblphysicaltodestatdet.cdrnstatus = 'S')  ";
                loSql += string.Format(" and tblphysicaltodestat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSql += string.Format(" and tblphysicaltodestat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldToDate.ToString("dd/MM/yyyy"));
                if (vIsBranchlogin)
                {
                    loSql += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlText(vFinancialyear), lnFirmNumber, EscapeSqlText(vUsername));
                    loSql += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", lnFirmNumber, EscapeSqlText(vUsername));
                }
                // Null and 0 both mean no DRN filter; for example, 0 returns every matching DRN,
                // while 1234 adds "ndrnnumber = 1234".
                if (lnDRNNo != null)
                {
                    if (!(lnDRNNo == 0 || lnDRNNo == null))
                    {
                        loSql += string.Format(" and  tblphysicaltodestatdet.ndrnnumber = {0} ", lnDRNNo);
                    }
                }
                lcErrorMessage = "OK";
                // There is no ORDER BY, so row order is whatever the database returns.
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception e)
            {
                lcErrorMessage = e.StackTrace.ToString();
                return null;
            }
        }
        #endregion
    }
}

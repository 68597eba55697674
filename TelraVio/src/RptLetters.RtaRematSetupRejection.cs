/*
 * Builds Oracle-style SQL text for remat setup letters and for two rejection-letter lookup lists,
 * then runs it through helpers inherited from ValidateConnection.
 * GetDataForRTARematSetupLetterdata first turns its optional range and list arguments into extra
 * WHERE fragments. It then picks one of two address layouts for the main query and pairs that
 * query with a signatory query. Both queries run in one call to ExecuteQueryUsingThread, and the
 * result is read back from loDataSet. FormatRematRtaIdList rewrites a caller-supplied id list into
 * a parenthesised list of plain integers before it enters the SQL. The two lookup methods list
 * RTAs or RRNs with rejected quantity inside a close-date window, and every public method reports
 * "OK" or an exception stack trace through its ref error string.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        /// <summary>
        /// Returns a DataSet holding the letter rows and the signatory rows, or null after a failed
        /// range check or any exception, with the reason left in lcErrorMessage. Filters are
        /// applied in this order: RTA id range (lbCode), first-name range (lbAlpha), RRN range,
        /// then id list (lbNode). The sort choice and the address source follow, and the firm
        /// number and entry-date window are always applied.
        /// </summary>
        public DataSet GetDataForRTARematSetupLetterdata(int lnFirmNumber,
        bool lbCode,
        Int64? lnRtaIdFrom,
        Int64? lnRtaIdTo,
        bool lbAlpha,
        string lcRtaNameFrom,
        string lcRtaNameTo,
        string lcRrnFrom,
        string lcRrnTo,
        bool lbNode,
        string lcUdsRtas,
        int lnSortOrder,
        string lcRtaAddress,
        bool lbRtaList,
        DateTime ldDateFrom,
        DateTime ldDateTo,
        ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects optional " And ..." conditions; they are appended after the fixed WHERE
            // clause of whichever base query is built, so each must start with And.
            string lcquery = string.Empty;
            // Holds the ORDER BY clause, which must be the last text added to the main query.
            string lcSp = string.Empty;
            StringBuilder lcSubSp;
            DataSet myds = null;
            StringBuilder lcstrSign;
            try
            {
                lcstrSign = new StringBuilder();
                lcSubSp = new StringBuilder();
                if (lbCode == true)
                {
                    // These comparisons use C# lifted nullable operators: if either bound is null
                    // the result is false, so a null bound neither fails this check nor adds a
                    // filter below. Example: From=5, To=3 returns null here before any SQL is
                    // built.
                    if (lnRtaIdFrom > lnRtaIdTo)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        myds = null;
                        return myds;
                    }

                    // A To bound of exactly 0 is rejected even when From is also 0 or null.
                    // Example: From=null, To=0 skips the first check (null comparison is false)
                    // and stops here.
                    if (lnRtaIdTo == 0)
                    {
                        lcErrorMessage = "From RTA Id Can not be less than To RTA Id";
                        myds = null;
                        return myds;
                    }
                    else if (lnRtaIdFrom != null && lnRtaIdTo != null)
                    {
                        // Only reached when both bounds are non-null and To is non-zero; the two
                        // conditions are wrapped in one parenthesised group, giving an inclusive
                        // range on tblrtamast.nrtaid.
                        lcquery = lcquery + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                        lcquery = lcquery + string.Format(" And tblrtamast.nrtaid <= {0} )", lnRtaIdTo);
                    }
                }

                // Both names must be non-blank, and lbAlpha must also be set, for the name range
                // to apply. Single quotes are doubled so that a name such as O'Neil stays inside
                // the SQL string literal.
                if (string.IsNullOrWhiteSpace(lcRtaNameFrom) == false && string.IsNullOrWhiteSpace(lcRtaNameTo) == false)
                {
                    if (lbAlpha == true)
                    {
                        lcquery = lcquery + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                        lcquery = lcquery + string.Format(" And tblrtamast.crtafirstname <= '{0}' )", lcRtaNameTo.Replace("'", "''"));
                    }
                }

                // Convert.ToUInt64 throws on non-numeric or negative text. The exception lands in
                // the catch block, so the method returns null with a stack trace instead of
                // skipping the filter. A value of "0" in either bound drops the RRN range
                // entirely.
                if (string.IsNullOrWhiteSpace(lcRrnFrom) == false && string.IsNullOrWhiteSpace(lcRrnTo) == false && Convert.ToUInt64(lcRrnFrom) > 0 && Convert.ToUInt64(lcRrnTo) > 0)
                {
                    lcquery = lcquery + string.Format(" And ( tblremat.nrrnnumber >= {0} ", Convert.ToUInt64(lcRrnFrom));
                    lcquery = lcquery + string.Format(" And tblremat.nrrnnumber <= {0} )", Convert.ToUInt64(lcRrnTo));
                }

                // Only used when lbNode is set. A null or blank lcUdsRtas adds no list filter.
                if (string.IsNullOrWhiteSpace(lcUdsRtas) == false)
                {
                    if (lbNode == true)
                    {
                        // The raw list is rebuilt by FormatRematRtaIdList, so only parsed integers
                        // reach the IN clause; a non-integer entry throws there and ends in the
                        // catch block.
                        lcquery = lcquery + string.Format(" And  tblrtamast.nrtaid  in {0} ", FormatRematRtaIdList(lcUdsRtas.ToString()));
                    }
                }

                // A sort order of 0 orders by RTA first name then id. Any other value orders by
                // RTA id then name. Client name, RRN and ISIN code break ties in both cases.
                if (lnSortOrder == 0)
                {
                    lcSp = string.Format("order by tblrtamast.crtafirstname, tblisin.nrtaid, cclientname, tblremat.nrrnnumber, tblremat.cisincode       ");
                }
                else
                {
                    lcSp = string.Format("order by tblisin.nrtaid, tblrtamast.crtafirstname, cclientname, tblremat.nrrnnumber, tblremat.cisincode        ");
                }

                // With lcRtaAddress equal to "N", the address columns come straight from
                // tblrtadet. Any other value, including null, takes the else branch, which may
                // substitute the ISIN's own address.
                if (lcRtaAddress == "N" || (lcRtaAddress == "N" && lbRtaList != false))
                {
                    lcSubSp.AppendLine(" select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");
                    lcSubSp.AppendLine(" tblremat.cclientboid, tblremat.crrfnumber,  ");
                    lcSubSp.AppendLine(" tblremat.dlockinreleasedate, tblclmast.cclientname,        ");
                    lcSubSp.AppendLine(" tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    lcSubSp.AppendLine(" tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus,     ");
                    lcSubSp.AppendLine(" initcap(tblrtadet.crtaaddress1) as crtaaddress1,initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity,                         ");
                    lcSubSp.AppendLine(" initcap(tblrtadet.crtastate) as crtastate, initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip,          ");
                    // Each holder name joins the suffix, title and name parts with single spaces;
                    // nvl turns missing parts into empty text and trim removes the edge spaces.
                    // Because tblcuststholder is outer-joined with (+), a client with no holder
                    // row still appears, with empty names.
                    lcSubSp.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcSubSp.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcSubSp.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcSubSp.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcSubSp.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcSubSp.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    lcSubSp.AppendLine("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder             ");
                    lcSubSp.AppendLine("  where tblremat.cclientboid = tblclmast.cclientboid                                                                 ");
                    lcSubSp.AppendLine("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                   ");
                    lcSubSp.AppendLine("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                               ");
                    lcSubSp.AppendLine("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                               ");
                    // The (+) markers are Oracle outer joins: rows still appear when
                    // tblcuststatus, tblcuststholder or tblrtadet has no match, with those columns
                    // null.
                    lcSubSp.AppendLine("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                        ");
                    lcSubSp.AppendLine("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                         ");
                    lcSubSp.AppendLine("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                         ");
                    lcSubSp.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    lcSubSp.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    lcSubSp.AppendLine("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                        ");
                    lcSubSp.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    // Keeps entries whose crrnstatus is 'S' or null/blank, and only where
                    // cstatusflag is 'E'. The nvl maps null to a space so that one comparison
                    // covers both cases.
                    lcSubSp.AppendLine("  and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')            ");
                    lcSubSp.AppendLine("  and tblremat.cisincode = tblisin.cisincode                                                                         ");
                    lcSubSp.AppendLine("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                             ");
                    lcSubSp.AppendLine("  and tblrtamast.crtastatus = 'A'                                                                                    ");
                    // The firm number and both entry dates are always applied, with inclusive date
                    // bounds. The C# format "dd/MM/yyyy" lines up with the Oracle mask passed to
                    // to_date.
                    lcSubSp.AppendFormat("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    lcSubSp.AppendFormat("  and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcSubSp.AppendFormat("  and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else
                {
                    // AppendFormat adds no line break, so these fragments are joined directly. The
                    // trailing padding spaces on each fragment are what keep adjacent SQL words
                    // apart.
                    lcSubSp.AppendFormat("  select distinct tblremat.nfirmnumber, tblremat.nrrnnumber, tblisin.nrtaid, tblremat.nquantity, tblremat.cisincode,  ");
                    lcSubSp.AppendFormat("  tblremat.cclientboid, tblremat.crrfnumber,                                ");
                    lcSubSp.AppendFormat("  tblremat.dlockinreleasedate,tblclmast.cclientname,        ");
                    lcSubSp.AppendFormat("  tblisin.cisinshortname, tblisin.csecuritytypedescription as isindesc,                                               ");
                    lcSubSp.AppendFormat("  tblrtamast.crtafirstname, tblremat.clockinstatus as clockinstatus, ");
                    lcSubSp.AppendFormat("  initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3, initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate , ");
                    lcSubSp.AppendFormat("  initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip,                                       ");
                    lcSubSp.AppendLine(" trim(nvl(tblcuststholder.cshsuffix, '') || ' ' ||nvl(tblcuststholder.cshtitle, '') || ' ' || ");
                    lcSubSp.AppendLine("      nvl(tblcuststholder.cshfirstname, '') || ' ' ||nvl(tblcuststholder.cshmiddlename, '') || ' ' || ");
                    lcSubSp.AppendLine("       nvl(tblcuststholder.cshlastname, '')) as cClientShName, ");
                    lcSubSp.AppendLine(" trim(nvl(tblcuststholder.cthsuffix, '') || ' ' ||nvl(tblcuststholder.cthtitle, '') || ' ' || ");
                    lcSubSp.AppendLine("      nvl(tblcuststholder.cthfirstname, '') || ' ' ||nvl(tblcuststholder.cthmiddlename, '') || ' ' || ");
                    lcSubSp.AppendLine("       nvl(tblcuststholder.cthlastname, '')) as cClientThName  ");
                    lcSubSp.AppendFormat("  from tblclmast, tblcldetails, tblisin, tblremat, tblrtamast, tblrtadet, tblcuststatus, tblcuststholder,             ");
                    // The tbltemp derived table uses decode on cisinaddress1 to choose the whole
                    // address. When the ISIN's first address line is null, every field comes from
                    // tblrtadet; otherwise every field, including phone and zip, comes from the
                    // ISIN's own columns.
                    lcSubSp.AppendFormat("  (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,                           ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,                                   ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,                                   ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,                                               ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,                                            ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,                                      ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,                                         ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,                                         ");
                    lcSubSp.AppendFormat("  decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid                ");
                    lcSubSp.AppendFormat("  from tblisin, tblrtadet                                                                                             ");
                    lcSubSp.AppendFormat("  where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp                                                                    ");
                    lcSubSp.AppendFormat("  where tblremat.cclientboid = tblclmast.cclientboid                                                                  ");
                    lcSubSp.AppendFormat("  and tblremat.nfirmnumber = tblclmast.nfirmnumber                                                                    ");
                    lcSubSp.AppendFormat("  and tblremat.cisincode = tblisin.cisincode(+)                                                                       ");
                    lcSubSp.AppendFormat("  and tblclmast.cclientboid = tblcldetails.cclientboid                                                                ");
                    lcSubSp.AppendFormat("  and tblclmast.nfirmnumber = tblcldetails.nfirmnumber                                                                ");
                    lcSubSp.AppendFormat("  and tblcldetails.ncustomerstatuscode = tblcuststatus.ncustomerstatuscode(+)                                         ");
                    lcSubSp.AppendFormat("  and tblclmast.cclientboid = tblcuststholder.cclientboid(+)                                                          ");
                    lcSubSp.AppendFormat("  and tblclmast.nfirmnumber = tblcuststholder.nfirmnumber(+)                                                          ");
                    lcSubSp.AppendFormat("  and tblisin.cisincode = tbltemp.cisincode                                                                           ");
                    lcSubSp.AppendFormat("  and tblrtadet.nrtaid = tbltemp.nrtaid                                                                               ");
                    lcSubSp.AppendFormat("  and tblisin.nrtaid = tblrtamast.nrtaid                                                                              ");
                    lcSubSp.AppendFormat("  and tblrtamast.nrtaid = tblrtadet.nrtaid(+)                                                                         ");
                    lcSubSp.AppendFormat("  and tblrtamast.crtastatus = 'A'                                                                                     ");
                    lcSubSp.AppendFormat(" and ((tblremat.crrnstatus = 'S' or nvl(tblremat.crrnstatus, ' ') = ' ') and tblremat.cstatusflag = 'E')              ");
                    lcSubSp.AppendFormat(" and tblremat.cisincode = tblisin.cisincode                                                                           ");
                    lcSubSp.AppendFormat(" and tblisin.nrtaid = tblrtamast.nrtaid                                                                               ");
                    lcSubSp.AppendFormat(" and tblrtamast.crtastatus = 'A'                                                                                      ");
                    lcSubSp.AppendFormat(" and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                    lcSubSp.AppendFormat(" and tblremat.dentrydate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    lcSubSp.AppendFormat(" and tblremat.dentrydate <= to_date('{0}', 'dd/mm/yyyy')  ", ldDateTo.ToString("dd/MM/yyyy"));

                }

                // The optional filters go after the fixed conditions and before the ORDER BY;
                // placing them after lcSp would produce invalid SQL.
                if (string.IsNullOrWhiteSpace(lcquery) == false)
                {
                    lcSubSp.AppendLine(lcquery);
                }

                lcSubSp.AppendLine(lcSp);

                // The second query reads the firm's authorised signatory together with the
                // print-signature setting from tblreport, for report code 28 only. It joins the
                // two tables on firm number.
                lcstrSign.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                lcstrSign.AppendFormat(" from TBLSIGNATORY,tblreport ");
                lcstrSign.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                lcstrSign.AppendFormat(" and tblreport.nreportcode=28 ");

                // Each entry pairs SQL text with a result table name. TblMain carries the letter
                // rows and TblAuthSign carries the signatory rows, so callers look up tables by
                // these names.
                List<lcQueryList> llcQueryList = new List<lcQueryList>();
                lcQueryList lcQueryList = default(lcQueryList);
                lcQueryList lcQueryList1 = default(lcQueryList);
                lcQueryList.lcQuery = lcSubSp.ToString();
                lcQueryList.lcTableName = "TblMain";

                lcQueryList1.lcQuery = lcstrSign.ToString();
                lcQueryList1.lcTableName = "TblAuthSign";

                llcQueryList.Add(lcQueryList);
                llcQueryList.Add(lcQueryList1);

                // Both queries are run in one call, and the resulting DataSet is then taken from
                // the loDataSet member. The assignment to myds must therefore come after this
                // call.
                ExecuteQueryUsingThread(llcQueryList);

                lcErrorMessage = "OK";

                // For diagnostics, the main query and the signatory query are appended after "OK"
                // on separate lines, while the success status stays at the start of the message.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSubSp.ToString() + Environment.NewLine + lcstrSign.ToString();
                }
                myds = loDataSet;
            }
            catch (Exception ex)
            {
                // On any exception, including a failed conversion or id-list parse, the caller
                // receives the stack trace text and a null DataSet.
                lcErrorMessage = ex.StackTrace.ToString();
                myds = null;
            }
            return myds;
        }
        /// <summary>
        /// Normalises an id list for a SQL IN clause. Example: "('12', 7,,'30')" is trimmed and
        /// stripped of its outer parentheses, split on commas, has the blank item skipped, and has
        /// each item trimmed of spaces and single quotes before parsing, giving "(12,7,30)".
        /// </summary>
        private static string FormatRematRtaIdList(string lcRtaIds)
        {
            string lcInner = lcRtaIds.Trim();
            // The outer parentheses are removed only when both are present; input such as "12,7"
            // is used as it stands, and the result still gets exactly one pair added at the end.
            if (lcInner.StartsWith("(") && lcInner.EndsWith(")"))
            {
                lcInner = lcInner.Substring(1, lcInner.Length - 2);
            }
            List<string> llIds = new List<string>();
            foreach (string lcItem in lcInner.Split(','))
            {
                if (string.IsNullOrWhiteSpace(lcItem))
                {
                    continue;
                }
                // Parsing uses the invariant culture with integer style, so a leading sign is
                // accepted. Any text that is not a whole number within Int64 range throws instead
                // of being passed into the query.
                llIds.Add(Int64.Parse(lcItem.Trim().Trim('\'').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            // When no item survives, for example "()" or ",,", the result is "()".
            return "(" + string.Join(",", llIds) + ")";
        }
        /// <summary>
        /// Lists distinct active RTAs that have remat entries with rejected quantity for the firm
        /// and whose close date falls inside the window, ordered by first name. The columns are
        /// aliased CRTANAME and NRTACODE, and an exception yields null plus a stack trace.
        /// </summary>
        public DataTable GetRTAListForRTARematRejectionLetter(long lnFirmNumber,
        DateTime ldDateFrom,
        DateTime ldToDate,
        ref string lcErrorMessage)
        {
            StringBuilder lcquery = null;
            try
            {
                lcquery = new StringBuilder();
                lcquery.AppendLine("   select distinct tblremat.nfirmnumber as nfirmnumber, tblrtamast.crtafirstname as CRTANAME,   ");
                lcquery.AppendLine("   tblrtamast.nrtaid as NRTACODE                                        ");
                lcquery.AppendLine("   from tblrtamast, tblremat, tblisin                                                 ");
                lcquery.AppendLine("   where tblremat.cisincode = tblisin.cisincode                                        ");
                lcquery.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid                                            ");
                lcquery.AppendLine("   and tblrtamast.crtastatus = 'A'                                                   ");
                lcquery.AppendFormat(" and tblremat.nfirmnumber ={0} ", lnFirmNumber);
                // Only entries with a rejected quantity above zero qualify, and the window applies
                // to dclosedate rather than the entry date used by the setup-letter query.
                lcquery.AppendLine("   and tblremat.ndematrejectedqty > 0                                                ");
                lcquery.AppendFormat(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcquery.AppendFormat(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy')  ", ldToDate.ToString("dd/MM/yyyy"));
                lcquery.AppendLine(" order by tblrtamast.crtafirstname ");
                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch block
                // replaces it with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcquery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
        /// <summary>
        /// Lists distinct RRN numbers, with RTA id and name, for active RTAs with rejected quantity
        /// and a close date inside the window. The list can be narrowed to one RRN and carries no
        /// ORDER BY clause.
        /// </summary>
        public DataTable GetRRNForRTARematRejectionLetter(int lnFirmNumber,
        DateTime ldDateFrom,
        DateTime ldDateTo,
        Int64? lnSrNo,
        ref string lcErrorMessage)
        {
            string lcquery = string.Empty;
            try
            {
                lcquery = "   select distinct tblremat.nfirmnumber as nfirmnumber, tblremat.nrrnnumber as nrrnnumber, ";
                lcquery += "  tblrtamast.NRTAID,tblrtamast.crtafirstname as crtafirstname ";
                lcquery += "  from tblrtamast, tblremat, tblisin ";
                lcquery += "  where tblisin.nrtaid = tblrtamast.nrtaid ";
                lcquery += "  and tblremat.cisincode = tblisin.cisincode ";
                lcquery += "  and tblrtamast.crtastatus = 'A' ";
                lcquery += string.Format("  and tblremat.nfirmnumber = {0} ", lnFirmNumber);
                lcquery += "  and tblremat.ndematrejectedqty > 0          ";
                lcquery += string.Format(" and tblremat.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                lcquery += string.Format(" and tblremat.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));


                // A null or zero lnSrNo leaves every RRN in the window. Any other value adds an
                // exact match on tblremat.nrrnnumber, for example 1045 gives "and
                // tblremat.nrrnnumber = 1045".
                if (lnSrNo != null)
                {
                    if (lnSrNo != 0 || lnSrNo == null)
                    {
                        lcquery = lcquery + string.Format("and  tblremat.nrrnnumber = {0} ", lnSrNo);
                    }
                }

                // As in the RTA list method, "OK" is reported before execution and is overwritten
                // by the catch block if the query fails.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcquery.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = ex.StackTrace.ToString();
                return null;
            }
        }
    }
}

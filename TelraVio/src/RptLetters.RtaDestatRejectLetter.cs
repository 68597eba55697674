/*
 * Builds Oracle SQL text for the physical-to-demat reject letter report and runs it through the
 * inherited ValidateConnection helpers. Two lookup methods list, for one firm and a close-date
 * window, the active RTAs or the RTA and DRN pairs that have detail rows with a rejection code of
 * zero or more. Two data methods build the full letter query from optional code, name, DRN and
 * RTA-list filters plus a sort choice. One returns a single DataTable; the other returns a DataSet
 * that also carries the firm's authorised-signatory row. FormatRtaIdList normalises a
 * caller-supplied RTA id list before it is spliced into an IN clause, and every public method
 * reports through the ref lcErrorMessage: text beginning with "OK" on success, or the exception's
 * stack trace with a null result.
 */
namespace TelraVio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Text;
    public partial class RptLetters : ValidateConnection
    {
        // Methods
        private static string FormatRtaIdList(string lcRtaIds)
        {
            // All leading "(" and trailing ")" characters are stripped before splitting, so
            // "(1,2)" and "1,2" give the same pieces.
            string[] parts = lcRtaIds.Trim().TrimStart('(').TrimEnd(')').Split(',');
            List<string> ids = new List<string>();
            foreach (string part in parts)
            {
                // Trims, strips single quotes, then trims again, so "' 12 '" yields "12". Empty
                // pieces from doubled or trailing commas are skipped rather than parsed.
                string value = part.Trim().Trim('\'').Trim();
                if (value.Length > 0)
                {
                    // Re-rendering through long with the invariant culture means only an optional
                    // minus sign and digits reach the SQL; leading zeros and padding are dropped.
                    ids.Add(Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture));
                }
            }
            // Input such as "()" or "'',''" leaves no ids, and throwing here keeps an empty "in
            // ()" from being appended to a query.
            if (ids.Count == 0)
            {
                throw new FormatException("RTA list contains no codes.");
            }
            return "(" + string.Join(",", ids) + ")";
        }
        /// <summary>
        /// Returns the distinct active RTAs, with firm number, name as CRTANAME and id as NRTACODE,
        /// that have at least one detail row for the firm with a close date in the given range.
        /// Rows are ordered by RTA name. On any exception the result is null and lcErrorMessage
        /// holds the stack trace.
        /// </summary>
        public DataTable GetRTADestatRejectListSingleData(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder builder = null;
            try
            {
                builder = new StringBuilder();
                builder.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                builder.AppendLine(" tblrtamast.crtafirstname as CRTANAME, tblrtamast.nrtaid as NRTACODE ");
                builder.AppendLine(" from tblrtamast, tblphysicaltodestat, tblphysicaltodestatdet, tblisin ");
                builder.AppendLine(" where tblphysicaltodestatdet.cisincode = tblisin.cisincode ");
                builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                // The RTA is reached through the ISIN of each detail row (tblisin.nrtaid), not
                // through the detail row's own nrtaid as in GetDrnSingleRTADestateRejectLetter, so
                // the two lookups can disagree when those ids differ.
                builder.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid ");
                builder.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                // AppendFormat adds no line break, so the next fragment continues on the same
                // line; the leading space in each fragment keeps the SQL tokens apart.
                builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0 ");
                // Dates are written as day/month/year text to match the 'dd/mm/yyyy' mask given to
                // to_date. Both bounds are inclusive, and to_date with this mask yields midnight
                // of the day.
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                builder.AppendFormat(" order by tblrtamast.crtafirstname ", new object[0]);
                // "OK" is set before execution; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return base.ExecuteDataTable(builder.ToString());
            }
            catch (Exception exception)
            {
                // The caller receives a null table and the stack trace rather than the exception
                // message.
                lcErrorMessage = exception.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct firm, DRN number, RTA id and RTA name combinations for the firm's
        /// detail rows closed in the date range. The result can be narrowed to one DRN. The result
        /// is unordered, and on failure it is null with the stack trace in lcErrorMessage.
        /// </summary>
        public DataTable GetDrnSingleRTADestateRejectLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, long? lnDrnNo, ref string lcErrorMessage)
        {
            StringBuilder builder = null;
            DataTable table;
            try
            {
                builder = new StringBuilder();
                builder.AppendLine(" select distinct tblphysicaltodestat.nfirmnumber as nfirmnumber, ");
                builder.AppendLine("  tblphysicaltodestatdet.ndrnnumber as ndrnnumber, ");
                builder.AppendLine(" tblrtamast.nrtaid, tblrtamast.crtafirstname ");
                builder.AppendLine(" from tblrtamast, tblphysicaltodestat, tblphysicaltodestatdet ");
                // Here the RTA is matched on the detail row's own nrtaid, with no ISIN table in
                // the join.
                builder.AppendLine(" where tblphysicaltodestatdet.nrtaid = tblrtamast.nrtaid");
                builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber ");
                builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber ");
                builder.AppendLine(" and tblrtamast.crtastatus = 'A' ");
                builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                builder.AppendLine("  and tblphysicaltodestatdet.nrejectioncode >=  0  ");
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                // The DRN filter is added only for a positive value; null, 0 or a negative number
                // returns every DRN in the range. For example, lnDrnNo 4512 appends " and
                // tblphysicaltodestatdet.ndrnnumber  = 4512 ".
                if (lnDrnNo.HasValue && lnDrnNo.Value > 0L)
                {
                    builder.AppendFormat(" and  tblphysicaltodestatdet.ndrnnumber  = {0} ", lnDrnNo);
                }
                // With no order by clause, rows come back in whatever order the database produces.
                lcErrorMessage = "OK";
                table = base.ExecuteDataTable(builder.ToString());
            }
            catch (Exception exception)
            {
                lcErrorMessage = exception.StackTrace.ToString();
                table = null;
            }
            return table;
        }

        /// <summary>
        /// Builds and runs the full reject-letter query for one firm and close-date range,
        /// returning client, ISIN, quantity, status, DRN and RTA address columns. Optional filters
        /// cover an RTA code range, an RTA name range, a DRN range and an explicit RTA list, and
        /// lnSortOrder picks the ordering. lcRtaAddress chooses where the address comes from. When
        /// lbReturnError is set, the SQL text is echoed into lcErrorMessage.
        /// </summary>
        public DataTable GetDataRTADestateRejectLetter(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNode, string lcUdsRtas, int lnSortOrder, string lcRtaAddress, string lcPrintPhyshareTranno, bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // str collects the optional filter clauses and str2 holds the order by clause. Both
            // are appended after the main where clause, filters first, because order by must end
            // the statement.
            string str = string.Empty;
            string str2 = string.Empty;
            StringBuilder builder = new StringBuilder();
            try
            {
                StringBuilder builder2;
                // The code range applies only when lbCode is set and both bounds are present; a
                // single bound adds nothing. Bounds 10 and 20 give " And (tblrtamast.nrtaid >= 10
                // And tblrtamast.nrtaid <= 20 )". The parenthesis opens in the first fragment and
                // closes in the second.
                if (lnRtaIdFrom.HasValue && lnRtaIdTo.HasValue && lbCode)
                {
                    str = str + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    builder2 = new StringBuilder();
                    str = str + string.Format(builder2.Append(" And tblrtamast.nrtaid <= {0} )").ToString(), lnRtaIdTo);
                }
                // The name range needs lbAlpha and two non-blank names. Single quotes are doubled
                // so that A'B is written as 'A''B' inside the literal, and the comparison is a
                // string comparison made in the database.
                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo)) && lbAlpha)
                {
                    str = str + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                    builder2 = new StringBuilder();
                    str = str + string.Format(builder2.Append(" And tblrtamast.crtafirstname <= '{0}' )").ToString(), lcRtaNameTo.Replace("'", "''"));
                }
                // The DRN range needs no flag, only two non-blank strings. Convert.ToInt64 throws
                // on non-numeric text, and the catch block turns that into a null result.
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    str = str + string.Format(" And (tblphysicaltodestatdet.ndrnnumber  >= {0} ", Convert.ToInt64(lcDrnFrom));
                    builder2 = new StringBuilder();
                    str = str + string.Format(builder2.Append(" And tblphysicaltodestatdet.ndrnnumber <= {0} )").ToString(), Convert.ToInt64(lcDrnTo));
                }
                // The RTA-list filter needs lbNode and a non-blank list, which FormatRtaIdList
                // normalises. For example "('3','9')" becomes " And  tblrtamast.nrtaid  in (3,9)
                // ".
                if (lbNode && !string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    str = str + string.Format(" And  tblrtamast.nrtaid  in {0} ", FormatRtaIdList(lcUdsRtas.ToString()));
                }
                if (lnSortOrder == 1)
                {
                    str2 = string.Format(" order by tblrtamast.crtafirstname, tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ", new object[0]);
                }
                else
                {
                    str2 = string.Format(" order by tblphysicaltodestatdet.nrtaid, tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ", new object[0]);
                }
                // Only the exact, case-sensitive value "N" takes the RTA's own address from
                // tblrtadet. Any other value, null included, uses the tbltemp derived table, which
                // can substitute the ISIN's address.
                if (lcRtaAddress == "N")
                {
                    builder.AppendLine("select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                    builder.AppendLine("       tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                    builder.AppendLine("       tblclmast.cclientname,  ");
                    builder.AppendLine("       tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber, ");
                    builder.AppendLine("       initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, ");
                    builder.AppendLine("       initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblphysicaltodestatdet.nrtaid, ");
                    builder.AppendLine("       tblisin.cisinshortname,  tblrtamast.crtafirstname ");
                    builder.AppendLine("  from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast, ");
                    builder.AppendLine("       tblphytodemrejectioncode ");
                    builder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    // (+) is Oracle's outer-join marker and sits on the optional side of each such
                    // join condition.
                    builder.AppendLine("   and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    builder.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.nrejectioncode >=  0  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    // The active-RTA check reaches tblrtamast through the ISIN's nrtaid, as in
                    // GetRTADestatRejectListSingleData.
                    builder.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    builder.AppendLine("   and tblrtamast.crtastatus = 'A'  ");
                    builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else
                {
                    builder.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty,  ");
                    builder.AppendLine(" tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid,  ");
                    builder.AppendLine(" tblclmast.cclientname,   ");
                    builder.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber,  ");
                    // initcap title-cases the address text, so "MAIN ROAD" is returned as "Main
                    // Road".
                    builder.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3,initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate,  ");
                    builder.AppendLine(" initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname,  ");
                    builder.AppendLine("     tblrtamast.crtafirstname  ");
                    builder.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast,  ");
                    builder.AppendLine(" tblphytodemrejectioncode,  ");
                    // Each decode tests only cisinaddress1. When it is null, every address and
                    // phone column comes from tblrtadet; otherwise every column comes from the
                    // ISIN, even an ISIN city or zip that is itself null.
                    builder.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid  ");
                    builder.AppendLine("      from tblisin, tblrtadet  ");
                    builder.AppendLine("      where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp  ");
                    builder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    builder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    // These two conditions tie tbltemp to the same RTA and ISIN as the detail row,
                    // so each row picks up its own resolved address.
                    builder.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid  ");
                    builder.AppendLine(" and tblisin.cisincode = tbltemp.cisincode  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    builder.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                    builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                // Each filter begins with " And", so it extends the where clause above. It is
                // appended only when at least one filter was built.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    builder.AppendLine(str);
                }
                // The order by clause is always appended, and it must come last.
                builder.AppendLine(str2);
                lcErrorMessage = "OK";
                // With lbReturnError, the message becomes "OK " followed by the full SQL text; the
                // query still runs and its table is returned.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + builder.ToString();
                }
                return base.ExecuteDataTable(builder.ToString());
            }
            catch (Exception exception)
            {
                // A null return together with the stack trace is the only failure signal; no
                // exception reaches the caller.
                lcErrorMessage = exception.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// Builds the same letter query as GetDataRTADestateRejectLetter, with the same filters,
        /// sort and address choice, plus a second query for the firm's authorised signatory. Both
        /// are passed to ExecuteQueryUsingThread as named queries, and the instance's loDataSet is
        /// returned. The main query text is duplicated, so a change to it has to be made in both
        /// methods to keep the two results alike.
        /// </summary>
        public DataSet GetDataRTADestateRejectLetterdata(int lnFirmNumber, bool lbCode, long? lnRtaIdFrom, long? lnRtaIdTo, bool lbAlpha, string lcRtaNameFrom, string lcRtaNameTo, string lcDrnFrom, string lcDrnTo, bool lbNode, string lcUdsRtas, int lnSortOrder, string lcRtaAddress, string lcPrintPhyshareTranno, bool lbRtaList, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string str = string.Empty;
            string str2 = string.Empty;
            StringBuilder builder = new StringBuilder();
            // builder holds the letter query and builder2 the signatory query; builder3 below is
            // only a scratch builder for the closing filter fragments.
            StringBuilder builder2 = new StringBuilder();
            try
            {
                StringBuilder builder3;
                if (lnRtaIdFrom.HasValue && lnRtaIdTo.HasValue && lbCode)
                {
                    str = str + string.Format(" And (tblrtamast.nrtaid >= {0} ", lnRtaIdFrom);
                    builder3 = new StringBuilder();
                    str = str + string.Format(builder3.Append(" And tblrtamast.nrtaid <= {0} )").ToString(), lnRtaIdTo);
                }
                if ((!string.IsNullOrWhiteSpace(lcRtaNameFrom) && !string.IsNullOrWhiteSpace(lcRtaNameTo)) && lbAlpha)
                {
                    str = str + string.Format(" And (tblrtamast.crtafirstname >= '{0}' ", lcRtaNameFrom.Replace("'", "''"));
                    builder3 = new StringBuilder();
                    str = str + string.Format(builder3.Append(" And tblrtamast.crtafirstname <= '{0}' )").ToString(), lcRtaNameTo.Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(lcDrnFrom) && !string.IsNullOrWhiteSpace(lcDrnTo))
                {
                    str = str + string.Format(" And (tblphysicaltodestatdet.ndrnnumber  >= {0} ", Convert.ToInt64(lcDrnFrom));
                    builder3 = new StringBuilder();
                    str = str + string.Format(builder3.Append(" And tblphysicaltodestatdet.ndrnnumber <= {0} )").ToString(), Convert.ToInt64(lcDrnTo));
                }
                if (lbNode && !string.IsNullOrWhiteSpace(lcUdsRtas))
                {
                    str = str + string.Format(" And  tblrtamast.nrtaid  in {0} ", FormatRtaIdList(lcUdsRtas.ToString()));
                }
                if (lnSortOrder == 1)
                {
                    str2 = string.Format(" order by tblrtamast.crtafirstname, tblphysicaltodestatdet.nrtaid, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ", new object[0]);
                }
                else
                {
                    str2 = string.Format(" order by tblphysicaltodestatdet.nrtaid, tblrtamast.crtafirstname, tblclmast.cclientname, tblclmast.cclientboid, crtaaddress1  ", new object[0]);
                }
                // The address-source choice is the same as in GetDataRTADestateRejectLetter: exact
                // "N" uses tblrtadet, and any other value uses the ISIN-or-RTA derived table.
                if (lcRtaAddress == "N")
                {
                    builder.AppendLine("select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty, ");
                    builder.AppendLine("       tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid, ");
                    builder.AppendLine("       tblclmast.cclientname,  ");
                    builder.AppendLine("       tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber, ");
                    builder.AppendLine("       initcap(tblrtadet.crtaaddress1) as crtaaddress1, initcap(tblrtadet.crtaaddress2) as crtaaddress2, initcap(tblrtadet.crtaaddress3) as crtaaddress3, initcap(tblrtadet.crtacity) as crtacity, initcap(tblrtadet.crtastate) as crtastate, ");
                    builder.AppendLine("       initcap(tblrtadet.crtacountry) as crtacountry, tblrtadet.crtaphone1, tblrtadet.crtaphone2, tblrtadet.crtazip, tblphysicaltodestatdet.nrtaid, ");
                    builder.AppendLine("       tblisin.cisinshortname,  tblrtamast.crtafirstname ");
                    builder.AppendLine("  from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast, ");
                    builder.AppendLine("       tblphytodemrejectioncode ");
                    builder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendLine("   and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    builder.AppendLine("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.nrejectioncode >=  0  ");
                    builder.AppendLine("   and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine("   and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    builder.AppendLine("   and tblrtamast.crtastatus = 'A'  ");
                    builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber =  {0} ", lnFirmNumber);
                    builder.AppendLine("   and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine("   and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <=  to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                else
                {
                    builder.AppendLine(" select tblclmast.nfirmnumber, tblphysicaltodestat.cdrfnumber, tblphysicaltodestatdet.cisincode, tblphysicaltodestatdet.ndematrejectedqty,  ");
                    builder.AppendLine(" tblphysicaltodestatdet.dclosedate, tblphysicaltodestatdet.cdrnstatus, tblphysicaltodestat.cclientboid,  ");
                    builder.AppendLine(" tblclmast.cclientname,   ");
                    builder.AppendLine(" tblphysicaltodestatdet.nrtaid, tblphysicaltodestatdet.ndrnnumber,  ");
                    builder.AppendLine(" initcap(tbltemp.crtaaddress1) as crtaaddress1, initcap(tbltemp.crtaaddress2) as crtaaddress2, initcap(tbltemp.crtaaddress3) as crtaaddress3,initcap(tbltemp.crtacity) as crtacity, initcap(tbltemp.crtastate) as crtastate,  ");
                    builder.AppendLine(" initcap(tbltemp.crtacountry) as crtacountry, tbltemp.crtaphone1, tbltemp.crtaphone2, tbltemp.crtazip, tblisin.cisinshortname,  ");
                    builder.AppendLine("     tblrtamast.crtafirstname  ");
                    builder.AppendLine(" from tblclmast, tblcldetails, tblisin, tblphysicaltodestat, tblphysicaltodestatdet,   tblrtadet, tblrtamast,  ");
                    builder.AppendLine(" tblphytodemrejectioncode,  ");
                    builder.AppendLine(" (select decode(tblisin.cisinaddress1, null, crtaaddress1, cisinaddress1) as crtaaddress1,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress2, cisinaddress2) as crtaaddress2,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaaddress3, cisinaddress3) as crtaaddress3,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtacity, cisincity) as crtacity,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtastate, cisinstate) as crtastate,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtacountry, cisincountry) as crtacountry,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone1, cisinphone1) as crtaphone1,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtaphone2, cisinphone2) as crtaphone2,  ");
                    builder.AppendLine("           decode(tblisin.cisinaddress1, null, crtazip, cisinzip) as crtazip, tblisin.cisincode, tblisin.nrtaid  ");
                    builder.AppendLine("      from tblisin, tblrtadet  ");
                    builder.AppendLine("      where tblisin.nrtaid = tblrtadet.nrtaid) tbltemp  ");
                    builder.AppendLine(" where tblphysicaltodestat.cclientboid = tblclmast.cclientboid  ");
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblclmast.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode = tblphytodemrejectioncode.nrejectioncode(+)  ");
                    builder.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine(" and tblrtadet.nrtaid = tbltemp.nrtaid  ");
                    builder.AppendLine(" and tblisin.cisincode = tbltemp.cisincode  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrtaid = tblrtadet.nrtaid(+)  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.nrejectioncode >= 0  ");
                    builder.AppendLine(" and tblphysicaltodestatdet.cisincode = tblisin.cisincode(+)  ");
                    builder.AppendLine(" and tblisin.nrtaid = tblrtamast.nrtaid  ");
                    builder.AppendLine(" and tblrtamast.crtastatus = 'A'  ");
                    builder.AppendFormat(" and tblphysicaltodestat.nfirmnumber = {0} ", lnFirmNumber);
                    builder.AppendLine(" and tblphysicaltodestat.nfirmnumber = tblphysicaltodestatdet.nfirmnumber  ");
                    builder.AppendLine(" and tblphysicaltodestat.cdrfnumber = tblphysicaltodestatdet.cdrfnumber  ");
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                    builder.AppendFormat(" and tblphysicaltodestatdet.dclosedate <= to_date('{0}', 'dd/mm/yyyy') ", ldDateTo.ToString("dd/MM/yyyy"));
                }
                // The filters go into the letter query only; the signatory query is filtered by
                // firm number alone.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    builder.AppendLine(str);
                }
                builder.AppendLine(str2);
                // Selects the firm's TBLSIGNATORY row joined to its tblreport row with report code
                // 27. This returns cprintsignature and cauthorisedsignatory for the letter footer.
                builder2.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ", new object[0]);
                builder2.AppendFormat(" from TBLSIGNATORY,tblreport ", new object[0]);
                builder2.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                builder2.AppendFormat(" and tblreport.nreportcode=27 ", new object[0]);
                // Each lcQueryList pairs a query's text with a table name: TblMain for the letter
                // rows and TblAuthSign for the signatory rows, in that order.
                List<lcQueryList> loQueryList = new List<lcQueryList>();
                lcQueryList item = new lcQueryList();
                lcQueryList list2 = new lcQueryList();
                item.lcQuery = builder.ToString();
                item.lcTableName = "TblMain";
                list2.lcQuery = builder2.ToString();
                list2.lcTableName = "TblAuthSign";
                loQueryList.Add(item);
                loQueryList.Add(list2);
                // Results come back through the instance member loDataSet rather than a return
                // value. The method returns that member after the call, so calls on the same
                // instance share it.
                this.ExecuteQueryUsingThread(loQueryList);
                // "OK" is set only after ExecuteQueryUsingThread returns without throwing.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // In this form the message is "OK", a newline, "Query : " with the letter SQL,
                    // then another newline and the signatory SQL.
                    lcErrorMessage = ((lcErrorMessage + Environment.NewLine) + "Query : " + builder.ToString()) + Environment.NewLine + builder2.ToString();
                }
                return this.loDataSet;
            }
            catch (Exception exception)
            {
                // As in the other methods, failure yields a null DataSet with the stack trace in
                // lcErrorMessage.
                lcErrorMessage = exception.StackTrace.ToString();
                return null;
            }
        }
    }
}

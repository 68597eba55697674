/*
 * Builds and runs one Oracle-style SQL statement that lists rows from tbloffmarket, tblonmarket,
 * tblinterdepository and tbltrnhistorynew whose value exceeds a threshold, for one firm and date
 * range. A row's value is a per-ISIN, per-date closing rate times its quantity. The public method
 * first escapes the text filters, passing the client list through the private list helper, and
 * folds the client filters into one fragment that every branch reuses. It then writes three WITH
 * clauses (firm parameters, ISIN/date pairs in range, and a rate for each pair) and unions one or
 * more row selects chosen by the file-type code. The transaction flag picks between two versions
 * of those selects that apply the threshold differently, and the ref error string reports the
 * outcome either way.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    ///
    /// MIS Reports Information
    /// 
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Turns a comma-separated client list into the inside of a quoted SQL IN list. Each item
        /// is trimmed, loses surrounding single quotes and the blanks inside them, and has any
        /// remaining quote doubled. The items are then rejoined with ',' so the caller only has to
        /// wrap the result in '...'. An empty input gives an empty string, which the caller treats
        /// as no filter. A list of only commas gives empty items rather than an empty string. The
        /// caller checks for null first, since Split on null would throw.
        /// </summary>
        private static string FormatHighValueClientList(string vList)
        {
            // For "A1, 'B2' ,C'3" the items become A1, B2 and C''3, and the result is
            // A1','B2','C''3. The caller wraps this as ('A1','B2','C''3'). An item like " ' X ' "
            // is reduced to X by the trim, strip and trim sequence.
            return string.Join("','", vList.Split(',').Select(lcItem => lcItem.Trim().Trim('\'').Trim().Replace("'", "''")));
        }
        /// <summary>
        /// Returns the high-value report as a DataTable. vFiletype 0 takes every source. The codes
        /// 5, 3, 10 and 4 each take one instruction table plus its matching history rows; 3 and 10
        /// both read tblonmarket, split on nfiletype. The code 23 takes history rows only.
        /// vIsTransaction chooses how vHighValue is applied to instruction rows. vAlpha, vCode and
        /// vNone switch on the name range, the client ID range and the client list. lcErrorMessage
        /// is written on success and on failure, and lbReturnError adds the generated SQL to it.
        /// </summary>
        public DataTable GetDataForHighValueold(long vFirmnumber, int vFiletype, bool vIsTransaction, double vHighValue, DateTime vFromdate, DateTime vTodate, string vBranch, bool vAlpha, string vClientNameFrom, string vClientNameTo, bool vCode, string vClientIdFrom, string vClientIdTo, bool vNone, string vUdsClient, string vIsincode, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Collects the client-level filters as " and tblclmast..." fragments. Every row select
            // below joins tblclmast, so one fragment fits each of them and is appended unchanged.
            // When no filter applies it stays empty and nothing is appended.
            string lcSubQueryString = string.Empty;
            string lcTableName = string.Empty;
            // Declared before the try so the catch block can still add the partly built query to
            // the error message.
            StringBuilder lcQueryString = new StringBuilder();

            try
            {
                // Doubling each single quote lets a value sit inside the '...' literal it is later
                // placed in, with the literal ending where intended. For example, a branch code
                // O'B becomes O''B, which the database reads back as O'B. Null values stay null
                // and later count as no filter.
                if (vBranch != null) { vBranch = vBranch.Replace("'", "''"); }
                if (vClientNameFrom != null) { vClientNameFrom = vClientNameFrom.Replace("'", "''"); }
                if (vClientNameTo != null) { vClientNameTo = vClientNameTo.Replace("'", "''"); }
                if (vClientIdFrom != null) { vClientIdFrom = vClientIdFrom.Replace("'", "''"); }
                if (vClientIdTo != null) { vClientIdTo = vClientIdTo.Replace("'", "''"); }
                if (vIsincode != null) { vIsincode = vIsincode.Replace("'", "''"); }
                // The client list gets the per-item treatment of FormatHighValueClientList rather
                // than a plain quote doubling, because its commas must become item separators in
                // the IN list.
                if (vUdsClient != null) { vUdsClient = FormatHighValueClientList(vUdsClient); }

                // Each filter is tested with IsNullOrWhiteSpace, so a blank or all-space value
                // adds no condition at all rather than matching an empty code.
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    // For branch 01 this appends " and tblclmast.cbranchcode = '01'  ", an exact
                    // match on the branch column.
                    lcSubQueryString = lcSubQueryString + string.Format(" and tblclmast.cbranchcode = '{0}'  ", vBranch);
                }

                if (!string.IsNullOrWhiteSpace(vClientNameFrom) && !string.IsNullOrWhiteSpace(vClientNameTo))
                {
                    // The name range applies only when vAlpha is true and both bounds are given; a
                    // single bound is ignored. The comparison is on strings, so with bounds 'A'
                    // and 'C' the names 'BETA' and 'C' pass. 'CAT' does not pass, because it sorts
                    // after 'C'.
                    if (vAlpha == true)
                    {
                        lcSubQueryString = lcSubQueryString + string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' ) ", vClientNameFrom, vClientNameTo);
                    }
                }

                if (!string.IsNullOrWhiteSpace(vClientIdFrom) && !string.IsNullOrWhiteSpace(vClientIdTo))
                {
                    // The client ID range follows the same rule: it needs vCode and both bounds.
                    // It compares cclientboid as text, so IDs order character by character rather
                    // than numerically; for example '100' sorts before '20'.
                    if (vCode == true)
                    {
                        lcSubQueryString = lcSubQueryString + string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' ) ", vClientIdFrom, vClientIdTo);
                    }
                }

                if (!string.IsNullOrWhiteSpace(vUdsClient))
                {
                    // The client list needs vNone to be true. The two ranges and the list are
                    // independent, so any combination of them can be active at once, and each one
                    // further narrows the result.
                    if (vNone == true)
                    {
                        // With the helper output A1','B2 this appends " and (tblclmast.cclientboid
                        // in ('A1','B2' ) ) ", one quoted literal per client.
                        lcSubQueryString = lcSubQueryString + string.Format(" and (tblclmast.cclientboid in ('{0}' ) ) ", vUdsClient);
                    }
                }

                // With vIsTransaction false, rows from the three instruction tables are kept when
                // the total value of all rows sharing their nserialno exceeds vHighValue. History
                // rows are still tested one by one. The transaction branch further down tests
                // every row on its own value.
                if (vIsTransaction == false)
                {
                    // Becomes true once the ISIN/date union inside isindetails has its first
                    // member. Each later member is then preceded by " union all ", and the first
                    // member is not.
                    bool vFildSelectionStatus = false;

                    // The statement starts with three WITH clauses that the row selects build on:
                    // clparameter, isindetails and tblclosingrate. They must come in this order,
                    // because tblclosingrate reads the two before it.
                    lcQueryString.AppendLine(" with clparameter as ");

                    // nvl turns a null cgetfacevalue or cgetlastclrate into 'Y', so the rate
                    // lookup receives 'Y' for any flag the firm's parameter row leaves empty.
                    lcQueryString.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,                ");
                    lcQueryString.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,              ");
                    lcQueryString.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate              ");
                    lcQueryString.AppendLine("     from tblparameter                                                          ");
                    // AppendFormat adds no line break, so the next appended text continues on the
                    // same line. The closing parenthesis, comma and trailing space end this clause
                    // cleanly before isindetails begins. Every AppendFormat below likewise ends,
                    // or is followed by text that starts, with a space, so tokens never run
                    // together.
                    lcQueryString.AppendFormat("    where tblparameter.nfirmnumber = {0}), ", vFirmnumber);

                    // isindetails collects each distinct ISIN and date found in the selected
                    // tables within the date range. This lets the rate lookup below run once per
                    // pair rather than once per report row.
                    lcQueryString.AppendLine(" isindetails as                                                                 ");
                    lcQueryString.AppendLine("  (select distinct instructions.cisincode,instructions.dexecutiondate           ");
                    lcQueryString.AppendLine("     from (                                                                    ");

                    // Each source table contributes pairs only when vFiletype selects it or is 0.
                    // As a result, isindetails covers the tables the later row selects read, plus
                    // history, which is always added.
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        // Grouping by ISIN and date already reduces each table to one row per pair
                        // before the union.
                        lcQueryString.AppendLine(" select tbloffmarket.cisincode as cisincode,tbloffmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tbloffmarket  ");
                        lcQueryString.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber);
                        // Dates are written as day/month/year text and read back by TO_DATE with
                        // the matching mask. The time of day is dropped, so the range runs from
                        // midnight of vFromdate to midnight of vTodate, both ends included.
                        lcQueryString.AppendLine(string.Format("  and tbloffmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbloffmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tbloffmarket.cisincode,tbloffmarket.dexecutiondate ");
                        vFildSelectionStatus = true;
                    }

                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        // Added only when an earlier table has already written a select into this
                        // union.
                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                        lcQueryString.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblonmarket  ");
                        // tblonmarket is read twice here, once with nfiletype 3 and once with 10,
                        // matching the two row selects that split that table the same way.
                        lcQueryString.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=3 ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        vFildSelectionStatus = true;

                    }

                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }
                        lcQueryString.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblonmarket  ");
                        lcQueryString.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=10 ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        vFildSelectionStatus = true;

                    }

                    if (vFiletype == 4 || vFiletype == 0)
                    {

                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                        lcQueryString.AppendLine(" select tblinterdepository.cisincode as cisincode,tblinterdepository.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblinterdepository  ");
                        lcQueryString.AppendFormat(" where tblinterdepository.nfirmnumber = {0}   ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblinterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblinterdepository.cisincode,tblinterdepository.dexecutiondate ");
                        vFildSelectionStatus = true;
                    }

                    // History is always added last. It gets a leading " union all " only when one
                    // of the four instruction tables was selected, so for vFiletype 23 it is the
                    // only member.
                    if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                    // dtransactiondate is aliased to dexecutiondate so the union's column name
                    // matches the instruction tables.
                    lcQueryString.AppendLine(" select tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.dtransactiondate as dexecutiondate ");
                    lcQueryString.AppendLine("  from tbltrnhistorynew  ");
                    lcQueryString.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0}   ", vFirmnumber);
                    lcQueryString.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                    lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                    // Only history rows with ntransactiontype above 0 and cincludetransaction 'Y'
                    // contribute ISIN/date pairs. The history row selects below do not repeat
                    // these conditions. A history row therefore finds a rate, and so appears, only
                    // when its ISIN and date also occur in a qualifying history row or in a
                    // selected instruction table.
                    lcQueryString.AppendLine(" and tbltrnhistorynew.ntransactiontype>0 and tbltrnhistorynew.cincludetransaction='Y' ");
                    // The first ')' closes the derived table aliased instructions, the second
                    // closes isindetails, and the comma leads into the next WITH clause. The outer
                    // DISTINCT removes pairs that several tables share, since union all keeps
                    // duplicates.
                    lcQueryString.AppendLine(" group by tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate ) instructions), ");
                    vFildSelectionStatus = true;

                    // Within this statement the name tblclosingrate refers to this WITH clause.
                    // Every row select joins to it on ISIN and date to read nclosingrate.
                    lcQueryString.AppendLine("  tblclosingrate as ");
                    lcQueryString.AppendLine(" (select isindetails.cisincode,isindetails.dexecutiondate, ");
                    // The rate comes from newclosingrate(...).getrate(), called with the ISIN, the
                    // date and the two clparameter flags. isindetails is cross-joined with
                    // clparameter. If the firm has no tblparameter row, the rate set is empty, and
                    // every row select, which inner-joins to it, returns nothing. With two
                    // parameter rows, each pair appears twice and matching report rows repeat.
                    lcQueryString.AppendLine("         dpcdsl.newclosingrate(isindetails.cisincode, isindetails.dexecutiondate, clparameter.cgetfacevalue, clparameter.cgetlastclrate) ");
                    lcQueryString.AppendLine("         .getrate() as nclosingrate ");
                    lcQueryString.AppendLine("    from isindetails, clparameter) ");

                    // Rows from tbloffmarket with nfiletype 5 come first. When vFiletype is 0,
                    // each later block opens with " union all " and relies on this block already
                    // being present.
                    if (vFiletype == 5 || vFiletype == 0)
                    {


                        // Negative serial numbers are shown as the text 'Closer' and all others as
                        // the number in text form; for example, -1 gives 'Closer' and 42 gives
                        // '42'. The history selects also produce text in this column, so the union
                        // column has a single type.
                        lcQueryString.AppendLine("Select j.cslipno,decode(sign(j.NSERIALNO), -1, 'Closer', to_char(j.NSERIALNO)) as CSERIALNO, ");
                        lcQueryString.AppendLine("j.CCLIENTBOID, tblclmast.cclientname as CCLIENTNAME, ");
                        lcQueryString.AppendLine("j.DEXECUTIONDATE,j.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine("j.NQUANTITY, ");
                        // A row's value is the closing rate for its ISIN and execution date times
                        // its quantity; a rate of 12.5 and a quantity of 800 give 10000.
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * j.nquantity as nvalue, ");
                        lcQueryString.AppendLine("j.CMAKER,j.CCHECKER,j.CRECHECKER, ");
                        lcQueryString.AppendLine("j.CSTATUSFLAG As CSTATUS,tblinsttrf.cdescription as ctranreason,tbloffmktrem.cremarks as cremarks, 'OFF' AS CFILETYPE ");
                        // Every select in the union produces sixteen columns in the same order.
                        // UNION ALL pairs columns by position, and the result takes its column
                        // names from whichever select comes first.
                        lcQueryString.AppendLine(" From TBLOFFMARKET j, tblisin, tblclmast,tblinsttrf,tbloffmktrem,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where j.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  And j.nfirmnumber = tblclmast.nfirmnumber ");
                        // Joining tblclmast on both firm and client picks this firm's client row,
                        // and makes the tblclmast columns available to the client filters.
                        lcQueryString.AppendLine("  And j.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine("  And j.cisincode = tblisin.cisincode ");
                        // The (+) marks tblinsttrf and tbloffmktrem as the optional side of an
                        // outer join. An instruction without a transfer-code description or a
                        // remarks row is still listed, with null ctranreason and cremarks. tblisin
                        // and tblclmast are inner joins, so a row without an ISIN or client master
                        // record is left out.
                        lcQueryString.AppendLine("  And j.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        lcQueryString.AppendLine("  And j.nfirmnumber = tbloffmktrem.nfirmnumber(+) ");
                        lcQueryString.AppendLine("  And j.cclientboid = tbloffmktrem.cclientboid(+) ");
                        lcQueryString.AppendLine("  And j.NSERIALNO = tbloffmktrem.NSERIALNO(+) ");
                        lcQueryString.AppendLine("  And j.cslipno = tbloffmktrem.cslipno(+) ");
                        lcQueryString.AppendLine("  and nfiletype = 5 ");
                        lcQueryString.AppendLine(string.Format("  and j.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And j.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Joining on both ISIN and execution date picks the rate computed for that
                        // day. A row with no matching pair in tblclosingrate is dropped.
                        lcQueryString.AppendLine(" and j.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and j.dexecutiondate = tblclosingrate.dexecutiondate ");

                        // The client filters are appended to this select's WHERE clause, and their
                        // leading 'and' joins them to the conditions above.
                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        // The ISIN filter is written separately in each select because each one
                        // refers to its own table or alias.
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and j.cisincode = '{0}' ", vIsincode));
                        }

                        // Here the threshold applies to serial-number groups. An instruction row
                        // stays when the total of rate times quantity over all tbloffmarket rows
                        // of the firm in the date range with the same nserialno exceeds
                        // vHighValue. With a threshold of 100000, two rows of serial 42 worth
                        // 60000 each total 120000, so both are listed although neither passes
                        // alone.
                        lcQueryString.AppendLine("  and j.nserialno in ");
                        lcQueryString.AppendLine("   (select a.nserialno   ");
                        // The inner sum is not restricted by client, ISIN, nfiletype or the client
                        // filters. The group total therefore counts every row of the firm in the
                        // range with that serial number, including rows this select does not list.
                        lcQueryString.AppendLine("   from (select sum(tblclosingrate.nclosingrate * nquantity) as t, l.nserialno ");
                        lcQueryString.AppendLine("  from tbloffmarket l,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" where l.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and l.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and l.dexecutiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and l.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And l.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // The inner query groups by nserialno only, so rows of one serial on
                        // different dates and ISINs fall into one total, each valued at its own
                        // day's rate.
                        lcQueryString.AppendLine("     group by l.nserialno ) a ");
                        // The outer grouping repeats the inner one, so each a.t is already one
                        // serial's total and sum(a.t) equals it.
                        lcQueryString.AppendLine("   group by a.nserialno ");
                        // The closing parenthesis ends the IN subquery. The comparison is strict,
                        // so a total exactly equal to vHighValue is left out.
                        lcQueryString.AppendLine(string.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        lcQueryString.AppendLine(" Union all ");

                        // History rows skip the sign test. A null NSERIALNO is shown as '0' and
                        // other values as text, matching the column type of the instruction rows.
                        lcQueryString.AppendLine(" Select tbltrnhistorynew.cslipno, to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as cSERIALNO, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE as CISINCODE, ");
                        lcQueryString.AppendLine(" tblisin.cisinshortname As CCOMPANYNAME,tbltrnhistorynew.NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        // History rows have no maker, checker, status, reason or remarks.
                        // Single-space literals fill those positions to keep the union's column
                        // count and order.
                        lcQueryString.AppendLine(" ' ' as CMAKER, ");
                        lcQueryString.AppendLine(" ' ' as CCHECKER,  ");
                        lcQueryString.AppendLine(" ' ' as CRECHECKER, ");
                        lcQueryString.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        // This label tells the history rows of this block apart from the 'OFF'
                        // instruction rows in CFILETYPE.
                        lcQueryString.AppendLine(" 'OFF-CDSL' as CFileType ");
                        lcQueryString.AppendLine("   From tbltrnhistorynew, tblisin, tblclmast,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format("  Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("    And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine("    And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine("    And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        // History rows are tested one at a time: a row passes only when its own
                        // rate times quantity exceeds vHighValue, with no grouping by serial
                        // number.
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // The outer parentheses keep the OR inside one condition, so the client
                        // and ISIN filters appended later apply to both alternatives. The
                        // alternatives are fee code 11 or 13, or fee code 0 with transaction type
                        // 17 or 18 and cdrcr 'D'.
                        lcQueryString.AppendLine("    and ((tbltrnhistorynew.nFeescode = 11 or tbltrnhistorynew.nFeescode = 13) or  (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D')) ");

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }

                        // A history row is left out when tbloffmarket holds a row within the date
                        // range whose cinstructionreferenceno equals the history row's
                        // ncdsltransactionno, for the same firm, client and ISIN. Such a
                        // transaction is represented only through the instruction table.
                        lcQueryString.AppendLine("    And not exists ");
                        lcQueryString.AppendLine("  (select 'X' ");
                        lcQueryString.AppendLine("  from tbloffmarket k ");
                        lcQueryString.AppendLine("  where tbltrnhistorynew.ncdsltransactionno = k.cinstructionreferenceno ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.nfirmnumber = k.nfirmnumber ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cclientboid = k.cclientboid  ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cisincode = k.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and k.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  and k.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format("  and k.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        // The second closing parenthesis ends the NOT EXISTS subquery; the two
                        // date conditions that follow belong to the history select itself.
                        lcQueryString.AppendLine(string.Format("  And k.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));



                    }

                    // When vFiletype is 0, this select follows the off-market block and needs a
                    // leading " union all ". For vFiletype 3 it is the first select and must not
                    // have one.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine("Select m.cslipno,decode(sign(m.NSERIALNO), -1, 'Closer', to_char(m.NSERIALNO)) as CSERIALNO, m.CCLIENTBOID, tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine("m.DEXECUTIONDATE,m.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * m.nquantity as nvalue, ");
                        lcQueryString.AppendLine("m.CMAKER, ");
                        lcQueryString.AppendLine("m.CCHECKER, ");
                        lcQueryString.AppendLine("m.CRECHECKER, ");
                        lcQueryString.AppendLine("m.CSTATUSFLAG As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine("'ON' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From TBLONMARKET m, TBLISIN, TBLCLMAST,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where m.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  And m.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine("  And m.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine("  And m.nfirmnumber = tblclmast.nfirmnumber ");
                        // The nfiletype 3 restriction matches the one used for tblonmarket in
                        // isindetails; the 'EPA' block reads the same table with 10.
                        lcQueryString.AppendLine("  and NFILETYPE = 3 ");
                        lcQueryString.AppendLine(string.Format("  And m.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And m.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" and m.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and m.dexecutiondate = tblclosingrate.dexecutiondate ");

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and m.cisincode = '{0}' ", vIsincode));
                        }
                        // This uses the same serial-number grouping as the off-market block, but
                        // over tblonmarket. The inner sum has no nfiletype condition, so rows with
                        // nfiletype 3 and 10 that share a serial number are added into one total.
                        lcQueryString.AppendLine("  and m.nserialno in ");
                        lcQueryString.AppendLine("  (select a.nserialno   ");
                        lcQueryString.AppendLine("  from (select sum(tblclosingrate.nclosingrate * nquantity) as t , ");
                        lcQueryString.AppendLine("  w.nserialno ");
                        lcQueryString.AppendLine("  from tblonmarket w ,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format("   where w.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and w.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and w.dexecutiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format("   and w.dexecutiondate >=TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("   And w.dexecutiondate <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine("   group by w.nserialno ) a ");
                        lcQueryString.AppendLine("   group by a.nserialno ");
                        lcQueryString.AppendLine(string.Format("   having sum(a.t) > {0}) ", vHighValue));

                        lcQueryString.AppendLine(" Union all ");

                        // History rows for the 'ON' block use the same placeholder columns and
                        // single-row threshold as the off-market history select.
                        lcQueryString.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine(" NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        lcQueryString.AppendLine(" ' ' as CMAKER, ");
                        lcQueryString.AppendLine(" ' ' as CCHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CRECHECKER, ");
                        lcQueryString.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine(" 'ON-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine("  From tbltrnhistorynew, TBLISIN, TBLCLMAST,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Only history rows with fee code 9 are taken here, and the NOT EXISTS
                        // below checks tblonmarket instead of tbloffmarket.
                        lcQueryString.AppendLine(" and (tbltrnhistorynew.nFeescode = 9) ");
                        lcQueryString.AppendLine(" And not exists ");
                        lcQueryString.AppendLine(" (select 'X' ");
                        lcQueryString.AppendLine("  from tblonmarket ");
                        lcQueryString.AppendLine("  where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cclientboid = tblonmarket.cclientboid ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cisincode = tblonmarket.cisincode ");
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  and tblonmarket.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        // This line closes the NOT EXISTS. Here the client and ISIN filters come
                        // after the date conditions, which leaves the result unchanged because
                        // every condition is joined by AND.
                        lcQueryString.AppendLine(string.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }


                    // This is the second reading of tblonmarket, for nfiletype 10, labelled 'EPA'.
                    // It follows the 'ON' block: a union prefix only for 0, a grouped threshold
                    // for instruction rows and single-row tests for history rows.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine(" Select n.cslipno,decode(sign(n.NSERIALNO), -1, 'Closer', to_char(n.NSERIALNO)) as CSERIALNO,n.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,n.DEXECUTIONDATE, ");
                        lcQueryString.AppendLine(" n.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * n.nquantity as nvalue, ");
                        lcQueryString.AppendLine(" n.CMAKER, ");
                        lcQueryString.AppendLine(" n.CCHECKER, ");
                        lcQueryString.AppendLine(" n.CRECHECKER, ");
                        lcQueryString.AppendLine(" n.CSTATUSFLAG As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine(" 'EPA' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From TBLONMARKET n, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where n.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And n.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And n.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And n.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" and NFILETYPE = 10 ");
                        lcQueryString.AppendLine(string.Format(" And n.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And n.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" and n.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and n.dexecutiondate = tblclosingrate.dexecutiondate ");

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and n.cisincode = '{0}' ", vIsincode));
                        }
                        // The group total again spans every tblonmarket row of the serial in
                        // range, whatever its nfiletype. The same total therefore decides both the
                        // 'ON' and the 'EPA' rows of a serial.
                        lcQueryString.AppendLine(" and n.nserialno in ");
                        lcQueryString.AppendLine(" (select a.nserialno ");
                        lcQueryString.AppendLine(" from (select sum(tblclosingrate.nclosingrate * nquantity) as t, ");
                        lcQueryString.AppendLine(" s.nserialno  from tblonmarket s,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" where s.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and s.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and s.dexecutiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and s.dexecutiondate >=TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And s.dexecutiondate <=TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by s.nserialno) a ");
                        lcQueryString.AppendLine(" group by a.nserialno ");
                        lcQueryString.AppendLine(string.Format(" having sum(a.t) > {0} ) ", vHighValue));


                        lcQueryString.AppendLine(" Union all ");

                        lcQueryString.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine(" NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        lcQueryString.AppendLine(" ' ' as CMAKER, ");
                        lcQueryString.AppendLine(" ' ' as CCHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CRECHECKER, ");
                        lcQueryString.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine(" 'EPA-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 23 selects the history rows for this block. The NOT EXISTS
                        // checks tblonmarket with no nfiletype condition, so an instruction of
                        // either type 3 or 10 excludes the history row.
                        lcQueryString.AppendLine(" And nfeescode = 23 ");
                        lcQueryString.AppendLine(" And not exists (select 'X' ");
                        lcQueryString.AppendLine(" from tblonmarket where tbltrnhistorynew.ncdsltransactionno = tblonmarket.cinstructionreferenceno and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cclientboid = tblonmarket.cclientboid and tbltrnhistorynew.cisincode = tblonmarket.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))   ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate >=TO_DATE('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <=TO_DATE('{0}','dd/mm/yyyy')   ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    // Instruction rows from tblinterdepository with nfiletype 4, labelled 'ID',
                    // again opened with " union all " only when vFiletype is 0.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine(" Select f.cslipno,decode(sign(f.NSERIALNO), -1, 'Closer', to_char(f.NSERIALNO)) as CSERIALNO, f.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,f.DEXECUTIONDATE, ");
                        lcQueryString.AppendLine(" f.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,f.NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * f.nquantity as nvalue, ");
                        lcQueryString.AppendLine(" f.CMAKER, ");
                        lcQueryString.AppendLine(" f.CCHECKER, ");
                        lcQueryString.AppendLine(" f.CRECHECKER, ");
                        // Reason and remarks come from tblinsttrf and tblintdprem through the
                        // outer joins below, so they are null when no matching row exists.
                        lcQueryString.AppendLine(" f.CSTATUSFLAG As CSTATUS,tblinsttrf.cdescription as ctranreason,tblintdprem.cremarks as cremarks, ");
                        lcQueryString.AppendLine(" 'ID' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From tblinterdepository f, tblclmast, tblisin,tblinsttrf,tblintdprem,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where f.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And f.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And f.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And f.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine("  And f.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        lcQueryString.AppendLine("  And f.nfirmnumber = tblintdprem.nfirmnumber(+) ");
                        lcQueryString.AppendLine("  And f.cclientboid = tblintdprem.cclientboid(+) ");
                        lcQueryString.AppendLine("  And f.NSERIALNO = tblintdprem.NSERIALNO(+) ");
                        lcQueryString.AppendLine("  And f.cslipno = tblintdprem.cslipno(+) ");
                        lcQueryString.AppendLine(" And NFILETYPE = 4 ");
                        lcQueryString.AppendLine(string.Format(" and f.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And f.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" and f.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and f.dexecutiondate = tblclosingrate.dexecutiondate ");

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and f.cisincode = '{0}' ", vIsincode));
                        }

                        // Serial totals here are taken over tblinterdepository only, so a serial
                        // number shared with another table adds nothing to this total.
                        lcQueryString.AppendLine(" and f.nserialno in ");
                        lcQueryString.AppendLine(" (select a.nserialno ");
                        lcQueryString.AppendLine("  from (select sum(tblclosingrate.nclosingrate * nquantity) as t, y.nserialno");
                        lcQueryString.AppendLine("  from tblinterdepository y,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" where y.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and y.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and y.dexecutiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and y.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And y.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine("  group by y.nserialno ) a ");
                        lcQueryString.AppendLine("  group by a.nserialno ");
                        lcQueryString.AppendLine(string.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        lcQueryString.AppendLine(" union all ");

                        lcQueryString.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,  ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        lcQueryString.AppendLine(" ' ' as CMAKER, ");
                        lcQueryString.AppendLine(" ' ' as CCHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CRECHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine(" 'ID-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 17 selects the history rows, and the NOT EXISTS that follows
                        // looks in tblinterdepository.
                        lcQueryString.AppendLine("   and (tbltrnhistorynew.nFeescode = 17) ");
                        lcQueryString.AppendLine("  And not exists (select 'X' ");
                        lcQueryString.AppendLine("  from tblinterdepository ");
                        lcQueryString.AppendLine("  where tbltrnhistorynew.ncdsltransactionno =  tblinterdepository.cinstructionreferenceno ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblinterdepository.nfirmnumber ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cclientboid = tblinterdepository.cclientboid ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cisincode = tblinterdepository.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  and tblinterdepository.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format(" and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblinterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }

                    }

                    // File type 23 reads history only, with fee code 19. There is no instruction
                    // table for it, so it has no grouped threshold and no NOT EXISTS check.
                    if (vFiletype == 23 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine("NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        lcQueryString.AppendLine("' ' as CMAKER, ");
                        lcQueryString.AppendLine("' ' as CCHECKER, ");
                        lcQueryString.AppendLine("' ' as CRECHECKER, ");
                        lcQueryString.AppendLine("' ' as CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        lcQueryString.AppendLine("'NCC-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        lcQueryString.AppendLine(" and (tbltrnhistorynew.nFeescode = 19) ");
                        lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    if (lcQueryString != null)
                    {
                        // The ORDER BY follows the last select and sorts the whole union, not only
                        // that select. Rows of all file types interleave by date, then client,
                        // then ISIN, using the output names shared by every select.
                        lcQueryString.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }

                // Transaction mode writes the same WITH clauses again but keeps each instruction
                // row only when its own value exceeds vHighValue, with no serial-number grouping.
                // A group of small rows therefore no longer qualifies together. Because both ifs
                // test the same bool, exactly one of them builds the query.
                if (vIsTransaction == true)
                {
                    bool vFildSelectionStatus = false;

                    // These WITH clauses are identical to those of the other mode, including how
                    // vFildSelectionStatus places " union all " inside isindetails.
                    lcQueryString.AppendLine(" with clparameter as ");

                    lcQueryString.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,                ");
                    lcQueryString.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,              ");
                    lcQueryString.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate              ");
                    lcQueryString.AppendLine("     from tblparameter                                                          ");
                    lcQueryString.AppendFormat("    where tblparameter.nfirmnumber = {0}), ", vFirmnumber);

                    lcQueryString.AppendLine(" isindetails as                                                                 ");
                    lcQueryString.AppendLine("  (select distinct instructions.cisincode,instructions.dexecutiondate           ");
                    lcQueryString.AppendLine("     from (                                                                    ");

                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        lcQueryString.AppendLine(" select tbloffmarket.cisincode as cisincode,tbloffmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tbloffmarket  ");
                        lcQueryString.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tbloffmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbloffmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tbloffmarket.cisincode,tbloffmarket.dexecutiondate ");
                        vFildSelectionStatus = true;
                    }

                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                        lcQueryString.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblonmarket  ");
                        lcQueryString.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=3 ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        vFildSelectionStatus = true;

                    }

                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                        lcQueryString.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblonmarket  ");
                        lcQueryString.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=10 ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        vFildSelectionStatus = true;

                    }

                    if (vFiletype == 4 || vFiletype == 0)
                    {

                        if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                        lcQueryString.AppendLine(" select tblinterdepository.cisincode as cisincode,tblinterdepository.dexecutiondate as dexecutiondate ");
                        lcQueryString.AppendLine("  from tblinterdepository  ");
                        lcQueryString.AppendFormat(" where tblinterdepository.nfirmnumber = {0}   ", vFirmnumber);
                        lcQueryString.AppendLine(string.Format("  and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tblinterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(" group by tblinterdepository.cisincode,tblinterdepository.dexecutiondate ");
                        vFildSelectionStatus = true;
                    }

                    if (vFildSelectionStatus == true) { lcQueryString.AppendLine(" union all "); }

                    lcQueryString.AppendLine(" select tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.dtransactiondate as dexecutiondate ");
                    lcQueryString.AppendLine("  from tbltrnhistorynew  ");
                    lcQueryString.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0}   ", vFirmnumber);
                    lcQueryString.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                    lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                    lcQueryString.AppendLine(" and tbltrnhistorynew.ntransactiontype>0 and tbltrnhistorynew.cincludetransaction='Y' ");
                    lcQueryString.AppendLine(" group by tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate ) instructions), ");
                    vFildSelectionStatus = true;

                    lcQueryString.AppendLine("  tblclosingrate as ");
                    lcQueryString.AppendLine(" (select isindetails.cisincode,isindetails.dexecutiondate, ");
                    lcQueryString.AppendLine("         dpcdsl.newclosingrate(isindetails.cisincode, isindetails.dexecutiondate, clparameter.cgetfacevalue, clparameter.cgetlastclrate) ");
                    lcQueryString.AppendLine("         .getrate() as nclosingrate ");
                    lcQueryString.AppendLine("    from isindetails, clparameter) ");

                    // This block has the same columns, joins and labels as the off-market block of
                    // the other mode, with the table named directly instead of through an alias.
                    if (vFiletype == 5 || vFiletype == 0)
                    {

                        lcQueryString.AppendLine("Select TBLOFFMARKET.Cslipno,decode(sign(TBLOFFMARKET.NSERIALNO), -1, 'Closer', to_char(TBLOFFMARKET.NSERIALNO)) as CSERIALNO, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.DEXECUTIONDATE,TBLOFFMARKET.CISINCODE, ");
                        lcQueryString.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine("   tblclosingrate.nclosingrate * TBLOFFMARKET.nquantity as nvalue, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.CMAKER, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.CCHECKER, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.CRECHECKER, ");
                        lcQueryString.AppendLine("TBLOFFMARKET.CSTATUSFLAG As CSTATUS, tblinsttrf.cdescription as ctranreason, tbloffmktrem.cremarks as cremarks,");
                        lcQueryString.AppendLine("'OFF' AS CFILETYPE ");
                        lcQueryString.AppendLine("From TBLOFFMARKET, tblisin, tblclmast,tblinsttrf, tbloffmktrem,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where TBLOFFMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbloffmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbloffmarket.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.ntransfercode = tblinsttrf.ntransfercode(+)  ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.nfirmnumber = tbloffmktrem.nfirmnumber(+)    ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.cclientboid = tbloffmktrem.cclientboid(+)    ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.NSERIALNO = tbloffmktrem.NSERIALNO(+)        ");
                        lcQueryString.AppendLine(" And TBLOFFMARKET.cslipno = tbloffmktrem.cslipno(+)            ");
                        lcQueryString.AppendLine(" and  TBLOFFMARKET.cisincode = tblclosingrate.cisincode  ");
                        lcQueryString.AppendLine(" and TBLOFFMARKET.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // The per-row threshold replaces the nserialno IN subquery. With a
                        // threshold of 100000, the two 60000 rows of serial 42 from the earlier
                        // example are both left out here.
                        lcQueryString.AppendLine(string.Format("  and tblclosingrate.nclosingrate * nquantity >{0}", vHighValue));
                        lcQueryString.AppendLine(" And nfiletype = 5 ");
                        lcQueryString.AppendLine(string.Format(" and TBLOFFMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And TBLOFFMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and TBLOFFMARKET.cisincode = '{0}' ", vIsincode));
                        }


                        // History rows for this file type follow, with the same single-row
                        // threshold as in the other mode.
                        lcQueryString.AppendLine(" Union all ");
                        lcQueryString.AppendLine(" Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        lcQueryString.AppendLine("  tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.CISINCODE as CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine(" tbltrnhistorynew.NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        lcQueryString.AppendLine("' ' as CMAKER, ");
                        lcQueryString.AppendLine("' ' as CCHECKER, ");
                        lcQueryString.AppendLine("' ' as CRECHECKER, ");
                        lcQueryString.AppendLine("' ' As CSTATUS, ");
                        lcQueryString.AppendLine("  ' ' as ctranreason, ");
                        lcQueryString.AppendLine("  ' ' as cremarks,  ");
                        lcQueryString.AppendLine("'OFF-CDSL' as CFileType ");
                        lcQueryString.AppendLine("From tbltrnhistorynew, tblisin, tblclmast,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and  tbltrnhistorynew.cisincode = tblclosingrate.cisincode  ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Only fee codes 11 and 13 qualify here. The other mode also accepts fee
                        // code 0 rows with transaction type 17 or 18 and cdrcr 'D', so those rows
                        // appear only when vIsTransaction is false.
                        lcQueryString.AppendLine("and (tbltrnhistorynew.nFeescode = 11 or tbltrnhistorynew.nFeescode = 13) ");
                        lcQueryString.AppendLine("And not exists ");
                        lcQueryString.AppendLine("(select 'X' ");
                        lcQueryString.AppendLine(" from tbloffmarket ");
                        lcQueryString.AppendLine(" where tbltrnhistorynew.ncdsltransactionno = tbloffmarket.cinstructionreferenceno ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.nfirmnumber = tbloffmarket.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cclientboid = tbloffmarket.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tbloffmarket.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and tbloffmarket.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format("  and tbloffmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbloffmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }

                    }

                    // The same placement rule applies: a leading " union all " only when vFiletype
                    // is 0 and the off-market block comes before this one.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine("Select TBLONMARKET.Cslipno,decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        lcQueryString.AppendLine("TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,TBLONMARKET.DEXECUTIONDATE,TBLONMARKET.CISINCODE, ");
                        lcQueryString.AppendLine("tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * TBLONMARKET.nquantity as nvalue, ");
                        lcQueryString.AppendLine("tblonmarket.CMAKER, ");
                        lcQueryString.AppendLine("tblonmarket.CCHECKER, ");
                        lcQueryString.AppendLine("tblonmarket.CRECHECKER, ");
                        lcQueryString.AppendLine("tblonmarket.CSTATUSFLAG As CSTATUS, ");
                        lcQueryString.AppendLine(" ' ' as ctranreason, ");
                        lcQueryString.AppendLine(" ' ' as cremarks, ");
                        lcQueryString.AppendLine("'ON' AS CFILETYPE ");
                        lcQueryString.AppendLine("From TBLONMARKET, TBLISIN, TBLCLMAST,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" and tblonmarket.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tblonmarket.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // Per-row threshold for tblonmarket rows with nfiletype 3, replacing the
                        // grouped test of the other mode.
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        lcQueryString.AppendLine(" And NFILETYPE = 3 ");
                        lcQueryString.AppendLine(string.Format(" And TBLONMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And TBLONMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tblonmarket.cisincode = '{0}' ", vIsincode));
                        }

                        lcQueryString.AppendLine(" Union all ");

                        lcQueryString.AppendLine("Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        lcQueryString.AppendLine("' ' as CMAKER, ");
                        lcQueryString.AppendLine("' ' as CCHECKER, ");
                        lcQueryString.AppendLine("' ' as CRECHECKER, ");
                        lcQueryString.AppendLine("' ' As CSTATUS, ");
                        lcQueryString.AppendLine("' ' as ctranreason, ");
                        lcQueryString.AppendLine(" ' ' as cremarks, ");
                        lcQueryString.AppendLine("'ON-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine("From tbltrnhistorynew, TBLISIN, TBLCLMAST,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format("Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine("and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine("and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate  ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity >  {0} ", vHighValue));
                        // Fee code 9 history rows, excluded when tblonmarket holds an instruction
                        // with their reference number for the same firm, client and ISIN in range.
                        lcQueryString.AppendLine(" and (tbltrnhistorynew.nFeescode = 9) ");
                        lcQueryString.AppendLine(" And not exists ");
                        lcQueryString.AppendLine("(select 'X' ");
                        lcQueryString.AppendLine(" from tblonmarket ");
                        lcQueryString.AppendLine(" where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cclientboid = tblonmarket.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblonmarket.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblonmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }


                    // tblonmarket rows with nfiletype 10, each tested on its own value and
                    // labelled 'EPA'.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine("Select TBLONMARKET.Cslipno,decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO,TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine("TBLONMARKET.DEXECUTIONDATE,TBLONMARKET.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * TBLONMARKET.nquantity as nvalue, ");
                        lcQueryString.AppendLine("TBLONMARKET.CMAKER, ");
                        lcQueryString.AppendLine("TBLONMARKET.CCHECKER, ");
                        lcQueryString.AppendLine("TBLONMARKET.CRECHECKER, ");
                        lcQueryString.AppendLine("TBLONMARKET.CSTATUSFLAG As CSTATUS, ");
                        lcQueryString.AppendLine(" ' ' as ctranreason, ");
                        lcQueryString.AppendLine(" ' ' as cremarks, ");
                        lcQueryString.AppendLine("'EPA' AS CFILETYPE ");
                        lcQueryString.AppendLine("From TBLONMARKET, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine("   and tblonmarket.cisincode = tblclosingrate.cisincode  ");
                        lcQueryString.AppendLine("  and tblonmarket.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        lcQueryString.AppendLine("And NFILETYPE = 10 ");
                        lcQueryString.AppendLine(string.Format(" AND TBLONMARKET.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And TBLONMARKET.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and TBLONMARKET.cisincode = '{0}' ", vIsincode));
                        }

                        lcQueryString.AppendLine("Union all ");

                        lcQueryString.AppendLine("Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE, ");
                        lcQueryString.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        lcQueryString.AppendLine("' ' as CMAKER, ");
                        lcQueryString.AppendLine("' ' as CCHECKER, ");
                        lcQueryString.AppendLine("' ' as CRECHECKER, ");
                        lcQueryString.AppendLine("' ' As CSTATUS, ");
                        lcQueryString.AppendLine("' ' as ctranreason, ");
                        lcQueryString.AppendLine("' ' as cremarks, ");
                        lcQueryString.AppendLine("'EPA-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine("From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format("  and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 23 history rows, excluded against tblonmarket as in the other
                        // mode, with no nfiletype condition in the check.
                        lcQueryString.AppendLine("And nfeescode = 23 ");
                        lcQueryString.AppendLine("And not exists ");
                        lcQueryString.AppendLine("(select 'X' ");
                        lcQueryString.AppendLine("from tblonmarket ");
                        lcQueryString.AppendLine(" where tbltrnhistorynew.ncdsltransactionno =  tblonmarket.cinstructionreferenceno ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.nfirmnumber = tblonmarket.nfirmnumber ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cclientboid = tblonmarket.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblonmarket.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" and tblonmarket.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format(" and tblonmarket.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblonmarket.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy'))  ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    // tblinterdepository rows with nfiletype 4, each tested on its own value and
                    // labelled 'ID'.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine("Select tblinterdepository.Cslipno,decode(sign(tblinterdepository.NSERIALNO), -1, 'Closer', to_char(tblinterdepository.NSERIALNO)) as CSERIALNO, ");
                        lcQueryString.AppendLine("tblinterdepository.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tblinterdepository.DEXECUTIONDATE,tblinterdepository.CISINCODE, ");
                        lcQueryString.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        lcQueryString.AppendLine("  tblclosingrate.nclosingrate * tblinterdepository.nquantity as nvalue,  ");
                        lcQueryString.AppendLine("tblinterdepository.CMAKER, ");
                        lcQueryString.AppendLine("tblinterdepository.CCHECKER, ");
                        lcQueryString.AppendLine("tblinterdepository.CRECHECKER, ");
                        lcQueryString.AppendLine("tblinterdepository.CSTATUSFLAG As CSTATUS, ");
                        lcQueryString.AppendLine(" tblinsttrf.cdescription as ctranreason, ");
                        lcQueryString.AppendLine(" tblintdprem.cremarks as cremarks, ");
                        lcQueryString.AppendLine("'ID' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From tblinterdepository, tblclmast, tblisin,tblinsttrf,tblintdprem,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tblinterdepository.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tblinterdepository.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tblinterdepository.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And tblinterdepository.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and tblinterdepository.cisincode = tblclosingrate.cisincode   ");
                        lcQueryString.AppendLine(" and tblinterdepository.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity  >  {0} ", vHighValue));
                        // Here the outer joins for reason and remarks come after the threshold;
                        // the order of conditions in the WHERE clause does not change the result.
                        lcQueryString.AppendLine(" And tblinterdepository.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        lcQueryString.AppendLine(" And tblinterdepository.nfirmnumber = tblintdprem.nfirmnumber(+)    ");
                        lcQueryString.AppendLine(" And tblinterdepository.cclientboid = tblintdprem.cclientboid(+)    ");
                        lcQueryString.AppendLine(" And tblinterdepository.NSERIALNO = tblintdprem.NSERIALNO(+)        ");
                        lcQueryString.AppendLine(" And tblinterdepository.cslipno = tblintdprem.cslipno(+)            ");
                        lcQueryString.AppendLine(" And NFILETYPE = 4 ");
                        lcQueryString.AppendLine(string.Format(" and tblinterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblinterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));

                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tblinterdepository.cisincode = '{0}' ", vIsincode));
                        }

                        lcQueryString.AppendLine(" Union all ");

                        lcQueryString.AppendLine(" Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, tbltrnhistorynew.CISINCODE,  tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine(" NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        lcQueryString.AppendLine("' ' as CMAKER, ");
                        lcQueryString.AppendLine("' ' as CCHECKER, ");
                        lcQueryString.AppendLine("' ' as CRECHECKER, ");
                        lcQueryString.AppendLine("' ' as CSTATUS, ");
                        lcQueryString.AppendLine("' ' as ctranreason, ");
                        lcQueryString.AppendLine("' ' as cremarks,  ");
                        lcQueryString.AppendLine("'ID-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin ,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 17 history rows, excluded when tblinterdepository holds a
                        // matching instruction reference in range.
                        lcQueryString.AppendLine(" and (tbltrnhistorynew.nFeescode = 17) ");
                        lcQueryString.AppendLine(" And not exists ");
                        lcQueryString.AppendLine("(select 'X' ");
                        lcQueryString.AppendLine("  from tblinterdepository ");
                        lcQueryString.AppendLine("  where tbltrnhistorynew.ncdsltransactionno = tblinterdepository.cinstructionreferenceno ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.nfirmnumber = tblinterdepository.nfirmnumber ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cclientboid = tblinterdepository.cclientboid ");
                        lcQueryString.AppendLine("  and tbltrnhistorynew.cisincode = tblinterdepository.cisincode ");
                        lcQueryString.AppendLine(string.Format(" and tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryString.AppendLine("  and tblinterdepository.cinstructionreferenceno is not null ");
                        lcQueryString.AppendLine(string.Format("  and tblinterdepository.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tblinterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format(" And tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }

                    }

                    // History rows with fee code 19 only, as in the other mode, with no
                    // instruction table and no exclusion check.
                    if (vFiletype == 23 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            lcQueryString.AppendLine(" union all ");
                        }

                        lcQueryString.AppendLine("Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        lcQueryString.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        lcQueryString.AppendLine("NQUANTITY, ");
                        lcQueryString.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        lcQueryString.AppendLine(" ' ' as CMAKER, ");
                        lcQueryString.AppendLine(" ' ' as CCHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CRECHECKER, ");
                        lcQueryString.AppendLine(" ' ' as CSTATUS, ");
                        lcQueryString.AppendLine(" ' ' as ctranreason, ");
                        lcQueryString.AppendLine("' ' as cremarks,  ");
                        lcQueryString.AppendLine(" 'NCC-CDSL' AS CFILETYPE ");
                        lcQueryString.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        lcQueryString.AppendLine(string.Format("  Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryString.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        lcQueryString.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        lcQueryString.AppendLine(string.Format("and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        lcQueryString.AppendLine(" and (tbltrnhistorynew.nFeescode = 19) ");
                        lcQueryString.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryString.AppendLine(string.Format("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}', 'dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy")));
                        if (!string.IsNullOrWhiteSpace(lcSubQueryString))
                        {
                            lcQueryString.AppendLine(string.Format("{0}", lcSubQueryString));
                        }

                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            lcQueryString.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    if (lcQueryString != null)
                    {
                        // Sorts the whole union by date, client and ISIN, as in the other mode.
                        lcQueryString.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }

                // Success is recorded before the query runs; if ExecuteDataTable throws, the catch
                // block overwrites this value.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError, the full SQL text follows 'OK' on a new line, so the
                    // caller can see exactly what was run.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + lcQueryString.ToString();
                }
                // The call sits inside the try, so database failures reach the catch block below.
                // On success, its DataTable is returned as is.
                return this.ExecuteDataTable(lcQueryString.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the exception's stack trace, not its Message text. Because
                // lcErrorMessage is a ref parameter, the caller's variable already holds this
                // value when the rethrown exception reaches it.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // Since lcQueryString lives outside the try, whatever part of the query was
                    // built before the failure is included.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQueryString.ToString();
                }
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller must still handle it, because on failure the method returns no table.
                throw;
            }
        }
    }
}

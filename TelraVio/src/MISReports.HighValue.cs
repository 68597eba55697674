/*
 * Builds one Oracle SQL text for a high-value report, runs it, and returns the rows as a
 * DataTable. The caller's client, branch and ISIN filters are first turned into a shared WHERE
 * fragment. A WITH clause then reads the firm's parameters, collects the ISIN/date pairs in scope
 * and prices each pair through a database rate routine. Next comes one pair of arms per chosen
 * source (off-market, on-market file type 3, file type 10, interdepository): each instruction arm
 * is joined by UNION ALL to a matching tbltrnhistorynew arm, and the whole result is ordered by
 * date, client and ISIN. vIsTransaction decides whether instruction rows are kept by their serial
 * number's total value or by each row's own value.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using System.IO.Compression;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Microsoft.CSharp;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// vFiletype 0 selects every source, and 5, 3, 10 and 4 select one each; the main SELECT
        /// arms are appended only for those five values. vHighValue is the threshold, compared with
        /// "greater than". The bool flags vAlpha, vCode and vNone switch on the name range, the id
        /// range and the explicit id list. lcErrorMessage reports the outcome, and lbReturnError
        /// adds the generated SQL to it.
        /// </summary>
        public DataTable GetDataForHighValue(Int64 vFirmnumber, int vFiletype, bool vIsTransaction, double vHighValue, DateTime vFromdate, DateTime vTodate, string vBranch, bool vAlpha, string vClientNameFrom, string vClientNameTo, bool vCode, string vClientIdFrom, string vClientIdTo, bool vNone, string vUdsClient, string vIsincode, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // Holds the filter conditions built from the caller's arguments. Each one begins with
            // " and ", so the fragment can be pasted after any WHERE that already has conditions.
            // It stays empty when no filter applies.
            string lcWhere = string.Empty;
            // Collects the whole statement. It is declared outside the try so the catch block can
            // still add the text built so far to the error message.
            System.Text.StringBuilder LsSb = new System.Text.StringBuilder();

            // Any exception inside is written into lcErrorMessage and then rethrown, so the caller
            // gets both the message and the exception.
            try
            {
                // The ISIN is escaped once here and then pasted, quoted, into every arm. A blank
                // value adds no ISIN condition at all.
                if (!string.IsNullOrWhiteSpace(vIsincode))
                {
                    // Doubling each single quote keeps the value inside its SQL string literal: an
                    // input of A'B becomes A''B, which Oracle reads back as A'B.
                    vIsincode = vIsincode.Replace("'", "''");
                }
                // The branch filter is added whenever a non-blank branch code is given, with no
                // flag needed, unlike the range filters below.
                if (!string.IsNullOrWhiteSpace(vBranch))
                {
                    // Each lcWhere condition names tblclmast columns. Every main arm joins
                    // tblclmast, so the fragment resolves the same way in each of them.
                    lcWhere = lcWhere + string.Format(" and tblclmast.cbranchcode = '{0}'  ", vBranch.Replace("'", "''"));
                }
                // The name range applies only when both bounds are non-blank and vAlpha is true.
                // With only one bound given, no name condition is added.
                if ((!string.IsNullOrWhiteSpace(vClientNameFrom)) && (!string.IsNullOrWhiteSpace(vClientNameTo)))
                {
                    if (vAlpha == true)
                    {
                        // Both ends are inclusive, and the comparison is on strings in the
                        // database's collation, not a prefix match: a range of A to C keeps a name
                        // equal to "C" but not "Ca...".
                        lcWhere = lcWhere + string.Format(" and (tblclmast.cclientname >= '{0}' and tblclmast.cclientname <= '{1}' ) ", vClientNameFrom.Replace("'", "''"), vClientNameTo.Replace("'", "''"));
                    }
                }
                // The client id range follows the same rule: both bounds non-blank and vCode true,
                // otherwise nothing is added.
                if ((!string.IsNullOrWhiteSpace(vClientIdFrom)) && (!string.IsNullOrWhiteSpace(vClientIdTo)))
                {
                    if (vCode == true)
                    {
                        lcWhere = lcWhere + string.Format(" and (tblclmast.cclientboid >= '{0}' and tblclmast.cclientboid <= '{1}' ) ", vClientIdFrom.Replace("'", "''"), vClientIdTo.Replace("'", "''"));
                    }
                }
                // The explicit id list needs a non-blank vUdsClient and vNone true.
                if (!string.IsNullOrWhiteSpace(vUdsClient))
                {
                    if (vNone == true)
                    {
                        // Splits on commas, then trims spaces, surrounding single quotes and
                        // spaces again from each item, and finally doubles any quotes left inside.
                        // For example, " 101, '102' " becomes 101 and 102, which are joined as
                        // 101','102. An empty item between two commas becomes '' in the list.
                        string lcUdsList = string.Join("','", vUdsClient.Split(',').Select(lcItem => lcItem.Trim().Trim('\'').Trim().Replace("'", "''")));
                        // Wraps the joined items in the outer quotes, giving for the example
                        // above: and (tblclmast.cclientboid in ('101','102' ) ).
                        lcWhere = lcWhere + string.Format(" and (tblclmast.cclientboid in ('{0}' ) ) ", lcUdsList);
                    }
                }

                // Non-transaction mode keeps an instruction row when the summed value of all rows
                // sharing its serial number passes the threshold. History rows are still tested
                // one by one. Exactly one of this block and the vIsTransaction block below runs.
                if (vIsTransaction == false)
                {

                    // Records whether an earlier branch was already written inside the isindetails
                    // derived table, so that " union all " goes only between branches and never
                    // before the first.
                    bool lbcondadd = false;

                    // clparameter holds the firm's rate settings. tblclosingrate below cross-joins
                    // it, so every priced pair gets these settings.
                    LsSb.AppendLine(" with clparameter as ");
                    // A null setting is read as 'Y', so a firm row with empty columns still gives
                    // the rate routine a defined flag.
                    LsSb.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,                ");
                    LsSb.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,              ");
                    LsSb.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate              ");
                    LsSb.AppendLine("     from tblparameter                                                          ");
                    // AppendFormat adds no line break, so the next text follows on the same line.
                    // The trailing ", " and the leading space of the next string keep the tokens
                    // apart.
                    LsSb.AppendFormat("    where tblparameter.nfirmnumber = {0}), ", vFirmnumber);
                    // isindetails is the distinct set of ISIN/date pairs that any later arm could
                    // join to. It limits pricing to those pairs, and the DISTINCT removes pairs
                    // found in more than one source.
                    LsSb.AppendLine(" isindetails as                                                                 ");
                    LsSb.AppendLine("  (select distinct instructions.cisincode,instructions.dexecutiondate           ");
                    LsSb.AppendLine("     from (                                                                    ");

                    // Off-market pairs are added when file type 5 or all types (0) are chosen. The
                    // GROUP BY already makes pairs unique within this source.
                    if (vFiletype == 5 || vFiletype == 0)
                    {


                        LsSb.AppendLine(" select tbloffmarket.cisincode as cisincode,tbloffmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tbloffmarket  ");
                        LsSb.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber);
                        // Dates reach SQL as text in day/month/year order and are read back with
                        // the matching TO_DATE mask, so both ends of the range are whole calendar
                        // dates.
                        LsSb.AppendLine("  and tbloffmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tbloffmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tbloffmarket.cisincode,tbloffmarket.dexecutiondate ");
                        lbcondadd = true;
                    }
                    // On-market rows are split by nfiletype, so file type 3 and file type 10 each
                    // add their own branch over tblonmarket.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        // With type 0, the off-market branch has already been written, so this
                        // branch needs a joiner. With type 3 alone it is the first branch and gets
                        // none.
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblonmarket  ");
                        LsSb.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=3 ", vFirmnumber);
                        LsSb.AppendLine("  and tblonmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblonmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        lbcondadd = true;
                    }


                    // Same shape as the type 3 branch but restricted to nfiletype=10. Under type
                    // 0, its pairs may repeat those from type 3; the outer DISTINCT merges them.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblonmarket  ");
                        LsSb.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=10 ", vFirmnumber);
                        LsSb.AppendLine("  and tblonmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblonmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        lbcondadd = true;
                    }



                    // Interdepository pairs, the last source that depends on vFiletype.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblinterdepository.cisincode as cisincode,tblinterdepository.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblinterdepository  ");
                        LsSb.AppendFormat(" where tblinterdepository.nfirmnumber = {0}   ", vFirmnumber);
                        LsSb.AppendLine("  and tblinterdepository.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblinterdepository.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblinterdepository.cisincode,tblinterdepository.dexecutiondate ");
                        lbcondadd = true;
                    }






                    // The history branch is appended for every vFiletype. lbcondadd is false here
                    // only when none of the four branches above matched, and then this branch
                    // opens the derived table alone.
                    if (lbcondadd == true)
                    {
                        LsSb.AppendLine(" union all ");
                    }

                    // Aliases dtransactiondate as dexecutiondate so that all branches of the UNION
                    // ALL share column names and tblclosingrate can join on one date column.
                    LsSb.AppendLine(" select tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.dtransactiondate as dexecutiondate ");
                    LsSb.AppendLine("  from tbltrnhistorynew  ");
                    LsSb.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0}   ", vFirmnumber);
                    LsSb.AppendLine("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                    LsSb.AppendLine("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                    // Only history rows with a positive transaction type and cincludetransaction
                    // 'Y' add pairs to price. The history arms below apply different conditions,
                    // so they join only to pairs that some branch supplied.
                    LsSb.AppendLine(" and tbltrnhistorynew.ntransactiontype>0 and tbltrnhistorynew.cincludetransaction='Y' ");
                    // Closes the history branch, the derived table (aliased instructions) and the
                    // isindetails CTE. The trailing comma leads into the next CTE.
                    LsSb.AppendLine(" group by tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate ) instructions), ");
                    lbcondadd = true;
                    // tblclosingrate gives one rate per ISIN/date pair in scope, and every main
                    // arm joins to it on cisincode and dexecutiondate to compute its value.
                    LsSb.AppendLine("  tblclosingrate as ");
                    LsSb.AppendLine(" (select isindetails.cisincode,isindetails.dexecutiondate, ");
                    // Calls dpcdsl.newclosingrate with the ISIN, the date and the two clparameter
                    // flags, then takes getrate() of its result as the closing rate. The main arms
                    // use that rate in the value column and in the threshold test.
                    LsSb.AppendLine("         dpcdsl.newclosingrate(isindetails.cisincode, isindetails.dexecutiondate, clparameter.cgetfacevalue, clparameter.cgetlastclrate) ");
                    LsSb.AppendLine("         .getrate() as nclosingrate ");
                    // Cross join with clparameter: if the firm has no tblparameter row, this CTE
                    // is empty, and because every main arm inner-joins it, the report returns no
                    // rows.
                    LsSb.AppendLine("    from isindetails, clparameter) ");


                    // Off-market arm and its history arm. The first SELECT after the WITH clause
                    // starts here when file type 5 or 0 is chosen.
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        // A negative serial number is shown as 'Closer'; any other value becomes
                        // text, for example -3 gives 'Closer' and 12 gives '12'. Converting to
                        // text keeps the column type the same as in the history arms, which also
                        // produce text.
                        LsSb.AppendLine("Select j.cslipno,decode(sign(j.NSERIALNO), -1, 'Closer', to_char(j.NSERIALNO)) as CSERIALNO, ");
                        LsSb.AppendLine("j.CCLIENTBOID, tblclmast.cclientname as CCLIENTNAME, ");
                        LsSb.AppendLine("j.DEXECUTIONDATE,j.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        LsSb.AppendLine("j.NQUANTITY, ");
                        // nvalue is the closing rate times the quantity, for example 40.5 × 200 =
                        // 8100. A pair whose rate comes back null gives a null value.
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * j.nquantity as nvalue, ");
                        LsSb.AppendLine("j.CMAKER,j.CCHECKER,j.CRECHECKER, ");
                        LsSb.AppendLine("j.CSTATUSFLAG As CSTATUS,tblinsttrf.cdescription as ctranreason,tbloffmktrem.cremarks as cremarks, 'OFF' AS CFILETYPE ");
                        // Every arm of the UNION ALL yields the same 16 columns in the same order.
                        // Oracle names the result columns after the first arm, so a column added
                        // to one arm must be added to all of them at the same position.
                        LsSb.AppendLine(" From TBLOFFMARKET j, tblisin, tblclmast,tblinsttrf,tbloffmktrem,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where j.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("  And j.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("  And j.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine("  And j.cisincode = tblisin.cisincode ");
                        // Oracle's (+) marks outer joins: a row with no transfer-code description
                        // or no remarks row still appears, with null ctranreason or cremarks.
                        LsSb.AppendLine("  And j.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        LsSb.AppendLine("  And j.nfirmnumber = tbloffmktrem.nfirmnumber(+) ");
                        LsSb.AppendLine("  And j.cclientboid = tbloffmktrem.cclientboid(+) ");
                        LsSb.AppendLine("  And j.NSERIALNO = tbloffmktrem.NSERIALNO(+) ");
                        LsSb.AppendLine("  And j.cslipno = tbloffmktrem.cslipno(+) ");
                        LsSb.AppendLine("  and nfiletype = 5 ");
                        LsSb.AppendLine("  and j.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And j.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");

                        // These two conditions tie each instruction row to the rate priced for its
                        // own ISIN and execution date.
                        LsSb.AppendLine(" and j.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and j.dexecutiondate = tblclosingrate.dexecutiondate ");

                        // Appends the shared client filters built at the top, with tblclmast
                        // already joined in this arm.
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        // The ISIN condition is qualified with this arm's alias, j.
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and j.cisincode = '{0}' ", vIsincode));
                        }

                        // Keeps only rows whose serial number is in the set the subquery returns.
                        // The subquery has no file-type, ISIN or client condition, so its total
                        // covers every tbloffmarket row of the firm in the date range with that
                        // serial number.
                        LsSb.AppendLine("  and j.nserialno in ");
                        LsSb.AppendLine("   (select a.nserialno   ");
                        // Sums rate × quantity per serial number. For example, serial 7 with 100
                        // units at 50 and 200 units at 30 totals 5000 + 6000 = 11000.
                        LsSb.AppendLine("   from (select sum(tblclosingrate.nclosingrate * nquantity) as t, l.nserialno ");
                        LsSb.AppendLine("  from tbloffmarket l,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" where l.nfirmnumber = {0} ", vFirmnumber));
                        LsSb.AppendLine(" and l.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and l.dexecutiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(" and l.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And l.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("     group by l.nserialno ) a ");
                        LsSb.AppendLine("   group by a.nserialno ");
                        // With vHighValue 10000, serial 7's total of 11000 passes, so both of its
                        // rows are listed, each showing its own nvalue of 5000 or 6000. A total of
                        // exactly 10000 fails, because the test is strictly greater.
                        LsSb.AppendLine(string.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        // Joins the off-market history arm. UNION ALL keeps duplicates and does
                        // not sort; the final ORDER BY sorts the combined rows.
                        LsSb.AppendLine(" Union all ");

                        // History rows with no serial number show '0' instead of null, and to_char
                        // keeps the column as text like the 'Closer' column in the instruction
                        // arm.
                        LsSb.AppendLine(" Select tbltrnhistorynew.cslipno, to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as cSERIALNO, ");
                        LsSb.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        LsSb.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE as CISINCODE, ");
                        LsSb.AppendLine(" tblisin.cisinshortname As CCOMPANYNAME,tbltrnhistorynew.NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        // The instruction-only columns are filled with a single space so the
                        // history arm keeps the 16-column layout.
                        LsSb.AppendLine(" ' ' as CMAKER, ");
                        LsSb.AppendLine(" ' ' as CCHECKER,  ");
                        LsSb.AppendLine(" ' ' as CRECHECKER, ");
                        LsSb.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        // The -CDSL suffix on CFILETYPE marks rows taken from tbltrnhistorynew
                        // rather than from the instruction table.
                        LsSb.AppendLine(" 'OFF-CDSL' as CFileType ");
                        LsSb.AppendLine("   From tbltrnhistorynew, tblisin, tblclmast,tblclosingrate ");
                        LsSb.AppendLine(string.Format("  Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("    And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("    And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine("    And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        // History rows are tested one at a time: a row of 8100 fails a 10000
                        // threshold even when other rows with the same serial number would push
                        // the total above it.
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Off-market history covers fee codes 11 and 13, plus fee code 0 debit
                        // rows of transaction type 17 or 18 whose counter DP does not start with
                        // IN. The interdepository history arm takes the same 0-fee rows whose
                        // counter DP does start with IN. A null ccounterdp makes both tests
                        // unknown, so such a row appears in neither arm.
                        LsSb.AppendLine("    and ((tbltrnhistorynew.nFeescode = 11 or tbltrnhistorynew.nFeescode = 13) or  (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D' and substr(tbltrnhistorynew.ccounterdp,1,2)!='IN')) ");
                        // Rows of transaction type -10 are left out of this history arm.
                        LsSb.AppendLine(" and tbltrnhistorynew.ntransactiontype<>-10 ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                        // Drops a history row when its ncdsltransactionno equals a reference
                        // number in tbltempinstrefoffmkt. A reference there that is not numeric
                        // makes to_number raise an error, and the whole query fails.
                        LsSb.AppendLine("    And not exists ");
                        LsSb.AppendLine("  (select 'X' ");
                        LsSb.AppendLine("  from tbltempinstrefoffmkt k ");
                        LsSb.AppendLine("  where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno ) ");


                    }
                    // On-market file type 3 arm and its history arm.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        // The joiner is needed only under type 0, when the off-market arms already
                        // precede this one. With type 3 alone this arm opens the main SELECT.
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        // Same 16-column layout as the off-market arm. On-market rows have no
                        // transfer reason or remarks, so those two columns are blanks.
                        LsSb.AppendLine("Select m.cslipno,decode(sign(m.NSERIALNO), -1, 'Closer', to_char(m.NSERIALNO)) as CSERIALNO, m.CCLIENTBOID, tblclmast.cclientname As CCLIENTNAME, ");
                        LsSb.AppendLine("m.DEXECUTIONDATE,m.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * m.nquantity as nvalue, ");
                        LsSb.AppendLine("m.CMAKER, ");
                        LsSb.AppendLine("m.CCHECKER, ");
                        LsSb.AppendLine("m.CRECHECKER, ");
                        LsSb.AppendLine("m.CSTATUSFLAG As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        LsSb.AppendLine("'ON' AS CFILETYPE ");
                        LsSb.AppendLine(" From TBLONMARKET m, TBLISIN, TBLCLMAST,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where m.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("  And m.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine("  And m.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine("  And m.nfirmnumber = tblclmast.nfirmnumber ");
                        // Restricts the main rows to file type 3; the type 10 rows of the same
                        // table are read by the EPA arm.
                        LsSb.AppendLine("  and NFILETYPE = 3 ");
                        LsSb.AppendLine("  And m.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And m.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" and m.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and m.dexecutiondate = tblclosingrate.dexecutiondate ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and m.cisincode = '{0}' ", vIsincode));
                        }
                        // The serial total comes from all tblonmarket rows of the firm in the date
                        // range, with no nfiletype condition, so type 3 and type 10 rows sharing a
                        // serial number are summed together.
                        LsSb.AppendLine("  and m.nserialno in ");
                        LsSb.AppendLine("  (select a.nserialno   ");
                        LsSb.AppendLine("  from (select sum(tblclosingrate.nclosingrate * nquantity) as t , ");
                        LsSb.AppendLine("  w.nserialno ");
                        LsSb.AppendLine("  from tblonmarket w ,tblclosingrate ");
                        LsSb.AppendLine(string.Format("   where w.nfirmnumber = {0} ", vFirmnumber));
                        LsSb.AppendLine(" and w.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and w.dexecutiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine("   and w.dexecutiondate >=TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine("   And w.dexecutiondate <=TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("   group by w.nserialno ) a ");
                        LsSb.AppendLine("   group by a.nserialno ");

                        // Keeps the serial numbers whose summed value is strictly above the
                        // threshold.
                        LsSb.AppendLine(string.Format("   having sum(a.t) > {0}) ", vHighValue));

                        // Joins the on-market history arm, which tests each row on its own value.
                        LsSb.AppendLine(" Union all ");

                        LsSb.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        LsSb.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        LsSb.AppendLine(" NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        LsSb.AppendLine(" ' ' as CMAKER, ");
                        LsSb.AppendLine(" ' ' as CCHECKER, ");
                        LsSb.AppendLine(" ' ' as CRECHECKER, ");
                        LsSb.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        LsSb.AppendLine(" 'ON-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine("  From tbltrnhistorynew, TBLISIN, TBLCLMAST,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // On-market history is fee code 9 only, again leaving out transaction type
                        // -10.
                        LsSb.AppendLine(" and (tbltrnhistorynew.nFeescode = 9)  and tbltrnhistorynew.ntransactiontype<>-10 ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                        // History rows matched by tbltempinstrefonmkt are dropped, by the same
                        // numeric reference comparison as in the off-market arm.
                        LsSb.AppendLine(" And not exists ");
                        LsSb.AppendLine(" (select 'X' ");
                        LsSb.AppendLine("  from tbltempinstrefonmkt k ");
                        LsSb.AppendLine(" where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno) ");


                    }
                    // On-market file type 10 arm, labelled EPA, and its history arm.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        // A joiner is needed under type 0 because earlier arms precede this one.
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" Select n.cslipno,decode(sign(n.NSERIALNO), -1, 'Closer', to_char(n.NSERIALNO)) as CSERIALNO,n.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,n.DEXECUTIONDATE, ");
                        LsSb.AppendLine(" n.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * n.nquantity as nvalue, ");
                        LsSb.AppendLine(" n.CMAKER, ");
                        LsSb.AppendLine(" n.CCHECKER, ");
                        LsSb.AppendLine(" n.CRECHECKER, ");
                        LsSb.AppendLine(" n.CSTATUSFLAG As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        // Output rows of this arm are told apart from type 3 rows by CFILETYPE
                        // 'EPA' rather than 'ON'.
                        LsSb.AppendLine(" 'EPA' AS CFILETYPE ");
                        LsSb.AppendLine(" From TBLONMARKET n, tblclmast, tblisin,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where n.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And n.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And n.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And n.nfirmnumber = tblclmast.nfirmnumber ");
                        // Only file type 10 rows reach this arm's output.
                        LsSb.AppendLine(" and NFILETYPE = 10 ");
                        LsSb.AppendLine(" And n.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And n.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" and n.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and n.dexecutiondate = tblclosingrate.dexecutiondate ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and n.cisincode = '{0}' ", vIsincode));
                        }
                        // As in the type 3 arm, the serial total is taken over all tblonmarket
                        // rows of the firm and range, regardless of file type.
                        LsSb.AppendLine(" and n.nserialno in ");
                        LsSb.AppendLine(" (select a.nserialno ");
                        LsSb.AppendLine(" from (select sum(tblclosingrate.nclosingrate * nquantity) as t, ");
                        LsSb.AppendLine(" s.nserialno  from tblonmarket s,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" where s.nfirmnumber = {0} ", vFirmnumber));
                        LsSb.AppendLine(" and s.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and s.dexecutiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(" and s.dexecutiondate >=TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And s.dexecutiondate <=TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" group by s.nserialno) a ");
                        LsSb.AppendLine(" group by a.nserialno ");

                        // Keeps only serials whose total is above vHighValue.
                        LsSb.AppendLine(string.Format(" having sum(a.t) > {0} ) ", vHighValue));

                        // Joins the EPA history arm.
                        LsSb.AppendLine(" Union all ");

                        LsSb.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        LsSb.AppendLine(" tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        LsSb.AppendLine(" NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        LsSb.AppendLine(" ' ' as CMAKER, ");
                        LsSb.AppendLine(" ' ' as CCHECKER, ");
                        LsSb.AppendLine(" ' ' as CRECHECKER, ");
                        LsSb.AppendLine(" ' ' As CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        LsSb.AppendLine(" 'EPA-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // EPA history is fee code 23, leaving out transaction type -10.
                        LsSb.AppendLine(" And nfeescode = 23  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                        // History rows already listed in tbltempinstrefepay are dropped.
                        LsSb.AppendLine(" And not exists (select 'X' ");
                        LsSb.AppendLine(" from tbltempinstrefepay k");
                        LsSb.AppendLine("  where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno ) ");


                    }
                    // Interdepository arm and its history arm.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        // A joiner is needed under type 0 because the three earlier arm pairs
                        // precede this one.
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" Select f.cslipno,decode(sign(f.NSERIALNO), -1, 'Closer', to_char(f.NSERIALNO)) as CSERIALNO, f.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,f.DEXECUTIONDATE, ");
                        LsSb.AppendLine(" f.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,f.NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * f.nquantity as nvalue, ");
                        LsSb.AppendLine(" f.CMAKER, ");
                        LsSb.AppendLine(" f.CCHECKER, ");
                        LsSb.AppendLine(" f.CRECHECKER, ");
                        // Like the off-market arm, this one reports the transfer description and
                        // remarks, here from tblintdprem.
                        LsSb.AppendLine(" f.CSTATUSFLAG As CSTATUS,tblinsttrf.cdescription as ctranreason,tblintdprem.cremarks as cremarks, ");
                        LsSb.AppendLine(" 'ID' AS CFILETYPE ");
                        LsSb.AppendLine(" From tblinterdepository f, tblclmast, tblisin,tblinsttrf,tblintdprem,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where f.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And f.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And f.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" And f.cclientboid = tblclmast.cclientboid ");
                        // Outer joins keep interdepository rows that have no description or
                        // remarks row, leaving those columns null.
                        LsSb.AppendLine("  And f.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        LsSb.AppendLine("  And f.nfirmnumber = tblintdprem.nfirmnumber(+) ");
                        LsSb.AppendLine("  And f.cclientboid = tblintdprem.cclientboid(+) ");
                        LsSb.AppendLine("  And f.NSERIALNO = tblintdprem.NSERIALNO(+) ");
                        LsSb.AppendLine("  And f.cslipno = tblintdprem.cslipno(+) ");
                        LsSb.AppendLine(" And NFILETYPE = 4 ");
                        LsSb.AppendLine(" and f.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And f.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" and f.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and f.dexecutiondate = tblclosingrate.dexecutiondate ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and f.cisincode = '{0}' ", vIsincode));
                        }
                        // The serial total is summed over every tblinterdepository row of the firm
                        // and date range with that serial number.
                        LsSb.AppendLine(" and f.nserialno in ");
                        LsSb.AppendLine(" (select a.nserialno ");
                        LsSb.AppendLine("  from (select sum(tblclosingrate.nclosingrate * nquantity) as t, y.nserialno");
                        LsSb.AppendLine("  from tblinterdepository y,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" where y.nfirmnumber = {0} ", vFirmnumber));
                        LsSb.AppendLine(" and y.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and y.dexecutiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(" and y.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And y.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  group by y.nserialno ) a ");
                        LsSb.AppendLine("  group by a.nserialno ");
                        // Threshold on the serial total, strictly greater.
                        LsSb.AppendLine(string.Format("  having sum(a.t) > {0} ) ", vHighValue));

                        // Joins the interdepository history arm.
                        LsSb.AppendLine(" union all ");

                        LsSb.AppendLine(" Select tbltrnhistorynew.cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO,  ");
                        LsSb.AppendLine(" tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        LsSb.AppendLine(" tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * nquantity as NVALUE , ");
                        LsSb.AppendLine(" ' ' as CMAKER, ");
                        LsSb.AppendLine(" ' ' as CCHECKER, ");
                        LsSb.AppendLine(" ' ' as CRECHECKER, ");
                        LsSb.AppendLine(" ' ' as CSTATUS,' ' as ctranreason,' ' as cremarks, ");
                        LsSb.AppendLine(" 'ID-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine("  From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Interdepository history takes fee code 17, plus fee code 0 debit rows of
                        // transaction type 17 or 18 whose counter DP starts with IN. These are the
                        // rows the off-market history arm excludes.
                        LsSb.AppendLine("   and ((tbltrnhistorynew.nFeescode = 17) or (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D' and substr(tbltrnhistorynew.ccounterdp,1,2)='IN'))  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                        // History rows found in tbltempinstrefinterdp are dropped.
                        LsSb.AppendLine("  And not exists (select 'X' ");
                        LsSb.AppendLine("  from tbltempinstrefinterdp k ");
                        LsSb.AppendLine("  where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno)  ");
                    }

                    // The condition is always true here, since LsSb was created at the top. The
                    // ORDER BY goes after the last arm, so it sorts the whole UNION ALL by the
                    // output column names.
                    if (LsSb != null)
                    {
                        LsSb.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }

                // Transaction mode: every arm, instruction or history, keeps a row only when that
                // row's own value exceeds vHighValue. There is no serial-number subquery.
                if (vIsTransaction == true)
                {
                    // Plays the same role as in the other mode: it tracks whether a branch was
                    // already written inside isindetails.
                    bool lbcondadd = false;

                    // The WITH clause here is built the same way as in the other mode, so the rate
                    // pairs in scope and the pricing are the same.
                    LsSb.AppendLine(" with clparameter as ");
                    LsSb.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,                ");
                    LsSb.AppendLine("          nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,              ");
                    LsSb.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate              ");
                    LsSb.AppendLine("     from tblparameter                                                          ");
                    LsSb.AppendFormat("    where tblparameter.nfirmnumber = {0}), ", vFirmnumber);
                    LsSb.AppendLine(" isindetails as                                                                 ");
                    LsSb.AppendLine("  (select distinct instructions.cisincode,instructions.dexecutiondate           ");
                    LsSb.AppendLine("     from (                                                                    ");

                    // Off-market pairs are added for type 5 or 0.
                    if (vFiletype == 5 || vFiletype == 0)
                    {


                        LsSb.AppendLine(" select tbloffmarket.cisincode as cisincode,tbloffmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tbloffmarket  ");
                        LsSb.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber);
                        LsSb.AppendLine("  and tbloffmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tbloffmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tbloffmarket.cisincode,tbloffmarket.dexecutiondate ");
                        lbcondadd = true;
                    }
                    // File type 3 on-market pairs; the joiner is written only after an earlier
                    // branch.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblonmarket  ");
                        LsSb.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=3 ", vFirmnumber);
                        LsSb.AppendLine("  and tblonmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblonmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        lbcondadd = true;
                    }


                    // File type 10 on-market pairs.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblonmarket.cisincode as cisincode,tblonmarket.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblonmarket  ");
                        LsSb.AppendFormat(" where tblonmarket.nfirmnumber = {0} and tblonmarket.nfiletype=10 ", vFirmnumber);
                        LsSb.AppendLine("  and tblonmarket.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblonmarket.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblonmarket.cisincode,tblonmarket.dexecutiondate ");
                        lbcondadd = true;
                    }



                    // Interdepository pairs for type 4 or 0.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (lbcondadd == true)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine(" select tblinterdepository.cisincode as cisincode,tblinterdepository.dexecutiondate as dexecutiondate ");
                        LsSb.AppendLine("  from tblinterdepository  ");
                        LsSb.AppendFormat(" where tblinterdepository.nfirmnumber = {0}   ", vFirmnumber);
                        LsSb.AppendLine("  and tblinterdepository.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine("  And tblinterdepository.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" group by tblinterdepository.cisincode,tblinterdepository.dexecutiondate ");
                        lbcondadd = true;
                    }






                    // The history branch closes isindetails under every file type, as in the other
                    // mode.
                    if (lbcondadd == true)
                    {
                        LsSb.AppendLine(" union all ");
                    }

                    LsSb.AppendLine(" select tbltrnhistorynew.cisincode as cisincode,tbltrnhistorynew.dtransactiondate as dexecutiondate ");
                    LsSb.AppendLine("  from tbltrnhistorynew  ");
                    LsSb.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0}   ", vFirmnumber);
                    LsSb.AppendLine("  and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                    LsSb.AppendLine("  And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                    LsSb.AppendLine(" and tbltrnhistorynew.ntransactiontype>0 and tbltrnhistorynew.cincludetransaction='Y' ");
                    LsSb.AppendLine(" group by tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate ) instructions), ");
                    lbcondadd = true;
                    // The same rate CTE; it is empty if the firm has no parameter row.
                    LsSb.AppendLine("  tblclosingrate as ");
                    LsSb.AppendLine(" (select isindetails.cisincode,isindetails.dexecutiondate, ");
                    LsSb.AppendLine("         dpcdsl.newclosingrate(isindetails.cisincode, isindetails.dexecutiondate, clparameter.cgetfacevalue, clparameter.cgetlastclrate) ");
                    LsSb.AppendLine("         .getrate() as nclosingrate ");
                    LsSb.AppendLine("    from isindetails, clparameter) ");

                    // Off-market arm in transaction mode, using table names in place of aliases.
                    if (vFiletype == 5 || vFiletype == 0)
                    {
                        LsSb.AppendLine("Select TBLOFFMARKET.Cslipno,decode(sign(TBLOFFMARKET.NSERIALNO), -1, 'Closer', to_char(TBLOFFMARKET.NSERIALNO)) as CSERIALNO, ");
                        LsSb.AppendLine("TBLOFFMARKET.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME, ");
                        LsSb.AppendLine("TBLOFFMARKET.DEXECUTIONDATE,TBLOFFMARKET.CISINCODE, ");
                        LsSb.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        // Each row's value is computed and reported on its own row.
                        LsSb.AppendLine("   tblclosingrate.nclosingrate * TBLOFFMARKET.nquantity as nvalue, ");
                        LsSb.AppendLine("TBLOFFMARKET.CMAKER, ");
                        LsSb.AppendLine("TBLOFFMARKET.CCHECKER, ");
                        LsSb.AppendLine("TBLOFFMARKET.CRECHECKER, ");
                        LsSb.AppendLine("TBLOFFMARKET.CSTATUSFLAG As CSTATUS, tblinsttrf.cdescription as ctranreason, tbloffmktrem.cremarks as cremarks,");
                        LsSb.AppendLine("'OFF' AS CFILETYPE ");
                        LsSb.AppendLine("From TBLOFFMARKET, tblisin, tblclmast,tblinsttrf, tbloffmktrem,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where TBLOFFMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tbloffmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" And TBLOFFMARKET.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tbloffmarket.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And TBLOFFMARKET.ntransfercode = tblinsttrf.ntransfercode(+)  ");
                        LsSb.AppendLine(" And TBLOFFMARKET.nfirmnumber = tbloffmktrem.nfirmnumber(+)    ");
                        LsSb.AppendLine(" And TBLOFFMARKET.cclientboid = tbloffmktrem.cclientboid(+)    ");
                        LsSb.AppendLine(" And TBLOFFMARKET.NSERIALNO = tbloffmktrem.NSERIALNO(+)        ");
                        LsSb.AppendLine(" And TBLOFFMARKET.cslipno = tbloffmktrem.cslipno(+)            ");

                        LsSb.AppendLine(" and  TBLOFFMARKET.cisincode = tblclosingrate.cisincode  ");
                        LsSb.AppendLine(" and TBLOFFMARKET.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // Per-row test: with a 10000 threshold, rows worth 5000 and 6000 under one
                        // serial number are both left out here, although the other mode would list
                        // both because their total is 11000.
                        LsSb.AppendLine(string.Format("  and tblclosingrate.nclosingrate * nquantity >{0}", vHighValue));
                        LsSb.AppendLine(" And nfiletype = 5 ");
                        LsSb.AppendLine(" and TBLOFFMARKET.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And TBLOFFMARKET.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and TBLOFFMARKET.cisincode = '{0}' ", vIsincode));
                        }
                        // Joins the off-market history arm.
                        LsSb.AppendLine(" Union all ");
                        LsSb.AppendLine(" Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        LsSb.AppendLine("  tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname as CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        LsSb.AppendLine(" tbltrnhistorynew.CISINCODE as CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, ");
                        LsSb.AppendLine(" tbltrnhistorynew.NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        LsSb.AppendLine("' ' as CMAKER, ");
                        LsSb.AppendLine("' ' as CCHECKER, ");
                        LsSb.AppendLine("' ' as CRECHECKER, ");
                        LsSb.AppendLine("' ' As CSTATUS, ");
                        LsSb.AppendLine("  ' ' as ctranreason, ");
                        LsSb.AppendLine("  ' ' as cremarks,  ");
                        LsSb.AppendLine("'OFF-CDSL' as CFileType ");
                        LsSb.AppendLine("From tbltrnhistorynew, tblisin, tblclmast,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" and  tbltrnhistorynew.cisincode = tblclosingrate.cisincode  ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // The fee-code rule is the same as in the other mode's off-market history
                        // arm, so the 0-fee rows split between this arm and the interdepository
                        // arm by the IN prefix.
                        LsSb.AppendLine("and ((tbltrnhistorynew.nfeescode = 11 or tbltrnhistorynew.nfeescode = 13) or ");
                        LsSb.AppendLine(" (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D'  and substr(tbltrnhistorynew.ccounterdp,1,2)!='IN'))  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        // Drops history rows already listed in tbltempinstrefoffmkt. All
                        // conditions are joined by AND, so placing this before the date range
                        // changes nothing.
                        LsSb.AppendLine("And not exists ");
                        LsSb.AppendLine("(select 'X' ");
                        LsSb.AppendLine("    from tbltempinstrefoffmkt k where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno)");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    // On-market file type 3 arm; the joiner appears only under type 0.
                    if (vFiletype == 3 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        // NSERIALNO is unqualified here. It resolves as long as only one joined
                        // table has a column of that name.
                        LsSb.AppendLine("Select TBLONMARKET.Cslipno,decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO, ");
                        LsSb.AppendLine("TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,TBLONMARKET.DEXECUTIONDATE,TBLONMARKET.CISINCODE, ");
                        LsSb.AppendLine("tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * TBLONMARKET.nquantity as nvalue, ");
                        LsSb.AppendLine("tblonmarket.CMAKER, ");
                        LsSb.AppendLine("tblonmarket.CCHECKER, ");
                        LsSb.AppendLine("tblonmarket.CRECHECKER, ");
                        LsSb.AppendLine("tblonmarket.CSTATUSFLAG As CSTATUS, ");
                        LsSb.AppendLine(" ' ' as ctranreason, ");
                        LsSb.AppendLine(" ' ' as cremarks, ");
                        LsSb.AppendLine("'ON' AS CFILETYPE ");
                        LsSb.AppendLine("From TBLONMARKET, TBLISIN, TBLCLMAST,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" and tblonmarket.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine(" and tblonmarket.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // Per-row threshold for on-market rows.
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        LsSb.AppendLine(" And NFILETYPE = 3 ");
                        LsSb.AppendLine(" And TBLONMARKET.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And TBLONMARKET.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tblonmarket.cisincode = '{0}' ", vIsincode));
                        }
                        // Joins the on-market history arm.
                        LsSb.AppendLine(" Union all ");
                        LsSb.AppendLine("Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        LsSb.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, ");
                        LsSb.AppendLine("tbltrnhistorynew.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME, NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        LsSb.AppendLine("' ' as CMAKER, ");
                        LsSb.AppendLine("' ' as CCHECKER, ");
                        LsSb.AppendLine("' ' as CRECHECKER, ");
                        LsSb.AppendLine("' ' As CSTATUS, ");
                        LsSb.AppendLine("' ' as ctranreason, ");
                        LsSb.AppendLine(" ' ' as cremarks, ");
                        LsSb.AppendLine("'ON-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine("From tbltrnhistorynew, TBLISIN, TBLCLMAST,tblclosingrate ");
                        LsSb.AppendLine(string.Format("Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine("and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate  ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity >  {0} ", vHighValue));
                        // Fee code 9 without transaction type -10, as in the other mode.
                        LsSb.AppendLine(" and (tbltrnhistorynew.nFeescode = 9  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        LsSb.AppendLine(" And not exists ");
                        // Drops history rows already listed in tbltempinstrefonmkt.
                        LsSb.AppendLine("(select 'X' from tbltempinstrefonmkt k  where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno) ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    // EPA arm for file type 10, with a joiner only under type 0.
                    if (vFiletype == 10 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }
                        LsSb.AppendLine("Select TBLONMARKET.Cslipno,decode(sign(NSERIALNO), -1, 'Closer', to_char(NSERIALNO)) as CSERIALNO,TBLONMARKET.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        LsSb.AppendLine("TBLONMARKET.DEXECUTIONDATE,TBLONMARKET.CISINCODE,tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * TBLONMARKET.nquantity as nvalue, ");
                        LsSb.AppendLine("TBLONMARKET.CMAKER, ");
                        LsSb.AppendLine("TBLONMARKET.CCHECKER, ");
                        LsSb.AppendLine("TBLONMARKET.CRECHECKER, ");
                        LsSb.AppendLine("TBLONMARKET.CSTATUSFLAG As CSTATUS, ");
                        LsSb.AppendLine(" ' ' as ctranreason, ");
                        LsSb.AppendLine(" ' ' as cremarks, ");
                        // CFILETYPE distinguishes these rows from the type 3 rows, which come from
                        // the same table.
                        LsSb.AppendLine("'EPA' AS CFILETYPE ");
                        LsSb.AppendLine("From TBLONMARKET, tblclmast, tblisin,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where TBLONMARKET.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tblonmarket.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tblonmarket.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine(" And tblonmarket.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine("   and tblonmarket.cisincode = tblclosingrate.cisincode  ");
                        LsSb.AppendLine("  and tblonmarket.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // Per-row threshold for file type 10 rows.
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        LsSb.AppendLine("And NFILETYPE = 10 ");
                        LsSb.AppendLine(" AND TBLONMARKET.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And TBLONMARKET.dexecutiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and TBLONMARKET.cisincode = '{0}' ", vIsincode));
                        }
                        // Joins the EPA history arm.
                        LsSb.AppendLine("Union all ");
                        LsSb.AppendLine("Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, ");
                        LsSb.AppendLine("tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE,tbltrnhistorynew.CISINCODE, ");
                        LsSb.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        LsSb.AppendLine("' ' as CMAKER, ");
                        LsSb.AppendLine("' ' as CCHECKER, ");
                        LsSb.AppendLine("' ' as CRECHECKER, ");
                        LsSb.AppendLine("' ' As CSTATUS, ");
                        LsSb.AppendLine("' ' as ctranreason, ");
                        LsSb.AppendLine("' ' as cremarks, ");
                        LsSb.AppendLine("'EPA-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine("From tbltrnhistorynew, tblclmast, tblisin,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine("And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine("And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine("  and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format("  and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 23 without transaction type -10.
                        LsSb.AppendLine("And nfeescode = 23  and tbltrnhistorynew.ntransactiontype<>-10 ");
                        LsSb.AppendLine("And not exists ");
                        // Drops history rows already listed in tbltempinstrefepay.
                        LsSb.AppendLine("(select 'X' from tbltempinstrefepay k where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno)");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }
                    // Interdepository arm, the last arm pair; the joiner appears only under type
                    // 0.
                    if (vFiletype == 4 || vFiletype == 0)
                    {
                        if (vFiletype == 0)
                        {
                            LsSb.AppendLine(" union all ");
                        }

                        LsSb.AppendLine("Select tblinterdepository.Cslipno,decode(sign(tblinterdepository.NSERIALNO), -1, 'Closer', to_char(tblinterdepository.NSERIALNO)) as CSERIALNO, ");
                        LsSb.AppendLine("tblinterdepository.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME,tblinterdepository.DEXECUTIONDATE,tblinterdepository.CISINCODE, ");
                        LsSb.AppendLine("tblisin.cisinshortname As CCOMPANYNAME,NQUANTITY, ");
                        LsSb.AppendLine("  tblclosingrate.nclosingrate * tblinterdepository.nquantity as nvalue,  ");
                        LsSb.AppendLine("tblinterdepository.CMAKER, ");
                        LsSb.AppendLine("tblinterdepository.CCHECKER, ");
                        LsSb.AppendLine("tblinterdepository.CRECHECKER, ");
                        LsSb.AppendLine("tblinterdepository.CSTATUSFLAG As CSTATUS, ");
                        LsSb.AppendLine(" tblinsttrf.cdescription as ctranreason, ");
                        LsSb.AppendLine(" tblintdprem.cremarks as cremarks, ");
                        LsSb.AppendLine("'ID' AS CFILETYPE ");
                        // As in the other mode, transfer description and remarks are outer-joined.
                        LsSb.AppendLine(" From tblinterdepository, tblclmast, tblisin,tblinsttrf,tblintdprem,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tblinterdepository.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine(" And tblinterdepository.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tblinterdepository.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" And tblinterdepository.cclientboid = tblclmast.cclientboid ");

                        LsSb.AppendLine(" and tblinterdepository.cisincode = tblclosingrate.cisincode   ");
                        LsSb.AppendLine(" and tblinterdepository.DEXECUTIONDATE = tblclosingrate.dexecutiondate  ");
                        // Per-row threshold, applied before the outer joins in the text. Because
                        // all conditions are joined by AND, their order does not change the
                        // result.
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity  >  {0} ", vHighValue));
                        LsSb.AppendLine(" And tblinterdepository.ntransfercode = tblinsttrf.ntransfercode(+) ");
                        LsSb.AppendLine(" And tblinterdepository.nfirmnumber = tblintdprem.nfirmnumber(+)    ");
                        LsSb.AppendLine(" And tblinterdepository.cclientboid = tblintdprem.cclientboid(+)    ");
                        LsSb.AppendLine(" And tblinterdepository.NSERIALNO = tblintdprem.NSERIALNO(+)        ");
                        LsSb.AppendLine(" And tblinterdepository.cslipno = tblintdprem.cslipno(+)            ");
                        // Restricts the main rows to file type 4.
                        LsSb.AppendLine(" And NFILETYPE = 4 ");
                        LsSb.AppendLine(" and tblinterdepository.dexecutiondate >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        LsSb.AppendLine(" And tblinterdepository.dexecutiondate <=  TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tblinterdepository.cisincode = '{0}' ", vIsincode));
                        }
                        // Joins the interdepository history arm.
                        LsSb.AppendLine(" Union all ");
                        LsSb.AppendLine(" Select tbltrnhistorynew.Cslipno,to_char(nvl(tbltrnhistorynew.NSERIALNO, 0)) as CSERIALNO, tbltrnhistorynew.CCLIENTBOID,tblclmast.cclientname As CCLIENTNAME, ");
                        LsSb.AppendLine("tbltrnhistorynew.dtransactiondate as DEXECUTIONDATE, tbltrnhistorynew.CISINCODE,  tblisin.cisinshortname As CCOMPANYNAME, ");
                        LsSb.AppendLine(" NQUANTITY, ");
                        LsSb.AppendLine(" tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity as nvalue, ");
                        LsSb.AppendLine("' ' as CMAKER, ");
                        LsSb.AppendLine("' ' as CCHECKER, ");
                        LsSb.AppendLine("' ' as CRECHECKER, ");
                        LsSb.AppendLine("' ' as CSTATUS, ");
                        LsSb.AppendLine("' ' as ctranreason, ");
                        LsSb.AppendLine("' ' as cremarks,  ");
                        LsSb.AppendLine("'ID-CDSL' AS CFILETYPE ");
                        LsSb.AppendLine(" From tbltrnhistorynew, tblclmast, tblisin ,tblclosingrate ");
                        LsSb.AppendLine(string.Format(" Where tbltrnhistorynew.NFIRMNUMBER = {0} ", vFirmnumber));
                        LsSb.AppendLine("  And tbltrnhistorynew.cisincode = tblisin.cisincode ");
                        LsSb.AppendLine(" And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber ");
                        LsSb.AppendLine(" And tbltrnhistorynew.cclientboid = tblclmast.cclientboid ");
                        LsSb.AppendLine("  and tbltrnhistorynew.cisincode = tblclosingrate.cisincode ");
                        LsSb.AppendLine("  and tbltrnhistorynew.dtransactiondate = tblclosingrate.dexecutiondate ");
                        LsSb.AppendLine(string.Format(" and tblclosingrate.nclosingrate * nquantity > {0} ", vHighValue));
                        // Fee code 17, or fee code 0 debit rows of type 17/18 whose counter DP
                        // starts with IN.
                        LsSb.AppendLine(" and ((tbltrnhistorynew.nfeescode = 17) or (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'D' and substr(tbltrnhistorynew.ccounterdp,1,2)='IN'))  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        LsSb.AppendLine(" And not exists ");
                        // Drops history rows already listed in tbltempinstrefinterdp.
                        LsSb.AppendLine("(select 'X'   from tbltempinstrefinterdp k  where to_number(k.cinstructionreferenceno) = tbltrnhistorynew.ncdsltransactionno) ");
                        LsSb.AppendLine(" and tbltrnhistorynew.dtransactiondate >=  TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        LsSb.AppendLine(" And tbltrnhistorynew.dtransactiondate <=  TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                        if (!string.IsNullOrWhiteSpace(lcWhere))
                        {
                            LsSb.AppendLine(string.Format("{0}", lcWhere));
                        }
                        if (!string.IsNullOrWhiteSpace(vIsincode))
                        {
                            LsSb.AppendLine(string.Format(" and tbltrnhistorynew.cisincode = '{0}' ", vIsincode));
                        }
                    }

                    // Appends the ordering after the last arm, so the combined rows are sorted by
                    // date, then client, then ISIN.
                    if (LsSb != null)
                    {
                        LsSb.AppendLine(" Order By DEXECUTIONDATE, CCLIENTBOID, CISINCODE ");
                    }
                }

                // "OK" is set before the query runs. If execution throws, the catch block replaces
                // it, so the caller only sees "OK" after a successful return.
                lcErrorMessage = "OK";

                if (lbReturnError == true)
                {
                    // With lbReturnError, the full SQL text follows the "OK" on a new line, which
                    // lets a caller inspect exactly what was run.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + LsSb.ToString();
                }

                // ExecuteDataTable runs the finished text, and its table is returned as it stands.
                return ExecuteDataTable(LsSb.ToString());

            }
            catch (Exception Ex)
            {
                // The message carries the stack trace after "Error : ", not the exception's own
                // message text.
                lcErrorMessage = "Error : " + Ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    // Adds whatever SQL had been built when the failure happened, which may be
                    // only part of the statement if the failure came during building.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + LsSb.ToString();
                }
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller must still catch it; lcErrorMessage is filled as well.
                throw;
            }
        }
    }
}

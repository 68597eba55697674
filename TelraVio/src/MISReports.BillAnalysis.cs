/*
 * Builds and runs SQL for a bill-amount analysis report and its drill-down. GetDataForBillanalysis
 * sorts a firm's bills in a date range into seven fixed amount bands and returns, for each band,
 * the count and total plus each as a percentage of all bills in the range.
 * GetDataForBillanalysiszoom takes one band's cminlimit/cmaxlimit labels, as returned by the first
 * query, and lists that band's individual bills with client names. Both methods can apply the same
 * branch filter, which limits bills to clients in branches the operator may see. Both also share
 * one error contract: the ref message is set to "OK" before execution and to stack-trace text on
 * failure, and then the exception is rethrown.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns one row per non-empty band with cminlimit, cmaxlimit, nbillcount, nbillavg,
        /// nbillsum, nbillsumavg and nflag, ordered by nflag from 1 to 7. A band with no bills in
        /// the range produces no row, so callers cannot rely on getting seven rows.
        /// </summary>
        public DataTable GetDataForBillanalysis(long vFirmnumber, DateTime vFromdate, DateTime vTodate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();
            string Sqlconn = string.Empty;
            string lcDistinctRec = string.Empty;
            try
            {
                // Single quotes are doubled so that an apostrophe in the financial year or user
                // name stays inside the quoted SQL literal of the branch filter, and null is
                // turned into an empty string before Replace is called.
                string lcFinancialyear = (vFinancialyear ?? string.Empty).Replace("'", "''");
                string lcUsername = (vUsername ?? string.Empty).Replace("'", "''");

                // tbltempbillsum has no GROUP BY, so it yields exactly one row, holding the count
                // and sum of every bill for the firm and date range. It is the denominator for
                // both percentage columns.
                lcSqlStatement.AppendLine("  with tbltempbillsum as ");
                lcSqlStatement.AppendLine(" (select count(*) as ntotcont,sum(nbillamount) as ntotbill from tblbillsummary ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                // The .NET pattern dd/MM/yyyy (MM is month) is paired with the Oracle mask
                // dd/mm/yyyy (mm is month there), so both sides read the same day-month-year
                // order. Both bounds are inclusive, and because a date-only TO_DATE is midnight, a
                // row on vTodate whose stored time is later than midnight falls outside the upper
                // bound.
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                if (vIsBranchlogin == true)
                {
                    // Keeps only bills whose client, matched on firm and cclientboid in tblclmast,
                    // has a branch code listed either for this operator, firm and financial year
                    // in tblInternetUser, or for this operator and firm in tbliesubbranch with
                    // Callowdplogin = 'Y'. The trailing "))" closes the IN list and the EXISTS.
                    // The same block appears in the totals and in every band, so percentages are
                    // taken over the same set of bills the bands count.
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine("   ), ");
                // tbltempbilldetails is a UNION ALL of seven selects, one per band, and each tags
                // its bills with text labels and an nflag from 1 to 7. The bands are [0,10],
                // (10,50], (50,100], (100,200], (200,500], (500,1000] and above 1000, so each
                // non-negative amount lands in exactly one band. The labels are only display text:
                // a bill of 10.50 falls in band 2, whose label reads 11.00. Negative amounts match
                // no band but are still counted in tbltempbillsum.
                lcSqlStatement.AppendLine(" tbltempbilldetails as  ");
                lcSqlStatement.AppendLine(" ( ");
                lcSqlStatement.AppendLine(" Select  '0.00' as cminlimit,'10.00' as cmaxlimit,  ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,1 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and ( NBILLAMOUNT >= 0 and NBILLAMOUNT  <= 10) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");

                // These label strings, like those in every other branch, are compared literally in
                // GetDataForBillanalysiszoom, so a change to any label must be mirrored there.
                lcSqlStatement.AppendLine(" Select '11.00' as cminlimit,'50.00' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,2 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 10 And TBLBILLSUMMARY.NBILLAMOUNT <= 50 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");


                lcSqlStatement.AppendLine(" Select '51.00' as cminlimit,'100.00' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,3 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 50 And TBLBILLSUMMARY.NBILLAMOUNT <= 100 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");


                lcSqlStatement.AppendLine(" Select '101.00' as cminlimit,'200.00' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,4 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 100 And TBLBILLSUMMARY.NBILLAMOUNT <= 200 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");

                lcSqlStatement.AppendLine(" Select '201.00' as cminlimit,'500.00' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,5 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 200 And TBLBILLSUMMARY.NBILLAMOUNT <= 500 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");

                lcSqlStatement.AppendLine(" Select '501.00' as cminlimit,'1000.00' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE ,6 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 500 And TBLBILLSUMMARY.NBILLAMOUNT <= 1000 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" union all ");


                // This open-ended band carries the text 'and Above' as cmaxlimit instead of a
                // number, so cmaxlimit is a text column in every branch.
                lcSqlStatement.AppendLine(" Select '1001.00' as cminlimit,'and Above' as cmaxlimit, ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE,7 as nflag ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY ");
                lcSqlStatement.AppendLine(" Where NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 1000 ) ");
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat("  and tblclmast.cbranchcode in (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }
                lcSqlStatement.AppendLine(" ) ");

                // The outer query cross-joins the single totals row with every detail row and
                // groups by band. min() over the one totals row lets ntotcont and ntotbill be used
                // inside the aggregates without adding them to GROUP BY.
                lcSqlStatement.AppendLine(" Select tbltempbilldetails.cminlimit,tbltempbilldetails.cmaxlimit, ");
                // This is the band's share of the bill count, rounded to two decimals. For
                // example, with 250 bills in the range and 40 in this band, 40 * 100 / 250 =
                // 16.00.
                lcSqlStatement.AppendLine(" count(*) as nbillcount,round( (count(*) * 100/min(tbltempbillsum.ntotcont)),2)  as nbillavg, ");
                // This is the band's share of the amount total. For example, a band sum of 2,000
                // against a range total of 50,000 gives 2000 * 100 / 50000 = 4.00.
                lcSqlStatement.AppendLine(" sum(NBILLAMOUNT) as nbillsum ,round((sum(NBILLAMOUNT)* 100/min(tbltempbillsum.ntotbill)),2) as nbillsumavg, ");
                lcSqlStatement.AppendLine(" nflag ");
                lcSqlStatement.AppendLine(" From tbltempbilldetails,tbltempbillsum ");
                lcSqlStatement.AppendLine(" Where  ");
                // These bounds repeat the date range already applied inside each band's select.
                lcSqlStatement.AppendLine(" tbltempbilldetails.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And tbltempbilldetails.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                // nflag is grouped along with the labels so that each band stays one row, and
                // ordering by it returns bands in ascending amount order.
                lcSqlStatement.AppendLine(" group by tbltempbilldetails.cminlimit,tbltempbilldetails.cmaxlimit,nflag ");
                lcSqlStatement.AppendLine(" order by tbltempbilldetails.nflag ");

                // The message is set before execution so that the caller sees "OK" on success. The
                // catch block replaces it if ExecuteDataTable throws.
                lcErrorMessage = "OK";

                // The SQL is run only here; everything above it just assembles the text.
                return this.ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the stack trace, not ex.Message. The query text is appended
                // only when lbReturnError is true.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                // A bare throw rethrows with the original stack, so the caller must still catch
                // it. The ref message is already assigned by the time the caller's handler runs.
                throw;
            }
        }
        /// <summary>
        /// Lists the bills behind one band of GetDataForBillanalysis, ordered by client, with the
        /// client name taken from tblclmast. cminlimit and cmaxlimit must be the exact label
        /// strings that method returns, since they only select which amount condition is appended.
        /// </summary>
        public DataTable GetDataForBillanalysiszoom(long vFirmnumber, string cminlimit, string cmaxlimit, DateTime vFromdate, DateTime vTodate, bool vIsBranchlogin, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSqlStatement = new StringBuilder();
            string Sqlconn = string.Empty;
            string lcDistinctRec = string.Empty;
            try
            {
                string lcFinancialyear = (vFinancialyear ?? string.Empty).Replace("'", "''");
                string lcUsername = (vUsername ?? string.Empty).Replace("'", "''");

                // The inner join on firm and cclientboid supplies cclientname, which means a bill
                // whose client has no tblclmast row is left out here. Such a bill is still counted
                // in the main report when the branch filter is off, so this list can be shorter
                // than that band's nbillcount.
                lcSqlStatement.AppendLine(" Select TBLBILLSUMMARY.cclientboid,tblclmast.cclientname ,tblbillsummary.cbillnumber,  ");
                lcSqlStatement.AppendLine(" NBILLAMOUNT,TBLBILLSUMMARY.DBILLDATE ");
                lcSqlStatement.AppendLine(" From TBLBILLSUMMARY,tblclmast ");
                lcSqlStatement.AppendLine(" Where TBLBILLSUMMARY.NFIRMNUMBER = " + vFirmnumber.ToString() + " ");
                lcSqlStatement.AppendLine(" and TBLBILLSUMMARY.Nfirmnumber=tblclmast.nfirmnumber ");
                lcSqlStatement.AppendLine(" and TBLBILLSUMMARY.Cclientboid=tblclmast.Cclientboid ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE >= TO_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                lcSqlStatement.AppendLine(" And TBLBILLSUMMARY.DBILLDATE <= TO_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");

                // This is the same branch filter as in GetDataForBillanalysis, so the drill-down
                // shows the same set of bills that the band counted.
                if (vIsBranchlogin == true)
                {
                    lcSqlStatement.AppendFormat(" and exists (select 'x' from tblclmast where TBLBILLSUMMARY.Nfirmnumber = tblclmast.nfirmnumber  and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSqlStatement.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", lcFinancialyear, vFirmnumber, lcUsername);
                    lcSqlStatement.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  )) ", vFirmnumber, lcUsername);
                }

                // The amount condition is chosen by exact string match on both labels, and each
                // condition mirrors the matching band in GetDataForBillanalysis. If no pair
                // matches (for example "0" and "10"), no amount condition is added and every bill
                // for the firm and date range is returned.
                if (cminlimit == "0.00" && cmaxlimit == "10.00")
                {
                    lcSqlStatement.AppendLine(" and ( NBILLAMOUNT >= 0 and NBILLAMOUNT  <= 10) ");
                }

                if (cminlimit == "11.00" && cmaxlimit == "50.00")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 10 And TBLBILLSUMMARY.NBILLAMOUNT <= 50 ) ");
                }

                if (cminlimit == "51.00" && cmaxlimit == "100.00")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 50 And TBLBILLSUMMARY.NBILLAMOUNT <= 100 ) ");
                }

                if (cminlimit == "101.00" && cmaxlimit == "200.00")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 100 And TBLBILLSUMMARY.NBILLAMOUNT <= 200 ) ");
                }

                if (cminlimit == "201.00" && cmaxlimit == "500.00")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 200 And TBLBILLSUMMARY.NBILLAMOUNT <= 500 ) ");
                }
                if (cminlimit == "501.00" && cmaxlimit == "1000.00")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 500 And TBLBILLSUMMARY.NBILLAMOUNT <= 1000 ) ");
                }

                // The top band is matched on the literal text "and Above", which is the cmaxlimit
                // that GetDataForBillanalysis returns for nflag 7.
                if (cminlimit == "1001.00" && cmaxlimit == "and Above")
                {
                    lcSqlStatement.AppendLine(" and (TBLBILLSUMMARY.NBILLAMOUNT > 1000 ) ");
                }

                // Ordering by cclientboid keeps each client's bills together, but the order of
                // bills within one client is not specified.
                lcSqlStatement.AppendLine(" order by TBLBILLSUMMARY.cclientboid ");

                lcErrorMessage = "OK";

                // Just as in the main report, "OK" is set before ExecuteDataTable runs, so a
                // failure there always overwrites it in the catch block.
                return this.ExecuteDataTable(lcSqlStatement.ToString());
            }
            catch (Exception ex)
            {
                // The message gets the stack trace and, only when lbReturnError is true, the query
                // text as well. The exception is then rethrown to the caller.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlStatement.ToString();
                throw;
            }
        }
    }
}

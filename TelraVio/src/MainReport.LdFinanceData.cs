/*
 * Builds and runs an Oracle-dialect SQL query for one firm and one financial year. For each
 * qualifying ledger account, the query reports an opening balance and its movements in a date
 * range, split by entry code. The result has either one row per account or one row per account per
 * ledger date. GetClientLDFinanceData writes the query into a StringBuilder as a chain of WITH
 * subqueries. Each subquery filters tblledger joined to tblgeneralacct, and the final select
 * outer-joins them onto a driving set of accounts. The financial-year text goes through
 * EscapeSqlLiteral before it is placed inside quoted literals. The query is then handed to
 * ExecuteDataTable, and the ref message parameter receives the query text or an error text.
 */
#region Using directives.

using System;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion Using directives.

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns the DataTable that ExecuteDataTable produces for the built query; vIsSummary
        /// picks the row shape. Every call overwrites lcErrorMessage: on success it is "OK "
        /// followed by the full query, whatever lbReturnError is, and on failure it holds error
        /// text before the exception is rethrown. vFirmnumber and the two dates are formatted
        /// straight into the SQL text, and vFinancialyear is placed inside quotes after escaping.
        /// Only vFromDate and vToDate bound the period movements; the opening balance uses
        /// vFromDate and the year.
        /// </summary>
        public DataTable GetClientLDFinanceData(long vFirmnumber, DateTime vFromDate, DateTime vToDate,
                    string vFinancialyear , bool vIsSummary, string vIsBranchLogIn,
                    ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still read whatever text was
            // appended before a failure and attach it to the message.
            StringBuilder vSpSQLquery = new StringBuilder();
            // Escaping is done once here, so every later placement of the year inside '...' uses
            // the doubled-quote form. A year string containing a quote therefore stays one literal
            // instead of ending it early.
            vFinancialyear = EscapeSqlLiteral(vFinancialyear);

            // The try covers both building the text and executing it, so a failure in either goes
            // through the same message handling and rethrow.
            try
            {
                // Both branches build the same CTE names and the same filters. The summary branch
                // groups by firm and account only. The detail branch also groups by dledgerdate
                // and joins on it, so any change to a filter usually has to be made in both
                // branches.
                if (vIsSummary)
                {
                    // cldetails supplies the client name and client code for the firm. Later it is
                    // inner-joined on cclientboid = account code, so an account without a matching
                    // tblclmast row is dropped from the output entirely.
                    vSpSQLquery.AppendLine("    with cldetails as                                                                                     ");
                    vSpSQLquery.AppendLine("     (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname,tblclmast.cldclientcode  ");
                    vSpSQLquery.AppendLine("        from tblclmast                                                                                ");
                    // AppendFormat adds no line break, so the next AppendLine continues on the
                    // same text line. The trailing comma ends this CTE, and the leading spaces of
                    // the next text keep the tokens apart.
                    vSpSQLquery.AppendFormat("       where tblclmast.nfirmnumber = {0} ),", vFirmnumber);
                    // ledgerdetails is the driving set: distinct firm and account pairs that have
                    // at least one entry in the date range for the year, with an entry code other
                    // than 1. An account whose only rows are code 1, or that has no entries in the
                    // range, yields no output row even if its opening balance is nonzero.
                    vSpSQLquery.AppendLine("    ledgerdetails as                                                                                  ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber  as nfirmnumber,                                                   ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid                                                    ");
                    vSpSQLquery.AppendLine("         from tblledger, tblgeneralacct                                                               ");
                    // Dates are rendered with the pattern dd/MM/yyyy to match the to_date mask
                    // dd/mm/yyyy. to_date with that mask gives the start of the day, and both the
                    // >= and <= bounds include their boundary value.
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    // Entry code 1 is kept out of every period figure. It only reaches the report
                    // through clopbal, where it counts toward the opening balance.
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode != 1                                                                ");
                    // Account eligibility test: cdpaccount 'Y' accounts qualify only when their
                    // trimmed code is exactly 16 characters long, while 'N', 'R' and 'D' accounts
                    // qualify at any length. The same test appears in every CTE, so they all agree
                    // on the account set. If one copy changes alone, that CTE's columns come back
                    // null for accounts the driving set still returns.
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    // This group by has no aggregate, so it only collapses duplicates, leaving one
                    // row per firm and account.
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode),                                                              ");
                    // clopbal computes the opening balance: the net of debit minus credit over two
                    // groups of rows. One group is entries dated before vFromDate with a code
                    // other than 1. The other is code-1 entries of the year, whatever their date.
                    // The net is then split into a debit column or a credit column by its sign.
                    vSpSQLquery.AppendLine("    clopbal as                                                                                        ");
                    vSpSQLquery.AppendLine("     (select tblgeneralacct.nfirmnumber as nfirmnumber,                                               ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.caccountcode as cclientboid,                                              ");
                    // Worked trace of the sign split: a net of 500 gives nledgerdebitamt 500 and
                    // nledgercreditamt 0, a net of -300 gives 0 and 300, and a net of 0 gives 0
                    // and 0. nvl turns a null sum into 0. The sum skips any row where either
                    // amount is null, because the difference for that row is null.
                    vSpSQLquery.AppendLine("             nvl(decode(sign(sum(nledgerdebitamt - nledgercreditamt)),                                ");
                    vSpSQLquery.AppendLine("                        1,                                                                            ");
                    vSpSQLquery.AppendLine("                        sum(nledgerdebitamt - nledgercreditamt),                                      ");
                    vSpSQLquery.AppendLine("                        0),                                                                           ");
                    vSpSQLquery.AppendLine("                 0) as nledgerdebitamt,                                                               ");
                    vSpSQLquery.AppendLine("             nvl(decode(sign(sum(nledgerdebitamt - nledgercreditamt)),                                ");
                    vSpSQLquery.AppendLine("                        -1,                                                                           ");
                    vSpSQLquery.AppendLine("                        abs(sum(nledgerdebitamt - nledgercreditamt)),                                 ");
                    vSpSQLquery.AppendLine("                        0),                                                                           ");
                    vSpSQLquery.AppendLine("                 0) as nledgercreditamt                                                               ");
                    vSpSQLquery.AppendLine("        from tblgeneralacct, tblledger                                                                ");
                    // The doubled opening parenthesis groups the two OR branches so the following
                    // AND filters apply to both. Without it, operator precedence would attach the
                    // firm and account filters to the code-1 branch only.
                    vSpSQLquery.AppendFormat("       where ((tblledger.dledgerdate < to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("          and nentrycode <> 1) or                                                                      ");
                    vSpSQLquery.AppendFormat("             (nentrycode = 1 and tblledger.cfinancialyear = '{0}' ))", vFinancialyear);
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    // Grouped per account only, never per date, so each account gets a single
                    // opening figure in both report shapes.
                    vSpSQLquery.AppendLine("       group by tblgeneralacct.caccountcode, tblgeneralacct.nfirmnumber),                             ");
                    // recptdetails sums credit amounts for entry codes 2 and 9 within the range.
                    // nvl is applied per row here, so a null credit counts as 0 rather than
                    // dropping the row.
                    vSpSQLquery.AppendLine("    recptdetails as                                                                                   ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber as nfirmnumber,                                                    ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid,                                                   ");
                    vSpSQLquery.AppendLine("             sum(nvl(nledgercreditamt, 0)) as nledgercreditamt                                        ");
                    vSpSQLquery.AppendLine("        from tblledger, tblgeneralacct                                                                ");
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    // Code 9 is also selected by pmtdetails. A code-9 entry therefore adds its
                    // credit side to the receipt column and its debit side to the payment column.
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode in (2, 9)                                                           ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode) ,                                                             ");
                    // pmtdetails sums debit amounts for entry codes 3 and 9 in the range, with
                    // nulls counted as 0.
                    vSpSQLquery.AppendLine("    pmtdetails as                                                                                     ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber as nfirmnumber,                                                    ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid,                                                   ");
                    vSpSQLquery.AppendLine("             sum(nvl(nledgerdebitamt, 0)) as nledgerdebitamt                                          ");
                    vSpSQLquery.AppendLine("        from tblledger, tblgeneralacct                                                                ");
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode in (3, 9)                                                           ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode ),                                                             ");
                    // jvnonbills is the net debit minus credit for entry codes 4 and 8, so a
                    // positive value is a net debit and a negative value a net credit. For
                    // example, debits of 100 and credits of 250 give -150.
                    vSpSQLquery.AppendLine("    jvnonbills as                                                                                     ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber as nfirmnumber,                                                    ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid,                                                   ");
                    vSpSQLquery.AppendLine("             (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as njvnonbillamt          ");
                    vSpSQLquery.AppendLine("        from tblledger, tblgeneralacct                                                                ");
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode in (4, 8)                                                           ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode),                                                              ");
                    // jvbills applies the same net debit-minus-credit calculation to entry code 5
                    // alone.
                    vSpSQLquery.AppendLine("    jvbills as                                                                                        ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber as nfirmnumber,                                                    ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid,                                                   ");
                    vSpSQLquery.AppendLine("             (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as njvbillamt             ");
                    vSpSQLquery.AppendLine("        from tblledger, tblgeneralacct                                                                ");
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode = 5                                                                 ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode) ,                                                             ");
                    // ldjvtrf applies the net calculation to entry code 6. Codes that no movement
                    // CTE selects, such as 7, still create ledgerdetails rows but add to none of
                    // the amount columns.
                    vSpSQLquery.AppendLine("    ldjvtrf as                                                                                        ");
                    vSpSQLquery.AppendLine("     (select tblledger.nfirmnumber as nfirmnumber,                                                    ");
                    vSpSQLquery.AppendLine("             tblledger.caccountcode as cclientboid,                                                   ");
                    vSpSQLquery.AppendLine("             (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as nldjvtrfamt            ");
                    vSpSQLquery.AppendLine("        from tblledger, tblgeneralacct                                                                ");
                    vSpSQLquery.AppendFormat("       where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("         and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and tblledger.caccountcode = tblgeneralacct.caccountcode                                     ");
                    vSpSQLquery.AppendLine("         and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                       ");
                    vSpSQLquery.AppendLine("         and ((tblgeneralacct.cdpaccount = 'Y' and                                                    ");
                    vSpSQLquery.AppendLine("             length(trim(tblgeneralacct.caccountcode)) = 16) or                                       ");
                    vSpSQLquery.AppendLine("             tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                            ");
                    vSpSQLquery.AppendFormat("         and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("         and tblledger.nentrycode = 6                                                                 ");
                    vSpSQLquery.AppendFormat("         and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("       group by tblledger.nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("                tblledger.caccountcode)                                                               ");
                    // nopbalance adds the two opening columns. The decode leaves at least one of
                    // them at 0, so the result is the size of the net without its sign: a net of
                    // -300 and a net of 300 both show 300.
                    vSpSQLquery.AppendLine("    select ledgerdetails.cclientboid,                                                                 ");
                    vSpSQLquery.AppendLine("           cldetails.cclientname,cldetails.cldclientcode,                                             ");
                    vSpSQLquery.AppendLine("           clopbal.nledgerdebitamt + clopbal.nledgercreditamt as nopbalance,                          ");
                    vSpSQLquery.AppendLine("           recptdetails.nledgercreditamt as nreceiptamt,                                              ");
                    vSpSQLquery.AppendLine("           pmtdetails.nledgerdebitamt as npmtamt,                                                     ");
                    vSpSQLquery.AppendLine("           jvnonbills.njvnonbillamt,                                                                  ");
                    vSpSQLquery.AppendLine("           jvbills.njvbillamt,                                                                        ");
                    vSpSQLquery.AppendLine("           ldjvtrf.nldjvtrfamt                                                                        ");
                    // Old-style comma join list. The conditions below make cldetails an inner join
                    // and every other CTE an outer join through the (+) marker.
                    vSpSQLquery.AppendLine("      from ledgerdetails,                                                                             ");
                    vSpSQLquery.AppendLine("           cldetails,                                                                                 ");
                    vSpSQLquery.AppendLine("           clopbal,                                                                                   ");
                    vSpSQLquery.AppendLine("           recptdetails,                                                                              ");
                    vSpSQLquery.AppendLine("           pmtdetails,                                                                                ");
                    vSpSQLquery.AppendLine("           jvnonbills,                                                                                ");
                    vSpSQLquery.AppendLine("           jvbills,                                                                                   ");
                    vSpSQLquery.AppendLine("           ldjvtrf                                                                                    ");
                    // Inner join on firm and on account code equal to cclientboid. A ledger
                    // account with no client master row disappears here.
                    vSpSQLquery.AppendLine("     where ledgerdetails.nfirmnumber = cldetails.nfirmnumber                                          ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = cldetails.cclientboid                                          ");
                    // (+) marks the side that may be missing. An account with no clopbal row gets
                    // null opening columns, and nopbalance is then null too, because null plus
                    // null is null.
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = clopbal.nfirmnumber(+)                                         ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = clopbal.cclientboid(+)                                         ");
                    // Movement columns come back null, not 0, for accounts with no rows in that
                    // category. Anything summing these columns must allow for nulls.
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = recptdetails.nfirmnumber(+)                                    ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = recptdetails.cclientboid(+)                                    ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = pmtdetails.nfirmnumber(+)                                      ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = pmtdetails.cclientboid(+)                                      ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = jvnonbills.nfirmnumber(+)                                      ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = jvnonbills.cclientboid(+)                                      ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = jvbills.nfirmnumber(+)                                         ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = jvbills.cclientboid(+)                                         ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.nfirmnumber = ldjvtrf.nfirmnumber(+)                                         ");
                    vSpSQLquery.AppendLine("       and ledgerdetails.cclientboid = ldjvtrf.cclientboid(+)                                         ");
                    // Ordered by firm and then account, so each account appears once in account
                    // order.
                    vSpSQLquery.AppendLine("     order by ledgerdetails.nfirmnumber,                                                              ");
                    vSpSQLquery.AppendLine("              ledgerdetails.cclientboid                                                               ");
                    
                }
                else
                {
                    // Detail branch: the same CTEs and filters, but ledgerdetails and the five
                    // movement CTEs also carry and group by dledgerdate, so each output row is one
                    // account on one ledger date.
                    vSpSQLquery.AppendLine("  with cldetails as               ");
                    vSpSQLquery.AppendLine("   (select tblclmast.nfirmnumber, tblclmast.cclientboid, tblclmast.cclientname,tblclmast.cldclientcode         ");
                    vSpSQLquery.AppendLine("      from tblclmast                                                                                            ");
                    // As in the summary branch, the trailing comma separates this CTE from
                    // ledgerdetails, and the missing line break is harmless because of the spaces
                    // that follow.
                    vSpSQLquery.AppendFormat("     where tblclmast.nfirmnumber = {0} ), ", vFirmnumber);
                    // The driving rows are distinct firm, account and date triples from non-code-1
                    // entries in the range. Dates that have only code-1 entries produce no row.
                    vSpSQLquery.AppendLine("  ledgerdetails as                                                                                              ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber  as nfirmnumber,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    // dledgerdate is grouped by its exact stored value. If that value carries a
                    // time part, entries at different times on the same day form separate rows,
                    // and the joins below match on the same exact value.
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate                                                                                ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode != 1                                                                            ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblledger.nfirmnumber,                                                                            ");
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate),                                                                           ");
                    // clopbal has no date column, so an account's single opening figure is
                    // repeated on every one of its date rows. Totalling nopbalance across detail
                    // rows counts it once per date.
                    vSpSQLquery.AppendLine("  clopbal as                                                                                                    ");
                    vSpSQLquery.AppendLine("   (select tblgeneralacct.nfirmnumber as nfirmnumber,                                                           ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.caccountcode as cclientboid,                                                          ");
                    vSpSQLquery.AppendLine("           nvl(decode(sign(sum(nledgerdebitamt - nledgercreditamt)),                                            ");
                    vSpSQLquery.AppendLine("                      1,                                                                                        ");
                    vSpSQLquery.AppendLine("                      sum(nledgerdebitamt - nledgercreditamt),                                                  ");
                    vSpSQLquery.AppendLine("                      0),                                                                                       ");
                    vSpSQLquery.AppendLine("               0) as nledgerdebitamt,                                                                           ");
                    vSpSQLquery.AppendLine("           nvl(decode(sign(sum(nledgerdebitamt - nledgercreditamt)),                                            ");
                    vSpSQLquery.AppendLine("                      -1,                                                                                       ");
                    vSpSQLquery.AppendLine("                      abs(sum(nledgerdebitamt - nledgercreditamt)),                                             ");
                    vSpSQLquery.AppendLine("                      0),                                                                                       ");
                    vSpSQLquery.AppendLine("               0) as nledgercreditamt                                                                           ");
                    vSpSQLquery.AppendLine("      from tblgeneralacct, tblledger                                                                            ");
                    vSpSQLquery.AppendFormat("     where ((tblledger.dledgerdate <  to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("         and  nentrycode <> 1) or                                                                                  ");
                    vSpSQLquery.AppendFormat("           (nentrycode = 1 and tblledger.cfinancialyear = '{0}' )) ", vFinancialyear);
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear ='{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblgeneralacct.caccountcode, tblgeneralacct.nfirmnumber),                                         ");
                    // Per-date receipts: credit sums for codes 2 and 9, one row per account per
                    // date.
                    vSpSQLquery.AppendLine("  recptdetails as                                                                                               ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber as nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate,                                                                               ");
                    vSpSQLquery.AppendLine("           sum(nvl(nledgercreditamt, 0)) as nledgercreditamt                                                    ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >=  to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    // Code 9 is shared with the per-date payments, just as in the summary branch.
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode in (2, 9)                                                                       ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblledger.nfirmnumber,                                                                            ");
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate),                                                                           ");
                    // Per-date payments: debit sums for codes 3 and 9, one row per account per
                    // date.
                    vSpSQLquery.AppendLine("  pmtdetails as                                                                                                 ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber as nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate,                                                                               ");
                    vSpSQLquery.AppendLine("           sum(nvl(nledgerdebitamt, 0)) as nledgerdebitamt                                                      ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >= to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode in (3, 9)                                                                       ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblledger.nfirmnumber,                                                                            ");
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate),                                                                           ");
                    // Per-date net debit minus credit for codes 4 and 8, positive for a net debit.
                    vSpSQLquery.AppendLine("  jvnonbills as                                                                                                 ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber as nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate,                                                                               ");
                    vSpSQLquery.AppendLine("           (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as njvnonbillamt                      ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >=  to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode in (4, 8)                                                                       ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblledger.nfirmnumber,                                                                            ");
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate),                                                                           ");
                    // Per-date net debit minus credit for entry code 5.
                    vSpSQLquery.AppendLine("  jvbills as                                                                                                    ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber as nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate,                                                                               ");
                    vSpSQLquery.AppendLine("           (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as njvbillamt                         ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >=  to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode = 5                                                                             ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear ='{0}' ", vFinancialyear);
                    vSpSQLquery.AppendLine("     group by tblledger.nfirmnumber,                                                                            ");
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate),                                                                           ");
                    // Per-date net debit minus credit for entry code 6.
                    vSpSQLquery.AppendLine("  ldjvtrf as                                                                                                    ");
                    vSpSQLquery.AppendLine("   (select tblledger.nfirmnumber as nfirmnumber,                                                                ");
                    vSpSQLquery.AppendLine("           tblledger.caccountcode as cclientboid,                                                               ");
                    vSpSQLquery.AppendLine("           tblledger.dledgerdate,                                                                               ");
                    vSpSQLquery.AppendLine("           (sum(nvl(nledgerdebitamt, 0)) - sum(nvl(nledgercreditamt, 0))) as nldjvtrfamt                        ");
                    vSpSQLquery.AppendLine("      from tblledger, tblgeneralacct                                                                            ");
                    vSpSQLquery.AppendFormat("     where dledgerdate >=  to_date('{0}', 'dd/mm/yyyy') ", vFromDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendFormat("       and dledgerdate <= to_date('{0}', 'dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
                    vSpSQLquery.AppendLine("       and tblledger.caccountcode = tblgeneralacct.caccountcode                                                 ");
                    vSpSQLquery.AppendLine("       and tblledger.nfirmnumber = tblgeneralacct.nfirmnumber                                                   ");
                    vSpSQLquery.AppendLine("       and ((tblgeneralacct.cdpaccount = 'Y' and                                                                ");
                    vSpSQLquery.AppendLine("           length(trim(tblgeneralacct.caccountcode)) = 16) or                                                   ");
                    vSpSQLquery.AppendLine("           tblgeneralacct.cdpaccount in ('N', 'R', 'D'))                                                        ");
                    vSpSQLquery.AppendFormat("       and tblgeneralacct.nfirmnumber = {0} ", vFirmnumber);
                    vSpSQLquery.AppendLine("       and tblledger.nentrycode = 6                                                                             ");
                    vSpSQLquery.AppendFormat("       and tblledger.cfinancialyear = '{0}' ", vFinancialyear);
                    // AppendFormat adds no line break here. The leading spaces of the next line
                    // keep caccountcode apart from the comma.
                    vSpSQLquery.AppendFormat("     group by tblledger.nfirmnumber,                                                                            ", vFirmnumber);
                    vSpSQLquery.AppendLine("              tblledger.caccountcode,                                                                           ");
                    vSpSQLquery.AppendLine("              tblledger.dledgerdate)                                                                            ");
                    // The detail select adds ledgerdetails.dledgerdate, so each amount column
                    // holds only the entries of that account on that date.
                    vSpSQLquery.AppendLine("  select ledgerdetails.cclientboid,                                                                             ");
                    vSpSQLquery.AppendLine("         cldetails.cclientname,cldetails.cldclientcode,                                                         ");
                    vSpSQLquery.AppendLine("         ledgerdetails.dledgerdate,                                                                             ");
                    vSpSQLquery.AppendLine("         clopbal.nledgerdebitamt + clopbal.nledgercreditamt as nopbalance,                                      ");
                    vSpSQLquery.AppendLine("         recptdetails.nledgercreditamt as nreceiptamt,                                                          ");
                    vSpSQLquery.AppendLine("         pmtdetails.nledgerdebitamt as npmtamt,                                                                 ");
                    vSpSQLquery.AppendLine("         jvnonbills.njvnonbillamt,                                                                              ");
                    vSpSQLquery.AppendLine("         jvbills.njvbillamt,                                                                                    ");
                    vSpSQLquery.AppendLine("         ldjvtrf.nldjvtrfamt                                                                                    ");
                    // Same join shape as the summary: an inner join to cldetails and outer joins
                    // to the rest.
                    vSpSQLquery.AppendLine("    from ledgerdetails,                                                                                         ");
                    vSpSQLquery.AppendLine("         cldetails,                                                                                             ");
                    vSpSQLquery.AppendLine("         clopbal,                                                                                               ");
                    vSpSQLquery.AppendLine("         recptdetails,                                                                                          ");
                    vSpSQLquery.AppendLine("         pmtdetails,                                                                                            ");
                    vSpSQLquery.AppendLine("         jvnonbills,                                                                                            ");
                    vSpSQLquery.AppendLine("         jvbills,                                                                                               ");
                    vSpSQLquery.AppendLine("         ldjvtrf                                                                                                ");
                    vSpSQLquery.AppendLine("   where ledgerdetails.nfirmnumber = cldetails.nfirmnumber                                                      ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = cldetails.cclientboid                                                      ");
                    // clopbal is joined only on firm and account, which is what repeats the
                    // opening figure on every date row.
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = clopbal.nfirmnumber(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = clopbal.cclientboid(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = recptdetails.nfirmnumber(+)                                                ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = recptdetails.cclientboid(+)                                                ");
                    // Each movement CTE is also joined on the date, so its amounts appear only on
                    // their own date's row. Dropping this condition would copy every date's amount
                    // onto every row of the account.
                    vSpSQLquery.AppendLine("     and ledgerdetails.dledgerdate = recptdetails.dledgerdate(+)                                                ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = pmtdetails.nfirmnumber(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = pmtdetails.cclientboid(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.dledgerdate = pmtdetails.dledgerdate(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = jvnonbills.nfirmnumber(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = jvnonbills.cclientboid(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.dledgerdate = jvnonbills.dledgerdate(+)                                                  ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = jvbills.nfirmnumber(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = jvbills.cclientboid(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.dledgerdate = jvbills.dledgerdate(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.nfirmnumber = ldjvtrf.nfirmnumber(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.cclientboid = ldjvtrf.cclientboid(+)                                                     ");
                    vSpSQLquery.AppendLine("     and ledgerdetails.dledgerdate = ldjvtrf.dledgerdate(+)                                                     ");
                    // Rows are ordered by firm, then account, then date, so each account's dates
                    // appear together in time order.
                    vSpSQLquery.AppendLine("   order by ledgerdetails.nfirmnumber,                                                                          ");
                    vSpSQLquery.AppendLine("            ledgerdetails.cclientboid,                                                                          ");
                    vSpSQLquery.AppendLine("            ledgerdetails.dledgerdate                                                                           ");
                }
                // Set before execution, so the caller gets the query text even when the result is
                // empty. If ExecuteDataTable throws, the catch block overwrites this message.
                lcErrorMessage = "OK " + vSpSQLquery.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = "OK " + vSpSQLquery.ToString();
                }

                // The builder is turned into text again and passed to ExecuteDataTable, and its
                // DataTable is returned as is.
                return ExecuteDataTable(vSpSQLquery.ToString());
            }
            catch (Exception ex)
            {
                // The message holds the stack trace only, with no exception message text. It is
                // prefixed with "Error : " so callers can tell it apart from the "OK " success
                // form.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                // When lbReturnError is true, the query text is appended on a new line. If the
                // failure happened while the text was being built, only the part built so far
                // appears here.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vSpSQLquery.ToString();
                }
                // A bare throw rethrows the original exception with its stack intact. Because
                // lcErrorMessage is a ref parameter, the caller's variable already holds the error
                // text when the exception reaches it.
                throw;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL '...' literal as one
        /// string. For example, a'b becomes a''b, and a value without quotes comes back unchanged.
        /// A null input returns null rather than throwing.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

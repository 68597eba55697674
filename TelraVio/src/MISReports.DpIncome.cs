/*
 * Builds and runs one Oracle SQL query that summarises, for one firm and an inclusive date range,
 * the included transactions in tbltrnhistorynew into one row per charge category, with the columns
 * ctype, nval, ncount, ntotslip and nbillamt. Three common table expressions run first: they read
 * the firm's closing-rate flags, list each distinct ISIN and date that has included transactions,
 * and price each of those pairs once. The category branches can then value moved quantities at
 * that day's closing rate. Each category is its own SELECT, filtered mainly by fee code, and UNION
 * joins them, so every branch must return the same five columns in the same order. The text goes
 * to this.ExecuteDataTable, and the ref message string reports "OK" or the exception's stack
 * trace, with the full SQL appended on request.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns the income summary for firm vFirmnumber between vFromdate and vTodate, both
        /// inclusive and compared at day precision. lcErrorMessage is overwritten on every call. It
        /// holds "OK" once the SQL is built, or "Error : " plus the stack trace if anything throws.
        /// With lbReturnError set, the full SQL text is appended after a newline in both cases.
        /// Exceptions are not swallowed: they are rethrown after the message is set, so a caller
        /// that wants the message must read it in its own catch.
        /// </summary>
        public DataTable GetDataForDpIncome(long vFirmnumber, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still append the query text built so
            // far when lbReturnError is set.
            StringBuilder lcCmd = new StringBuilder();
            try
            {
                #region Sql - StringBuiler
                 // clparameter reads the firm's two closing-rate flags from tblparameter. Later it
                 // is cross-joined with no join condition, so the rest of the query relies on it
                 // yielding one row for the firm. With no row, tblclosingrate is empty and every
                 // branch that joins to it finds nothing to sum.
                 lcCmd.AppendLine(" with clparameter as                                                                              ");
                 // nvl turns a missing flag into 'Y'. A stored null in cgetfacevalue or
                 // cgetlastclrate is therefore passed to the rate function exactly as an explicit
                 // 'Y' would be.
                 lcCmd.AppendLine("  (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,  nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate,                                                       ");
                 lcCmd.AppendLine("          trunc(tblparameter.dlastclosingdate) as dlastclosingdate                                                     ");
                 lcCmd.AppendLine("     from tblparameter                                                                                                 ");
                 // AppendFormat adds no line break, so every formatted fragment in this builder
                 // ends in a space, or here a comma, so the next appended keyword does not fuse
                 // with it. The closing parenthesis and comma end clparameter and let isindetails
                 // follow as the next CTE.
                 lcCmd.AppendFormat("    where tblparameter.nfirmnumber={0} ), ", vFirmnumber);
                 // isindetails lists each distinct firm, ISIN and transaction date among included
                 // transactions in the range; its GROUP BY acts as a DISTINCT. It ignores fee code
                 // and transaction type, so it covers the dates needed by every branch that joins
                 // to the rates. It also lets the rate lookup run once per ISIN per day instead of
                 // once per transaction row.
                 lcCmd.AppendLine("     isindetails as                                                                                                    ");                                                        
                 lcCmd.AppendLine("  (select tbltrnhistorynew.nfirmnumber,                                                                                ");
                 lcCmd.AppendLine("          tbltrnhistorynew.cisincode,                                                                                  ");
                 lcCmd.AppendLine("          tbltrnhistorynew.dtransactiondate                                                                            ");
                 lcCmd.AppendLine("     from tbltrnhistorynew                                                                                             ");
                 lcCmd.AppendFormat("    where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("      and tbltrnhistorynew.dtransactiondate >=                                                                         ");
                 // The date is written as day/month/year text and read back by to_date with the
                 // matching mask, so any time of day in vFromdate is dropped and the lower bound
                 // is midnight of that day.
                 lcCmd.AppendFormat("          to_date('{0}','dd/MM/yyyy')   ",vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("      and tbltrnhistorynew.dtransactiondate <=                                                                         ");
                 // The upper bound is also midnight, so a row dated vTodate matches only if its
                 // stored dtransactiondate carries no later time of day. Passing the same date for
                 // both bounds selects that single day.
                 lcCmd.AppendFormat("          to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 // Only rows flagged cincludetransaction = 'Y' get a rate. Every joined branch
                 // below applies the same flag, so none of them looks for a rate that was never
                 // computed.
                 lcCmd.AppendLine("      and tbltrnhistorynew.cincludetransaction='Y' ");
                 // Grouping on all three selected columns collapses duplicates. For example, ten
                 // included rows for one ISIN on the same day become one isindetails row, so the
                 // rate function is called once for them.
                 lcCmd.AppendLine("    group by tbltrnhistorynew.nfirmnumber,tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate),               ");
                 // tblclosingrate attaches one closing rate to each isindetails row. Branches join
                 // it on firm, ISIN and date. A transaction whose ISIN is null never matches,
                 // because null never equals null, so it is left out of every joined branch. AMC
                 // and Other Charges do not join and still count it.
                 lcCmd.AppendLine(" tblclosingrate as                                                                                                     ");
                 lcCmd.AppendLine("  (select isindetails.nfirmnumber,isindetails.cisincode,                                                               ");
                 // The rate comes from newclosingrate(...).getrate(), called with the ISIN, the
                 // transaction date and the two clparameter flags. The number it returns is what
                 // the branches multiply by quantity.
                 lcCmd.AppendLine("          isindetails.dtransactiondate, dpcdsl.newclosingrate(isindetails.cisincode, isindetails.dtransactiondate,     ");
                 lcCmd.AppendLine("          clparameter.cgetfacevalue, clparameter.cgetlastclrate).getrate() as nclosingrate                             ");
                 // The comma join with clparameter has no condition, so each ISIN/date row is
                 // repeated once per clparameter row. The rate table has one row per ISIN and date
                 // only when clparameter has exactly one row; with more, every joined sum and
                 // count grows by that factor.
                 lcCmd.AppendLine("     from isindetails, clparameter)                                                                                    ");
                 // The AMC row counts and bills fee code 2 transactions without joining the rate
                 // table. It therefore reports no traded value (nval 0) and no slip count
                 // (ntotslip 0), and its rows are counted even when their ISIN is null.
                 lcCmd.AppendLine(" select 'AMC' as ctype,                                                                                                ");
                 lcCmd.AppendLine("        0 as nval,                                                                                                     ");
                 // The CASE yields the client id only when the description differs from the
                 // corporate-client text; otherwise it yields null, which COUNT skips. A null
                 // description also falls to the null branch, since <> against null is not true.
                 // This count is not DISTINCT: a client with three qualifying rows adds 3, unlike
                 // the distinct client counts in the other branches.
                 lcCmd.AppendLine("          count(case when tbltrnhistorynew.ccdsldescription  <> 'CDSL AMC FOR CORPORATE CLIENT'  then tbltrnhistorynew.cclientboid  end ) as ncount,          ");
                 lcCmd.AppendLine("        0 as ntotslip,                                                                                                 ");
                 // The billed amount takes nmanualrate when it is above zero and nrateapplied
                 // otherwise, including when nmanualrate is null, zero or negative. For rows
                 // (manual 0, applied 25) and (manual 30, applied 25), the sum is 25 + 30 = 55.
                 // Every branch in this query uses this same rule.
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                            ");
                 lcCmd.AppendLine("   from tbltrnhistorynew                                                                                               ");
                 // Each branch repeats the firm, date and inclusion filters itself. The CTE
                 // filters do not carry over to the outer SELECTs, so a new branch must add its
                 // own.
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("    and tbltrnhistorynew.nfeescode=2                                                                                   ");
                 // Here dtransactiondate is unqualified, which works because this branch reads
                 // only tbltrnhistorynew. Branches that also read tblclosingrate qualify it,
                 // because both sources have a column of that name.
                 lcCmd.AppendFormat("    and dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("    and dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 // Type -10 is excluded here and in every branch except Other Charges, which
                 // selects only that type. A row with a null ntransactiontype passes neither test
                 // and so appears in no branch at all.
                 lcCmd.AppendLine("    and cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                                   ");
                 // UNION, not UNION ALL, removes rows that are identical in all five columns. Each
                 // branch has its own label except Demat Rejection, which two branches produce, so
                 // only rows with that label can be merged.
                 lcCmd.AppendLine(" union                                                                                                                 ");
                 // DEMAT is the first branch that values transactions at the closing rate. Each
                 // such branch differs only in its label, its fee code list and, for Pledge and
                 // Invoke, a debit/credit filter.
                 lcCmd.AppendLine(" select 'DEMAT' as ctype,                                                                                              ");
                 // nval values the moved quantity at that day's closing rate: 100 shares at a rate
                 // of 120.50 add 12,050. If the rate function returns null for an ISIN and date,
                 // the product is null and SUM skips it. Such rows add nothing to nval but still
                 // count toward ncount, ntotslip and nbillamt.
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 // ncount counts distinct clients, while ntotslip counts transaction rows: one
                 // client with two DEMAT rows yields ncount 1 and ntotslip 2. Because the join
                 // requires a matching ISIN, cisincode is never null here, and ntotslip equals the
                 // row count.
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,           ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 // The comma join with the conditions below is an inner join. A DEMAT row is
                 // dropped if tblclosingrate holds no row for its firm, ISIN and date, which is
                 // the case for every row when clparameter returned nothing.
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 // An aggregate with no GROUP BY returns one row even when nothing matches. DEMAT
                 // and each other fixed-label branch therefore always appear, with counts of 0 and
                 // null sums when the range has no such transactions.
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 38                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                    ");
                 // These three equalities match the grouping key of isindetails. Given one
                 // clparameter row, each transaction meets at most one rate row, so its quantity
                 // and billed amount are not added twice.
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // REMAT has the same shape as DEMAT, for fee code 39. UNION matches columns by
                 // position, not by alias, so the five columns must stay in this order with
                 // compatible types.
                 lcCmd.AppendLine(" select 'REMAT' as ctype,                                                                                              ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 39                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("   union                                                                                                               ");
                 // Destat counts fee code 56. As in every joined branch, nval uses the rate for
                 // each transaction's own date, not for vTodate, so a range spanning several days
                 // values each row at its own day's rate.
                 lcCmd.AppendLine(" select 'Destat' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 56                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'     and ntransactiontype<>-10                                                                  ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("   union                                                                                                               ");
                 // Restat counts fee code 59. Its nbillamt and nval are computed independently: a
                 // row billed at a manual rate is still valued at its closing rate times quantity.
                 lcCmd.AppendLine(" select 'Restat' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 59                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'       and ntransactiontype<>-10                                                                ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("   union                                                                                                               ");
                 // Pledge takes fee code 20, restricted below to debit rows.
                 lcCmd.AppendLine(" select 'Pledge' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 20                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'     and ntransactiontype<>-10                                                                  ");
                 // Only debit rows pass, so credit rows of fee code 20 whose type is not -10 are
                 // counted in no branch.
                 lcCmd.AppendLine("  and tbltrnhistorynew.cdrcr='D'                                                                                       ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine(" union                                                                                                                 ");
                 // UnPledge takes every fee code 21 row whatever its cdrcr value, unlike Pledge
                 // and Invoke, which each keep only one side.
                 lcCmd.AppendLine(" select 'UnPledge' as ctype,                                                                                           ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 21                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine(" union                                                                                                                 ");
                 // Invoke takes fee code 22, restricted below to credit rows.
                 lcCmd.AppendLine(" select 'Invoke' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end) as nbillamt                                                                  ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode = 22                                                                                  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 // Only credit rows pass, so debit rows of fee code 22 whose type is not -10 are
                 // counted in no branch.
                 lcCmd.AppendLine("  and tbltrnhistorynew.cdrcr='C'                                                                                       ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine(" union                                                                                                                 ");
                 // OnMrk counts fee code 9. Here the type filter sits on the fee-code line and the
                 // inclusion flag comes after the dates; the result is the same, since all
                 // conditions are ANDed.
                 lcCmd.AppendLine(" select 'OnMrk' as ctype,                                                                                              ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 // An IN list with one value behaves like nfeescode = 9. Adding a code to the list
                 // would fold that code's rows into this OnMrk row.
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (9)  and ntransactiontype<>-10  ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'                                                                       ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // EarlyPay counts fee code 23 with the same five columns. An empty range still
                 // yields one EarlyPay row, with ncount 0 and null sums.
                 lcCmd.AppendLine("  select 'EarlyPay' as ctype,                                                                                          ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (23)                                                                               ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // The branch for fee code 19 follows the same pattern. Its label is the literal
                 // in this SELECT, and that literal is exactly what callers receive in ctype.
                 lcCmd.AppendLine("  select 'NSCCL' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (19)     ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // CMPOOL counts fee code 15. As in every joined branch, nval and nbillamt can be
                 // null rather than 0 when no row matches, while AMC and Other Charges always
                 // report nval 0.
                 lcCmd.AppendLine("  select 'CMPOOL' as ctype,                                                                                            ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (15)     ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'  and ntransactiontype<>-10                                                                     ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // OffMrk merges fee codes 11 and 13 into one row. Distinct clients are counted
                 // across both codes, so a client with one row of each counts once in ncount but
                 // twice in ntotslip.
                 lcCmd.AppendLine(" select 'OffMrk' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (11,13)      ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                    ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // Interdepository counts fee code 17 under the same firm, date, inclusion, type
                 // and rate-join filters as the other fixed branches.
                 lcCmd.AppendLine(" select 'Interdepository' as ctype,                                                                                    ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in ( 17)     ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                    ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate                                                ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // This fixed Demat Rejection row and the fee code 27 group in the grouped branch
                 // below apply identical filters and return identical values, so UNION collapses
                 // them into one row. It also guarantees a Demat Rejection row, with count 0 and
                 // null sums, when there were no fee code 27 transactions, because the grouped
                 // branch then returns no row for 27. Changing the filters in only one place would
                 // make two Demat Rejection rows appear.
                 lcCmd.AppendLine(" select 'Demat Rejection' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (27)                                                                      ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                    ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate       ");
                 lcCmd.AppendLine("  union                                                                                                                ");
                 // Fee code 49 is reported under this label. The text is returned exactly as
                 // spelled here, so any code that looks rows up by ctype must use the same
                 // spelling.
                 lcCmd.AppendLine(" select 'Pledgee Comfirmation' as ctype,                                                                                             ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,                                         ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        count(tbltrnhistorynew.cisincode) as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfeescode in (49)                                                                      ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'   and ntransactiontype<>-10                                                                    ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate       ");
                 lcCmd.AppendLine("   union                                                                                                               ");
                 // This branch groups by fee code, so it returns one row per listed code that
                 // actually occurs in the range and none for codes with no transactions, unlike
                 // the fixed-label branches. Every code in its IN list has a WHEN here, so ctype
                 // is never null. Some labels end in a space, and that space is part of the
                 // returned value.
                 lcCmd.AppendLine(" select case when tbltrnhistorynew.nfeescode = 27 then 'Demat Rejection'   when tbltrnhistorynew.nfeescode = 48  then 'Slip Book Charges' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 63 then 'KRA Charges' when tbltrnhistorynew.nfeescode = 64  then 'Internal Demat Rejection ' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 65 then 'Internal Destat Rejection' when tbltrnhistorynew.nfeescode = 66  then 'Internal Remat Rejection ' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 67 then 'Internal Restat Rejection' when tbltrnhistorynew.nfeescode = 68  then 'Internal Pledge Rejection ' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 69 then 'Internal Instruction Rejection - On' when tbltrnhistorynew.nfeescode = 70  then 'Internal Instruction Rejection - Off ' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 71 then 'Internal Instruction Rejection - Interdepository' when tbltrnhistorynew.nfeescode = 72  then 'Internal Instruction Rejection - Early Pay ' ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode = 73 then 'Modification Charges ' when tbltrnhistorynew.nfeescode = 74 then 'KRA Charges II' when tbltrnhistorynew.nfeescode = 75 then 'KRA Charges III' end  as ctype,   ");
                 lcCmd.AppendLine("        sum(tblclosingrate.nclosingrate * tbltrnhistorynew.nquantity) as nval,        ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid)   as ncount,                      ");
                 // Because the query groups by nfeescode, the CASE may test it around the
                 // aggregate. Codes 73, 63, 74, 75 and 48 report ntotslip 0; every other listed
                 // code reports its row count. For example, three fee 48 rows from two clients
                 // give ncount 2 and ntotslip 0, while one fee 64 row gives ncount 1 and ntotslip
                 // 1.
                 lcCmd.AppendLine("  case   when tbltrnhistorynew.nfeescode =  73 then 0  when tbltrnhistorynew.nfeescode =  63 then 0  when tbltrnhistorynew.nfeescode =  74 then 0  when tbltrnhistorynew.nfeescode =  75 then 0  ");
                 lcCmd.AppendLine("  when tbltrnhistorynew.nfeescode =  48 then 0  ");
                 lcCmd.AppendLine("      else count(tbltrnhistorynew.cisincode) end as ntotslip,                                                        ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 // Like the fixed branches, this one joins the rate table, so these charges are
                 // counted only for rows whose ISIN and date have a rate row. AMC and Other
                 // Charges are the only branches that need none.
                 lcCmd.AppendLine("   from tbltrnhistorynew,tblclosingrate                                                                                ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 // Adding a code to this list also needs a matching WHEN in the label CASE above,
                 // or its row gets a null ctype. Adding it to the zero-slip CASE makes it report
                 // ntotslip 0.
                 lcCmd.AppendLine("  and  tbltrnhistorynew.nfeescode in (27, 48, 63,64,65,66,67,68,69,70,71,72,73,74,75) and  ntransactiontype<>-10      ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'                                                                       ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.cisincode=tblclosingrate.cisincode                                                              ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.nfirmnumber=tblclosingrate.nfirmnumber                                                          ");
                 lcCmd.AppendLine("  and tbltrnhistorynew.dtransactiondate=tblclosingrate.dtransactiondate   ");
                 // GROUP BY nfeescode gives one row per code. No other column is grouped, so every
                 // non-aggregate expression in this SELECT may depend only on nfeescode.
                 lcCmd.AppendLine("    group by tbltrnhistorynew.nfeescode ");
                 lcCmd.AppendLine("   union                                                                                                               ");
                 // Other Charges gathers every included transaction of type -10, whatever its fee
                 // code. It does not join the rate table, so rows without an ISIN are counted. It
                 // reports distinct clients and the billed amount; nval and ntotslip are fixed at
                 // 0.
                 lcCmd.AppendLine(" select 'Other Charges'  as ctype,   ");
                 lcCmd.AppendLine("        0 as nval,              ");
                 lcCmd.AppendLine("         count(distinct tbltrnhistorynew.cclientboid) as ncount,                                                                ");
                 lcCmd.AppendLine("        0 as  ntotslip,      ");
                 lcCmd.AppendLine("        sum(case when tbltrnhistorynew.nmanualrate > 0 then                                                            ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nmanualrate else                                                                          ");
                 lcCmd.AppendLine("            tbltrnhistorynew.nrateapplied end ) as nbillamt                                                                 ");
                 lcCmd.AppendLine("   from tbltrnhistorynew                                                                               ");
                 lcCmd.AppendFormat("  where tbltrnhistorynew.nfirmnumber={0} ", vFirmnumber);
                 // This is the only branch that admits type -10, so those rows are counted and
                 // billed here and nowhere else.
                 lcCmd.AppendLine("  and    ntransactiontype=-10      ");
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/MM/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                 lcCmd.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/MM/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                 // No ORDER BY follows the union, so the database may return rows in any order.
                 // Callers that need a fixed order must sort the returned table themselves, for
                 // example by ctype.
                 lcCmd.AppendLine("  and tbltrnhistorynew.cincludetransaction = 'Y'                                                                       ");
                #endregion Sql - StringBuiler
                 // The message is set before the query runs. If ExecuteDataTable throws, the catch
                 // replaces it, so "OK" after a normal return means the query completed.
                 lcErrorMessage = "OK";
                 if (lbReturnError)
                 {
                     // With lbReturnError, the caller also gets the exact statement sent to the
                     // database, after "OK", a newline and "Query : ".
                     lcErrorMessage = string.Format("OK{0}Query : {1}", System.Environment.NewLine, lcCmd.ToString());
                 }
                 // The statement is passed to this.ExecuteDataTable in one call, and whatever
                 // table it returns is passed straight back to the caller.
                 return this.ExecuteDataTable(lcCmd.ToString());

            }
            catch (Exception ex)
            {
                // The message records the stack trace, not ex.Message, and replaces the "OK" set
                // earlier. It is written through the ref parameter before the rethrow, so the
                // caller's variable already holds it when the exception reaches the caller.
                lcErrorMessage = string.Format("Error : {0}", ex.StackTrace.ToString());
                if (lbReturnError)
                {
                    // When requested, the SQL text is appended after the trace, so the failing
                    // statement and where it failed are reported together.
                    lcErrorMessage = string.Format("{0}{1}Query : {2}", lcErrorMessage, System.Environment.NewLine, lcCmd.ToString());
                }
                // throw; rethrows the same exception with its original stack trace, so on failure
                // this method never returns a table.
                throw;
            }


        }

    }
}

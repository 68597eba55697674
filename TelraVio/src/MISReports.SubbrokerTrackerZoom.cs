/*
 * Builds Oracle SQL text for one client's rows in tbltrnhistorynew and runs it to feed a tracker
 * screen and its drill-downs. The zoom method builds two grouped queries, one for debit rows and
 * one for credit rows, that count a client's transactions per counterparty DP and beneficiary id.
 * It hands both to ExecuteQueryUsingThread under the names "DebitTable" and "CreditTable" and
 * returns the shared loDataSet field. The sub-zoom method lists the single transactions behind one
 * counterparty row, and the breakup method totals billed transactions of one bill and fee code.
 * Every method escapes its string inputs with EscapeSqlLiteral before inlining them, writes dates
 * as dd/MM/yyyy for to_date, sets lcErrorMessage to "OK" or to the stack trace, and rethrows on
 * failure.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Instance state rather than a local, so what the zoom method returns depends on the last
        /// query run made through this MISReports object.
        /// </summary>
        private DataSet loDataSet = new DataSet();

        /// <summary>
        /// Pairs one SQL text with the DataTable name its result set is filed under. As a struct it
        /// is a value type, so List.Add stores a copy and both fields must be set before the Add
        /// calls.
        /// </summary>
        struct lcQueryList 
        {
            public string lcQuery;
            public string lcTableName;
        }
        
        /// <summary>
        /// Returns one row per counterparty DP and beneficiary pair with nOffrec, nIntrec and their
        /// sum ntotalrec, as two tables in one DataSet: debit rows from loSql and credit rows from
        /// loSqlDr. All filters come from the arguments; the time part of vFromdate and vTodate is
        /// dropped by the dd/MM/yyyy formatting.
        /// </summary>
        public DataSet GetDataForSubbrokertrackerZoom(long vFirmnumber, string Clientcode, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSql = new StringBuilder();
            StringBuilder loSqlDr = new StringBuilder();
            string lcSpCall = string.Empty, lcSpName = string.Empty;
            try
            {
                // Escaped once here because the same value is inlined three times in each of the
                // two queries.
                Clientcode = EscapeSqlLiteral(Clientcode);
                // The decode gives the DP and beneficiary id joined into one string for debit rows
                // and 0 otherwise; the outer WHERE keeps only cdrcr 'D', so here it is always the
                // joined string.
                loSql.AppendLine("  select distinct decode(tbltrnhistorynew.cdrcr,'D',tbltrnhistorynew.ccounterdp || tbltrnhistorynew.ccounterbenid,0) AS CCOUNTDP, ");
                // nvl turns a missing outer-join match into 0. Example: a counterparty with 3 rows
                // of fee code 11 or 13 and none of fee code 17 gives nOffrec 3, nIntrec 0,
                // ntotalrec 3.
                loSql.AppendLine("  nvl(tempOffDr.recs,0) AS nOffrec, nvl(tempIntDr.recs,0) as nIntrec, ");
                loSql.AppendLine("  nvl(tempOffdr.recs, 0) + nvl(tempintdr.recs, 0) as ntotalrec,tbltrnhistorynew.ccounterdp, tbltrnhistorynew.ccounterbenid ");
                loSql.AppendLine(" from tbltrnhistorynew tbltrnhistorynew, ");
                // tempOffDr counts the client's debit rows per counterparty pair for fee codes 11
                // and 13, with the same firm, date and inclusion filters as the outer query.
                loSql.AppendLine(" (select tbltrnhistorynew.cdrcr, tbltrnhistorynew.ccounterdp, tbltrnhistorynew.ccounterbenid, ");
                loSql.AppendLine("   count(*) as recs ");
                loSql.AppendLine("   from tbltrnhistorynew tbltrnhistorynew ");
                loSql.AppendLine(" Where tbltrnhistorynew.nfirmnumber = " + vFirmnumber + " ");
                loSql.AppendLine("  and (tbltrnhistorynew.nfeescode = 11 or  tbltrnhistorynew.nfeescode = 13) ");
                loSql.AppendLine("  and (tbltrnhistorynew.ccounterdp != ' ' or  tbltrnhistorynew.ccounterbenid != ' ') ");
                loSql.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                loSql.AppendLine(" and dtransactiondate >= to_DATE('"+vFromdate.ToString("dd/MM/yyyy")+"','DD/MM/YYYY') and dtransactiondate <= to_DATE('"+vTodate.ToString("dd/MM/yyyy")+"','DD/MM/YYYY') ");
                loSql.AppendLine(" and tbltrnhistorynew.cclientboid = '"+Clientcode+"' ");
                loSql.AppendLine(" and tbltrnhistorynew.cdrcr = 'D' ");
                loSql.AppendLine(" group by tbltrnhistorynew.cdrcr,tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid) tempOffDr, ");
                // tempIntDr counts the same debit rows for fee code 17 alone, so a pair's count is
                // split between the two subqueries by fee code.
                loSql.AppendLine(" (select tbltrnhistorynew.cdrcr, tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid, ");
                loSql.AppendLine("  count(*) as recs ");
                loSql.AppendLine("  from tbltrnhistorynew tbltrnhistorynew ");
                loSql.AppendLine(" Where tbltrnhistorynew.nfirmnumber = "+vFirmnumber + " ");
                loSql.AppendLine("  and tbltrnhistorynew.nfeescode = 17 ");
                loSql.AppendLine("  and (tbltrnhistorynew.ccounterdp != ' ' or  tbltrnhistorynew.ccounterbenid != ' ') ");
                loSql.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                loSql.AppendLine(" and dtransactiondate >= to_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') and dtransactiondate <= to_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ");
                loSql.AppendLine(" and tbltrnhistorynew.cclientboid = '"+Clientcode+"' ");
                loSql.AppendLine(" and tbltrnhistorynew.cdrcr = 'D' ");
                loSql.AppendLine(" group by tbltrnhistorynew.cdrcr,tbltrnhistorynew.ccounterdp,Tbltrnhistorynew.ccounterbenid) tempIntDr ");
                // The outer rows take all three fee codes, so every pair that appears in either
                // subquery also appears here at least once.
                loSql.AppendLine(" Where tbltrnhistorynew.nfirmnumber = " + vFirmnumber + " ");
                loSql.AppendLine(" and dtransactiondate >= to_DATE('" + vFromdate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') and dtransactiondate <= to_DATE('" + vTodate.ToString("dd/MM/yyyy") + "','DD/MM/YYYY') ");
                loSql.AppendLine(" and (tbltrnhistorynew.ccounterdp != ' ' or tbltrnhistorynew.ccounterbenid != ' ') ");
                loSql.AppendLine(" and (tbltrnhistorynew.ccounterdp is not null or  tbltrnhistorynew.ccounterbenid is not null) ");
                loSql.AppendLine(" and tbltrnhistorynew.cclientboid = '"+Clientcode+"' ");
                loSql.AppendLine(" and tbltrnhistorynew.cdrcr = 'D' ");
                loSql.AppendLine(" and (tbltrnhistorynew.nfeescode = 11 or tbltrnhistorynew.nfeescode = 13 or ");
                loSql.AppendLine("    tbltrnhistorynew.nfeescode = 17) ");
                loSql.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                // Oracle's (+) makes these outer joins: a pair found in only one subquery keeps
                // its row, with null recs from the other, which the nvl calls above turn into 0.
                loSql.AppendLine(" and tbltrnhistorynew.ccounterbenid = tempoffdr.ccounterbenid(+) ");
                loSql.AppendLine(" and tbltrnhistorynew.ccounterdp = tempoffdr.ccounterdp(+) ");
                loSql.AppendLine(" and tbltrnhistorynew.ccounterbenid = tempintdr.ccounterbenid(+) ");
                loSql.AppendLine(" and tbltrnhistorynew.ccounterdp = tempintdr.ccounterdp(+) ");
                // Grouping by the pair and both counts, with DISTINCT, collapses the many
                // transaction rows of a pair into one result row.
                loSql.AppendLine("group by tbltrnhistorynew.cdrcr, tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid, ");
                loSql.AppendLine("  tempOffDr.recs, ");
                loSql.AppendLine("  tempIntDr.recs ");

                // Credit-side mirror of the query above, using fee codes 10 and 12 for tempoffcr
                // and 16 for tempintcr, with cdrcr 'C' in both subqueries; its result is filed as
                // "CreditTable".
                loSqlDr.AppendLine("   select distinct decode(tbltrnhistorynew.cdrcr,'C',tbltrnhistorynew.ccounterdp || tbltrnhistorynew.ccounterbenid,0) as CCOUNTDP, ");
                loSqlDr.AppendLine("   nvl(tempOffCr.recs,0) as nOffrec ,nvl(tempintcr.recs,0) as nIntrec, nvl(tempOffCr.recs, 0) + nvl(tempintcr.recs, 0) as ntotalrec,tbltrnhistorynew.ccounterdp, tbltrnhistorynew.ccounterbenid ");
                loSqlDr.AppendLine("   from tbltrnhistorynew tbltrnhistorynew, ");
                loSqlDr.AppendLine("   (select tbltrnhistorynew.cdrcr,tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid,count(*) as recs ");
                loSqlDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                loSqlDr.AppendLine(" Where tbltrnhistorynew.nfirmnumber = " + vFirmnumber + " ");
                loSqlDr.AppendLine("   and (tbltrnhistorynew.nfeescode = 10 or tbltrnhistorynew.nfeescode = 12)  and (tbltrnhistorynew.ccounterdp != ' ' or ");
                loSqlDr.AppendLine("       tbltrnhistorynew.ccounterbenid != ' ') ");
                loSqlDr.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                loSqlDr.AppendLine("   and tbltrnhistorynew.dtransactiondate >= to_date('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("   and tbltrnhistorynew.dtransactiondate <= to_date('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("   and tbltrnhistorynew.cclientboid = '" + Clientcode + "' ");
                loSqlDr.AppendLine("   and tbltrnhistorynew.cdrcr = 'C' ");
                loSqlDr.AppendLine(" group by tbltrnhistorynew.cdrcr,tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid) tempoffcr, ");
                loSqlDr.AppendLine("   (select tbltrnhistorynew.cdrcr,tbltrnhistorynew.ccounterdp, tbltrnhistorynew.ccounterbenid,  count(*) as recs ");
                loSqlDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                loSqlDr.AppendLine("     Where tbltrnhistorynew.nfirmnumber = "+vFirmnumber + " ");
                loSqlDr.AppendLine("       and tbltrnhistorynew.nfeescode = 16  and (tbltrnhistorynew.ccounterdp != ' ' or  tbltrnhistorynew.ccounterbenid != ' ') " );
                loSqlDr.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                loSqlDr.AppendLine("       and tbltrnhistorynew.dtransactiondate >= to_date('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("       and tbltrnhistorynew.dtransactiondate <=  to_date('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("       and tbltrnhistorynew.cclientboid = '" + Clientcode + "' ");
                loSqlDr.AppendLine("       and tbltrnhistorynew.cdrcr = 'C' ");
               loSqlDr.AppendLine("     group by tbltrnhistorynew.cdrcr, tbltrnhistorynew.ccounterdp, tbltrnhistorynew.ccounterbenid) tempintcr ");
                // This outer WHERE has no cdrcr or fee-code filter, so rows are kept by the HAVING
                // below. A pair's debit rows can pass it too when the pair has credit counts, and
                // decode then gives 0 for CCOUNTDP on those rows.
                loSqlDr.AppendLine("  Where tbltrnhistorynew.nfirmnumber = " + vFirmnumber + " ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.dtransactiondate >= to_date('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.dtransactiondate <=  to_date('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                loSqlDr.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.cclientboid =  '" + Clientcode + "' " );
                loSqlDr.AppendLine("    and tbltrnhistorynew.ccounterbenid = tempoffcr.ccounterbenid(+) ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.ccounterdp = tempoffcr.ccounterdp(+) ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.ccounterbenid = tempintcr.ccounterbenid(+) ");
                loSqlDr.AppendLine("    and tbltrnhistorynew.ccounterdp = tempintcr.ccounterdp(+) ");
                loSqlDr.AppendLine("  group by tbltrnhistorynew.cdrcr, tbltrnhistorynew.ccounterdp,tbltrnhistorynew.ccounterbenid, tempOffCr.recs,  tempintCr.recs ");
                // Drops every pair with no credit row in any of fee codes 10, 12 or 16 in the
                // period.
                loSqlDr.AppendLine(" having nvl(tempoffcr.recs,0)+nvl(tempintcr.recs,0) >0 ");

                // The debit query is added first and the credit query second; the consumer tells
                // them apart by lcTableName, not by position.
                List<lcQueryList> loExeQuery = new List<lcQueryList>();
                lcQueryList outQuery, inQuery;

                 outQuery = new lcQueryList();
                 inQuery = new lcQueryList();

                outQuery.lcQuery = loSql.ToString();
                outQuery.lcTableName = "DebitTable";

                inQuery.lcQuery = loSqlDr.ToString();
                inQuery.lcTableName = "CreditTable";

                loExeQuery.Add(outQuery);
                loExeQuery.Add(inQuery);

                // Runs both queries; the return below passes back the DataSet this object holds
                // once the call is done.
                ExecuteQueryUsingThread(loExeQuery);
                // Set only after the run succeeds; on an exception the catch overwrites it.
                lcErrorMessage = "OK";
                // Returns the instance-wide loDataSet, which ExecuteQueryUsingThread replaces with
                // a new DataSet on each run.
                return loDataSet;
            }
            catch (Exception ex)
            {
                // The ref parameter is assigned before the rethrow, so a caller that catches the
                // exception can still read the stack trace from it. The bare throw keeps the
                // original exception and its stack.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " ;
                }
                throw;
            }
        }

        /// <summary>
        /// Lists the single transactions behind one zoom row: date, ISIN, short name, fee code and
        /// quantity. vcdrcr "C" selects the credit text with fee codes 10, 12 and 16; any other
        /// value, including null or "D", selects the debit text with 11, 13 and 17. These are the
        /// same fee codes the zoom counts use, so the rows here are the ones counted for that pair.
        /// </summary>
        public DataTable GetDataForSubbrokertrackerSubZoom(long vFirmnumber, string vClientcode, string vccounterdp, string vccounterbenid, string vcdrcr, DateTime vFromdate, DateTime vTodate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSql = new StringBuilder();
            string lcSpCall = string.Empty, lcSpName = string.Empty;
            try
            {
                // All three strings are quoted literals in the WHERE clause, so each is escaped
                // before use.
                vClientcode = EscapeSqlLiteral(vClientcode);
                vccounterdp = EscapeSqlLiteral(vccounterdp);
                vccounterbenid = EscapeSqlLiteral(vccounterbenid);
                if (vcdrcr == "C")
                {
                    // tblisin is an inner join, so a transaction whose ISIN has no tblisin row is
                    // not listed. There is no ORDER BY, so rows come back in whatever order Oracle
                    // returns them.
                    loSql.AppendLine("  select tbltrnhistorynew.dtransactiondate, ");
                    loSql.AppendLine(" tbltrnhistorynew.cisincode,  ");
                    loSql.AppendLine(" tblisin.cisinshortname,  ");
                    loSql.AppendLine(" tbltrnhistorynew.nFeescode,  ");
                    // cdrcr is fixed to 'C' below, so the decode always yields nquantity.
                    loSql.AppendLine(" decode(tbltrnhistorynew.cdrcr, 'C', tbltrnhistorynew.nquantity, 0) as nqty ");
                    loSql.AppendLine(" from tblisin tblisin, tbltrnhistorynew tbltrnhistorynew  ");
                    loSql.AppendLine(" Where tbltrnhistorynew.cisincode = tblisin.cisincode  ");
                    // The counterparty match is plain equality, so a null DP or beneficiary id
                    // matches no row.
                    loSql.AppendLine(" and tbltrnhistorynew.ccounterdp = '"+vccounterdp+"' ");
                    loSql.AppendLine(" and tbltrnhistorynew.ccounterbenid = '" + vccounterbenid + "' ");
                    loSql.AppendLine(" and cclientboid = '" + vClientcode + "' ");
                    loSql.AppendLine("  and tbltrnhistorynew.cdrcr = 'C'  ");
                    loSql.AppendLine("  and (tbltrnhistorynew.nfeescode = 10 or tbltrnhistorynew.nfeescode = 12 or  ");
                    loSql.AppendLine("      tbltrnhistorynew.nfeescode = 16)  ");
                    loSql.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                    loSql.AppendLine(" and tbltrnhistorynew.dtransactiondate >= to_date('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                    loSql.AppendLine(" and tbltrnhistorynew.dtransactiondate <= to_date('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                    loSql.AppendLine(" and tbltrnhistorynew.nfirmnumber = "+vFirmnumber+" ");
                }
                else
                {
                    loSql.AppendLine("  select tbltrnhistorynew.dtransactiondate,  ");
                    loSql.AppendLine("  tbltrnhistorynew.cisincode,  ");
                    loSql.AppendLine("  tblisin.cisinshortname,  ");
                    loSql.AppendLine("  tbltrnhistorynew.nFeescode,  ");
                    // As in the credit branch, the cdrcr 'D' filter makes this decode always
                    // return nquantity.
                    loSql.AppendLine("  decode(tbltrnhistorynew.cdrcr, 'D', tbltrnhistorynew.nquantity, 0) as nqty ");
                    loSql.AppendLine(" from tblisin tblisin, tbltrnhistorynew tbltrnhistorynew  ");
                    loSql.AppendLine(" Where tbltrnhistorynew.cisincode = tblisin.cisincode  ");
                    loSql.AppendLine("  and tbltrnhistorynew.ccounterdp = '" + vccounterdp + "' ");
                    loSql.AppendLine("  and tbltrnhistorynew.ccounterbenid = '" + vccounterbenid + "' ");
                    loSql.AppendLine("  and cclientboid = '" + vClientcode + "' ");
                    loSql.AppendLine("  and tbltrnhistorynew.cdrcr = 'D'  ");
                    loSql.AppendLine("  and (tbltrnhistorynew.nfeescode = 11 or tbltrnhistorynew.nfeescode = 13 or  ");
                    loSql.AppendLine("      tbltrnhistorynew.nfeescode = 17)  ");
                    loSql.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y' and tbltrnhistorynew.ntransactiontype<>-10 ");
                    loSql.AppendLine("  and tbltrnhistorynew.dtransactiondate >= to_date('" + vFromdate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                    loSql.AppendLine("  and tbltrnhistorynew.dtransactiondate <= to_date('" + vTodate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')  ");
                    loSql.AppendLine("  and tbltrnhistorynew.nfirmnumber = " + vFirmnumber + " ");
                }

                lcErrorMessage = "OK";
                // "OK" is set before the query runs; if ExecuteDataTable throws, the catch
                // replaces it.
                return ExecuteDataTable(loSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // With lbReturnError the full SQL text is added after the stack trace, so the
                    // failing statement can be read from the message.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString() ;
                }
                throw;
            }
        }

        
/// <summary>
/// Totals billed transactions of one client, bill number and fee code per date, ISIN, fee
/// description and side, with quantity, a closing-rate value, the summed rate and the summed
/// charges. vBillNumber is escaped, then passed through to_number in the SQL, so a non-numeric
/// value fails in Oracle and reaches the catch.
/// </summary>
public DataTable GetDataForTranBreakupSubZoom(int vFirmnumber, DateTime vFromDate, DateTime  vToDate, string vClientId, 
                                            long vFeescode, string vBillNumber, ref string lcErrorMessage, bool lbReturnError=false)
{
    StringBuilder loSql = new StringBuilder();
    string lcSpCall = string.Empty, lcSpName = string.Empty;
    try
    {
        vClientId = EscapeSqlLiteral(vClientId);
        vBillNumber = EscapeSqlLiteral(vBillNumber);
        // AppendFormat adds no line break, so the leading and trailing spaces in this and the
        // later AppendFormat pieces are what keep the SQL tokens apart.
        loSql.AppendFormat(" WITH TBLPARAM AS (select nfirmnumber,cgetfacevalue,cgetlastclrate from tblparameter where nfirmnumber = {0} ) ",vFirmnumber);    
        loSql.AppendLine(" Select tblcompany.ndpid,          ");
        loSql.AppendLine(" tbltrnhistorynew.dTransactiondate, ");
        loSql.AppendLine(" tbltrnhistorynew.cIsincode,        ");
        loSql.AppendLine(" tblIsin.cIsinshortname,            ");
        loSql.AppendLine(" tblDpclfees.cFeesDescription,      ");
        loSql.AppendLine(" tbltrnhistorynew.cDrcr,            ");
        // vFeescode is the argument, not the row's fee code. Example: vFeescode 44 makes every
        // row's term 0, so nQuantity is 0 for the whole result.
        loSql.AppendFormat(" sum(CASE WHEN {0} IN (43,44,45,46) THEN 0 ELSE tbltrnhistorynew.nQuantity END ) as nQuantity,   ",vFeescode);
        // nvalue is the raw quantity total times the rate from
        // dpcdsl.NEWCLOSINGRATE(...).getrate(), or 0 when ncdslrateapplicable is null or 0. It
        // does not use the CASE above. Example: 100 units at rate 25 give 2500.
        loSql.AppendLine(" (NVL(sum(tbltrnhistorynew.nQuantity), 0) * ");
        loSql.AppendLine(" decode(nvl(tbltrnhistorynew.ncdslrateapplicable, 0),0,0, dpcdsl.NEWCLOSINGRATE(tbltrnhistorynew.cisincode,tbltrnhistorynew.dtransactiondate,tblparam.cgetfacevalue,tblparam.cgetlastclrate).getrate())) as nvalue,");
        // Each row uses its manual rate when it is non-zero, else its applied rate. Example: rows
        // (manual 0, applied 5) and (manual 3, applied 5) sum to 8.
        loSql.AppendLine("       sum(decode(nvl(tbltrnhistorynew.nmanualrate, 0),                     ");
        loSql.AppendLine("                  0,                                                        ");
        loSql.AppendLine("                  nvl(tbltrnhistorynew.nrateapplied, 0),                    ");
        loSql.AppendLine("                  nvl(tbltrnhistorynew.nmanualrate, 0))) as nRateApplied,   ");
        loSql.AppendLine("       sum(nvl(tbltrnhistorynew.ncdslcharges, 0)) as ncdslcharges           ");  
        // tblcompany and tblparam join on the firm number only, tblDpclfees is an outer join so a
        // missing fee code gives a null description, and tblIsin is an inner join.
        loSql.AppendLine("  From tbltrnhistorynew tbltrnhistorynew, tblparam  ,                       ");
        loSql.AppendLine("       tblIsin          tblIsin,                                            ");
        loSql.AppendLine("       tblDpclfees      tblDpclfees,                                        ");
        loSql.AppendLine("       tblcompany                                                           ");
        loSql.AppendLine(" Where tbltrnhistorynew.nfirmnumber = tblcompany.nfirmnumber                ");
        loSql.AppendLine("   and tbltrnhistorynew.nfirmnumber = tblparam.nfirmnumber                ");
        loSql.AppendLine("   and tbltrnhistorynew.nFeescode = tblDpclfees.nFeescode(+)                ");
        // In Oracle arithmetic, a null nRateapplied or nManualrate makes the sum null, so that row
        // is excluded.
        loSql.AppendLine("   And (tbltrnhistorynew.nRateapplied + tbltrnhistorynew.nManualrate) > 0   ");
        loSql.AppendLine("   And tbltrnhistorynew.cIsincode = tblIsin.cIsincode                       ");
        loSql.AppendLine("   And tbltrnhistorynew.cTransactionbilled = 'Y'                            ");
        loSql.AppendFormat(" And tbltrnhistorynew.dTransactiondate >= to_date('{0}','dd/mm/yyyy') ",vFromDate.ToString("dd/MM/yyyy"));
        loSql.AppendFormat(" And tbltrnhistorynew.dTransactiondate <= to_date('{0}','dd/mm/yyyy') ", vToDate.ToString("dd/MM/yyyy"));
        loSql.AppendFormat(" And tbltrnhistorynew.nBillnumber = to_number('{0}')      ", vBillNumber );
        loSql.AppendFormat(" And tbltrnhistorynew.cClientboid = '{0}'   ",vClientId);
        // The CASE yields 1 or null, and 1 = null is not true, so rows outside both branches are
        // filtered out. vFeescode 43 keeps transaction type -10 rows whose fee code is not 44, 45
        // or 46. Any other value keeps non -10 rows with that fee code, plus all -10 rows when
        // vFeescode is 44, 45 or 46. Example: vFeescode 45 keeps non -10 rows of fee 45 and every
        // -10 row.
        loSql.AppendFormat("  and 1 = (case when {0} = 43 and   tbltrnhistorynew.ntransactiontype = -10 and  tbltrnhistorynew.nfeescode not in (46, 45, 44) then ",vFeescode);
        loSql.AppendFormat("  1  when {0} <> 43 and  ((tbltrnhistorynew.ntransactiontype <> -10 AND  tbltrnhistorynew.nFeescode = {1} ) OR (tbltrnhistorynew.ntransactiontype = -10 AND  {2} IN (46,45,44) )) then 1  end) "
                            ,vFeescode,vFeescode,vFeescode);      
        loSql.AppendFormat(" And tbltrnhistorynew.nFirmnumber = {0}  ", vFirmnumber);        
        loSql.AppendLine(" Group by tbltrnhistorynew.dTransactiondate,                                ");
        loSql.AppendLine("          tbltrnhistorynew.cIsincode,                                       ");
        loSql.AppendLine("          tblIsin.cIsinshortname,                                           ");
        loSql.AppendLine("          tblDpclfees.cFeesDescription,                                     ");
        loSql.AppendLine("          tbltrnhistorynew.cDrcr,                                           ");
        // nQuantity is a grouping key, so rows on the same date and ISIN with different quantities
        // stay separate, and the sums only add rows that share one quantity.
        loSql.AppendLine("          tbltrnhistorynew.nQuantity,                                       ");
        loSql.AppendLine("          tbltrnhistorynew.ncdslRateapplicable,                             ");
        loSql.AppendLine("          tbltrnhistorynew.nfirmnumber,                                     ");
        loSql.AppendLine("          tbltrnhistorynew.nexchangeid,                                     ");
        // The tblparam columns and ncdslRateapplicable are grouped so they can be passed, row by
        // row, to the closing-rate call inside the aggregate expression.
        loSql.AppendLine("          tblcompany.ndpid,tblparam.cgetfacevalue,tblparam.cgetlastclrate   ");
        loSql.AppendLine(" Order by tbltrnhistorynew.dTransactiondate, tblIsin.cIsinshortname         ");
        lcErrorMessage = "OK";
        return ExecuteDataTable(loSql.ToString());
    }
    catch (Exception ex)
    {
        // Same handling as the other methods: the stack trace goes into the ref message, and with
        // lbReturnError the SQL text is appended before the rethrow.
        lcErrorMessage = "Error : " + ex.StackTrace.ToString();
        if (lbReturnError)
        {
            lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSql.ToString();
        }
        throw;
    }
}
    }
}

/*
 * Builds one Oracle-dialect query as text and runs it to list transaction-history rows for a firm
 * and date range whose transaction number has no matching instruction reference in the on-market,
 * off-market or inter-depository tables. nModeOption picks the categories: 0 takes all of them,
 * and 1 to 5 take one. cTranoption picks the "S" blocks (cflag '1'), the "P" blocks (cflag '2') or
 * both ("B"). Each chosen category appends one SELECT block, and the blocks are chained with UNION
 * ALL into a single statement. The ref message reports "OK" or the stack trace, optionally
 * followed by the query text.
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
        /// Returns the DataTable that ExecuteDataTable produces for the assembled text.
        /// lnFirmnumber and both dates are written into every block twice: once against the history
        /// table's transaction date and once against the instruction table's execution date. Mode 4
        /// has only an "S" block, so mode 4 with "P" appends nothing. Any cTranoption other than
        /// "S", "P" or "B", or any mode outside 0 to 5, also appends nothing, and the builder is
        /// executed empty. lcErrorMessage is assigned on both success and failure, and
        /// lbReturnError only adds the query text to it.
        /// </summary>
        public DataTable GetDirectCDSLData(long lnFirmnumber, DateTime ldFromdate, DateTime ldTodate, int nModeOption, string cTranoption, int nSortorder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so that the catch block can still read the text built so
            // far and append it to the error message when lbReturnError is set.
            StringBuilder cSQLSTRING = null;
            try
            {
                cSQLSTRING = new StringBuilder();
                // First "S" block: on-market, fee code 9. It never prepends UNION ALL because
                // nothing can precede it. Later "S" blocks prepend UNION ALL only in mode 0, and
                // in mode 0 this block has always been appended before them whenever the "S" side
                // is selected at all.
                if (nModeOption == 0 || nModeOption == 1)
                {

                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        // Every block selects the same sixteen columns in the same order, as UNION
                        // ALL requires. A column added, removed or moved here must be changed
                        // identically in all nine blocks, or the combined statement fails.
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,     ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,            ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,            ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,                ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,          ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,                 ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,           ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,        ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,            ");
                        // NVL turns a missing rate into 0, so the rate column is never null in the
                        // result.
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  ");
                        // cflag is '1' in every "S" block and '2' in every "P" block. Together
                        // with csubflag, it tells the caller which block produced each row once
                        // the blocks are merged.
                        cSQLSTRING.AppendLine(" '1' as  cflag,               ");
                        // Each csubflag label starts with the digit of the mode that selects it: 1
                        // On Market, 2 Off Market, 3 Interdepository, 4 Early Pay-In, 5 NSCCL.
                        cSQLSTRING.AppendLine(" '1On Market' as csubflag,   ");
                        // decode on sign(nvl(nserialno, 0)) yields 'Closure' for a negative serial
                        // and otherwise joins the slip number to the serial. Example: nserialno -3
                        // gives 'Closure'. cslipno 'A' with nserialno 5 gives 'A5'. A null serial
                        // becomes 0, so it gives cslipno followed by '0'.
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO     ");
                        // Comma-separated FROM list. The join conditions for TBLCLMAST, TBLISIN
                        // and the derived table tbldirect are all in the WHERE clause that
                        // follows.
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew, TBLCLMAST,  TBLISIN,  ");
                        // The derived table tbldirect holds the history transaction numbers for
                        // this firm, range and fee code, MINUS the instruction references recorded
                        // in tblonmarket. Example: history numbers {101, 102, 103} and on-market
                        // references {'102'} leave tbldirect as {101, 103}. Only those two
                        // transactions reach the output.
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine(" from tbltrnhistorynew tbltrnhistorynew   ");
                        // AppendFormat adds no line break, so the next fragment must begin with a
                        // space to keep this value apart from the following SQL keyword.
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        // The .NET pattern uses "MM" for month ("mm" would be minutes), which
                        // matches Oracle's 'mm' in to_date. Day 5 of month 3 renders as '05/03/'
                        // followed by the four-digit year. to_date with this pattern yields
                        // midnight of that day.
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        // Inside this subquery the only table is tbltrnhistorynew, so the
                        // unqualified nfeescode refers to it. Rows with ntransactiontype -10 are
                        // excluded here and again in the outer filter.
                        cSQLSTRING.AppendLine("   and (nfeescode = 9) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // to_number converts the reference so that MINUS compares numbers with
                        // numbers, since the left side is ncdsltransactionno. MINUS also returns
                        // distinct values, so each history row can join at most one tbldirect row
                        // and the join adds no duplicates.
                        cSQLSTRING.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("    from tblonmarket  ");
                        // The instruction side is restricted by firm and execution date, not
                        // transaction date. A reference executed outside the range is not
                        // subtracted.
                        cSQLSTRING.AppendFormat("  where tblonmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("  and tblonmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  and tblonmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("    and tblonmarket.CINSTRUCTIONREFERENCENO is not null  ");
                        // Only tblonmarket rows with nfiletype 3 are subtracted here. The four
                        // closing parentheses match the two opened before the history select and
                        // the two opened after minus, and tbldirect names the result.
                        cSQLSTRING.AppendLine("    and nfiletype = 3)))) tbldirect   ");
                        // The parenthesis opened here closes at the end of the block's last
                        // condition. It keeps the whole condition grouped as one unit after the
                        // FROM list.
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        // The client master is matched on both firm number and client BOID, so a
                        // BOID is looked up only within the same firm.
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID     ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE           ");
                        // The date, firm, fee and type filters are repeated outside because
                        // tbldirect carries only transaction numbers. Without them, the join could
                        // pull history rows that share a number but fall outside the range or
                        // belong to another fee code.
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        // Joining on tbldirect keeps only history rows whose transaction number
                        // survived the MINUS, which are those without an instruction reference in
                        // the compared table.
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   ");
                        // Repeating fee code 9 here ensures that a number found by the subquery
                        // does not also return rows of the same transaction number under a
                        // different fee code.
                        cSQLSTRING.AppendLine(" And (nfeescode = 9) and tbltrnhistorynew.ntransactiontype<>-10 )  ");
                    }
                }
                // Second "S" block: off-market. It covers fee codes 11 and 13, plus fee 0 rows of
                // transaction type 17 or 18 with cdrcr 'D', compared against tbloffmarket.
                if (nModeOption == 0 || nModeOption == 2)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            // UNION ALL is prepended only in mode 0, where the on-market block
                            // already precedes it. In mode 2 this is the first text in the
                            // builder.
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,     ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,            ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,            ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,                ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,          ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,                 ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,           ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,        ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,            ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  ");
                        cSQLSTRING.AppendLine(" '1' as cflag,   ");
                        cSQLSTRING.AppendLine(" '2Off Market' as csubflag,  ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO     ");
                        // Same shape as the on-market block. Only the fee filter, the compared
                        // instruction table and the labels differ.
                        cSQLSTRING.AppendLine("   From tbltrnhistorynew,TBLCLMAST, TBLISIN, ");
                        cSQLSTRING.AppendLine("        ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("            from tbltrnhistorynew tbltrnhistorynew  ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate <=   to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        // The fee-0 branch depends on cdrcr. The "P" off-market block takes the
                        // same types 17 and 18 with cdrcr 'C', so each such fee-0 row lands on
                        // exactly one side by its debit/credit value.
                        cSQLSTRING.AppendLine(" and ((NFEESCODE = 11 Or NFEESCODE = 13) or  (NFEESCODE = 0 and ntransactiontype in (17, 18) and  ");
                        cSQLSTRING.AppendLine("   cdrcr = 'D')) and tbltrnhistorynew.ntransactiontype<>-10  ");
                        // No file-type filter applies to tbloffmarket, so every non-null
                        // off-market reference in the execution range is subtracted.
                        cSQLSTRING.AppendLine(" minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("  from tbloffmarket  ");
                        cSQLSTRING.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" and tbloffmarket.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tbloffmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine(" and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER         ");
                        cSQLSTRING.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID            ");
                        cSQLSTRING.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE                  ");
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.DTRANSACTIONDATE <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   ");
                        // The OR between fee codes is wrapped in its own parentheses. This keeps
                        // it from escaping the AND chain of join and range conditions; otherwise
                        // fee-11 or fee-13 rows would bypass the joins.
                        cSQLSTRING.AppendLine(" and ((NFEESCODE = 11 Or NFEESCODE = 13) or (NFEESCODE = 0 and ntransactiontype in (17, 18) and cdrcr = 'D')) and tbltrnhistorynew.ntransactiontype<>-10 )  ");
                    }
                }
                // Third "S" block: inter-depository. It takes fee code 17 and subtracts references
                // from tblinterdepository.
                if (nModeOption == 0 || nModeOption == 3)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {

                        if (nModeOption == 0)
                        {
                            // As in the other "S" blocks after the first, UNION ALL is prepended
                            // only in mode 0. In mode 3 this block stands alone.
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,    ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,           ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,           ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,               ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,         ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,                ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,          ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,       ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,           ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  ");
                        cSQLSTRING.AppendLine(" '1' as cflag,  ");
                        cSQLSTRING.AppendLine(" '3Interdepository' as csubflag,  ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1, 'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO     ");
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew,TBLCLMAST, TBLISIN,  ");
                        cSQLSTRING.AppendLine("((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("    from tbltrnhistorynew tbltrnhistorynew  ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine(" and (NFEESCODE = 17) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        cSQLSTRING.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine(" from tblinterdepository  ");
                        cSQLSTRING.AppendFormat(" where tblinterdepository.nfirmnumber = {0} ", lnFirmnumber);
                        // The mixed-case tblInterdepository is the same table as
                        // tblinterdepository in the FROM line, because Oracle folds unquoted
                        // identifiers to one case.
                        cSQLSTRING.AppendFormat(" and tblInterdepository.dexecutiondate >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tblInterdepository.dexecutiondate <=   to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine(" and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID      ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE            ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <=   to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   ");
                        // Fee code 17 is repeated in the outer filter for the same reason as in
                        // the other blocks: tbldirect holds only numbers, not fee codes.
                        cSQLSTRING.AppendLine(" And (NFEESCODE = 17) and tbltrnhistorynew.ntransactiontype<>-10 )  ");

                    }
                }
                // Fourth "S" block: early pay-in. It takes fee code 23 and subtracts only
                // tblonmarket rows with nfiletype 10. No "P" block exists for mode 4.
                if (nModeOption == 0 || nModeOption == 4)
                {
                    if (cTranoption == "S" || cTranoption == "B")
                    {
                        if (nModeOption == 0)
                        {
                            // Prepended only in mode 0, after the earlier "S" blocks. In mode 4
                            // this block is the whole query.
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,          ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,          ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,              ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,        ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,               ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,         ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,      ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,          ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, ");
                        cSQLSTRING.AppendLine(" '1' as cflag, ");
                        cSQLSTRING.AppendLine(" '4Early Pay-In' as csubflag, ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1,'Closure', tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as  cserialno, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO ");
                        cSQLSTRING.AppendLine("  From tbltrnhistorynew, TBLCLMAST, TBLISIN, ");
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tbltrnhistorynew tbltrnhistorynew ");
                        cSQLSTRING.AppendFormat("  where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("    and (NFEESCODE = 23) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        cSQLSTRING.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("   from tblonmarket ");
                        cSQLSTRING.AppendFormat(" where tblonmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" and tblonmarket.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tblonmarket.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("   and tblonmarket.CINSTRUCTIONREFERENCENO is not null ");
                        // Unlike the first block, nfiletype is qualified with the table name here.
                        // Both refer to the only table in their subquery, so the meaning is the
                        // same.
                        cSQLSTRING.AppendLine("   and tblonmarket.nfiletype = 10)))) tbldirect ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine(" And (NFEESCODE = 23) and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                    }
                }
                // Fifth "S" block: NSCCL. It takes fee code 19 and subtracts references found in
                // any of the three instruction tables. It is the only block that compares against
                // more than one table.
                if (nModeOption == 0 || nModeOption == 5)
                {

                    if (cTranoption == "S" || cTranoption == "B")
                    {

                        if (nModeOption == 0)
                        {
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER,      ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,         ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,         ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,             ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,       ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,              ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,        ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,     ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,         ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, ");
                        cSQLSTRING.AppendLine(" '1' as cflag, ");
                        cSQLSTRING.AppendLine(" '5NSCCL' as csubflag, ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO ");
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew, TBLCLMAST, TBLISIN, ");
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tbltrnhistorynew tbltrnhistorynew ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("  and (NFEESCODE = 19) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // The three selects are wrapped in one shared pair of parentheses, so
                        // MINUS subtracts their combined union as a single operand. Without that
                        // grouping, Oracle would evaluate MINUS and UNION left to right and add
                        // the off-market and inter-depository references back in. No nfiletype
                        // filter applies to tblonmarket here.
                        cSQLSTRING.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tblonmarket ");
                        cSQLSTRING.AppendFormat(" where tblonmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tblonmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tblonmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("   and tblonmarket.CINSTRUCTIONREFERENCENO is not null) ");
                        // UNION removes duplicates among the three reference lists. A reference
                        // present in more than one table is subtracted once, which MINUS would
                        // require anyway.
                        cSQLSTRING.AppendLine(" union (select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine("  from tbloffmarket ");
                        cSQLSTRING.AppendFormat(" where tbloffmarket.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tbloffmarket.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tbloffmarket.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine(" and tbloffmarket.CINSTRUCTIONREFERENCENO is not null) ");
                        cSQLSTRING.AppendLine(" union (select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tblinterdepository ");
                        cSQLSTRING.AppendFormat(" where tblinterdepository.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tblInterdepository.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tblInterdepository.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        // The closing parentheses end the third select, the shared union group,
                        // the minus operand and the derived table, in that order.
                        cSQLSTRING.AppendLine("   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE ");
                        cSQLSTRING.AppendFormat("  And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        // Fee code 19 repeated outside, as in every block, so that only
                        // NSCCL-coded rows join to tbldirect.
                        cSQLSTRING.AppendLine(" And (NFEESCODE = 19) and tbltrnhistorynew.ntransactiontype<>-10 ) ");

                    }
                }

                // First "P" block: on-market, fee code 6, compared against tblonmarket rows with
                // nfiletype 3, like the "S" on-market block. It decides on UNION ALL by checking
                // whether anything is already in the builder. Mode 1 with "B" has the "S"
                // on-market block first, so the length is above zero and UNION ALL is added. Mode
                // 1 or mode 0 with "P" starts from an empty builder, so nothing is added.
                if (nModeOption == 0 || nModeOption == 1)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cSQLSTRING.Length > 0)
                        {
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,      ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,      ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,          ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,    ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,           ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,     ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,      ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, ");
                        // '2' marks the "P" side. The csubflag digits repeat the "S" labels, so
                        // cflag is what separates, for example, an "S" on-market row from a "P"
                        // on-market row.
                        cSQLSTRING.AppendLine(" '2' as cflag, ");
                        cSQLSTRING.AppendLine(" '1On Market' as csubflag, ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO ");
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew, TBLCLMAST,TBLISIN,   ");
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tbltrnhistorynew tbltrnhistorynew ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("  and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("  and (nfeescode = 6) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        cSQLSTRING.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" from tblonmarket ");
                        cSQLSTRING.AppendFormat(" where tblonmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" and tblonmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tblonmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine(" and tblonmarket.CINSTRUCTIONREFERENCENO is not null ");
                        cSQLSTRING.AppendLine(" and nfiletype = 3)))) tbldirect ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER    ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine(" And (nfeescode = 6) and tbltrnhistorynew.ntransactiontype<>-10 ) ");

                    }
                }


                // Second "P" block: off-market, with fee codes 10 and 12 and the cdrcr 'C' fee-0
                // rows. UNION ALL is prepended for "B" or mode 0. Mode 2 with "P" is empty before
                // this point, so nothing is prepended. Mode 2 with "B" follows the "S" off-market
                // block. Mode 0 with "P" follows the "P" on-market block.
                if (nModeOption == 0 || nModeOption == 2)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {

                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,       ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,       ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,           ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,     ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,            ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,      ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,       ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, ");
                        cSQLSTRING.AppendLine(" '2' as cflag, ");
                        cSQLSTRING.AppendLine(" '2Off Market' as csubflag, ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO ");
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew, TBLCLMAST, TBLISIN, ");
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine("  from tbltrnhistorynew tbltrnhistorynew ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        // Counterpart of the "S" off-market fee filter. The even fee codes and
                        // cdrcr 'C' pick the rows that the "S" block's odd codes and 'D' leave
                        // out.
                        cSQLSTRING.AppendLine("   and ((NFEESCODE = 10 Or NFEESCODE = 12) or  (NFEESCODE = 0 and ntransactiontype in (17, 18) and  cdrcr = 'C')) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        cSQLSTRING.AppendLine(" minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendLine("  from tbloffmarket ");
                        cSQLSTRING.AppendFormat(" where tbloffmarket.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tbloffmarket.dexecutiondate >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tbloffmarket.dexecutiondate <=   to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("   and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >= to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber = {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And  tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        // The OR group is parenthesised as in the "S" off-market block, for the
                        // same reason.
                        cSQLSTRING.AppendLine(" And ((NFEESCODE = 10 Or NFEESCODE = 12) or (NFEESCODE = 0 and ntransactiontype in (17, 18) and cdrcr = 'C')) and tbltrnhistorynew.ntransactiontype<>-10 ) ");

                    }
                }

                // Third "P" block: inter-depository, fee code 16, compared against
                // tblinterdepository. The UNION ALL rule is the same as in the "P" off-market
                // block: in mode 3 with "P" this block stands alone.
                if (nModeOption == 0 || nModeOption == 3)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        // Every fragment in this block goes through AppendFormat, which adds no
                        // line break, so the whole block is written as one long line. Each
                        // fragment begins with a space so that words from adjacent fragments stay
                        // separate. Fragments without a placeholder are copied as they are, but a
                        // literal brace in them would have to be doubled.
                        cSQLSTRING.AppendFormat(" Select tbltrnhistorynew.NFIRMNUMBER, ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.NCDSLTRANSACTIONNO,");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.DTRANSACTIONDATE,  ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.NFEESCODE,         ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.CISINCODE,         ");
                        cSQLSTRING.AppendFormat(" TBLISIN.CISINSHORTNAME,             ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.CCLIENTBOID,       ");
                        cSQLSTRING.AppendFormat(" TBLCLMAST.CCLIENTNAME,              ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.CCOUNTERDP,        ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.CCOUNTERBENID,     ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.NQUANTITY,         ");
                        cSQLSTRING.AppendFormat(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE, ");
                        cSQLSTRING.AppendFormat(" '2' as cflag, ");
                        cSQLSTRING.AppendFormat(" '3Interdepository' as csubflag, ");
                        cSQLSTRING.AppendFormat(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        cSQLSTRING.AppendFormat(" tbltrnhistorynew.CSETTLENO as CSETTLENO  ");
                        cSQLSTRING.AppendFormat("  From tbltrnhistorynew,TBLCLMAST,TBLISIN, ");
                        cSQLSTRING.AppendFormat(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendFormat(" from tbltrnhistorynew tbltrnhistorynew ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        // Fee code 16 is used in both the subquery and the outer filter, matching
                        // the pattern of every other block.
                        cSQLSTRING.AppendFormat(" and (NFEESCODE = 16) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        cSQLSTRING.AppendFormat(" minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendFormat("  from tblinterdepository ");
                        cSQLSTRING.AppendFormat(" where tblinterdepository.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tblInterdepository.dexecutiondate >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tblInterdepository.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        cSQLSTRING.AppendFormat(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >=   to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO ");
                        cSQLSTRING.AppendFormat(" And (NFEESCODE = 16) and tbltrnhistorynew.ntransactiontype<>-10 ) ");

                    }
                }


                // Fourth "P" block: NSCCL, fee code 18. Unlike the "S" NSCCL block, it subtracts
                // references from tbloffmarket alone, not the union of all three tables. The UNION
                // ALL rule is the same as in the other "P" blocks after the first.
                if (nModeOption == 0 || nModeOption == 5)
                {
                    if (cTranoption == "P" || cTranoption == "B")
                    {
                        if (cTranoption == "B" || nModeOption == 0)
                        {
                            cSQLSTRING.AppendLine(" Union all ");
                        }
                        cSQLSTRING.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NCDSLTRANSACTIONNO, ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE,   ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NFEESCODE,          ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CISINCODE,          ");
                        cSQLSTRING.AppendLine(" TBLISIN.CISINSHORTNAME,              ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCLIENTBOID,        ");
                        cSQLSTRING.AppendLine(" TBLCLMAST.CCLIENTNAME,               ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERDP,         ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CCOUNTERBENID,      ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.NQUANTITY,          ");
                        cSQLSTRING.AppendLine(" NVL(tbltrnhistorynew.NCDSLRATEAPPLICABLE, 0) As NCDSLRATEAPPLICABLE,  ");
                        cSQLSTRING.AppendLine(" '2' as cflag,  ");
                        cSQLSTRING.AppendLine(" '5NSCCL' as csubflag,  ");
                        cSQLSTRING.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',tbltrnhistorynew.cslipno||to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        cSQLSTRING.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO  ");
                        // Same FROM list as the other blocks, only split over several lines. The
                        // table order in a comma join does not change the result.
                        cSQLSTRING.AppendLine(" From tbltrnhistorynew,   ");
                        cSQLSTRING.AppendLine(" TBLCLMAST,             ");
                        cSQLSTRING.AppendLine(" TBLISIN,               ");
                        cSQLSTRING.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("  from tbltrnhistorynew tbltrnhistorynew  ");
                        cSQLSTRING.AppendFormat(" where tbltrnhistorynew.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("   and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("   and (NFEESCODE = 18) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // Only off-market references are subtracted here. A fee-18 transaction
                        // with a reference in tblonmarket or tblinterdepository still appears in
                        // the result.
                        cSQLSTRING.AppendLine(" minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine("   from tbloffmarket  ");
                        cSQLSTRING.AppendFormat("  where tbloffmarket.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendFormat("    and tbloffmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat("    and tbloffmarket.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendLine("    and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        cSQLSTRING.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE        ");
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE >=  to_date('{0}','dd/mm/yyyy') ", ldFromdate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", ldTodate.ToString("dd/MM/yyyy"));
                        cSQLSTRING.AppendFormat(" And tbltrnhistorynew.nfirmnumber =  {0} ", lnFirmnumber);
                        cSQLSTRING.AppendLine(" And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        cSQLSTRING.AppendLine(" And (NFEESCODE = 18) and tbltrnhistorynew.ntransactiontype<>-10 )  ");

                    }
                }




                // Set before execution so that a successful call always leaves "OK" at the start.
                // If ExecuteDataTable throws, the catch block overwrites this value.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError set, the full SQL text follows "Query : " on a new line,
                    // so the caller can inspect exactly what was run.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + cSQLSTRING.ToString();
                }
                // The builder's text is executed as it stands, with no trimming or ordering added.
                // Rows come back in whatever order the database returns the UNION ALL.
                return ExecuteDataTable(cSQLSTRING.ToString());

            }

            catch (Exception ex)
            {
                // The message carries the exception's stack trace after "Error : ", not its
                // Message text, and replaces any earlier "OK".
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();

                if (lbReturnError)
                {
                    // The builder holds everything appended before the failure. When execution
                    // itself failed, that is the whole statement.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + cSQLSTRING.ToString();
                }
                // A bare throw rethrows the original exception with its stack intact. The caller
                // receives both the exception and, through the ref parameter, the error text set
                // above.
                throw;
            }
        }
    }
}

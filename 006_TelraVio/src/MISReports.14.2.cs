namespace TelraVio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Builds one SQL text per transfer category and runs them together, so the DataSet always
        /// holds the same six tables whatever vFiletype or vOption is. vFiletype picks the category
        /// that gets real rows: 1 on-market, 2 off-market, 3 inter-depository, 4 early pay-in, 5
        /// clearing corporation. Every other category gets a query with the same columns that
        /// returns no rows, so callers can read all tables without checking whether they exist.
        /// vOption "S" lists the sale side, "P" the purchase side and "B" both. Any other value
        /// leaves the selected category's text empty except for its file-side placeholder.
        /// lcErrorMessage is a ref so the caller can read it even when the method throws.
        /// </summary>
        public DataSet GetDataForOnLineOffLine(long vFirmnumber, DateTime vFromdate, DateTime vTodate, int vFiletype, string vOption, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Each category has two builders. The plain one reads instructions recorded by this
            // system. The "Dr" one reads history rows that have no matching recorded instruction,
            // which are the transfers made directly at the depository. The two are joined with
            // "union all", so both must give the same number of columns, in the same order and
            // with compatible types.
            StringBuilder OnMarketQuery = new StringBuilder();
            StringBuilder OnmarketQueryDr = new StringBuilder();

            StringBuilder OffMarketQuery = new StringBuilder();
            StringBuilder OffMarketQueryDr = new StringBuilder();

            StringBuilder InterDepositoryQuery = new StringBuilder();
            StringBuilder InterDepositoryQueryDr = new StringBuilder();

            StringBuilder EarlyPayinQuery = new StringBuilder();
            StringBuilder EarlyPayinQueryDr = new StringBuilder();

            StringBuilder NscclQuery = new StringBuilder();
            StringBuilder NscclQueryDr = new StringBuilder();

            // MainTable returns one row when the firm exists in tblcompany and no rows otherwise,
            // so callers can tell an unknown firm from a firm with no transfers.
            StringBuilder MainTableQuery = new StringBuilder();

            try
            {
                // Set before any SQL is built so a caller that reads the message after a
                // successful return always sees "OK".
                lcErrorMessage = "OK";

                // vFirmnumber is a long written straight into the text, so it can only produce
                // digits and an optional minus sign.
                MainTableQuery.AppendLine(string.Format("select nfirmnumber  from tblcompany where nfirmnumber= {0} ", vFirmnumber));

                if (vFiletype == 1)
                {
                    // The sale-side file query and the sale-side direct query are built together.
                    // The direct builder starts with " union all " so it can follow the file
                    // query. For "P" alone the file builder stays empty and the purchase direct
                    // query has to begin the statement, which is why its "union all" is added only
                    // for "B".
                    if (vOption == "S" || vOption == "B")
                    {
                        #region
                        OnMarketQuery.AppendLine("select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        // A negative serial number marks a closure and is shown as the word
                        // 'Closure' rather than the number. For example, a serial of -5 shows
                        // 'Closure' and a serial of 42 shows '42'. The column is text either way,
                        // so every branch must also supply text here.
                        OnMarketQuery.AppendLine("decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO, ");
                        OnMarketQuery.AppendLine("tblonmarket.cclientboid as cclientboid, ");
                        OnMarketQuery.AppendLine("tblclmast.cclientname, ");
                        OnMarketQuery.AppendLine("tblonmarket.CISINCODE as CISINCODE, ");
                        OnMarketQuery.AppendLine("tblisin.cisinshortname, ");
                        OnMarketQuery.AppendLine("tblonmarket.nquantity as nquantity, ");
                        OnMarketQuery.AppendLine("tblonmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        OnMarketQuery.AppendLine("tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        // Columns that have no meaning for this category are filled with a single
                        // space instead of null. This keeps the union column types as text and
                        // gives the report a blank cell.
                        OnMarketQuery.AppendLine("' ' as csflag, ");
                        OnMarketQuery.AppendLine("tblonmarket.CCMID as ccmid,  ");
                        OnMarketQuery.AppendLine("' ' as CCOUNTERDPID, ");
                        OnMarketQuery.AppendLine("' ' as counterbenid, ");
                        OnMarketQuery.AppendLine("' ' as CCOUNTERBOID, ");
                        OnMarketQuery.AppendLine("tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID, ");
                        OnMarketQuery.AppendLine("tblonmarket.ddateofissue as ddateofissue,       ");
                        OnMarketQuery.AppendLine("tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        OnMarketQuery.AppendLine("tblonmarket.nentrymethod as nentrymethod,       ");
                        // Entry method 0, 1 and 2 map to Manual, Import and ASP. Any other value
                        // gives null. Direct rows use 3 with 'Direct', so the four values never
                        // collide.
                        OnMarketQuery.AppendLine("decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        OnMarketQuery.AppendLine("tblslip.mslip as cmslip,              ");
                        OnMarketQuery.AppendLine("tblonmarket.NBATCHNO as NBATCHNO,     ");
                        OnMarketQuery.AppendLine("tblonmarket.CMAKER as CMAKER,         ");
                        OnMarketQuery.AppendLine("tblonmarket.CCHECKER as CCHECKER,     ");
                        OnMarketQuery.AppendLine("tblonmarket.CRECHECKER as CRECHECKER, ");
                        // The fees code is a constant here, but direct rows carry the code stored
                        // in history. The file row and the direct row for the same kind of
                        // transfer can therefore show different codes.
                        OnMarketQuery.AppendLine("9 as nfeescode,                       ");
                        // The rate function is called twice, once for the rate column and once
                        // inside the value product. Changing its arguments in one place without
                        // the other would make nclvalue disagree with NCDSLRATEAPPLICABLE.
                        OnMarketQuery.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode, ", vFirmnumber));
                        OnMarketQuery.AppendLine("    tblonmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        // nclvalue is quantity times rate, and nvl turns a missing quantity or
                        // rate into 0 instead of a null total. For example, 100 shares at a rate
                        // of 25.50 give 2550, and 100 shares with no rate give 0.
                        OnMarketQuery.AppendLine("nvl(tblonmarket.nquantity, 0) * ");
                        OnMarketQuery.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode, ", vFirmnumber));
                        OnMarketQuery.AppendLine("                           tblonmarket.nexchangeid),0) as nclvalue, ");
                        // Only the on-market and early pay-in file rows take their status from
                        // CCDSLPROBABLESTATUS. That status also drives the error-description
                        // lookup below.
                        OnMarketQuery.AppendLine("CCDSLPROBABLESTATUS as cstatussucess,           ");

                        OnMarketQuery.AppendLine("tblerror.cerrordescription as cerrordesc1,      ");
                        OnMarketQuery.AppendLine("' ' as cerrordesc2,                             ");
                        OnMarketQuery.AppendLine("' ' as cerrordesc3,                             ");
                        OnMarketQuery.AppendLine("' ' as cerrordesc4,                             ");
                        // cflag '1' marks sale-side rows and '2' marks purchase-side rows in every
                        // category. Placeholder rows also use '1'.
                        OnMarketQuery.AppendLine("'1' as cflag,                                   ");
                        // The leading digit of csubflag is kept identical in every branch of a
                        // category, including the placeholders, so rows of one category carry the
                        // same label.
                        OnMarketQuery.AppendLine("'1On Market' as csubflag,                       ");
                        OnMarketQuery.AppendLine("tblonmarket.NTRANSACTION as NTRANSACTION,       ");
                        OnMarketQuery.AppendLine("tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        OnMarketQuery.AppendLine("NQUANTITYPASSED as NQUANTITYPASSED              ");


                        OnMarketQuery.AppendLine("from tblmarkethistory tblmarket,tblonmarket,          ");
                        OnMarketQuery.AppendLine("     tblclmast,tblisin,tblerror,                      ");
                        // DISTINCT keeps at most one slip row per serial number. Without it, a
                        // serial with several slip records would repeat the instruction once per
                        // record.
                        OnMarketQuery.AppendLine("     (select DISTINCT to_char(tblslipreco.nserialno) as mslip  ");
                        OnMarketQuery.AppendLine("        from tblslipreco, tblonmarket                 ");
                        OnMarketQuery.AppendLine("       where tblslipreco.nfirmnumber = tblonmarket.nfirmnumber          ");
                        OnMarketQuery.AppendLine("         and tblslipreco.nserialno = tblonmarket.nserialno) tblslip     ");

                        // The slip join is outer, so instructions without a slip still appear,
                        // with a null cmslip. The serial is compared against the to_char value
                        // from the subquery, which Oracle converts implicitly.
                        OnMarketQuery.AppendLine("where tblonmarket.nserialno = tblslip.mslip(+)                          ");
                        // Dates are sent as dd/MM/yyyy text and parsed back with the matching
                        // 'dd/mm/yyyy' mask. The two formats must change together, or day and
                        // month would be swapped or the parse would fail. to_date with no time
                        // part gives midnight of that day.
                        OnMarketQuery.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnMarketQuery.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OnMarketQuery.AppendLine(string.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        // The client join is inner, so an instruction whose client is not in
                        // tblclmast for this firm is left out of the report.
                        OnMarketQuery.AppendLine("  and tblonmarket.nfirmnumber = tblclmast.nfirmnumber          ");
                        OnMarketQuery.AppendLine("  and tblonmarket.cclientboid = tblclmast.cclientboid          ");
                        // The security join is outer here, so an unknown ISIN still lists the
                        // instruction with a null short name.
                        OnMarketQuery.AppendLine("  and tblonmarket.cisincode = tblisin.cisincode(+)             ");
                        // nfiletype 3 selects on-market rows within tblonmarket. Early pay-in rows
                        // share the table under nfiletype 10, and the direct query below uses the
                        // same filter, so the two stay in step.
                        OnMarketQuery.AppendLine("  and tblonmarket.nfiletype = 3                                ");
                        // The outer join keeps instructions whose status has no description, with
                        // a null cerrordesc1.
                        OnMarketQuery.AppendLine("  AND tblonmarket.ccdslprobablestatus = TBLERROR.CERRORCODE(+) ");
                        OnMarketQuery.AppendLine("  and tblonmarket.ddateofissue = tblmarket.DMARKETRATEASON(+)  ");
                        OnMarketQuery.AppendLine("  and tblonmarket.cisincode = tblmarket.cisincode(+)           ");
                        // The (+) on the constant keeps the exchange filter inside the outer join.
                        // Without it the join would act as inner and drop every instruction that
                        // has no market-history row for exchange 11 on that date.
                        OnMarketQuery.AppendLine("  and tblmarket.nexchangeid(+) = 11                            ");
                        #endregion
                        // This direct block is appended after the file query, so it must begin
                        // with "union all". union all also keeps identical rows instead of merging
                        // them.
                        OnmarketQueryDr.AppendLine(" union all ");
                        OnmarketQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        // History serial numbers may be null. nvl shows them as '0', and a
                        // negative value still shows 'Closure'.
                        OnmarketQueryDr.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        OnmarketQueryDr.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        OnmarketQueryDr.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        // The history transaction number is numeric and is converted to text,
                        // matching the text column of the file query it is unioned with.
                        OnmarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        OnmarketQueryDr.AppendLine("  ' ' as csflag, ");
                        OnmarketQueryDr.AppendLine("  ' ' as ccmid,  ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        OnmarketQueryDr.AppendLine("  ' ' as CCOUNTERBOID,                            ");
                        OnmarketQueryDr.AppendLine("  ' ' as CEARLYPAYINBOID,                         ");
                        // History has only one date, so it fills both the issue and execution date
                        // columns. The rate is looked up on that date.
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue, ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        OnmarketQueryDr.AppendLine("  3 as nentrymethod,  ");
                        OnmarketQueryDr.AppendLine("  'Direct' as cRflag, ");
                        // '0' stands in for the slip number on direct rows, since they have no
                        // slip.
                        OnmarketQueryDr.AppendLine("  '0' as cmslip,        ");
                        OnmarketQueryDr.AppendLine("  0 as NBATCHNO,      ");
                        OnmarketQueryDr.AppendLine("  ' ' as CMAKER,      ");
                        OnmarketQueryDr.AppendLine("  ' ' as CCHECKER,    ");
                        OnmarketQueryDr.AppendLine("  ' ' as CRECHECKER,  ");
                        OnmarketQueryDr.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        OnmarketQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        OnmarketQueryDr.AppendLine("      tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        OnmarketQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        OnmarketQueryDr.AppendLine("      tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        OnmarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        OnmarketQueryDr.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        OnmarketQueryDr.AppendLine("  ' ' as cerrordesc2, ");
                        OnmarketQueryDr.AppendLine("  ' ' as cerrordesc3, ");
                        OnmarketQueryDr.AppendLine("  ' ' as cerrordesc4, ");
                        OnmarketQueryDr.AppendLine("  '1' as cflag,       ");
                        OnmarketQueryDr.AppendLine("  '1On Market' as csubflag, ");
                        OnmarketQueryDr.AppendLine("  0 as NTRANSACTION,    ");
                        OnmarketQueryDr.AppendLine("  0 as NSUBTRANSACTION, ");
                        OnmarketQueryDr.AppendLine("  0 as NQUANTITYPASSED  ");
                        OnmarketQueryDr.AppendLine(" From tblmarkethistory tblmarket,tbltrnhistorynew, ");
                        OnmarketQueryDr.AppendLine(" TBLCLMAST, TBLISIN, tblerror tblerror1, ");
                        // tbldirect holds the history transaction numbers for this fees code and
                        // date range, minus the instruction references already in tblonmarket.
                        // Only transfers the system did not send itself remain, so no transfer is
                        // listed twice.
                        OnmarketQueryDr.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as CINSTRUCTIONREFERENCENO ");
                        OnmarketQueryDr.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        OnmarketQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fees code 9 picks the sale-side on-market history rows. This must match
                        // the code repeated in the outer where clause.
                        OnmarketQueryDr.AppendLine("  and (nfeescode = 9) ");
                        // MINUS needs the same type on both sides. to_number turns the stored
                        // reference into a number to compare with the numeric history transaction
                        // number. Oracle raises an error if any non-null reference in range is not
                        // numeric.
                        OnmarketQueryDr.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        OnmarketQueryDr.AppendLine("   from tblonmarket ");
                        OnmarketQueryDr.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        OnmarketQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate > = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine("  and tblonmarket.nfiletype = 3 ");
                        // Null references are excluded because they could never match a history
                        // row. The date and firm limits mirror the file query, so only
                        // instructions already listed above are subtracted.
                        OnmarketQueryDr.AppendLine("  and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        // The clause opened here is closed after the fees-code test. The
                        // market-history outer join conditions come after the parenthesis and
                        // still combine with AND.
                        OnmarketQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER    ");
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        // Unlike the file query, the security join is inner here, so a history row
                        // whose ISIN is missing from tblisin is not listed.
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE        ");
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        // This join limits the history rows to those that survived the MINUS. The
                        // repeated firm, date and fees filters keep the outer scan inside the same
                        // range as tbldirect.
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO  ");
                        // The numeric status code is converted to text to match the text error
                        // code, and the outer join keeps rows with no description.
                        OnmarketQueryDr.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+)  ");
                        OnmarketQueryDr.AppendLine(" And (nfeescode = 9)) ");
                        OnmarketQueryDr.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        OnmarketQueryDr.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");
                    }

                    if (vOption == "P" || vOption == "B")
                    {
                        // The union keyword is added only for "B", because then the sale-side
                        // block already precedes this one. For "P" alone this select starts the
                        // statement.
                        if (vOption == "B")
                        {
                            OnmarketQueryDr.AppendLine(" union all ");
                        }
                        OnmarketQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        OnmarketQueryDr.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        OnmarketQueryDr.AppendLine(" TBLCLMAST.CCLIENTNAME,                       ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,     ");
                        OnmarketQueryDr.AppendLine(" TBLISIN.CISINSHORTNAME,                      ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.NQUANTITY,                  ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        OnmarketQueryDr.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        OnmarketQueryDr.AppendLine(" ' ' as csflag, ");
                        OnmarketQueryDr.AppendLine(" ' ' as ccmid,  ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        OnmarketQueryDr.AppendLine(" ' ' as CCOUNTERBOID,                            ");
                        OnmarketQueryDr.AppendLine(" ' ' as CEARLYPAYINBOID,                         ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,  ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        OnmarketQueryDr.AppendLine(" 3 as nentrymethod,  ");
                        OnmarketQueryDr.AppendLine(" 'Direct' as cRflag, ");
                        OnmarketQueryDr.AppendLine(" '0' as cmslip,        ");
                        OnmarketQueryDr.AppendLine(" 0 as NBATCHNO,      ");
                        OnmarketQueryDr.AppendLine(" ' ' as CMAKER,      ");
                        OnmarketQueryDr.AppendLine(" ' ' as CCHECKER,    ");
                        OnmarketQueryDr.AppendLine(" ' ' as CRECHECKER,  ");
                        OnmarketQueryDr.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        OnmarketQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        OnmarketQueryDr.AppendLine("    tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        OnmarketQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        OnmarketQueryDr.AppendLine("    tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        OnmarketQueryDr.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        OnmarketQueryDr.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        OnmarketQueryDr.AppendLine(" ' ' as cerrordesc2,        ");
                        OnmarketQueryDr.AppendLine(" ' ' as cerrordesc3,        ");
                        OnmarketQueryDr.AppendLine(" ' ' as cerrordesc4,        ");
                        // '2' marks purchase-side rows so the report can separate them from
                        // sale-side rows under the same csubflag.
                        OnmarketQueryDr.AppendLine(" '2' as cflag,              ");
                        OnmarketQueryDr.AppendLine(" '1On Market' as csubflag,  ");
                        OnmarketQueryDr.AppendLine(" 0 as NTRANSACTION,         ");
                        OnmarketQueryDr.AppendLine(" 0 as NSUBTRANSACTION,      ");
                        OnmarketQueryDr.AppendLine(" 0 as NQUANTITYPASSED       ");
                        OnmarketQueryDr.AppendLine(" From tblmarkethistory tblmarket,tbltrnhistorynew, ");
                        OnmarketQueryDr.AppendLine(" TBLCLMAST,TBLISIN,tblerror tblerror1, ");
                        OnmarketQueryDr.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        OnmarketQueryDr.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        OnmarketQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fees code 6 picks the purchase-side on-market history rows. The same
                        // file instructions are subtracted as on the sale side.
                        OnmarketQueryDr.AppendLine("  and (nfeescode = 6) ");
                        OnmarketQueryDr.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        OnmarketQueryDr.AppendLine("  from tblonmarket ");
                        OnmarketQueryDr.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        OnmarketQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine("  and tblonmarket.nfiletype = 3 ");
                        OnmarketQueryDr.AppendLine("  and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        OnmarketQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OnmarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        OnmarketQueryDr.AppendLine(" And (nfeescode = 6)) ");
                        OnmarketQueryDr.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+) ");
                        OnmarketQueryDr.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        OnmarketQueryDr.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        OnmarketQueryDr.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");
                    }
                }
                else
                {
                    // The placeholder selects typed constants from a real table with a condition
                    // that never matches. It returns no rows but fixes the column list and types
                    // for the union that follows.
                    OnMarketQuery.AppendLine("select 0 as nfirmnumber, ");
                    OnMarketQuery.AppendLine("'0' as CSERIALNO, ");
                    OnMarketQuery.AppendLine("' ' as cclientboid, ");
                    OnMarketQuery.AppendLine("' ' as cclientname, ");
                    OnMarketQuery.AppendLine("' ' as CISINCODE, ");
                    OnMarketQuery.AppendLine("' ' as cisinshortname, ");
                    OnMarketQuery.AppendLine("0 as nquantity, ");
                    OnMarketQuery.AppendLine("' ' as CSETTLENO, ");
                    OnMarketQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    OnMarketQuery.AppendLine("' ' as csflag, ");
                    OnMarketQuery.AppendLine("' ' as ccmid,  ");
                    OnMarketQuery.AppendLine("' ' as CCOUNTERDPID, ");
                    OnMarketQuery.AppendLine("' ' as counterbenid, ");
                    OnMarketQuery.AppendLine("' ' as CCOUNTERBOID, ");
                    OnMarketQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                    // null dates take their type from the other branches. The placeholder's text
                    // and number columns line up with those of the real queries.
                    OnMarketQuery.AppendLine("null as ddateofissue,       ");
                    OnMarketQuery.AppendLine("null as DTRANSACTIONDATE, ");
                    OnMarketQuery.AppendLine("0 as nentrymethod,       ");
                    OnMarketQuery.AppendLine("' ' as cRflag, ");
                    OnMarketQuery.AppendLine("' ' as cmslip,              ");
                    OnMarketQuery.AppendLine("0 as NBATCHNO,     ");
                    OnMarketQuery.AppendLine("' ' as CMAKER,         ");
                    OnMarketQuery.AppendLine("' ' as CCHECKER,     ");
                    OnMarketQuery.AppendLine("' 'as CRECHECKER, ");
                    OnMarketQuery.AppendLine("0 as nfeescode,                       ");
                    OnMarketQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    OnMarketQuery.AppendLine(" 0 as nclvalue, ");
                    OnMarketQuery.AppendLine("' ' as cstatussucess,           ");

                    OnMarketQuery.AppendLine("' ' as cerrordesc1,      ");
                    OnMarketQuery.AppendLine("' ' as cerrordesc2,                             ");
                    OnMarketQuery.AppendLine("' ' as cerrordesc3,                             ");
                    OnMarketQuery.AppendLine("' ' as cerrordesc4,                             ");
                    OnMarketQuery.AppendLine("'1' as cflag,                                   ");
                    OnMarketQuery.AppendLine("'1On Market' as csubflag,                       ");
                    OnMarketQuery.AppendLine("0 as NTRANSACTION,       ");
                    OnMarketQuery.AppendLine("0 as NSUBTRANSACTION, ");
                    OnMarketQuery.AppendLine("0 as NQUANTITYPASSED              ");
                    // nfirmnumber = -1 is used only to return no rows from tblonmarket.
                    OnMarketQuery.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                    // Plain union is harmless here because both sides return no rows. This text is
                    // used only when vFiletype is 1, and in this branch vFiletype is never 1.
                    OnmarketQueryDr.AppendLine(" union  ");
                    OnmarketQueryDr.AppendLine("select 0 as nfirmnumber, ");
                    OnmarketQueryDr.AppendLine("'0' as CSERIALNO, ");
                    OnmarketQueryDr.AppendLine("' ' as cclientboid, ");
                    OnmarketQueryDr.AppendLine("' ' as cclientname, ");
                    OnmarketQueryDr.AppendLine("' ' as CISINCODE, ");
                    OnmarketQueryDr.AppendLine("' ' as cisinshortname, ");
                    OnmarketQueryDr.AppendLine("0 as nquantity, ");
                    OnmarketQueryDr.AppendLine("' ' as CSETTLENO, ");
                    OnmarketQueryDr.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    OnmarketQueryDr.AppendLine("' ' as csflag, ");
                    OnmarketQueryDr.AppendLine("' ' as ccmid,  ");
                    OnmarketQueryDr.AppendLine("' ' as CCOUNTERDPID, ");
                    OnmarketQueryDr.AppendLine("' ' as counterbenid, ");
                    OnmarketQueryDr.AppendLine("' ' as CCOUNTERBOID, ");
                    OnmarketQueryDr.AppendLine("' ' as CEARLYPAYINBOID, ");
                    OnmarketQueryDr.AppendLine("null as ddateofissue,       ");
                    OnmarketQueryDr.AppendLine("null as DTRANSACTIONDATE, ");
                    OnmarketQueryDr.AppendLine("0 as nentrymethod,       ");
                    OnmarketQueryDr.AppendLine("' ' as cRflag, ");
                    OnmarketQueryDr.AppendLine("' ' as cmslip,              ");
                    OnmarketQueryDr.AppendLine("0 as NBATCHNO,     ");
                    OnmarketQueryDr.AppendLine("' ' as CMAKER,         ");
                    OnmarketQueryDr.AppendLine("' ' as CCHECKER,     ");
                    OnmarketQueryDr.AppendLine("' 'as CRECHECKER, ");
                    OnmarketQueryDr.AppendLine("0 as nfeescode,                       ");
                    OnmarketQueryDr.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    OnmarketQueryDr.AppendLine(" 0 as nclvalue, ");
                    OnmarketQueryDr.AppendLine("' ' as cstatussucess,           ");

                    OnmarketQueryDr.AppendLine("' ' as cerrordesc1,      ");
                    OnmarketQueryDr.AppendLine("' ' as cerrordesc2,                             ");
                    OnmarketQueryDr.AppendLine("' ' as cerrordesc3,                             ");
                    OnmarketQueryDr.AppendLine("' ' as cerrordesc4,                             ");
                    OnmarketQueryDr.AppendLine("'1' as cflag,                                   ");
                    OnmarketQueryDr.AppendLine("'1On Market' as csubflag,                       ");
                    OnmarketQueryDr.AppendLine("0 as NTRANSACTION,       ");
                    OnmarketQueryDr.AppendLine("0 as NSUBTRANSACTION, ");
                    OnmarketQueryDr.AppendLine("0 as NQUANTITYPASSED              ");
                    OnmarketQueryDr.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                }

                if (vFiletype == 2)
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        #region

                        OffMarketQuery.AppendLine(" select tbloffmarket.NFIRMNUMBER as nfirmnumber, ");
                        OffMarketQuery.AppendLine(" decode(sign(tbloffmarket.NSERIALNO), -1, 'Closure', to_char(tbloffmarket.NSERIALNO)) as CSERIALNO, ");
                        OffMarketQuery.AppendLine(" tbloffmarket.cclientboid as cclientboid,   ");
                        OffMarketQuery.AppendLine(" tblclmast.cclientname,                     ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CISINCODE as CISINCODE,       ");
                        OffMarketQuery.AppendLine(" tblisin.cisinshortname,                    ");
                        OffMarketQuery.AppendLine(" tbloffmarket.nquantity as nquantity,       ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        OffMarketQuery.AppendLine(" ' ' as csflag,  ");
                        OffMarketQuery.AppendLine(" ' ' as ccmid,   ");
                        OffMarketQuery.AppendLine(" ' ' as CCOUNTERDPID, ");
                        // Off-market rows report the counterparty account in counterbenid and
                        // leave the depository-id column blank.
                        OffMarketQuery.AppendLine(" TBLOFFMARKET.CCOUNTERCDSLBOID as counterbenid, ");
                        OffMarketQuery.AppendLine(" ' ' as CCOUNTERBOID,    ");
                        OffMarketQuery.AppendLine(" ' ' as CEARLYPAYINBOID, ");
                        OffMarketQuery.AppendLine(" tbloffmarket.ddateofissue as ddateofissue,  ");
                        OffMarketQuery.AppendLine(" tbloffmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        OffMarketQuery.AppendLine(" tbloffmarket.nentrymethod as nentrymethod, ");
                        OffMarketQuery.AppendLine(" decode(tblOFFmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        OffMarketQuery.AppendLine(" tblslip.mslip as cmslip,              ");
                        OffMarketQuery.AppendLine(" tbloffmarket.NBATCHNO as NBATCHNO,    ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CMAKER as CMAKER,        ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CCHECKER as CCHECKER,    ");
                        OffMarketQuery.AppendLine(" tbloffmarket.CRECHECKER as CRECHECKER, ");
                        // Fees code 13 is fixed for off-market file rows, while direct off-market
                        // rows may carry 11, 13 or 0.
                        OffMarketQuery.AppendLine(" 13 as nfeescode, ");
                        OffMarketQuery.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0}, tbloffmarket.ddateofissue, tbloffmarket.cisincode, ", vFirmnumber));
                        OffMarketQuery.AppendLine("                            tbloffmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        OffMarketQuery.AppendLine(string.Format(" nvl(tbloFFmarket.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbloffmarket.ddateofissue, ", vFirmnumber));
                        OffMarketQuery.AppendLine("         tbloffmarket.cisincode, tbloffmarket.nexchangeid), 0) as nclvalue, ");
                        // Off-market status comes from the row's own error code, which is also the
                        // key for the description lookup.
                        OffMarketQuery.AppendLine(" tbloffmarket.cerrorcode as cstatussucess, ");

                        OffMarketQuery.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        OffMarketQuery.AppendLine(" ' ' as cerrordesc2, ");
                        OffMarketQuery.AppendLine(" ' ' as cerrordesc3, ");
                        OffMarketQuery.AppendLine(" ' ' as cerrordesc4, ");
                        OffMarketQuery.AppendLine(" '1' as cflag,        ");
                        OffMarketQuery.AppendLine(" '2Off Market' as csubflag, ");
                        OffMarketQuery.AppendLine(" tbloffmarket.NTRANSACTION as NTRANSACTION,       ");
                        OffMarketQuery.AppendLine(" tbloffmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        OffMarketQuery.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED               ");


                        OffMarketQuery.AppendLine("  from tblmarkethistory tblmarket,  TBLOFFMARKET,    ");
                        OffMarketQuery.AppendLine("  tblclmast, tblisin,                           ");
                        OffMarketQuery.AppendLine("  tblerror tblerror1,                           ");
                        OffMarketQuery.AppendLine("  (select DISTINCT to_char(tblslipreco.nserialno) as mslip ");
                        OffMarketQuery.AppendLine("     from tblslipreco, TBLOFFMARKET ");
                        OffMarketQuery.AppendLine("    where tblslipreco.nfirmnumber = TBLOFFMARKET.nfirmnumber ");
                        OffMarketQuery.AppendLine("      and tblslipreco.nserialno = TBLOFFMARKET.nserialno) tblslip ");
                        OffMarketQuery.AppendLine("  where tbloffmarket.nserialno = tblslip.mslip(+)  ");
                        OffMarketQuery.AppendLine(string.Format("  and TBLOFFMARKET.DEXECUTIONDATE >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQuery.AppendLine(string.Format("  and TBLOFFMARKET.DEXECUTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OffMarketQuery.AppendLine(string.Format("  and TBLOFFMARKET.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQuery.AppendLine(" and TBLOFFMARKET.nfirmnumber = tblclmast.nfirmnumber  ");
                        OffMarketQuery.AppendLine(" and TBLOFFMARKET.cclientboid = tblclmast.cclientboid  ");
                        OffMarketQuery.AppendLine(" and TBLOFFMARKET.cisincode = tblisin.cisincode(+)     ");
                        OffMarketQuery.AppendLine(" and tbloffmarket.cerrorcode = tblerror1.cerrorcode(+) ");
                        // nfiletype 5 selects off-market rows within tbloffmarket.
                        OffMarketQuery.AppendLine(" and TBLOFFMARKET.nfiletype = 5                        ");
                        OffMarketQuery.AppendLine(" and tbloffmarket.ddateofissue = tblmarket.DMARKETRATEASON(+) ");
                        OffMarketQuery.AppendLine(" and tbloffmarket.cisincode = tblmarket.cisincode(+) ");
                        OffMarketQuery.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");

                        #endregion
                        OffMarketQueryDr.AppendLine(" union all ");
                        OffMarketQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        OffMarketQueryDr.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        OffMarketQueryDr.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        OffMarketQueryDr.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        OffMarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        OffMarketQueryDr.AppendLine("  ' ' as csflag, ");
                        OffMarketQueryDr.AppendLine("  ' ' as ccmid,  ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        OffMarketQueryDr.AppendLine("  ' ' as CCOUNTERBOID,    ");
                        OffMarketQueryDr.AppendLine("  ' ' as CEARLYPAYINBOID, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        OffMarketQueryDr.AppendLine("  3 as nentrymethod,   ");
                        OffMarketQueryDr.AppendLine("  'Direct' as cRflag,  ");
                        OffMarketQueryDr.AppendLine("  '0' as cmslip,         ");
                        OffMarketQueryDr.AppendLine("  0 as NBATCHNO,       ");
                        OffMarketQueryDr.AppendLine("  ' ' as CMAKER,       ");
                        OffMarketQueryDr.AppendLine("  ' ' as CCHECKER,     ");
                        OffMarketQueryDr.AppendLine("  ' ' as CRECHECKER,   ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        OffMarketQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        OffMarketQueryDr.AppendLine("                             tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        OffMarketQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        OffMarketQueryDr.AppendLine("                             tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        OffMarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        OffMarketQueryDr.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc2, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc3, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc4, ");
                        OffMarketQueryDr.AppendLine("  '1' as cflag,       ");
                        OffMarketQueryDr.AppendLine("  '2Off Market' as csubflag, ");
                        OffMarketQueryDr.AppendLine("  0 as NTRANSACTION,    ");
                        OffMarketQueryDr.AppendLine("  0 as NSUBTRANSACTION, ");
                        OffMarketQueryDr.AppendLine("  0 as NQUANTITYPASSED  ");
                        OffMarketQueryDr.AppendLine("  From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        OffMarketQueryDr.AppendLine("  TBLCLMAST,TBLISIN, tblerror tblerror1, ");
                        OffMarketQueryDr.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as CINSTRUCTIONREFERENCENO ");
                        OffMarketQueryDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                        OffMarketQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Sale-side off-market history is fees code 11 or 13, or fees code 0 with
                        // transaction type 17 or 18 on the debit side. The same condition is
                        // repeated in the outer where clause and both must change together.
                        OffMarketQueryDr.AppendLine("       and ((NFEESCODE = 11 Or NFEESCODE = 13) or ");
                        OffMarketQueryDr.AppendLine("           (nfeescode = 0 and ntransactiontype in (17, 18) and  cdrcr = 'D')) ");
                        OffMarketQueryDr.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        // This subtraction has no nfiletype filter, so every off-market
                        // instruction in range with a reference is removed from the direct list,
                        // not only those of file type 5.
                        OffMarketQueryDr.AppendLine("            from tbloffmarket ");
                        OffMarketQueryDr.AppendLine(string.Format("   where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine("             and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        OffMarketQueryDr.AppendLine("  where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        OffMarketQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+)  ");
                        OffMarketQueryDr.AppendLine("  and ((NFEESCODE = 11 Or NFEESCODE = 13) or  (nfeescode = 0 and ntransactiontype in (17, 18)  ");
                        OffMarketQueryDr.AppendLine("  and cdrcr = 'D'))) ");
                        OffMarketQueryDr.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        OffMarketQueryDr.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }
                    if (vOption == "P" || vOption == "B")
                    {
                        if (vOption == "B")
                        {
                            OffMarketQueryDr.AppendLine(" union all ");
                        }
                        OffMarketQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        OffMarketQueryDr.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        OffMarketQueryDr.AppendLine("  TBLCLMAST.CCLIENTNAME, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode, ");
                        OffMarketQueryDr.AppendLine("  TBLISIN.CISINSHORTNAME,     ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.NQUANTITY, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO, ");
                        OffMarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        OffMarketQueryDr.AppendLine("  ' ' as csflag, ");
                        OffMarketQueryDr.AppendLine("  ' ' as ccmid,  ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        OffMarketQueryDr.AppendLine("  ' ' as CCOUNTERBOID,                           ");
                        OffMarketQueryDr.AppendLine("  ' ' as CEARLYPAYINBOID,                        ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        OffMarketQueryDr.AppendLine("  3 as nentrymethod,   ");
                        OffMarketQueryDr.AppendLine("  'Direct' as cRflag,  ");
                        OffMarketQueryDr.AppendLine("  '0' as cmslip,         ");
                        OffMarketQueryDr.AppendLine("  0 as NBATCHNO,       ");
                        OffMarketQueryDr.AppendLine("  ' ' as CMAKER,       ");
                        OffMarketQueryDr.AppendLine("  ' ' as CCHECKER,     ");
                        OffMarketQueryDr.AppendLine("  ' ' as CRECHECKER,   ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        // This block passes 0 as the first argument of the rate function where the
                        // other blocks pass the firm number. The rate and the value here depend on
                        // what that function returns for 0.
                        OffMarketQueryDr.AppendLine("  nvl(dpcdsl.fn_marketclrate(0,tbltrnhistorynew.DTRANSACTIONDATE, tbltrnhistorynew. cisincode, ");
                        OffMarketQueryDr.AppendLine("         tbltrnhistorynew.nexchangeid), 0) As NCDSLRATEAPPLICABLE, ");
                        OffMarketQueryDr.AppendLine("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate(0,tbltrnhistorynew.DTRANSACTIONDATE, ");
                        OffMarketQueryDr.AppendLine("         tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), 0) as nclvalue, ");
                        OffMarketQueryDr.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        OffMarketQueryDr.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc2, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc3, ");
                        OffMarketQueryDr.AppendLine("  ' ' as cerrordesc4, ");
                        OffMarketQueryDr.AppendLine("  '2' as cflag,       ");
                        OffMarketQueryDr.AppendLine("  '2Off Market' as csubflag, ");
                        OffMarketQueryDr.AppendLine("  0 as NTRANSACTION,   ");
                        OffMarketQueryDr.AppendLine("  0 as NSUBTRANSACTION, ");
                        OffMarketQueryDr.AppendLine("  0 as NQUANTITYPASSED ");
                        OffMarketQueryDr.AppendLine("  From tblmarkethistory tblmarket, ");
                        OffMarketQueryDr.AppendLine("  tbltrnhistorynew, TBLCLMAST, TBLISIN, ");
                        OffMarketQueryDr.AppendLine("  tblerror tblerror1, ");
                        OffMarketQueryDr.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        OffMarketQueryDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                        OffMarketQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Purchase-side off-market history is fees code 10 or 12, or fees code 0
                        // with transaction type 17 or 18 on the credit side. This mirrors the
                        // debit test of the sale side.
                        OffMarketQueryDr.AppendLine("       and ((NFEESCODE = 10 Or NFEESCODE = 12) or  (nfeescode = 0 and ntransactiontype in (17, 18)  ");
                        OffMarketQueryDr.AppendLine("       and cdrcr = 'C')) ");
                        OffMarketQueryDr.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        OffMarketQueryDr.AppendLine("      from tbloffmarket ");
                        OffMarketQueryDr.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine("       and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        OffMarketQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy')   ", vTodate.ToString("dd/MM/yyyy")));
                        OffMarketQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        OffMarketQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+)  ");
                        OffMarketQueryDr.AppendLine("  And ((NFEESCODE = 10 Or NFEESCODE = 12) or (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'C'))) ");
                        OffMarketQueryDr.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        OffMarketQueryDr.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        OffMarketQueryDr.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }

                }
                else
                {
                    // This is the empty, correctly shaped off-market table used when another
                    // category is selected.
                    OffMarketQuery.AppendLine(" select 0 as nfirmnumber, ");
                    OffMarketQuery.AppendLine("'0' as CSERIALNO, ");
                    OffMarketQuery.AppendLine("' ' as cclientboid, ");
                    OffMarketQuery.AppendLine("' ' as cclientname, ");
                    OffMarketQuery.AppendLine("' ' as CISINCODE, ");
                    OffMarketQuery.AppendLine("' ' as cisinshortname, ");
                    OffMarketQuery.AppendLine("0 as nquantity, ");
                    OffMarketQuery.AppendLine("' ' as CSETTLENO, ");
                    OffMarketQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    OffMarketQuery.AppendLine("' ' as csflag, ");
                    OffMarketQuery.AppendLine("' ' as ccmid,  ");
                    OffMarketQuery.AppendLine("' ' as CCOUNTERDPID, ");
                    OffMarketQuery.AppendLine("' ' as counterbenid, ");
                    OffMarketQuery.AppendLine("' ' as CCOUNTERBOID, ");
                    OffMarketQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                    OffMarketQuery.AppendLine("null as ddateofissue,       ");
                    OffMarketQuery.AppendLine("null as DTRANSACTIONDATE, ");
                    OffMarketQuery.AppendLine("0 as nentrymethod,       ");
                    OffMarketQuery.AppendLine("' ' as cRflag, ");
                    OffMarketQuery.AppendLine("' ' as cmslip,              ");
                    OffMarketQuery.AppendLine("0 as NBATCHNO,     ");
                    OffMarketQuery.AppendLine("' ' as CMAKER,         ");
                    OffMarketQuery.AppendLine("' ' as CCHECKER,     ");
                    OffMarketQuery.AppendLine("' 'as CRECHECKER, ");
                    OffMarketQuery.AppendLine("0 as nfeescode,                       ");
                    OffMarketQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    OffMarketQuery.AppendLine(" 0 as nclvalue, ");
                    OffMarketQuery.AppendLine("' ' as cstatussucess,           ");

                    OffMarketQuery.AppendLine("' ' as cerrordesc1,      ");
                    OffMarketQuery.AppendLine("' ' as cerrordesc2,                             ");
                    OffMarketQuery.AppendLine("' ' as cerrordesc3,                             ");
                    OffMarketQuery.AppendLine("' ' as cerrordesc4,                             ");
                    OffMarketQuery.AppendLine("'1' as cflag,                                   ");
                    OffMarketQuery.AppendLine("'2Off Market' as csubflag,                       ");
                    OffMarketQuery.AppendLine("0 as NTRANSACTION,       ");
                    OffMarketQuery.AppendLine("0 as NSUBTRANSACTION, ");
                    OffMarketQuery.AppendLine("0 as NQUANTITYPASSED              ");
                    OffMarketQuery.AppendLine("from  tbloffmarket where nfirmnumber=-1          ");


                    // This is only reached when vFiletype is not 2, so this text is never appended
                    // to the off-market query.
                    OffMarketQueryDr.AppendLine(" union ");
                    OffMarketQueryDr.AppendLine(" select 0 as nfirmnumber, ");
                    OffMarketQueryDr.AppendLine("'0' as CSERIALNO, ");
                    OffMarketQueryDr.AppendLine("' ' as cclientboid, ");
                    OffMarketQueryDr.AppendLine("' ' as cclientname, ");
                    OffMarketQueryDr.AppendLine("' ' as CISINCODE, ");
                    OffMarketQueryDr.AppendLine("' ' as cisinshortname, ");
                    OffMarketQueryDr.AppendLine("0 as nquantity, ");
                    OffMarketQueryDr.AppendLine("' ' as CSETTLENO, ");
                    OffMarketQueryDr.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    OffMarketQueryDr.AppendLine("' ' as csflag, ");
                    OffMarketQueryDr.AppendLine("' ' as ccmid,  ");
                    OffMarketQueryDr.AppendLine("' ' as CCOUNTERDPID, ");
                    OffMarketQueryDr.AppendLine("' ' as counterbenid, ");
                    OffMarketQueryDr.AppendLine("' ' as CCOUNTERBOID, ");
                    OffMarketQueryDr.AppendLine("' ' as CEARLYPAYINBOID, ");
                    OffMarketQueryDr.AppendLine("null as ddateofissue,       ");
                    OffMarketQueryDr.AppendLine("null as DTRANSACTIONDATE, ");
                    OffMarketQueryDr.AppendLine("0 as nentrymethod,       ");
                    OffMarketQueryDr.AppendLine("' ' as cRflag, ");
                    OffMarketQueryDr.AppendLine("' ' as cmslip,              ");
                    OffMarketQueryDr.AppendLine("0 as NBATCHNO,     ");
                    OffMarketQueryDr.AppendLine("' ' as CMAKER,         ");
                    OffMarketQueryDr.AppendLine("' ' as CCHECKER,     ");
                    OffMarketQueryDr.AppendLine("' 'as CRECHECKER, ");
                    OffMarketQueryDr.AppendLine("0 as nfeescode,                       ");
                    OffMarketQueryDr.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    OffMarketQueryDr.AppendLine(" 0 as nclvalue, ");
                    OffMarketQueryDr.AppendLine("' ' as cstatussucess,           ");

                    OffMarketQueryDr.AppendLine("' ' as cerrordesc1,      ");
                    OffMarketQueryDr.AppendLine("' ' as cerrordesc2,                             ");
                    OffMarketQueryDr.AppendLine("' ' as cerrordesc3,                             ");
                    OffMarketQueryDr.AppendLine("' ' as cerrordesc4,                             ");
                    OffMarketQueryDr.AppendLine("'1' as cflag,                                   ");
                    OffMarketQueryDr.AppendLine("'2Off Market' as csubflag,                       ");
                    OffMarketQueryDr.AppendLine("0 as NTRANSACTION,       ");
                    OffMarketQueryDr.AppendLine("0 as NSUBTRANSACTION, ");
                    OffMarketQueryDr.AppendLine("0 as NQUANTITYPASSED              ");
                    OffMarketQueryDr.AppendLine("from  tbloffmarket where nfirmnumber=-1          ");

                }

                if (vFiletype == 3)
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        #region

                        InterDepositoryQuery.AppendLine(" select TBLINTERDEPOSITORY.NFIRMNUMBER as nfirmnumber, ");
                        InterDepositoryQuery.AppendLine(" decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as CSERIALNO, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.cclientboid as cclientboid, ");
                        InterDepositoryQuery.AppendLine(" tblclmast.cclientname,                         ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CISINCODE as CISINCODE,     ");
                        InterDepositoryQuery.AppendLine(" tblisin.cisinshortname,                        ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.nquantity as nquantity,     ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CSETTLEMENTTYPE as CSETTLENO, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        InterDepositoryQuery.AppendLine(" ' ' as csflag, ");
                        InterDepositoryQuery.AppendLine(" ' ' as ccmid,  ");
                        // Inter-depository rows carry the counterparty depository id, and the
                        // counterparty account fills both counterbenid and CCOUNTERBOID.
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERdpID as CCOUNTERDPID, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERBOID as counterbenid, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERBOID as CCOUNTERBOID, ");
                        InterDepositoryQuery.AppendLine(" ' ' as CEARLYPAYINBOID,                          ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.ddateofissue as ddateofissue, ");
                        InterDepositoryQuery.AppendLine(" tBLINTERDEPOSITORY.dexecutiondate as DTRANSACTIONDATE, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.nentrymethod as nentrymethod, ");
                        InterDepositoryQuery.AppendLine(" decode(tblINTERDEPOSITORY.nEntrymethod,0,'Manual',1,'Import',2,'ASP') as cRflag, ");
                        InterDepositoryQuery.AppendLine(" tblslip.mslip as cmslip,                   ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.NBATCHNO as NBATCHNO,   ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CMAKER as CMAKER,       ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CCHECKER as CCHECKER,   ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.CRECHECKER as CRECHECKER, ");
                        // Fees code 17 is fixed for inter-depository file rows. It matches the
                        // sale-side history code used below.
                        InterDepositoryQuery.AppendLine(" 17 as nfeescode, ");
                        InterDepositoryQuery.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0}, TBLINTERDEPOSITORY.ddateofissue, ", vFirmnumber));
                        InterDepositoryQuery.AppendLine("            TBLINTERDEPOSITORY.cisincode, TBLINTERDEPOSITORY.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        InterDepositoryQuery.AppendLine(string.Format(" nvl(TBLINTERDEPOSITORY.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},TBLINTERDEPOSITORY.ddateofissue, ", vFirmnumber));
                        InterDepositoryQuery.AppendLine("            TBLINTERDEPOSITORY.cisincode, TBLINTERDEPOSITORY.nexchangeid),0) as nclvalue,             ");
                        // Inter-depository file rows have no single status value. Their four error
                        // codes are described in cerrordesc1 to cerrordesc4 instead.
                        InterDepositoryQuery.AppendLine(" ' ' as cstatussucess, ");

                        InterDepositoryQuery.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");

                        InterDepositoryQuery.AppendLine(" tblerror2.cerrordescription as cerrordesc2, ");

                        InterDepositoryQuery.AppendLine(" tblerror3.cerrordescription as cerrordesc3, ");

                        InterDepositoryQuery.AppendLine(" tblerror4.cerrordescription as cerrordesc4, ");

                        InterDepositoryQuery.AppendLine(" '1' as cflag,                               ");
                        InterDepositoryQuery.AppendLine(" '3Interdepository' as csubflag,             ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.NTRANSACTION as NTRANSACTION, ");
                        InterDepositoryQuery.AppendLine(" TBLINTERDEPOSITORY.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        InterDepositoryQuery.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED ");

                        InterDepositoryQuery.AppendLine(" from tblmarkethistory tblmarket,TBLINTERDEPOSITORY,tblclmast, tblisin, ");
                        // The error table is joined four times under separate aliases, one per
                        // error-code column. A single alias would force all four codes to be
                        // equal.
                        InterDepositoryQuery.AppendLine(" tblerror tblerror1, tblerror tblerror2, tblerror tblerror3, tblerror tblerror4, ");
                        InterDepositoryQuery.AppendLine(" (select DISTINCT to_char(tblslipreco.nserialno) as mslip ");
                        InterDepositoryQuery.AppendLine("    from tblslipreco, TBLINTERDEPOSITORY ");
                        InterDepositoryQuery.AppendLine("   where tblslipreco.nfirmnumber = TBLINTERDEPOSITORY.nfirmnumber ");
                        InterDepositoryQuery.AppendLine("     and tblslipreco.nserialno = TBLINTERDEPOSITORY.nserialno) tblslip ");
                        InterDepositoryQuery.AppendLine(" where tblinterdepository.nserialno = tblslip.mslip(+) ");
                        InterDepositoryQuery.AppendLine(string.Format(" and TBLINTERDEPOSITORY.DEXECUTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQuery.AppendLine(string.Format(" and TBLINTERDEPOSITORY.DEXECUTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQuery.AppendLine(string.Format(" and TBLINTERDEPOSITORY.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQuery.AppendLine(" and TBLINTERDEPOSITORY.nfirmnumber = tblclmast.nfirmnumber ");
                        InterDepositoryQuery.AppendLine(" and TBLINTERDEPOSITORY.cclientboid = tblclmast.cclientboid ");
                        InterDepositoryQuery.AppendLine(" and TBLINTERDEPOSITORY.cisincode = tblisin.cisincode(+) ");
                        // Each error join is outer, so an instruction with fewer than four errors,
                        // or none, is still listed with null descriptions.
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.cerrorcode1 = tblerror1.cerrorcode(+) ");
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.cerrorcode2 = tblerror2.cerrorcode(+) ");
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.cerrorcode3 = tblerror3.cerrorcode(+) ");
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.cerrorcode4 = tblerror4.cerrorcode(+) ");
                        // nfiletype 4 selects the inter-depository rows.
                        InterDepositoryQuery.AppendLine(" and TBLINTERDEPOSITORY.nfiletype = 4 ");
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.ddateofissue = tblmarket.DMARKETRATEASON(+) ");
                        InterDepositoryQuery.AppendLine(" and tblinterdepository.cisincode = tblmarket.cisincode(+) ");
                        InterDepositoryQuery.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");

                        #endregion
                        InterDepositoryQueryDr.AppendLine(" union all ");
                        InterDepositoryQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        InterDepositoryQueryDr.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        InterDepositoryQueryDr.AppendLine(" TBLCLMAST.CCLIENTNAME,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,  ");
                        InterDepositoryQueryDr.AppendLine(" TBLISIN.CISINSHORTNAME,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.NQUANTITY,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,  ");
                        InterDepositoryQueryDr.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO,  ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as csflag,   ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as ccmid,   ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,      ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID,   ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as CCOUNTERBOID,     ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as CEARLYPAYINBOID,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,  ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE,  ");
                        InterDepositoryQueryDr.AppendLine(" 3 as nentrymethod,  ");
                        InterDepositoryQueryDr.AppendLine(" 'Direct' as cRflag,  ");
                        // This column is aliased mslip, unlike cmslip elsewhere. In a union the
                        // column names come from the first select, so the file query's cmslip name
                        // is the one returned.
                        InterDepositoryQueryDr.AppendLine(" '0' as mslip,         ");
                        InterDepositoryQueryDr.AppendLine(" 0 as NBATCHNO,      ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as CMAKER,      ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as CCHECKER,    ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as CRECHECKER,    ");
                        InterDepositoryQueryDr.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE,  ");
                        InterDepositoryQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,  ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine("        tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        InterDepositoryQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) *  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,  ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine("         tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue,  ");
                        InterDepositoryQueryDr.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess,  ");
                        InterDepositoryQueryDr.AppendLine(" tblerror1.cerrordescription as cerrordesc1,  ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as cerrordesc2,   ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as cerrordesc3,   ");
                        InterDepositoryQueryDr.AppendLine(" ' ' as cerrordesc4,   ");
                        InterDepositoryQueryDr.AppendLine(" '1' as cflag,          ");
                        InterDepositoryQueryDr.AppendLine(" '3Interdepository' as csubflag,  ");
                        InterDepositoryQueryDr.AppendLine(" 0 as NTRANSACTION,              ");
                        InterDepositoryQueryDr.AppendLine(" 0 as NSUBTRANSACTION,           ");
                        InterDepositoryQueryDr.AppendLine(" 0 as NQUANTITYPASSED            ");
                        InterDepositoryQueryDr.AppendLine(" From tblmarkethistory tblmarket,    ");
                        InterDepositoryQueryDr.AppendLine("   tbltrnhistorynew,             ");
                        InterDepositoryQueryDr.AppendLine("  TBLCLMAST,                     ");
                        InterDepositoryQueryDr.AppendLine("  TBLISIN,                       ");
                        InterDepositoryQueryDr.AppendLine("  tblerror tblerror1,            ");
                        InterDepositoryQueryDr.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        InterDepositoryQueryDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew   ");
                        InterDepositoryQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fees code 17 is used for sale-side and 16 for purchase-side
                        // inter-depository history.
                        InterDepositoryQueryDr.AppendLine("       and (NFEESCODE = 17)  ");
                        InterDepositoryQueryDr.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");

                        // This subtraction has no nfiletype filter, so every inter-depository
                        // instruction in range with a reference is removed.
                        InterDepositoryQueryDr.AppendLine("    from tblinterdepository  ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  where tblinterdepository.nfirmnumber = {0}  ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tblInterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tblInterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine("     and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");

                        InterDepositoryQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        InterDepositoryQueryDr.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        InterDepositoryQueryDr.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine(" and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   ");
                        InterDepositoryQueryDr.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+) And (NFEESCODE = 17)) ");
                        InterDepositoryQueryDr.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+)  ");
                        InterDepositoryQueryDr.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+)  ");
                        InterDepositoryQueryDr.AppendLine(" and tblmarket.nexchangeid(+) = 11  ");
                    }
                    if (vOption == "P" || vOption == "B")
                    {
                        if (vOption == "B")
                        {
                            InterDepositoryQueryDr.AppendLine(" union all  ");
                        }
                        InterDepositoryQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber,  ");
                        InterDepositoryQueryDr.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        InterDepositoryQueryDr.AppendLine("  TBLCLMAST.CCLIENTNAME,                        ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,      ");
                        InterDepositoryQueryDr.AppendLine("  TBLISIN.CISINSHORTNAME,                       ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.NQUANTITY,                   ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,      ");
                        InterDepositoryQueryDr.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO,  ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as csflag,    ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as ccmid,     ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,             ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID,          ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as CCOUNTERBOID,                                     ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as CEARLYPAYINBOID,                                  ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,       ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE,   ");
                        InterDepositoryQueryDr.AppendLine("  3 as nentrymethod,  ");
                        InterDepositoryQueryDr.AppendLine("  'Direct' as cRflag, ");
                        InterDepositoryQueryDr.AppendLine("  '0' as cmslip,        ");
                        InterDepositoryQueryDr.AppendLine("  0 as NBATCHNO,      ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as CMAKER,      ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as CCHECKER,    ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as CRECHECKER,  ");
                        InterDepositoryQueryDr.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE,  ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode,  ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine("      tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew. DTRANSACTIONDATE,  ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine("       tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), 0) as nclvalue,  ");
                        InterDepositoryQueryDr.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess,  ");
                        InterDepositoryQueryDr.AppendLine("  tblerror1.cerrordescription as cerrordesc1,  ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as cerrordesc2,    ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as cerrordesc3,    ");
                        InterDepositoryQueryDr.AppendLine("  ' ' as cerrordesc4,    ");
                        InterDepositoryQueryDr.AppendLine("  '2' as cflag,          ");
                        InterDepositoryQueryDr.AppendLine("  '3Interdepository' as csubflag,  ");
                        InterDepositoryQueryDr.AppendLine("  0 as NTRANSACTION,     ");
                        InterDepositoryQueryDr.AppendLine("  0 as NSUBTRANSACTION,  ");
                        InterDepositoryQueryDr.AppendLine("  0 as NQUANTITYPASSED   ");

                        InterDepositoryQueryDr.AppendLine(" From tblmarkethistory tblmarket, tbltrnhistorynew,  ");
                        InterDepositoryQueryDr.AppendLine("  TBLCLMAST, TBLISIN,  tblerror tblerror1,  ");
                        InterDepositoryQueryDr.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        InterDepositoryQueryDr.AppendLine("      from tbltrnhistorynew tbltrnhistorynew  ");
                        InterDepositoryQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine("       and (NFEESCODE = 16)  ");
                        InterDepositoryQueryDr.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        InterDepositoryQueryDr.AppendLine("  from tblinterdepository  ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  where tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine(string.Format("   and tblInterdepository.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("    and tblInterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine("   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        InterDepositoryQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        InterDepositoryQueryDr.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        InterDepositoryQueryDr.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        InterDepositoryQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        InterDepositoryQueryDr.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO    ");
                        InterDepositoryQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+) ");
                        InterDepositoryQueryDr.AppendLine("  And (NFEESCODE = 16))                                                           ");
                        InterDepositoryQueryDr.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+)            ");
                        InterDepositoryQueryDr.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+)                         ");
                        InterDepositoryQueryDr.AppendLine("  and tblmarket.nexchangeid(+) = 11                                               ");
                    }
                }
                else
                {
                    // This is the empty inter-depository table used when another category is
                    // selected.
                    InterDepositoryQuery.AppendLine(" select 0 as nfirmnumber, ");
                    InterDepositoryQuery.AppendLine("'0' as CSERIALNO, ");
                    InterDepositoryQuery.AppendLine("' ' as cclientboid, ");
                    InterDepositoryQuery.AppendLine("' ' as cclientname, ");
                    InterDepositoryQuery.AppendLine("' ' as CISINCODE, ");
                    InterDepositoryQuery.AppendLine("' ' as cisinshortname, ");
                    InterDepositoryQuery.AppendLine("0 as nquantity, ");
                    InterDepositoryQuery.AppendLine("' ' as CSETTLENO, ");
                    InterDepositoryQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    InterDepositoryQuery.AppendLine("' ' as csflag, ");
                    InterDepositoryQuery.AppendLine("' ' as ccmid,  ");
                    InterDepositoryQuery.AppendLine("' ' as CCOUNTERDPID, ");
                    InterDepositoryQuery.AppendLine("' ' as counterbenid, ");
                    InterDepositoryQuery.AppendLine("' ' as CCOUNTERBOID, ");
                    InterDepositoryQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                    InterDepositoryQuery.AppendLine("null as ddateofissue,       ");
                    InterDepositoryQuery.AppendLine("null as DTRANSACTIONDATE, ");
                    InterDepositoryQuery.AppendLine("0 as nentrymethod,       ");
                    InterDepositoryQuery.AppendLine("' ' as cRflag, ");
                    InterDepositoryQuery.AppendLine("' ' as cmslip,              ");
                    InterDepositoryQuery.AppendLine("0 as NBATCHNO,     ");
                    InterDepositoryQuery.AppendLine("' ' as CMAKER,         ");
                    InterDepositoryQuery.AppendLine("' ' as CCHECKER,     ");
                    InterDepositoryQuery.AppendLine("' 'as CRECHECKER, ");
                    InterDepositoryQuery.AppendLine("0 as nfeescode,                       ");
                    InterDepositoryQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    InterDepositoryQuery.AppendLine(" 0 as nclvalue, ");
                    InterDepositoryQuery.AppendLine("' ' as cstatussucess,           ");

                    InterDepositoryQuery.AppendLine("' ' as cerrordesc1,      ");
                    InterDepositoryQuery.AppendLine("' ' as cerrordesc2,                             ");
                    InterDepositoryQuery.AppendLine("' ' as cerrordesc3,                             ");
                    InterDepositoryQuery.AppendLine("' ' as cerrordesc4,                             ");
                    InterDepositoryQuery.AppendLine("'1' as cflag,                                   ");
                    InterDepositoryQuery.AppendLine("'3Interdepository' as csubflag,                       ");
                    InterDepositoryQuery.AppendLine("0 as NTRANSACTION,       ");
                    InterDepositoryQuery.AppendLine("0 as NSUBTRANSACTION, ");
                    InterDepositoryQuery.AppendLine("0 as NQUANTITYPASSED              ");
                    InterDepositoryQuery.AppendLine("from  tblinterdepository where nfirmnumber=-1          ");

                    InterDepositoryQueryDr.AppendLine(" union ");
                    InterDepositoryQueryDr.AppendLine(" select 0 as nfirmnumber, ");
                    InterDepositoryQueryDr.AppendLine("'0' as CSERIALNO, ");
                    InterDepositoryQueryDr.AppendLine("' ' as cclientboid, ");
                    InterDepositoryQueryDr.AppendLine("' ' as cclientname, ");
                    InterDepositoryQueryDr.AppendLine("' ' as CISINCODE, ");
                    InterDepositoryQueryDr.AppendLine("' ' as cisinshortname, ");
                    InterDepositoryQueryDr.AppendLine("0 as nquantity, ");
                    InterDepositoryQueryDr.AppendLine("' ' as CSETTLENO, ");
                    InterDepositoryQueryDr.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    InterDepositoryQueryDr.AppendLine("' ' as csflag, ");
                    InterDepositoryQueryDr.AppendLine("' ' as ccmid,  ");
                    InterDepositoryQueryDr.AppendLine("' ' as CCOUNTERDPID, ");
                    InterDepositoryQueryDr.AppendLine("' ' as counterbenid, ");
                    InterDepositoryQueryDr.AppendLine("' ' as CCOUNTERBOID, ");
                    InterDepositoryQueryDr.AppendLine("' ' as CEARLYPAYINBOID, ");
                    InterDepositoryQueryDr.AppendLine("null as ddateofissue,       ");
                    InterDepositoryQueryDr.AppendLine("null as DTRANSACTIONDATE, ");
                    InterDepositoryQueryDr.AppendLine("0 as nentrymethod,       ");
                    InterDepositoryQueryDr.AppendLine("' ' as cRflag, ");
                    InterDepositoryQueryDr.AppendLine("' ' as cmslip,              ");
                    InterDepositoryQueryDr.AppendLine("0 as NBATCHNO,     ");
                    InterDepositoryQueryDr.AppendLine("' ' as CMAKER,         ");
                    InterDepositoryQueryDr.AppendLine("' ' as CCHECKER,     ");
                    InterDepositoryQueryDr.AppendLine("' 'as CRECHECKER, ");
                    InterDepositoryQueryDr.AppendLine("0 as nfeescode,                       ");
                    InterDepositoryQueryDr.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    InterDepositoryQueryDr.AppendLine(" 0 as nclvalue, ");
                    InterDepositoryQueryDr.AppendLine("' ' as cstatussucess,           ");

                    InterDepositoryQueryDr.AppendLine("' ' as cerrordesc1,      ");
                    InterDepositoryQueryDr.AppendLine("' ' as cerrordesc2,                             ");
                    InterDepositoryQueryDr.AppendLine("' ' as cerrordesc3,                             ");
                    InterDepositoryQueryDr.AppendLine("' ' as cerrordesc4,                             ");
                    InterDepositoryQueryDr.AppendLine("'1' as cflag,                                   ");
                    InterDepositoryQueryDr.AppendLine("'3Interdepository' as csubflag,                       ");
                    InterDepositoryQueryDr.AppendLine("0 as NTRANSACTION,       ");
                    InterDepositoryQueryDr.AppendLine("0 as NSUBTRANSACTION, ");
                    InterDepositoryQueryDr.AppendLine("0 as NQUANTITYPASSED              ");
                    InterDepositoryQueryDr.AppendLine("from  tblinterdepository where nfirmnumber=-1          ");

                }
                if (vFiletype == 4)
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        #region

                        // Early pay-in instructions are stored in tblonmarket under nfiletype 10.
                        // The select matches the on-market file query except for the csubflag
                        // label.
                        EarlyPayinQuery.AppendLine("select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        EarlyPayinQuery.AppendLine(" decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.cclientboid as cclientboid, ");
                        EarlyPayinQuery.AppendLine(" tblclmast.cclientname,                  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CISINCODE as CISINCODE,     ");
                        EarlyPayinQuery.AppendLine(" tblisin.cisinshortname,                 ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.nquantity as nquantity,     ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CSETTLEMENTTYPE as CSETTLENO,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO,  ");
                        EarlyPayinQuery.AppendLine(" ' ' as Csflag,                ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CCMID as ccmid,   ");
                        EarlyPayinQuery.AppendLine(" ' ' as CCOUNTERDPID,          ");
                        EarlyPayinQuery.AppendLine(" ' ' as counterbenid,          ");
                        EarlyPayinQuery.AppendLine(" ' ' as CCOUNTERBOID,          ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.ddateofissue as ddateofissue,       ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.nentrymethod as nentrymethod,       ");
                        EarlyPayinQuery.AppendLine(" decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as CRflag,  ");
                        EarlyPayinQuery.AppendLine(" tblslip.mslip as Cmslip,              ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.NBATCHNO as NBATCHNO,     ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CMAKER as CMAKER,         ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CCHECKER as CCHECKER,     ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.CRECHECKER as CRECHECKER, ");
                        // The file rows show fees code 9, while the direct early pay-in rows are
                        // picked by fees code 23 below.
                        EarlyPayinQuery.AppendLine(" 9 as nfeescode,  ");
                        EarlyPayinQuery.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode,   ", vFirmnumber));
                        EarlyPayinQuery.AppendLine("                            tblonmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        EarlyPayinQuery.AppendLine(string.Format(" nvl(tbloNmarket.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0}, tblonmarket.ddateofissue,     ", vFirmnumber));
                        EarlyPayinQuery.AppendLine("                            tblonmarket.cisincode,tblonmarket.nexchangeid),0) as nclvalue,   ");
                        EarlyPayinQuery.AppendLine(" CCDSLPROBABLESTATUS as cstatussucess,  ");

                        EarlyPayinQuery.AppendLine(" tblerror.cerrordescription as cerrordesc1,  ");
                        EarlyPayinQuery.AppendLine(" ' ' as cerrordesc2, ");
                        EarlyPayinQuery.AppendLine(" ' ' as cerrordesc3, ");
                        EarlyPayinQuery.AppendLine(" ' ' as cerrordesc4, ");
                        EarlyPayinQuery.AppendLine(" '1' as cflag,       ");
                        EarlyPayinQuery.AppendLine(" '4Early pay-In' as csubflag,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.NTRANSACTION as NTRANSACTION,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION,  ");
                        EarlyPayinQuery.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED  ");


                        EarlyPayinQuery.AppendLine(" from tblmarkethistory tblmarket,  ");
                        EarlyPayinQuery.AppendLine(" tblonmarket, tblclmast,tblisin,  ");
                        EarlyPayinQuery.AppendLine(" tblerror,                        ");
                        EarlyPayinQuery.AppendLine("   (select DISTINCT to_char(tblslipreco.nserialno) as mslip  ");
                        EarlyPayinQuery.AppendLine("    from tblslipreco, tblonmarket  ");
                        EarlyPayinQuery.AppendLine("   where tblslipreco.nfirmnumber = tblonmarket.nfirmnumber  ");
                        EarlyPayinQuery.AppendLine("     and tblslipreco.nserialno = tblonmarket.nserialno) tblslip  ");

                        EarlyPayinQuery.AppendLine(" where tblonmarket.nserialno = tblslip.mslip(+)  ");
                        EarlyPayinQuery.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        EarlyPayinQuery.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        EarlyPayinQuery.AppendLine(string.Format(" and tblonmarket.nfirmnumber =  {0} ", vFirmnumber));
                        EarlyPayinQuery.AppendLine(" and tblonmarket.nfirmnumber = tblclmast.nfirmnumber  ");
                        EarlyPayinQuery.AppendLine(" and tblonmarket.cclientboid = tblclmast.cclientboid  ");
                        EarlyPayinQuery.AppendLine(" and tblonmarket.cisincode = tblisin.cisincode(+)     ");
                        EarlyPayinQuery.AppendLine(" AND tblonmarket.ccdslprobablestatus = TBLERROR.CERRORCODE(+)  ");
                        // nfiletype 10 keeps early pay-in instructions apart from the on-market
                        // ones in the same table. The direct subtraction below uses the same
                        // value.
                        EarlyPayinQuery.AppendLine(" and tblonmarket.nfiletype = 10                                ");
                        EarlyPayinQuery.AppendLine(" and tblonmarket.ddateofissue = tblmarket.DMARKETRATEASON(+)   ");
                        EarlyPayinQuery.AppendLine(" and tblonmarket.cisincode = tblmarket.cisincode(+)            ");
                        EarlyPayinQuery.AppendLine(" and tblmarket.nexchangeid(+) = 11                             ");
                        #endregion

                        EarlyPayinQueryDr.AppendLine(" union all ");
                        EarlyPayinQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        EarlyPayinQueryDr.AppendLine("   decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1, 'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        EarlyPayinQueryDr.AppendLine("   TBLCLMAST.CCLIENTNAME,                       ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.CISINCODE as cisincode,     ");
                        EarlyPayinQueryDr.AppendLine("   TBLISIN.CISINSHORTNAME,                      ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.NQUANTITY,                  ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        EarlyPayinQueryDr.AppendLine("   to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as csflag, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as ccmid,  ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as CCOUNTERBOID,                            ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as CEARLYPAYINBOID,                         ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue, ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        EarlyPayinQueryDr.AppendLine("   3 as nentrymethod,   ");
                        EarlyPayinQueryDr.AppendLine("   'Direct' as cRflag,  ");
                        EarlyPayinQueryDr.AppendLine("   '0' as cmslip,         ");
                        EarlyPayinQueryDr.AppendLine("   0 as NBATCHNO,       ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as CMAKER,       ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as CCHECKER,     ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as CRECHECKER,   ");
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        EarlyPayinQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        EarlyPayinQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        EarlyPayinQueryDr.AppendLine("   tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        EarlyPayinQueryDr.AppendLine("   to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");

                        EarlyPayinQueryDr.AppendLine("   tblerror1.cerrordescription as cerrordesc1, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as cerrordesc2, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as cerrordesc3, ");
                        EarlyPayinQueryDr.AppendLine("   ' ' as cerrordesc4, ");
                        EarlyPayinQueryDr.AppendLine("   '1' as cflag,       ");
                        // The label differs in case from the file query's '4Early pay-In'.
                        // Anything that groups or compares csubflag as exact text will treat the
                        // two as different values.
                        EarlyPayinQueryDr.AppendLine("   '4Early Pay-In' as csubflag, ");
                        EarlyPayinQueryDr.AppendLine("   0 as NTRANSACTION,   ");
                        EarlyPayinQueryDr.AppendLine("   0 as NSUBTRANSACTION, ");
                        EarlyPayinQueryDr.AppendLine("   0 as NQUANTITYPASSED ");
                        EarlyPayinQueryDr.AppendLine("   From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        EarlyPayinQueryDr.AppendLine(" TBLCLMAST, TBLISIN, tblerror tblerror1, ");
                        EarlyPayinQueryDr.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        EarlyPayinQueryDr.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        EarlyPayinQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        EarlyPayinQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        EarlyPayinQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fees code 23 picks early pay-in history. Only a sale-side direct query
                        // exists for this category.
                        EarlyPayinQueryDr.AppendLine("      and (NFEESCODE = 23) ");
                        EarlyPayinQueryDr.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        EarlyPayinQueryDr.AppendLine("           from tblonmarket ");
                        EarlyPayinQueryDr.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        EarlyPayinQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        EarlyPayinQueryDr.AppendLine(string.Format(" and tblonmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        EarlyPayinQueryDr.AppendLine(" and tblonmarket.nfiletype = 10 ");
                        EarlyPayinQueryDr.AppendLine(" and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        EarlyPayinQueryDr.AppendLine("  where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        EarlyPayinQueryDr.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        EarlyPayinQueryDr.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE      ");
                        EarlyPayinQueryDr.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        EarlyPayinQueryDr.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        EarlyPayinQueryDr.AppendLine(string.Format("  And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        EarlyPayinQueryDr.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        EarlyPayinQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =   tblerror1.cerrorcode(+)  ");
                        EarlyPayinQueryDr.AppendLine("  And (NFEESCODE = 23)) ");
                        EarlyPayinQueryDr.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        EarlyPayinQueryDr.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        EarlyPayinQueryDr.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }
                    else
                    {
                        // For "P", early pay-in returns only this empty, shaped table. For "B",
                        // only the sale side above is included.
                        EarlyPayinQuery.AppendLine(" select 0 as nfirmnumber, ");
                        EarlyPayinQuery.AppendLine("'0' as CSERIALNO, ");
                        EarlyPayinQuery.AppendLine("' ' as cclientboid, ");
                        EarlyPayinQuery.AppendLine("' ' as cclientname, ");
                        EarlyPayinQuery.AppendLine("' ' as CISINCODE, ");
                        EarlyPayinQuery.AppendLine("' ' as cisinshortname, ");
                        EarlyPayinQuery.AppendLine("0 as nquantity, ");
                        EarlyPayinQuery.AppendLine("' ' as CSETTLENO, ");
                        EarlyPayinQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                        EarlyPayinQuery.AppendLine("' ' as csflag, ");
                        EarlyPayinQuery.AppendLine("' ' as ccmid,  ");
                        EarlyPayinQuery.AppendLine("' ' as CCOUNTERDPID, ");
                        EarlyPayinQuery.AppendLine("' ' as counterbenid, ");
                        EarlyPayinQuery.AppendLine("' ' as CCOUNTERBOID, ");
                        EarlyPayinQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                        EarlyPayinQuery.AppendLine("null as ddateofissue,       ");
                        EarlyPayinQuery.AppendLine("null as DTRANSACTIONDATE, ");
                        EarlyPayinQuery.AppendLine("0 as nentrymethod,       ");
                        EarlyPayinQuery.AppendLine("' ' as cRflag, ");
                        EarlyPayinQuery.AppendLine("' ' as cmslip,              ");
                        EarlyPayinQuery.AppendLine("0 as NBATCHNO,     ");
                        EarlyPayinQuery.AppendLine("' ' as CMAKER,         ");
                        EarlyPayinQuery.AppendLine("' ' as CCHECKER,     ");
                        EarlyPayinQuery.AppendLine("' 'as CRECHECKER, ");
                        EarlyPayinQuery.AppendLine("0 as nfeescode,                       ");
                        EarlyPayinQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                        EarlyPayinQuery.AppendLine(" 0 as nclvalue, ");
                        EarlyPayinQuery.AppendLine("' ' as cstatussucess,           ");

                        EarlyPayinQuery.AppendLine("' ' as cerrordesc1,      ");
                        EarlyPayinQuery.AppendLine("' ' as cerrordesc2,                             ");
                        EarlyPayinQuery.AppendLine("' ' as cerrordesc3,                             ");
                        EarlyPayinQuery.AppendLine("' ' as cerrordesc4,                             ");
                        EarlyPayinQuery.AppendLine("'1' as cflag,                                   ");
                        EarlyPayinQuery.AppendLine("'4Early pay-In' as csubflag,                       ");
                        EarlyPayinQuery.AppendLine("0 as NTRANSACTION,       ");
                        EarlyPayinQuery.AppendLine("0 as NSUBTRANSACTION, ");
                        EarlyPayinQuery.AppendLine("0 as NQUANTITYPASSED              ");
                        EarlyPayinQuery.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                    }

                }
                else
                {
                    EarlyPayinQuery.AppendLine(" select 0 as nfirmnumber, ");
                    EarlyPayinQuery.AppendLine("'0' as CSERIALNO, ");
                    EarlyPayinQuery.AppendLine("' ' as cclientboid, ");
                    EarlyPayinQuery.AppendLine("' ' as cclientname, ");
                    EarlyPayinQuery.AppendLine("' ' as CISINCODE, ");
                    EarlyPayinQuery.AppendLine("' ' as cisinshortname, ");
                    EarlyPayinQuery.AppendLine("0 as nquantity, ");
                    EarlyPayinQuery.AppendLine("' ' as CSETTLENO, ");
                    EarlyPayinQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    EarlyPayinQuery.AppendLine("' ' as csflag, ");
                    EarlyPayinQuery.AppendLine("' ' as ccmid,  ");
                    EarlyPayinQuery.AppendLine("' ' as CCOUNTERDPID, ");
                    EarlyPayinQuery.AppendLine("' ' as counterbenid, ");
                    EarlyPayinQuery.AppendLine("' ' as CCOUNTERBOID, ");
                    EarlyPayinQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                    EarlyPayinQuery.AppendLine("null as ddateofissue,       ");
                    EarlyPayinQuery.AppendLine("null as DTRANSACTIONDATE, ");
                    EarlyPayinQuery.AppendLine("0 as nentrymethod,       ");
                    EarlyPayinQuery.AppendLine("' ' as cRflag, ");
                    EarlyPayinQuery.AppendLine("' ' as cmslip,              ");
                    EarlyPayinQuery.AppendLine("0 as NBATCHNO,     ");
                    EarlyPayinQuery.AppendLine("' ' as CMAKER,         ");
                    EarlyPayinQuery.AppendLine("' ' as CCHECKER,     ");
                    EarlyPayinQuery.AppendLine("' 'as CRECHECKER, ");
                    EarlyPayinQuery.AppendLine("0 as nfeescode,                       ");
                    EarlyPayinQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    EarlyPayinQuery.AppendLine(" 0 as nclvalue, ");
                    EarlyPayinQuery.AppendLine("' ' as cstatussucess,           ");

                    EarlyPayinQuery.AppendLine("' ' as cerrordesc1,      ");
                    EarlyPayinQuery.AppendLine("' ' as cerrordesc2,                             ");
                    EarlyPayinQuery.AppendLine("' ' as cerrordesc3,                             ");
                    EarlyPayinQuery.AppendLine("' ' as cerrordesc4,                             ");
                    EarlyPayinQuery.AppendLine("'1' as cflag,                                   ");
                    EarlyPayinQuery.AppendLine("'4Early pay-In' as csubflag,                       ");
                    EarlyPayinQuery.AppendLine("0 as NTRANSACTION,       ");
                    EarlyPayinQuery.AppendLine("0 as NSUBTRANSACTION, ");
                    EarlyPayinQuery.AppendLine("0 as NQUANTITYPASSED              ");
                    EarlyPayinQuery.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                    EarlyPayinQueryDr.AppendLine(" union ");
                    EarlyPayinQueryDr.AppendLine(" select 0 as nfirmnumber, ");
                    EarlyPayinQueryDr.AppendLine("'0' as CSERIALNO, ");
                    EarlyPayinQueryDr.AppendLine("' ' as cclientboid, ");
                    EarlyPayinQueryDr.AppendLine("' ' as cclientname, ");
                    EarlyPayinQueryDr.AppendLine("' ' as CISINCODE, ");
                    EarlyPayinQueryDr.AppendLine("' ' as cisinshortname, ");
                    EarlyPayinQueryDr.AppendLine("0 as nquantity, ");
                    EarlyPayinQueryDr.AppendLine("' ' as CSETTLENO, ");
                    EarlyPayinQueryDr.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    EarlyPayinQueryDr.AppendLine("' ' as csflag, ");
                    EarlyPayinQueryDr.AppendLine("' ' as ccmid,  ");
                    EarlyPayinQueryDr.AppendLine("' ' as CCOUNTERDPID, ");
                    EarlyPayinQueryDr.AppendLine("' ' as counterbenid, ");
                    EarlyPayinQueryDr.AppendLine("' ' as CCOUNTERBOID, ");
                    EarlyPayinQueryDr.AppendLine("' ' as CEARLYPAYINBOID, ");
                    EarlyPayinQueryDr.AppendLine("null as ddateofissue,       ");
                    EarlyPayinQueryDr.AppendLine("null as DTRANSACTIONDATE, ");
                    EarlyPayinQueryDr.AppendLine("0 as nentrymethod,       ");
                    EarlyPayinQueryDr.AppendLine("' ' as cRflag, ");
                    EarlyPayinQueryDr.AppendLine("' ' as cmslip,              ");
                    EarlyPayinQueryDr.AppendLine("0 as NBATCHNO,     ");
                    EarlyPayinQueryDr.AppendLine("' ' as CMAKER,         ");
                    EarlyPayinQueryDr.AppendLine("' ' as CCHECKER,     ");
                    EarlyPayinQueryDr.AppendLine("' 'as CRECHECKER, ");
                    EarlyPayinQueryDr.AppendLine("0 as nfeescode,                       ");
                    EarlyPayinQueryDr.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    EarlyPayinQueryDr.AppendLine(" 0 as nclvalue, ");
                    EarlyPayinQueryDr.AppendLine("' ' as cstatussucess,           ");

                    EarlyPayinQueryDr.AppendLine("' ' as cerrordesc1,      ");
                    EarlyPayinQueryDr.AppendLine("' ' as cerrordesc2,                             ");
                    EarlyPayinQueryDr.AppendLine("' ' as cerrordesc3,                             ");
                    EarlyPayinQueryDr.AppendLine("' ' as cerrordesc4,                             ");
                    EarlyPayinQueryDr.AppendLine("'1' as cflag,                                   ");
                    EarlyPayinQueryDr.AppendLine("'4Early pay-In' as csubflag,                       ");
                    EarlyPayinQueryDr.AppendLine("0 as NTRANSACTION,       ");
                    EarlyPayinQueryDr.AppendLine("0 as NSUBTRANSACTION, ");
                    EarlyPayinQueryDr.AppendLine("0 as NQUANTITYPASSED              ");
                    EarlyPayinQueryDr.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                }

                if (vFiletype == 5)
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        #region

                        // The clearing-corporation file side reads tblonmarket with nfirmnumber =
                        // -1, which matches no row. It is kept only to fix the columns, so this
                        // category lists direct history rows alone.
                        NscclQuery.AppendLine(" select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        NscclQuery.AppendLine("decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO, ");
                        NscclQuery.AppendLine("tblonmarket.cclientboid as cclientboid, ");
                        NscclQuery.AppendLine("' ' as cclientname, ");
                        NscclQuery.AppendLine("tblonmarket.CISINCODE as CISINCODE, ");
                        NscclQuery.AppendLine("' ' as cisinshortname, ");
                        NscclQuery.AppendLine("tblonmarket.nquantity as nquantity, ");
                        NscclQuery.AppendLine("tblonmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        NscclQuery.AppendLine("tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        NscclQuery.AppendLine("' ' as csflag, ");
                        NscclQuery.AppendLine("tblonmarket.CCMID as ccmid,  ");
                        NscclQuery.AppendLine("' ' as CCOUNTERDPID, ");
                        NscclQuery.AppendLine("' ' as counterbenid, ");
                        NscclQuery.AppendLine("' ' as CCOUNTERBOID, ");
                        NscclQuery.AppendLine("tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID, ");
                        NscclQuery.AppendLine("tblonmarket.ddateofissue as ddateofissue,       ");
                        NscclQuery.AppendLine("tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        NscclQuery.AppendLine("tblonmarket.nentrymethod as nentrymethod,       ");
                        NscclQuery.AppendLine("decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        NscclQuery.AppendLine("' ' as cmslip,              ");
                        NscclQuery.AppendLine("tblonmarket.NBATCHNO as NBATCHNO,     ");
                        NscclQuery.AppendLine("tblonmarket.CMAKER as CMAKER,         ");
                        NscclQuery.AppendLine("tblonmarket.CCHECKER as CCHECKER,     ");
                        NscclQuery.AppendLine("tblonmarket.CRECHECKER as CRECHECKER, ");
                        NscclQuery.AppendLine("9 as nfeescode,                       ");
                        // Rate and value are fixed at 0 on this side because it never returns
                        // rows.
                        NscclQuery.AppendLine(" 0 As NCDSLRATEAPPLICABLE, ");
                        NscclQuery.AppendLine(" 0 as nclvalue, ");
                        NscclQuery.AppendLine("CCDSLPROBABLESTATUS as cstatussucess,           ");

                        NscclQuery.AppendLine("' ' as cerrordesc1,      ");
                        NscclQuery.AppendLine("' ' as cerrordesc2,                             ");
                        NscclQuery.AppendLine("' ' as cerrordesc3,                             ");
                        NscclQuery.AppendLine("' ' as cerrordesc4,                             ");
                        NscclQuery.AppendLine("'1' as cflag,                                   ");
                        NscclQuery.AppendLine("'5NSCCL'  as csubflag,                       ");
                        NscclQuery.AppendLine("tblonmarket.NTRANSACTION as NTRANSACTION,       ");
                        NscclQuery.AppendLine("tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        NscclQuery.AppendLine("NQUANTITYPASSED as NQUANTITYPASSED              ");

                        NscclQuery.AppendLine("from  tblonmarket         ");
                        NscclQuery.AppendLine(" where  tblonmarket.nfirmnumber = -1 ");

                        #endregion

                        NscclQueryDr.AppendLine(" union all ");
                        NscclQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        NscclQueryDr.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        NscclQueryDr.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        NscclQueryDr.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        NscclQueryDr.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO, ");
                        NscclQueryDr.AppendLine("  ' ' as csflag, ");
                        NscclQueryDr.AppendLine("  ' ' as ccmid, ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        NscclQueryDr.AppendLine("  ' ' as CCOUNTERBOID,                           ");
                        NscclQueryDr.AppendLine("  ' ' as CEARLYPAYINBOID,                        ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        NscclQueryDr.AppendLine("  3 as nentrymethod,  ");
                        NscclQueryDr.AppendLine("  'Direct' as cRflag, ");
                        NscclQueryDr.AppendLine("  '0' as cmslip,        ");
                        NscclQueryDr.AppendLine("  0 as NBATCHNO,      ");
                        NscclQueryDr.AppendLine("  ' ' as CMAKER,      ");
                        NscclQueryDr.AppendLine("  ' ' as CCHECKER,    ");
                        NscclQueryDr.AppendLine("  ' ' as CRECHECKER,  ");
                        NscclQueryDr.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE,               ");
                        NscclQueryDr.AppendLine(string.Format("  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        NscclQueryDr.AppendLine("                  tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        NscclQueryDr.AppendLine(string.Format("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        NscclQueryDr.AppendLine("                  tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), ");
                        NscclQueryDr.AppendLine("      0) as nclvalue, ");
                        NscclQueryDr.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");

                        NscclQueryDr.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        NscclQueryDr.AppendLine("  ' ' as cerrordesc2,   ");
                        NscclQueryDr.AppendLine("  ' ' as cerrordesc3,   ");
                        NscclQueryDr.AppendLine("  ' ' as cerrordesc4,   ");
                        NscclQueryDr.AppendLine("  '1' as cflag,         ");
                        NscclQueryDr.AppendLine("  '5NSCCL' as csubflag, ");
                        NscclQueryDr.AppendLine("  0 as NTRANSACTION,    ");
                        NscclQueryDr.AppendLine("  0 as NSUBTRANSACTION, ");
                        NscclQueryDr.AppendLine("  0 as NQUANTITYPASSED  ");

                        NscclQueryDr.AppendLine(" From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        NscclQueryDr.AppendLine(" TBLCLMAST, TBLISIN,  tblerror tblerror1, ");
                        NscclQueryDr.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        NscclQueryDr.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        NscclQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=   TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=   TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fees code 19 is used for sale-side and 18 for purchase-side
                        // clearing-corporation history.
                        NscclQueryDr.AppendLine("      and (NFEESCODE = 19) ");
                        NscclQueryDr.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        // Recorded instructions are subtracted from tbloffmarket here, with no
                        // nfiletype filter.
                        NscclQueryDr.AppendLine("           from tbloffmarket ");
                        NscclQueryDr.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine("             and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        NscclQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        NscclQueryDr.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        NscclQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+)  ");
                        NscclQueryDr.AppendLine("  And (NFEESCODE = 19)) ");
                        NscclQueryDr.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        NscclQueryDr.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        NscclQueryDr.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }

                    if (vOption == "P" || vOption == "B")
                    {
                        if (vOption == "B")
                        {
                            NscclQueryDr.AppendLine(" union all ");
                        }
                        NscclQueryDr.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        NscclQueryDr.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        NscclQueryDr.AppendLine(" TBLCLMAST.CCLIENTNAME,                        ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,      ");
                        NscclQueryDr.AppendLine(" TBLISIN.CISINSHORTNAME,                       ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.NQUANTITY,                   ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,      ");
                        NscclQueryDr.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        NscclQueryDr.AppendLine(" ' ' as csflag,  ");
                        NscclQueryDr.AppendLine(" ' ' as ccmid,   ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        NscclQueryDr.AppendLine(" ' ' as CCOUNTERBOID,                            ");
                        NscclQueryDr.AppendLine(" ' ' as CEARLYPAYINBOID,                         ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        NscclQueryDr.AppendLine(" 3 as nentrymethod,  ");
                        NscclQueryDr.AppendLine(" 'Direct' as cRflag, ");
                        NscclQueryDr.AppendLine(" '0' as cmslip,        ");
                        NscclQueryDr.AppendLine(" 0 as NBATCHNO,      ");
                        NscclQueryDr.AppendLine(" ' ' as CMAKER,      ");
                        NscclQueryDr.AppendLine(" ' ' as CCHECKER,    ");
                        NscclQueryDr.AppendLine(" ' ' as CRECHECKER,  ");
                        NscclQueryDr.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE,  ");
                        NscclQueryDr.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        NscclQueryDr.AppendLine("                            tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        NscclQueryDr.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) *  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        NscclQueryDr.AppendLine("                            tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue,   ");
                        NscclQueryDr.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        NscclQueryDr.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        NscclQueryDr.AppendLine(" ' ' as cerrordesc2, ");
                        NscclQueryDr.AppendLine(" ' ' as cerrordesc3, ");
                        NscclQueryDr.AppendLine(" ' ' as cerrordesc4, ");
                        NscclQueryDr.AppendLine(" '2' as cflag,       ");
                        NscclQueryDr.AppendLine(" '5NSCCL' as csubflag, ");
                        NscclQueryDr.AppendLine(" 0 as NTRANSACTION,    ");
                        NscclQueryDr.AppendLine(" 0 as NSUBTRANSACTION, ");
                        NscclQueryDr.AppendLine(" 0 as NQUANTITYPASSED  ");
                        NscclQueryDr.AppendLine(" From tblmarkethistory tblmarket,  tbltrnhistorynew,  TBLCLMAST, ");
                        NscclQueryDr.AppendLine(" TBLISIN, tblerror tblerror1, ");
                        NscclQueryDr.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO ");
                        NscclQueryDr.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        NscclQueryDr.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine("      and (NFEESCODE = 18) ");
                        NscclQueryDr.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        NscclQueryDr.AppendLine("           from tbloffmarket ");
                        NscclQueryDr.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine(string.Format("  and tbloffmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine("            and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        NscclQueryDr.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE         ");
                        NscclQueryDr.AppendLine(string.Format("  And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format("  And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        NscclQueryDr.AppendLine(string.Format("  And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        NscclQueryDr.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        NscclQueryDr.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =    tblerror1.cerrorcode(+)  ");
                        NscclQueryDr.AppendLine("  And (NFEESCODE = 18)) ");
                        NscclQueryDr.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        NscclQueryDr.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        NscclQueryDr.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");
                    }
                }
                else
                {
                    // This is the empty clearing-corporation table used when another category is
                    // selected.
                    NscclQuery.AppendLine(" select 0 as nfirmnumber, ");
                    NscclQuery.AppendLine("'0' as CSERIALNO, ");
                    NscclQuery.AppendLine("' ' as cclientboid, ");
                    NscclQuery.AppendLine("' ' as cclientname, ");
                    NscclQuery.AppendLine("' ' as CISINCODE, ");
                    NscclQuery.AppendLine("' ' as cisinshortname, ");
                    NscclQuery.AppendLine("0 as nquantity, ");
                    NscclQuery.AppendLine("' ' as CSETTLENO, ");
                    NscclQuery.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    NscclQuery.AppendLine("' ' as csflag, ");
                    NscclQuery.AppendLine("' ' as ccmid,  ");
                    NscclQuery.AppendLine("' ' as CCOUNTERDPID, ");
                    NscclQuery.AppendLine("' ' as counterbenid, ");
                    NscclQuery.AppendLine("' ' as CCOUNTERBOID, ");
                    NscclQuery.AppendLine("' ' as CEARLYPAYINBOID, ");
                    NscclQuery.AppendLine("null as ddateofissue,       ");
                    NscclQuery.AppendLine("null as DTRANSACTIONDATE, ");
                    NscclQuery.AppendLine("0 as nentrymethod,       ");
                    NscclQuery.AppendLine("' ' as cRflag, ");
                    NscclQuery.AppendLine("' ' as cmslip,              ");
                    NscclQuery.AppendLine("0 as NBATCHNO,     ");
                    NscclQuery.AppendLine("' ' as CMAKER,         ");
                    NscclQuery.AppendLine("' ' as CCHECKER,     ");
                    NscclQuery.AppendLine("' 'as CRECHECKER, ");
                    NscclQuery.AppendLine("0 as nfeescode,                       ");
                    NscclQuery.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    NscclQuery.AppendLine(" 0 as nclvalue, ");
                    NscclQuery.AppendLine("' ' as cstatussucess,           ");

                    NscclQuery.AppendLine("' ' as cerrordesc1,      ");
                    NscclQuery.AppendLine("' ' as cerrordesc2,                             ");
                    NscclQuery.AppendLine("' ' as cerrordesc3,                             ");
                    NscclQuery.AppendLine("' ' as cerrordesc4,                             ");
                    NscclQuery.AppendLine("'1' as cflag,                                   ");
                    NscclQuery.AppendLine("'5NSCCL' as csubflag,                       ");
                    NscclQuery.AppendLine("0 as NTRANSACTION,       ");
                    NscclQuery.AppendLine("0 as NSUBTRANSACTION, ");
                    NscclQuery.AppendLine("0 as NQUANTITYPASSED              ");
                    NscclQuery.AppendLine("from  tblonmarket where nfirmnumber=-1          ");


                    // This text is appended only when vFiletype is 5, and this branch runs only
                    // when it is not, so it is never part of a query that is run.
                    NscclQueryDr.AppendLine(" union ");
                    NscclQueryDr.AppendLine("'0' as CSERIALNO, ");
                    NscclQueryDr.AppendLine("' ' as cclientboid, ");
                    NscclQueryDr.AppendLine("' ' as cclientname, ");
                    NscclQueryDr.AppendLine("' ' as CISINCODE, ");
                    NscclQueryDr.AppendLine("' ' as cisinshortname, ");
                    NscclQueryDr.AppendLine("0 as nquantity, ");
                    NscclQueryDr.AppendLine("' ' as CSETTLENO, ");
                    NscclQueryDr.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    NscclQueryDr.AppendLine("' ' as csflag, ");
                    NscclQueryDr.AppendLine("' ' as ccmid,  ");
                    NscclQueryDr.AppendLine("' ' as CCOUNTERDPID, ");
                    NscclQueryDr.AppendLine("' ' as counterbenid, ");
                    NscclQueryDr.AppendLine("' ' as CCOUNTERBOID, ");
                    NscclQueryDr.AppendLine("' ' as CEARLYPAYINBOID, ");
                    NscclQueryDr.AppendLine("null as ddateofissue,       ");
                    NscclQueryDr.AppendLine("null as DTRANSACTIONDATE, ");
                    NscclQueryDr.AppendLine("0 as nentrymethod,       ");
                    NscclQueryDr.AppendLine("' ' as cRflag, ");
                    NscclQueryDr.AppendLine("' ' as cmslip,              ");
                    NscclQueryDr.AppendLine("0 as NBATCHNO,     ");
                    NscclQueryDr.AppendLine("' ' as CMAKER,         ");
                    NscclQueryDr.AppendLine("' ' as CCHECKER,     ");
                    NscclQueryDr.AppendLine("' 'as CRECHECKER, ");
                    NscclQueryDr.AppendLine("0 as nfeescode,                       ");
                    NscclQueryDr.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    NscclQueryDr.AppendLine(" 0 as nclvalue, ");
                    NscclQueryDr.AppendLine("' ' as cstatussucess,           ");

                    NscclQueryDr.AppendLine("' ' as cerrordesc1,      ");
                    NscclQueryDr.AppendLine("' ' as cerrordesc2,                             ");
                    NscclQueryDr.AppendLine("' ' as cerrordesc3,                             ");
                    NscclQueryDr.AppendLine("' ' as cerrordesc4,                             ");
                    NscclQueryDr.AppendLine("'1' as cflag,                                   ");
                    NscclQueryDr.AppendLine("'5NSCCL' as csubflag,                       ");
                    NscclQueryDr.AppendLine("0 as NTRANSACTION,       ");
                    NscclQueryDr.AppendLine("0 as NSUBTRANSACTION, ");
                    NscclQueryDr.AppendLine("0 as NQUANTITYPASSED              ");
                    NscclQueryDr.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                }

                lcErrorMessage = "OK";

                #region
                // Each entry pairs one SQL text with the name of the DataSet table it fills.
                // Callers read the tables by these names, so the names must stay fixed.
                List<lcQueryList> listQuery = new List<lcQueryList>();
                lcQueryList lstQuery = new lcQueryList();
                lcQueryList lstQuery1 = new lcQueryList();
                lcQueryList lstQuery2 = new lcQueryList();
                lcQueryList lstQuery3 = new lcQueryList();
                lcQueryList lstQuery4 = new lcQueryList();
                lcQueryList lstQuery5 = new lcQueryList();


                // The direct text is appended only for the selected category. For the others,
                // their file-side placeholder alone is enough.
                if (vFiletype == 1)
                {
                    lstQuery.lcQuery = OnMarketQuery.ToString() + OnmarketQueryDr.ToString();
                }
                else
                {
                    lstQuery.lcQuery = OnMarketQuery.ToString();
                }
                lstQuery.lcTableName = "OnMrkTable";

                if (vFiletype == 2)
                {
                    lstQuery1.lcQuery = OffMarketQuery.ToString() + OffMarketQueryDr.ToString();
                }
                else
                {
                    lstQuery1.lcQuery = OffMarketQuery.ToString();
                }
                lstQuery1.lcTableName = "OffMrkTable";

                if (vFiletype == 3)
                {
                    lstQuery2.lcQuery = InterDepositoryQuery.ToString() + InterDepositoryQueryDr.ToString();
                }
                else
                {
                    lstQuery2.lcQuery = InterDepositoryQuery.ToString();
                }
                lstQuery2.lcTableName = "InterdepoTable";

                if (vFiletype == 4)
                {
                    lstQuery3.lcQuery = EarlyPayinQuery.ToString() + EarlyPayinQueryDr.ToString();
                }
                else
                {
                    lstQuery3.lcQuery = EarlyPayinQuery.ToString();
                }
                lstQuery3.lcTableName = "EarlyPayTable";

                if (vFiletype == 5)
                {
                    lstQuery4.lcQuery = NscclQuery.ToString() + NscclQueryDr.ToString();
                }
                else
                {
                    lstQuery4.lcQuery = NscclQuery.ToString();
                }
                lstQuery4.lcTableName = "NscclTable";

                lstQuery5.lcQuery = MainTableQuery.ToString();
                lstQuery5.lcTableName = "MainTable";

                // The order of entries is the order in which they are handed over. The table
                // names, not the positions, identify the results.
                listQuery.Add(lstQuery);
                listQuery.Add(lstQuery1);
                listQuery.Add(lstQuery2);
                listQuery.Add(lstQuery3);
                listQuery.Add(lstQuery4);
                listQuery.Add(lstQuery5);
                // All six queries go through ExecuteQueryUsingThread. loDataSet, returned below,
                // is not filled anywhere else in this method.
                ExecuteQueryUsingThread(listQuery);
                #endregion
                lcErrorMessage = "OK";

                // When lbReturnError is set on success, the message carries the inter-depository
                // SQL after "OK", whatever vFiletype was. Callers that test for exactly "OK" must
                // leave this flag off.
                if (lbReturnError)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + InterDepositoryQuery.ToString() + InterDepositoryQueryDr.ToString();
                }

                return loDataSet;
            }
            catch (Exception ex)
            {
                // The message holds the stack trace rather than ex.Message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // On error, only the MainTable query is attached to the message.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + MainTableQuery.ToString();
                }
                // A plain throw keeps the original stack. The caller gets the exception, and
                // lcErrorMessage has already been set through the ref parameter.
                throw;
            }
        }
    }
}

/*
 * Builds Oracle SQL that lists one firm's transfer transactions over an inclusive date range. It
 * makes one query per category (on market, off market, interdepository, early pay-in, NSCCL) plus
 * a firm lookup. The file type picks the one category that gets a real query; every other category
 * gets a placeholder select, filtered on firm number -1, with the same column order. Within the
 * chosen category, option "S" or "B" adds the instruction-table select and direct history rows
 * flagged '1', and "P" or "B" adds direct history rows flagged '2'; early pay-in has no "P" side.
 * The six texts, each paired with a table name, go to ExecuteQueryUsingThread in one call, and the
 * DataSet member loDataSet is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;



namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Returns a DataSet for one firm and a date range that includes both end days. vFiletype 1
        /// to 5 selects on market, off market, interdepository, early pay-in or NSCCL; any other
        /// number leaves all five categories as placeholders. vOption is compared as an exact,
        /// case-sensitive string against "S", "P" and "B". lcErrorMessage is written through the
        /// ref, so the caller sees each assignment even when the method rethrows. lbReturnError
        /// adds SQL text to that message.
        /// </summary>
        public DataSet GetDataForOnLineOffLine(Int64 vFirmnumber, DateTime vFromdate, DateTime vTodate,
                                        int vFiletype, string vOption,
                                        ref string lcErrorMessage, Boolean lbReturnError = false)
        {

            // Each category has a pair of builders. The plain one holds the select over its
            // instruction table, or the placeholder. The D one holds the selects over
            // tbltrnhistorynew for direct transactions, each opened with union all where it
            // follows another select. For the chosen file type the two texts are joined further
            // down; for the other categories only the plain builder's text is sent.
            StringBuilder lcQueryOnMarket = new StringBuilder();
            StringBuilder lcQueryOnMarketD = new StringBuilder();
            StringBuilder lcQueryOffMarket = new StringBuilder();
            StringBuilder lcQueryOffMarketD = new StringBuilder();
            StringBuilder lcQueryInter = new StringBuilder();
            StringBuilder lcQueryInterD = new StringBuilder();
            StringBuilder lcQueryEarlyPay = new StringBuilder();
            StringBuilder lcQueryEarlyPayD = new StringBuilder();
            StringBuilder lcQueryNscc = new StringBuilder();
            StringBuilder lcQueryNsccD = new StringBuilder();
            // Holds the firm lookup against tblcompany, which becomes MainTable. It is built on
            // every call, whatever the file type or option.
            StringBuilder lcQueryMain = new StringBuilder();


            String lcUserName = String.Empty;
            String lcFileName = String.Empty;
            try
            {
                // Set before any SQL is built. Because the parameter is ref, every assignment
                // lands in the caller's variable at once, which is how the catch block can still
                // report through it before rethrowing.
                lcErrorMessage = "OK";


                // vFirmnumber is a long, so string.Format writes plain digits into the SQL; for
                // example 1024 gives "where nfirmnumber= 1024". The result has a row only when
                // that firm exists in tblcompany.
                lcQueryMain.AppendLine(string.Format("select nfirmnumber  from tblcompany where nfirmnumber= {0} ", vFirmnumber));

                // Each category has its own if/else on the file type, and the five chains are
                // independent. So on every call, every category ends up with either its real query
                // or its placeholder, and at most one is real.
                if (vFiletype == 1)
                {
                    // Options "S" and "B" both build the instruction-table select plus the fee
                    // code 9 direct select flagged '1'. For "P" this block is skipped and
                    // lcQueryOnMarket stays empty, so the "P" block below has to open a statement
                    // of its own.
                    if (vOption == "S" || vOption == "B")
                    {
                        // The column order here fixes the layout for the whole union. The branches
                        // united with it list their columns in the same positions, and Oracle
                        // takes the column names of a union from its first branch. A change to the
                        // column list has to be made in all branches of the category together, and
                        // in its placeholder.
                        lcQueryOnMarket.AppendLine("select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        // A negative serial number is shown as 'Closure' and any other as its
                        // digits: -3 gives 'Closure', 1507 gives '1507'. A null serial makes
                        // sign() null, which falls to the default to_char(null), so the column is
                        // null.
                        lcQueryOnMarket.AppendLine("decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.cclientboid as cclientboid, ");
                        lcQueryOnMarket.AppendLine("tblclmast.cclientname, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CISINCODE as CISINCODE, ");
                        lcQueryOnMarket.AppendLine("tblisin.cisinshortname, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.nquantity as nquantity, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        // Columns this source has no value for are filled with a one-space literal
                        // so the union branches still line up by position. csflag is a space in
                        // every branch of this method.
                        lcQueryOnMarket.AppendLine("' ' as csflag, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CCMID as ccmid,  ");
                        lcQueryOnMarket.AppendLine("' ' as CCOUNTERDPID, ");
                        lcQueryOnMarket.AppendLine("' ' as counterbenid, ");
                        lcQueryOnMarket.AppendLine("' ' as CCOUNTERBOID, ");
                        // The early pay-in BO id is read from the instruction row; the direct
                        // branches put a space in this position.
                        lcQueryOnMarket.AppendLine("tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID, ");
                        // ddateofissue feeds the rate lookup and the market history join below.
                        // dexecutiondate, exposed as DTRANSACTIONDATE, is the date the period
                        // filter tests.
                        lcQueryOnMarket.AppendLine("tblonmarket.ddateofissue as ddateofissue,       ");
                        lcQueryOnMarket.AppendLine("tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        lcQueryOnMarket.AppendLine("tblonmarket.nentrymethod as nentrymethod,       ");
                        // Entry method codes become labels: 0 'Manual', 1 'Import', 2 'ASP'. Any
                        // other code, or null, leaves cRflag null because this decode has no
                        // default. Direct branches put 3 and 'Direct' in these two positions.
                        lcQueryOnMarket.AppendLine("decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        // cmslip is the serial number as text when tblslipreco has a row for it,
                        // and null when the outer join finds none.
                        lcQueryOnMarket.AppendLine("tblslip.mslip as cmslip,              ");
                        // Batch number and the maker, checker and rechecker ids come from the
                        // instruction row. The direct branches put 0 and spaces in these
                        // positions.
                        lcQueryOnMarket.AppendLine("tblonmarket.NBATCHNO as NBATCHNO,     ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CMAKER as CMAKER,         ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CCHECKER as CCHECKER,     ");
                        lcQueryOnMarket.AppendLine("tblonmarket.CRECHECKER as CRECHECKER, ");
                        // Instruction rows get a fixed fee code 9. This is the same code the fee
                        // code 9 direct branch filters tbltrnhistorynew on, so both halves of that
                        // union carry the same nfeescode.
                        lcQueryOnMarket.AppendLine("9 as nfeescode,                       ");
                        // The rate comes from the database function dpcdsl.fn_marketclrate, called
                        // with the firm, the issue date, the ISIN and the row's exchange id. nvl
                        // turns a null result into 0, so the column is never null.
                        lcQueryOnMarket.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode, ", vFirmnumber));
                        lcQueryOnMarket.AppendLine("    tblonmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        // nclvalue is quantity times the same rate, with nvl on both factors, so a
                        // missing quantity or a missing rate gives 0 instead of null. Example: 250
                        // units at a rate of 41.2 give 10300; with no rate found the product is
                        // 250 * 0 = 0.
                        lcQueryOnMarket.AppendLine("nvl(tblonmarket.nquantity, 0) * ");
                        lcQueryOnMarket.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode, ", vFirmnumber));
                        lcQueryOnMarket.AppendLine("                           tblonmarket.nexchangeid),0) as nclvalue, ");
                        // The probable status code is passed through as cstatussucess and also
                        // looked up in tblerror for cerrordesc1. The lookup is an outer join, so
                        // an unknown or null code keeps the row and leaves the description null.
                        lcQueryOnMarket.AppendLine("CCDSLPROBABLESTATUS as cstatussucess,           ");
                        lcQueryOnMarket.AppendLine("tblerror.cerrordescription as cerrordesc1,      ");
                        lcQueryOnMarket.AppendLine("' ' as cerrordesc2,                             ");
                        lcQueryOnMarket.AppendLine("' ' as cerrordesc3,                             ");
                        lcQueryOnMarket.AppendLine("' ' as cerrordesc4,                             ");
                        // cflag '1' marks rows built by the "S"/"B" blocks, and the "P" blocks
                        // write '2'. Under "B" this column is what tells the two sides apart,
                        // since csubflag is the same for both.
                        lcQueryOnMarket.AppendLine("'1' as cflag,                                   ");
                        // The leading digit of csubflag equals the file type that selects the
                        // category: 1 on market, 2 off market, 3 interdepository, 4 early pay-in,
                        // 5 NSCCL. The placeholder of each category starts with the same digit.
                        lcQueryOnMarket.AppendLine("'1On Market' as csubflag,                       ");
                        // Transaction and subtransaction numbers come from the instruction row;
                        // the direct branches put 0 in both.
                        lcQueryOnMarket.AppendLine("tblonmarket.NTRANSACTION as NTRANSACTION,       ");
                        lcQueryOnMarket.AppendLine("tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        lcQueryOnMarket.AppendLine("NQUANTITYPASSED as NQUANTITYPASSED" +
                                           " ,' ' as cinsttrnfremark      ");
                        // These are Oracle comma joins; the where conditions below make each one
                        // inner or outer. tblmarkethistory is aliased tblmarket, and tblslip is
                        // the derived slip table built next.
                        lcQueryOnMarket.AppendLine("from tblmarkethistory tblmarket,tblonmarket,          ");
                        lcQueryOnMarket.AppendLine("     tblclmast,tblisin,tblerror,                      ");
                        // Start the subquery for slip number

                        lcQueryOnMarket.AppendLine("     (select DISTINCT to_char(tblslipreco.nserialno) as mslip  ");
                        // The slip subquery pairs tblslipreco with the instruction table on firm
                        // and serial and keeps distinct serials as text. A serial with several
                        // slip records still gives one tblslip row, so the instruction row is not
                        // repeated.
                        lcQueryOnMarket.AppendLine("        from tblslipreco, tblonmarket                 ");
                        lcQueryOnMarket.AppendLine("       where tblslipreco.nfirmnumber = tblonmarket.nfirmnumber          ");
                        lcQueryOnMarket.AppendLine("         and tblslipreco.nserialno = tblonmarket.nserialno) tblslip     ");
                        // End the subquery for slip number

                        lcQueryOnMarket.AppendLine("where tblonmarket.nserialno = tblslip.mslip(+)                          ");
                        // Only the calendar day of each bound reaches the SQL. A value at 14:30 on
                        // some day is written as that day's dd/MM/yyyy text, and to_date turns it
                        // back into midnight of that day. The same pair of bounds is written out
                        // again for every table this method filters by date.
                        lcQueryOnMarket.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarket.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Each union branch carries its own firm filter, since nothing in one
                        // branch limits the rows of another. vFirmnumber is written in as digits.
                        lcQueryOnMarket.AppendLine(string.Format(" and tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        // The client master is an inner join on firm and BO id. An instruction
                        // whose client has no tblclmast row is left out of the result.
                        lcQueryOnMarket.AppendLine("  and tblonmarket.nfirmnumber = tblclmast.nfirmnumber          ");
                        lcQueryOnMarket.AppendLine("  and tblonmarket.cclientboid = tblclmast.cclientboid          ");
                        // ISIN is an outer join, so an unknown ISIN keeps the row with a null
                        // short name. The direct branches join TBLISIN without (+), so there an
                        // unknown ISIN drops the row.
                        lcQueryOnMarket.AppendLine("  and tblonmarket.cisincode = tblisin.cisincode(+)             ");
                        // nfiletype 3 picks the on-market rows of tblonmarket. The early pay-in
                        // category reads the same table with nfiletype 10, so this filter is what
                        // keeps the two categories apart.
                        lcQueryOnMarket.AppendLine("  and tblonmarket.nfiletype = 3                                ");
                        lcQueryOnMarket.AppendLine("  AND tblonmarket.ccdslprobablestatus = TBLERROR.CERRORCODE(+) ");
                        // Added on 30aug2010
                        lcQueryOnMarket.AppendLine("  and tblonmarket.ddateofissue = tblmarket.DMARKETRATEASON(+)  ");
                        // Market history is outer-joined on issue date and ISIN, so an instruction
                        // with no market history row for that day is still listed.
                        lcQueryOnMarket.AppendLine("  and tblonmarket.cisincode = tblmarket.cisincode(+)           ");
                        // With (+) on it, the exchange test becomes part of the outer join:
                        // history rows of other exchanges are ignored, and an instruction with no
                        // match is kept with nulls. Without the (+) the test would act as a plain
                        // filter and remove every unmatched instruction.
                        lcQueryOnMarket.AppendLine("  and tblmarket.nexchangeid(+) = 11                            ");

                        // The D builder opens with union all, so its text is valid only when
                        // appended after lcQueryOnMarket. union all keeps every row of both sides
                        // without removing duplicates.
                        lcQueryOnMarketD.AppendLine(" union all ");
                        // Direct branch: transactions booked in tbltrnhistorynew that have no
                        // instruction row in tblonmarket for the period. Its columns follow the
                        // instruction select position by position.
                        lcQueryOnMarketD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        // nvl maps a null serial to 0 before the sign test. Direct rows therefore
                        // show 'Closure' for negatives and '0' rather than null when no serial is
                        // stored.
                        lcQueryOnMarketD.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryOnMarketD.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryOnMarketD.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        // to_char turns the numeric transaction number into text for the position
                        // where the instruction branch puts its instruction reference number.
                        lcQueryOnMarketD.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as csflag, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as ccmid,  ");
                        // Counterparty DP and beneficiary come from the history row; the on-market
                        // instruction select has spaces in these two positions.
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as CCOUNTERBOID,                            ");
                        lcQueryOnMarketD.AppendLine("  ' ' as CEARLYPAYINBOID,                         ");
                        // The transaction date fills both the issue date and the transaction date.
                        // It is also the date passed to the rate function and used in the market
                        // history join.
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue, ");
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        // Direct rows carry entry method 3 labelled 'Direct', outside the 0 to 2
                        // codes the instruction branch decodes. They have no batch, maker, checker
                        // or rechecker.
                        lcQueryOnMarketD.AppendLine("  3 as nentrymethod,  ");
                        lcQueryOnMarketD.AppendLine("  'Direct' as cRflag, ");
                        // cmslip is the text '0' for direct rows, whereas an instruction without a
                        // slip record gets null.
                        lcQueryOnMarketD.AppendLine("  '0' as cmslip,        ");
                        lcQueryOnMarketD.AppendLine("  0 as NBATCHNO,      ");
                        lcQueryOnMarketD.AppendLine("  ' ' as CMAKER,      ");
                        lcQueryOnMarketD.AppendLine("  ' ' as CCHECKER,    ");
                        lcQueryOnMarketD.AppendLine("  ' ' as CRECHECKER,  ");
                        // The fee code is read from the row. The filters below admit only 9 in
                        // this branch, so it equals the constant of the instruction select.
                        lcQueryOnMarketD.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryOnMarketD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine("      tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryOnMarketD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine("      tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        // The numeric status code becomes text so it fits the status position and
                        // can be compared as text with tblerror1.cerrorcode below.
                        lcQueryOnMarketD.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryOnMarketD.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as cerrordesc2, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as cerrordesc3, ");
                        lcQueryOnMarketD.AppendLine("  ' ' as cerrordesc4, ");
                        lcQueryOnMarketD.AppendLine("  '1' as cflag,       ");
                        lcQueryOnMarketD.AppendLine("  '1On Market' as csubflag, ");
                        lcQueryOnMarketD.AppendLine("  0 as NTRANSACTION,    ");
                        lcQueryOnMarketD.AppendLine("  0 as NSUBTRANSACTION, ");
                        lcQueryOnMarketD.AppendLine("  0 as NQUANTITYPASSED ,' ' as cinsttrnfremark ");
                        // tblerror is aliased tblerror1 here. tbldirect, opened on the next line,
                        // supplies the only transaction numbers this branch may show.
                        lcQueryOnMarketD.AppendLine(" From tblmarkethistory tblmarket,tbltrnhistorynew, ");
                        lcQueryOnMarketD.AppendLine(" TBLCLMAST, TBLISIN, tblerror tblerror1, ");
                        // tbldirect is a set difference: all transaction numbers of this firm,
                        // period and fee code in tbltrnhistorynew, minus the instruction
                        // references in tblonmarket for the same firm, period and nfiletype 3. A
                        // transaction that also has an instruction row is therefore reported once,
                        // by the instruction select.
                        lcQueryOnMarketD.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as CINSTRUCTIONREFERENCENO "); //patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryOnMarketD.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryOnMarketD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // ntransactiontype <> -10 also drops rows whose type is null, since a
                        // comparison with null is not true in SQL. The unqualified nfeescode
                        // resolves to tbltrnhistorynew, the only table in this inner select.
                        lcQueryOnMarketD.AppendLine("  and (nfeescode = 9) and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // MINUS compares values, so to_number converts the reference to match the
                        // numeric ncdsltransactionno. A reference holding anything but a number
                        // makes Oracle raise a conversion error and the whole statement fails.
                        // MINUS also returns distinct values, so each number appears once in
                        // tbldirect.
                        lcQueryOnMarketD.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryOnMarketD.AppendLine("   from tblonmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryOnMarketD.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tblonmarket.dexecutiondate > = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tblonmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine("  and tblonmarket.nfiletype = 3 ");
                        // Only non-null references take part in the subtraction.
                        lcQueryOnMarketD.AppendLine("  and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        // The outer filters repeat firm, period and fee code because tbldirect
                        // holds bare numbers. Joining on the number alone would bring in every
                        // history row carrying that number, whatever its fee code or date.
                        lcQueryOnMarketD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER    ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE        ");
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ",vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ",vTodate.ToString("dd/MM/yyyy")));
                        // Only history rows flagged cincludetransaction = 'Y' are listed.
                        // tbldirect does not test this flag, so it acts only on the final rows.
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        // This inner join limits the branch to the numbers left over after the
                        // MINUS.
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO  ");
                        // The status code is compared as text with tblerror1. The outer join keeps
                        // a row with an unknown code and leaves its description null.
                        lcQueryOnMarketD.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+)  ");
                        lcQueryOnMarketD.AppendLine(" And (nfeescode = 9) and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        // The market history join uses the transaction date, the only date direct
                        // rows have. As in the instruction select, (+) on the exchange test keeps
                        // rows with no history record.
                        lcQueryOnMarketD.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryOnMarketD.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");
                    }
                    // Option "P" or "B" builds the direct branch flagged '2'. It reads the same
                    // tables as the fee code 9 branch; what differs is the fee code, 6 here, and
                    // the cflag value.
                    if (vOption == "P" || vOption == "B")
                    {
                        // Only "B" has a preceding select to join to. For "B" the text is:
                        // instruction select, union all, fee 9 branch, union all, fee 6 branch.
                        // For "P" lcQueryOnMarket is empty and the builder starts straight with
                        // Select, giving a one-branch statement.
                        if (vOption == "B")
                        {
                            lcQueryOnMarketD.AppendLine(" union all ");
                        }

                        // Column for column the same as the fee code 9 direct branch; only cflag
                        // and the fee code filters differ.
                        lcQueryOnMarketD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryOnMarketD.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryOnMarketD.AppendLine(" TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryOnMarketD.AppendLine(" TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        lcQueryOnMarketD.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        lcQueryOnMarketD.AppendLine(" ' ' as csflag, ");
                        lcQueryOnMarketD.AppendLine(" ' ' as ccmid,  ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryOnMarketD.AppendLine(" ' ' as CCOUNTERBOID,                            ");
                        lcQueryOnMarketD.AppendLine(" ' ' as CEARLYPAYINBOID,                         ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,  ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryOnMarketD.AppendLine(" 3 as nentrymethod,  ");
                        lcQueryOnMarketD.AppendLine(" 'Direct' as cRflag, ");
                        lcQueryOnMarketD.AppendLine(" '0' as cmslip,        ");
                        lcQueryOnMarketD.AppendLine(" 0 as NBATCHNO,      ");
                        lcQueryOnMarketD.AppendLine(" ' ' as CMAKER,      ");
                        lcQueryOnMarketD.AppendLine(" ' ' as CCHECKER,    ");
                        lcQueryOnMarketD.AppendLine(" ' ' as CRECHECKER,  ");
                        lcQueryOnMarketD.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryOnMarketD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine("    tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryOnMarketD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine("    tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        lcQueryOnMarketD.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryOnMarketD.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryOnMarketD.AppendLine(" ' ' as cerrordesc2,        ");
                        lcQueryOnMarketD.AppendLine(" ' ' as cerrordesc3,        ");
                        lcQueryOnMarketD.AppendLine(" ' ' as cerrordesc4,        ");
                        // cflag '2' sets these rows apart from the fee code 9 rows when both are
                        // present under "B".
                        lcQueryOnMarketD.AppendLine(" '2' as cflag,              ");
                        lcQueryOnMarketD.AppendLine(" '1On Market' as csubflag,  ");
                        lcQueryOnMarketD.AppendLine(" 0 as NTRANSACTION,         ");
                        lcQueryOnMarketD.AppendLine(" 0 as NSUBTRANSACTION,      ");
                        lcQueryOnMarketD.AppendLine(" 0 as NQUANTITYPASSED,' ' as cinsttrnfremark ");
                        lcQueryOnMarketD.AppendLine(" From tblmarkethistory tblmarket,tbltrnhistorynew, ");
                        lcQueryOnMarketD.AppendLine(" TBLCLMAST,TBLISIN,tblerror tblerror1, ");
                        lcQueryOnMarketD.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "); //patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryOnMarketD.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryOnMarketD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 6 selects the history rows of this side, with type -10 excluded
                        // in the same way as above.
                        lcQueryOnMarketD.AppendLine("  and (nfeescode = 6  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        // The subtraction still uses tblonmarket with nfiletype 3, the same
                        // instruction set as the fee code 9 side. A fee code 6 transaction whose
                        // number matches an on-market instruction reference is therefore left out
                        // of this branch.
                        lcQueryOnMarketD.AppendLine("  minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryOnMarketD.AppendLine("  from tblonmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryOnMarketD.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tblonmarket.dexecutiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tblonmarket.dexecutiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine("  and tblonmarket.nfiletype = 3 ");
                        lcQueryOnMarketD.AppendLine("  and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        lcQueryOnMarketD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryOnMarketD.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        // The second closing parenthesis ends the group opened after where. The
                        // error and market history joins follow outside it, which gives the same
                        // result because every condition is joined by and.
                        lcQueryOnMarketD.AppendLine(" And (nfeescode = 6  and tbltrnhistorynew.ntransactiontype<>-10 )) ");
                        lcQueryOnMarketD.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+) ");
                        lcQueryOnMarketD.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryOnMarketD.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryOnMarketD.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");
                    }
                }
                else
                {

                    // Placeholder for every file type other than 1. It lists the real select's
                    // columns as constants and reads tblonmarket for nfirmnumber = -1, so
                    // OnMrkTable gets the shared column order and holds rows only for that firm
                    // number.
                    lcQueryOnMarket.AppendLine("select 0 as nfirmnumber, ");
                    lcQueryOnMarket.AppendLine("'0' as CSERIALNO, ");
                    lcQueryOnMarket.AppendLine("' ' as cclientboid, ");
                    lcQueryOnMarket.AppendLine("' ' as cclientname, ");
                    lcQueryOnMarket.AppendLine("' ' as CISINCODE, ");
                    lcQueryOnMarket.AppendLine("' ' as cisinshortname, ");
                    lcQueryOnMarket.AppendLine("0 as nquantity, ");
                    lcQueryOnMarket.AppendLine("' ' as CSETTLENO, ");
                    lcQueryOnMarket.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryOnMarket.AppendLine("' ' as csflag, ");
                    lcQueryOnMarket.AppendLine("' ' as ccmid,  ");
                    lcQueryOnMarket.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryOnMarket.AppendLine("' ' as counterbenid, ");
                    lcQueryOnMarket.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryOnMarket.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryOnMarket.AppendLine("null as ddateofissue,       ");
                    lcQueryOnMarket.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryOnMarket.AppendLine("0 as nentrymethod,       ");
                    lcQueryOnMarket.AppendLine("' ' as cRflag, ");
                    lcQueryOnMarket.AppendLine("' ' as cmslip,              ");
                    lcQueryOnMarket.AppendLine("0 as NBATCHNO,     ");
                    lcQueryOnMarket.AppendLine("' ' as CMAKER,         ");
                    lcQueryOnMarket.AppendLine("' ' as CCHECKER,     ");
                    lcQueryOnMarket.AppendLine("' 'as CRECHECKER, ");
                    lcQueryOnMarket.AppendLine("0 as nfeescode,                       ");
                    lcQueryOnMarket.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryOnMarket.AppendLine(" 0 as nclvalue, ");
                    lcQueryOnMarket.AppendLine("' ' as cstatussucess,           ");
                    lcQueryOnMarket.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryOnMarket.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryOnMarket.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryOnMarket.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryOnMarket.AppendLine("'1' as cflag,                                   ");
                    lcQueryOnMarket.AppendLine("'1On Market' as csubflag,                       ");
                    lcQueryOnMarket.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryOnMarket.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryOnMarket.AppendLine("0 as NQUANTITYPASSED  ,' ' as cinsttrnfremark   ");
                    lcQueryOnMarket.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                    lcQueryOnMarketD.AppendLine(" union  ");

                    lcQueryOnMarketD.AppendLine("select 0 as nfirmnumber, ");
                    lcQueryOnMarketD.AppendLine("'0' as CSERIALNO, ");
                    lcQueryOnMarketD.AppendLine("' ' as cclientboid, ");
                    lcQueryOnMarketD.AppendLine("' ' as cclientname, ");
                    lcQueryOnMarketD.AppendLine("' ' as CISINCODE, ");
                    lcQueryOnMarketD.AppendLine("' ' as cisinshortname, ");
                    lcQueryOnMarketD.AppendLine("0 as nquantity, ");
                    lcQueryOnMarketD.AppendLine("' ' as CSETTLENO, ");
                    lcQueryOnMarketD.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryOnMarketD.AppendLine("' ' as csflag, ");
                    lcQueryOnMarketD.AppendLine("' ' as ccmid,  ");
                    lcQueryOnMarketD.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryOnMarketD.AppendLine("' ' as counterbenid, ");
                    lcQueryOnMarketD.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryOnMarketD.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryOnMarketD.AppendLine("null as ddateofissue,       ");
                    lcQueryOnMarketD.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryOnMarketD.AppendLine("0 as nentrymethod,       ");
                    lcQueryOnMarketD.AppendLine("' ' as cRflag, ");
                    lcQueryOnMarketD.AppendLine("' ' as cmslip,              ");
                    lcQueryOnMarketD.AppendLine("0 as NBATCHNO,     ");
                    lcQueryOnMarketD.AppendLine("' ' as CMAKER,         ");
                    lcQueryOnMarketD.AppendLine("' ' as CCHECKER,     ");
                    lcQueryOnMarketD.AppendLine("' 'as CRECHECKER, ");
                    lcQueryOnMarketD.AppendLine("0 as nfeescode,                       ");
                    lcQueryOnMarketD.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryOnMarketD.AppendLine(" 0 as nclvalue, ");
                    lcQueryOnMarketD.AppendLine("' ' as cstatussucess,           ");
                    lcQueryOnMarketD.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryOnMarketD.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryOnMarketD.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryOnMarketD.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryOnMarketD.AppendLine("'1' as cflag,                                   ");
                    lcQueryOnMarketD.AppendLine("'1On Market' as csubflag,                       ");
                    lcQueryOnMarketD.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryOnMarketD.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryOnMarketD.AppendLine("0 as NQUANTITYPASSED ,' ' as cinsttrnfremark  ");
                    lcQueryOnMarketD.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                }
                // Off-market category: tbloffmarket instructions with nfiletype 5 plus direct
                // history rows. For "S" these are fee code 11 or 13, or fee code 0 with
                // transaction type 17 or 18 and cdrcr 'D'. For "P" they are fee code 10 or 12, or
                // the same fee code 0 case with cdrcr 'C'.
                if (vFiletype == 2)
                {
                    if (vOption == "S" || vOption == "B")
                    {

                        // Same column order as the on-market select. The differences are the
                        // counterparty CDSL BO id, fee code 13, the status taken from cerrorcode,
                        // and a transfer remark built from three lookup tables.
                        lcQueryOffMarket.AppendLine(" select tbloffmarket.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryOffMarket.AppendLine(" decode(sign(tbloffmarket.NSERIALNO), -1, 'Closure', " +
                                                  "to_char(tbloffmarket.NSERIALNO)) as CSERIALNO, ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.cclientboid as cclientboid,   ");
                        lcQueryOffMarket.AppendLine(" tblclmast.cclientname,                     ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CISINCODE as CISINCODE,       ");
                        lcQueryOffMarket.AppendLine(" tblisin.cisinshortname,                    ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.nquantity as nquantity,       ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        lcQueryOffMarket.AppendLine(" ' ' as csflag,  ");
                        lcQueryOffMarket.AppendLine(" ' ' as ccmid,   ");
                        lcQueryOffMarket.AppendLine(" ' ' as CCOUNTERDPID, ");
                        // The counterparty BO id fills counterbenid, while CCOUNTERDPID and
                        // CCOUNTERBOID stay spaces for instruction rows.
                        lcQueryOffMarket.AppendLine(" TBLOFFMARKET.CCOUNTERCDSLBOID as counterbenid, ");
                        lcQueryOffMarket.AppendLine(" ' ' as CCOUNTERBOID,    ");
                        lcQueryOffMarket.AppendLine(" ' ' as CEARLYPAYINBOID, ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.ddateofissue as ddateofissue,  ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.nentrymethod as nentrymethod, ");
                        // Same 0/1/2 entry method decode as on market; any other code gives null.
                        lcQueryOffMarket.AppendLine(" decode(tblOFFmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        lcQueryOffMarket.AppendLine(" tblslip.mslip as cmslip,              ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.NBATCHNO as NBATCHNO,    ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CMAKER as CMAKER,        ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CCHECKER as CCHECKER,    ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.CRECHECKER as CRECHECKER, ");
                        // Instruction rows get fee code 13, one of the two codes (11 and 13) the
                        // "S" direct branch accepts.
                        lcQueryOffMarket.AppendLine(" 13 as nfeescode, ");
                        lcQueryOffMarket.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0}, tbloffmarket.ddateofissue, tbloffmarket.cisincode, ", vFirmnumber));
                        lcQueryOffMarket.AppendLine("                            tbloffmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryOffMarket.AppendLine(string.Format(" nvl(tbloFFmarket.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbloffmarket.ddateofissue, ", vFirmnumber));
                        lcQueryOffMarket.AppendLine("         tbloffmarket.cisincode, tbloffmarket.nexchangeid), 0) as nclvalue, ");
                        // Here the status is the stored error code, and tblerror1 supplies its
                        // description through the same code.
                        lcQueryOffMarket.AppendLine(" tbloffmarket.cerrorcode as cstatussucess, ");
                        lcQueryOffMarket.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryOffMarket.AppendLine(" ' ' as cerrordesc2, ");
                        lcQueryOffMarket.AppendLine(" ' ' as cerrordesc3, ");
                        lcQueryOffMarket.AppendLine(" ' ' as cerrordesc4, ");
                        lcQueryOffMarket.AppendLine(" '1' as cflag,        ");
                        lcQueryOffMarket.AppendLine(" '2Off Market' as csubflag, ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.NTRANSACTION as NTRANSACTION,       ");
                        lcQueryOffMarket.AppendLine(" tbloffmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        // The remark depends on ntransfercode. A code with no tblinsttrf row gives
                        // null in the else case. In the two concatenating cases Oracle's || treats
                        // null parts as empty strings.
                        lcQueryOffMarket.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED   ," +
                            "  case tbloffmarket.ntransfercode   ");
                        lcQueryOffMarket.AppendLine("           when 6 then                                                    ");//rem
                        // Code 6 gives the trimmed transfer description, a comma and the trimmed
                        // remark. With description 'Gift' and remark 'Family' the result is
                        // 'Gift,Family'; with no remark row it is 'Gift,'.
                        lcQueryOffMarket.AppendLine("            trim(tblinsttrf.cdescription) || ',' ||                       ");
                        lcQueryOffMarket.AppendLine("            trim(tbloffmktrem.cremarks)                                   ");
                        lcQueryOffMarket.AppendLine("             when 31 then                                                 ");//lpay
                        // Code 31 joins description, remark and relationship description with ' -
                        // '. 'Loan', 'Ref 12' and 'Spouse' give 'Loan - Ref 12 - Spouse'. A
                        // missing part leaves its separators in place, e.g. 'Loan -  - Spouse'.
                        lcQueryOffMarket.AppendLine("              trim(tblinsttrf.cdescription) || ' - ' || trim(tbloffmktrem.cremarks) || ' - ' ||   ");
                        lcQueryOffMarket.AppendLine("              trim(tblrelationship.crelationshipdesc)                     ");

                        lcQueryOffMarket.AppendLine("           else                                                            ");
                        // Any other transfer code shows the transfer description alone, without
                        // trimming.
                        lcQueryOffMarket.AppendLine("            tblinsttrf.cdescription                                        ");
                        lcQueryOffMarket.AppendLine("       end  as cinsttrnfremark          ");
                        // tblinsttrf, tbloffmktrem and tblrelationship are all outer-joined below.
                        // A missing remark, transfer description or relationship never removes an
                        // instruction row.
                        lcQueryOffMarket.AppendLine("  from tblmarkethistory tblmarket,  TBLOFFMARKET,    ");
                        lcQueryOffMarket.AppendLine("  tblclmast, tblisin,                           ");
                        lcQueryOffMarket.AppendLine("  tblerror tblerror1,  tblinsttrf, tbloffmktrem ,tblrelationship,  ");
                        //Start the subquery for slipnumber  
                        lcQueryOffMarket.AppendLine("  (select DISTINCT to_char(tblslipreco.nserialno) as mslip ");
                        // Same distinct-serial slip subquery as on market, paired with
                        // tbloffmarket instead.
                        lcQueryOffMarket.AppendLine("     from tblslipreco, TBLOFFMARKET ");
                        lcQueryOffMarket.AppendLine("    where tblslipreco.nfirmnumber = TBLOFFMARKET.nfirmnumber ");
                        lcQueryOffMarket.AppendLine("      and tblslipreco.nserialno = TBLOFFMARKET.nserialno) tblslip ");
                        //End the subquery for slip number
                        lcQueryOffMarket.AppendLine("  where tbloffmarket.nserialno = tblslip.mslip(+)  ");
                        lcQueryOffMarket.AppendLine(string.Format("  and TBLOFFMARKET.DEXECUTIONDATE >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarket.AppendLine(string.Format("  and TBLOFFMARKET.DEXECUTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarket.AppendLine(string.Format("  and TBLOFFMARKET.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarket.AppendLine(" and TBLOFFMARKET.nfirmnumber = tblclmast.nfirmnumber  ");
                        lcQueryOffMarket.AppendLine(" and TBLOFFMARKET.cclientboid = tblclmast.cclientboid  ");
                        lcQueryOffMarket.AppendLine(" and TBLOFFMARKET.cisincode = tblisin.cisincode(+)     ");
                        // The remark row is matched on firm, serial and slip number together. If
                        // more than one remark row matches all three, the instruction row is
                        // repeated once per remark.
                        lcQueryOffMarket.AppendLine(" and tbloffmarket.nfirmnumber = tbloffmktrem.nfirmnumber(+)   ");
                        lcQueryOffMarket.AppendLine("   and tbloffmarket.nserialno = tbloffmktrem.nserialno(+)     ");
                        lcQueryOffMarket.AppendLine("   and tbloffmarket.cslipno = tbloffmktrem.cslipno(+)         ");
                        // Transfer code and relationship code each get their description by outer
                        // join.
                        lcQueryOffMarket.AppendLine(" and TBLOFFMARKET.ntransfercode = tblinsttrf.ntransfercode(+)     ");
                        lcQueryOffMarket.AppendLine("    and tbloffmarket.nrelationshipcode = tblrelationship.nrelationshipcode(+)  ");
                        lcQueryOffMarket.AppendLine(" and tbloffmarket.cerrorcode = tblerror1.cerrorcode(+) ");
                        // nfiletype 5 selects the off-market instructions of tbloffmarket.
                        lcQueryOffMarket.AppendLine(" and TBLOFFMARKET.nfiletype = 5                        ");
                        // Issue date and ISIN link to market history for exchange 11, kept
                        // optional by (+) as in the other categories.
                        lcQueryOffMarket.AppendLine(" and tbloffmarket.ddateofissue = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryOffMarket.AppendLine(" and tbloffmarket.cisincode = tblmarket.cisincode(+) ");
                        lcQueryOffMarket.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");

                        //code has changed to report credit due to direct margin pledge funding

                        lcQueryOffMarketD.AppendLine(" union all ");
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryOffMarketD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        // Direct off-market rows use the same rule: nvl, then sign, so negatives
                        // show 'Closure' and a missing serial shows '0'.
                        lcQueryOffMarketD.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure'," +
                                                                    "to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryOffMarketD.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryOffMarketD.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        lcQueryOffMarketD.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as csflag, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as ccmid,  ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        // counterbenid is the DP id and the beneficiary id concatenated: '12' and
                        // '345' give '12345'. If either part is null, Oracle's || keeps the other
                        // part alone.
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERDP || tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CCOUNTERBOID,    ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CEARLYPAYINBOID, ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryOffMarketD.AppendLine("  3 as nentrymethod,   ");
                        lcQueryOffMarketD.AppendLine("  'Direct' as cRflag,  ");
                        lcQueryOffMarketD.AppendLine("  '0' as cmslip,         ");
                        lcQueryOffMarketD.AppendLine("  0 as NBATCHNO,       ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CMAKER,       ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CCHECKER,     ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CRECHECKER,   ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryOffMarketD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("                             tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryOffMarketD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("                             tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        lcQueryOffMarketD.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryOffMarketD.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc2, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc3, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc4, ");
                        lcQueryOffMarketD.AppendLine("  '1' as cflag,       ");
                        lcQueryOffMarketD.AppendLine("  '2Off Market' as csubflag, ");
                        lcQueryOffMarketD.AppendLine("  0 as NTRANSACTION,    ");
                        lcQueryOffMarketD.AppendLine("  0 as NSUBTRANSACTION, ");
                        lcQueryOffMarketD.AppendLine("  0 as NQUANTITYPASSED,' ' as cinsttrnfremark  ");
                        lcQueryOffMarketD.AppendLine("  From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        lcQueryOffMarketD.AppendLine("  TBLCLMAST,TBLISIN, tblerror tblerror1, ");
                        lcQueryOffMarketD.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as CINSTRUCTIONREFERENCENO "); //patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryOffMarketD.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryOffMarketD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // "S" selection: fee code 11 or 13, or fee code 0 for transaction types 17
                        // and 18 when cdrcr is 'D'. The outer parentheses hold the or together, so
                        // the -10 exclusion applies to every match. A fee 0, type 17 row with
                        // cdrcr 'C' fails here; the "P" branch accepts it.
                        lcQueryOffMarketD.AppendLine("       and ((NFEESCODE = 11 Or NFEESCODE = 13) or "); // insti trf credit included
                        lcQueryOffMarketD.AppendLine("           (nfeescode = 0 and ntransactiontype in (17, 18) and  cdrcr = 'D')  )  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        // This subtraction reads tbloffmarket for the firm and period with no
                        // nfiletype test. References of any file type in that table remove the
                        // matching transaction numbers.
                        lcQueryOffMarketD.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryOffMarketD.AppendLine("            from tbloffmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryOffMarketD.AppendLine(string.Format("   where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine("             and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        // The outer filters repeat tbldirect's fee and type tests, for the same
                        // reason as in the on-market direct branch.
                        lcQueryOffMarketD.AppendLine("  where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        lcQueryOffMarketD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+)  ");
                        // Same fee test as in tbldirect. Its last closing parenthesis on the next
                        // line ends the group opened after where, and the -10 exclusion follows
                        // outside it.
                        lcQueryOffMarketD.AppendLine("  and ((NFEESCODE = 11 Or NFEESCODE = 13) or  (nfeescode = 0 and ntransactiontype in (17, 18)  ");
                        lcQueryOffMarketD.AppendLine("  and cdrcr = 'D')))  and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // code has been changed to take market rate on the basis of latest dates in market history
                        lcQueryOffMarketD.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryOffMarketD.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }
                    // Option "P" or "B" builds the fee code 10/12 and cdrcr 'C' side, flagged '2'.
                    if (vOption == "P" || vOption == "B")
                    {
                        if (vOption == "B")
                        {
                            // This is joined to the "S" branches only for "B". For "P" the text
                            // starts with this Select and lcQueryOffMarket is empty.
                            lcQueryOffMarketD.AppendLine(" union all ");
                        }
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryOffMarketD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        // Column for column the same as the "S" direct branch, including the DP
                        // plus beneficiary concatenation in counterbenid.
                        lcQueryOffMarketD.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryOffMarketD.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryOffMarketD.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        lcQueryOffMarketD.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as csflag, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as ccmid,  ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.CCOUNTERDP ||tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CCOUNTERBOID,    ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CEARLYPAYINBOID, ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryOffMarketD.AppendLine("  3 as nentrymethod,   ");
                        lcQueryOffMarketD.AppendLine("  'Direct' as cRflag,  ");
                        lcQueryOffMarketD.AppendLine("  '0' as cmslip,         ");
                        lcQueryOffMarketD.AppendLine("  0 as NBATCHNO,       ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CMAKER,       ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CCHECKER,     ");
                        lcQueryOffMarketD.AppendLine("  ' ' as CRECHECKER,   ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryOffMarketD.AppendLine(string.Format("  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, tbltrnhistorynew. cisincode, ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("         tbltrnhistorynew.nexchangeid), 0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryOffMarketD.AppendLine(string.Format("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("         tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), 0) as nclvalue, ");
                        lcQueryOffMarketD.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryOffMarketD.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc2, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc3, ");
                        lcQueryOffMarketD.AppendLine("  ' ' as cerrordesc4, ");
                        // '2' flags the cdrcr 'C' side; csubflag stays '2Off Market' for both
                        // sides.
                        lcQueryOffMarketD.AppendLine("  '2' as cflag,       ");
                        lcQueryOffMarketD.AppendLine("  '2Off Market' as csubflag, ");
                        lcQueryOffMarketD.AppendLine("  0 as NTRANSACTION,   ");
                        lcQueryOffMarketD.AppendLine("  0 as NSUBTRANSACTION, ");
                        lcQueryOffMarketD.AppendLine("  0 as NQUANTITYPASSED ,' ' as cinsttrnfremark ");
                        lcQueryOffMarketD.AppendLine("  From tblmarkethistory tblmarket, ");
                        lcQueryOffMarketD.AppendLine("  tbltrnhistorynew, TBLCLMAST, TBLISIN, ");
                        lcQueryOffMarketD.AppendLine("  tblerror tblerror1, ");
                        lcQueryOffMarketD.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "); //patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryOffMarketD.AppendLine("      from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryOffMarketD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 10 or 12, or fee code 0 with type 17 or 18 and cdrcr 'C'. A fee
                        // 0 row with a null cdrcr matches neither this side nor the 'D' side.
                        lcQueryOffMarketD.AppendLine("       and ((NFEESCODE = 10 Or NFEESCODE = 12) or  (nfeescode = 0 and ntransactiontype in (17, 18)  ");
                        lcQueryOffMarketD.AppendLine("       and cdrcr = 'C'))  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        // The same tbloffmarket reference set is subtracted as on the "S" side.
                        lcQueryOffMarketD.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryOffMarketD.AppendLine("      from tbloffmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryOffMarketD.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine("       and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        lcQueryOffMarketD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE       ");
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy')   ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy')   ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryOffMarketD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryOffMarketD.AppendLine(string.Format(" and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        lcQueryOffMarketD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) = tblerror1.cerrorcode(+)  ");
                        lcQueryOffMarketD.AppendLine("  And ((NFEESCODE = 10 Or NFEESCODE = 12) or (nfeescode = 0 and ntransactiontype in (17, 18) and cdrcr = 'C')))  and tbltrnhistorynew.ntransactiontype<>-10 ");
                        // code has been changed to take market rate on the basis of latest dates in market history
                        lcQueryOffMarketD.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryOffMarketD.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryOffMarketD.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");
                    }
                }
                else
                {
                    // blank select query to be ran when the file type is not Off Market transactions
                    lcQueryOffMarket.AppendLine(" select 0 as nfirmnumber, ");
                    // Placeholder for file types other than 2. It has the real select's column
                    // order and is filtered on firm -1, so OffMrkTable still gets its columns when
                    // this category is not requested.
                    lcQueryOffMarket.AppendLine("'0' as CSERIALNO, ");
                    lcQueryOffMarket.AppendLine("' ' as cclientboid, ");
                    lcQueryOffMarket.AppendLine("' ' as cclientname, ");
                    lcQueryOffMarket.AppendLine("' ' as CISINCODE, ");
                    lcQueryOffMarket.AppendLine("' ' as cisinshortname, ");
                    lcQueryOffMarket.AppendLine("0 as nquantity, ");
                    lcQueryOffMarket.AppendLine("' ' as CSETTLENO, ");
                    lcQueryOffMarket.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryOffMarket.AppendLine("' ' as csflag, ");
                    lcQueryOffMarket.AppendLine("' ' as ccmid,  ");
                    lcQueryOffMarket.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryOffMarket.AppendLine("' ' as counterbenid, ");
                    lcQueryOffMarket.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryOffMarket.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryOffMarket.AppendLine("null as ddateofissue,       ");
                    lcQueryOffMarket.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryOffMarket.AppendLine("0 as nentrymethod,       ");
                    lcQueryOffMarket.AppendLine("' ' as cRflag, ");
                    lcQueryOffMarket.AppendLine("' ' as cmslip,              ");
                    lcQueryOffMarket.AppendLine("0 as NBATCHNO,     ");
                    lcQueryOffMarket.AppendLine("' ' as CMAKER,         ");
                    lcQueryOffMarket.AppendLine("' ' as CCHECKER,     ");
                    lcQueryOffMarket.AppendLine("' 'as CRECHECKER, ");
                    lcQueryOffMarket.AppendLine("0 as nfeescode,                       ");
                    lcQueryOffMarket.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryOffMarket.AppendLine(" 0 as nclvalue, ");
                    lcQueryOffMarket.AppendLine("' ' as cstatussucess,           ");
                    lcQueryOffMarket.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryOffMarket.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryOffMarket.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryOffMarket.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryOffMarket.AppendLine("'1' as cflag,                                   ");
                    lcQueryOffMarket.AppendLine("'2Off Market' as csubflag,                       ");
                    lcQueryOffMarket.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryOffMarket.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryOffMarket.AppendLine("0 as NQUANTITYPASSED ,' ' as cinsttrnfremark              ");
                    lcQueryOffMarket.AppendLine("from  tbloffmarket where nfirmnumber=-1          ");
                    lcQueryOffMarketD.AppendLine(" union ");
                    lcQueryOffMarketD.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryOffMarketD.AppendLine("'0' as CSERIALNO, ");
                    lcQueryOffMarketD.AppendLine("' ' as cclientboid, ");
                    lcQueryOffMarketD.AppendLine("' ' as cclientname, ");
                    lcQueryOffMarketD.AppendLine("' ' as CISINCODE, ");
                    lcQueryOffMarketD.AppendLine("' ' as cisinshortname, ");
                    lcQueryOffMarketD.AppendLine("0 as nquantity, ");
                    lcQueryOffMarketD.AppendLine("' ' as CSETTLENO, ");
                    lcQueryOffMarketD.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryOffMarketD.AppendLine("' ' as csflag, ");
                    lcQueryOffMarketD.AppendLine("' ' as ccmid,  ");
                    lcQueryOffMarketD.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryOffMarketD.AppendLine("' ' as counterbenid, ");
                    lcQueryOffMarketD.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryOffMarketD.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryOffMarketD.AppendLine("null as ddateofissue,       ");
                    lcQueryOffMarketD.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryOffMarketD.AppendLine("0 as nentrymethod,       ");
                    lcQueryOffMarketD.AppendLine("' ' as cRflag, ");
                    lcQueryOffMarketD.AppendLine("' ' as cmslip,              ");
                    lcQueryOffMarketD.AppendLine("0 as NBATCHNO,     ");
                    lcQueryOffMarketD.AppendLine("' ' as CMAKER,         ");
                    lcQueryOffMarketD.AppendLine("' ' as CCHECKER,     ");
                    lcQueryOffMarketD.AppendLine("' 'as CRECHECKER, ");
                    lcQueryOffMarketD.AppendLine("0 as nfeescode,                       ");
                    lcQueryOffMarketD.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryOffMarketD.AppendLine(" 0 as nclvalue, ");
                    lcQueryOffMarketD.AppendLine("' ' as cstatussucess,           ");
                    lcQueryOffMarketD.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryOffMarketD.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryOffMarketD.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryOffMarketD.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryOffMarketD.AppendLine("'1' as cflag,                                   ");
                    lcQueryOffMarketD.AppendLine("'2Off Market' as csubflag,                       ");
                    lcQueryOffMarketD.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryOffMarketD.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryOffMarketD.AppendLine("0 as NQUANTITYPASSED              ");
                    lcQueryOffMarketD.AppendLine("from  tbloffmarket where nfirmnumber=-1          ");

                }
                // Interdepository category: tblinterdepository instructions with nfiletype 4, and
                // direct rows with fee code 17 for "S" and 16 for "P".
                if (vFiletype == 3)
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        // Same column order as the other instruction selects, with four error
                        // descriptions and a remark chosen by transfer code.
                        lcQueryInter.AppendLine(" select TBLINTERDEPOSITORY.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryInter.AppendLine(" decode(sign(tblinterdepository.NSERIALNO),-1,'Closure',to_char(tblinterdepository.NSERIALNO)) as CSERIALNO, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.cclientboid as cclientboid, ");
                        lcQueryInter.AppendLine(" tblclmast.cclientname,                         ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CISINCODE as CISINCODE,     ");
                        lcQueryInter.AppendLine(" tblisin.cisinshortname,                        ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.nquantity as nquantity,     ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CSETTLEMENTTYPE as CSETTLENO, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        lcQueryInter.AppendLine(" ' ' as csflag, ");
                        lcQueryInter.AppendLine(" ' ' as ccmid,  ");
                        // Counterparty DP id and BO id come from the instruction row. The BO id
                        // fills both counterbenid and CCOUNTERBOID.
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERdpID as CCOUNTERDPID, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERBOID as counterbenid, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CCOUNTERBOID as CCOUNTERBOID, ");
                        lcQueryInter.AppendLine(" ' ' as CEARLYPAYINBOID,                          ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.ddateofissue as ddateofissue, ");
                        lcQueryInter.AppendLine(" tBLINTERDEPOSITORY.dexecutiondate as DTRANSACTIONDATE, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.nentrymethod as nentrymethod, ");
                        lcQueryInter.AppendLine(" decode(tblINTERDEPOSITORY.nEntrymethod,0,'Manual',1,'Import',2,'ASP') as cRflag, ");
                        lcQueryInter.AppendLine(" tblslip.mslip as cmslip,                   ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.NBATCHNO as NBATCHNO,   ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CMAKER as CMAKER,       ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CCHECKER as CCHECKER,   ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.CRECHECKER as CRECHECKER, ");
                        // Instruction rows get fee code 17, the code the "S" direct branch filters
                        // on.
                        lcQueryInter.AppendLine(" 17 as nfeescode, ");
                        lcQueryInter.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0}, TBLINTERDEPOSITORY.ddateofissue, ", vFirmnumber));
                        lcQueryInter.AppendLine("            TBLINTERDEPOSITORY.cisincode, TBLINTERDEPOSITORY.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        lcQueryInter.AppendLine(string.Format(" nvl(TBLINTERDEPOSITORY.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},TBLINTERDEPOSITORY.ddateofissue, ", vFirmnumber));
                        lcQueryInter.AppendLine("            TBLINTERDEPOSITORY.cisincode, TBLINTERDEPOSITORY.nexchangeid),0) as nclvalue,             ");
                        // cstatussucess is a space for interdepository instructions; cerrordesc1
                        // to cerrordesc4 carry up to four error descriptions instead.
                        lcQueryInter.AppendLine(" ' ' as cstatussucess, ");
                        lcQueryInter.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryInter.AppendLine(" tblerror2.cerrordescription as cerrordesc2, ");
                        lcQueryInter.AppendLine(" tblerror3.cerrordescription as cerrordesc3, ");
                        lcQueryInter.AppendLine(" tblerror4.cerrordescription as cerrordesc4, ");
                        lcQueryInter.AppendLine(" '1' as cflag,                               ");
                        lcQueryInter.AppendLine(" '3Interdepository' as csubflag,             ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.NTRANSACTION as NTRANSACTION, ");
                        lcQueryInter.AppendLine(" TBLINTERDEPOSITORY.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        // Transfer codes 6 and 31 show the interdepository remark alone. Any other
                        // code shows the transfer description, with none of the trimming or
                        // concatenation used in the off-market remark.
                        lcQueryInter.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED," +
                                                  " case tblinterdepository.ntransfercode ");
                        lcQueryInter.AppendLine("            when 6 then                             ");
                        lcQueryInter.AppendLine("             tblintdprem.cremarks                   ");
                        lcQueryInter.AppendLine("            when 31 then                            ");
                        lcQueryInter.AppendLine("             tblintdprem.cremarks                   ");
                        lcQueryInter.AppendLine("            else                                    ");
                        lcQueryInter.AppendLine("             tblinsttrf.cdescription                ");
                        lcQueryInter.AppendLine("        end as cinsttrnfremark ");
                        // tblerror appears four times under separate aliases so each of the four
                        // error codes gets its own description lookup.
                        lcQueryInter.AppendLine(" from tblmarkethistory tblmarket,   TBLINTERDEPOSITORY,tblinsttrf,tblintdprem,tblclmast, tblisin, ");
                        lcQueryInter.AppendLine(" tblerror tblerror1, tblerror tblerror2, tblerror tblerror3, tblerror tblerror4, ");
                        // Start the subquery for the slip table 
                        lcQueryInter.AppendLine(" (select DISTINCT to_char(tblslipreco.nserialno) as mslip ");
                        lcQueryInter.AppendLine("    from tblslipreco, TBLINTERDEPOSITORY ");
                        lcQueryInter.AppendLine("   where tblslipreco.nfirmnumber = TBLINTERDEPOSITORY.nfirmnumber ");
                        lcQueryInter.AppendLine("     and tblslipreco.nserialno = TBLINTERDEPOSITORY.nserialno) tblslip ");
                        // End the subquery for the slip table 
                        lcQueryInter.AppendLine(" where tblinterdepository.nserialno = tblslip.mslip(+) ");
                        lcQueryInter.AppendLine(string.Format(" and TBLINTERDEPOSITORY.DEXECUTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInter.AppendLine(string.Format(" and TBLINTERDEPOSITORY.DEXECUTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryInter.AppendLine(string.Format(" and TBLINTERDEPOSITORY.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryInter.AppendLine(" and TBLINTERDEPOSITORY.nfirmnumber = tblclmast.nfirmnumber ");
                        lcQueryInter.AppendLine(" and TBLINTERDEPOSITORY.cclientboid = tblclmast.cclientboid ");
                        lcQueryInter.AppendLine(" and TBLINTERDEPOSITORY.cisincode = tblisin.cisincode(+) ");
                        lcQueryInter.AppendLine(" and TBLINTERDEPOSITORY.ntransfercode = tblinsttrf.ntransfercode(+)    ");
                        // The remark row is matched on firm, serial and slip number and
                        // outer-joined, so instructions without a remark remain.
                        lcQueryInter.AppendLine(" and tblinterdepository.nfirmnumber = tblintdprem.nfirmnumber(+)       ");
                        lcQueryInter.AppendLine("   and tblinterdepository.nserialno = tblintdprem.nserialno(+)         ");
                        lcQueryInter.AppendLine("   and tblinterdepository.cslipno = tblintdprem.cslipno(+)             ");
                        // Each error code is outer-joined to its own alias, so a null or unknown
                        // code leaves only its own description null. An instruction with no error
                        // codes has four null descriptions.
                        lcQueryInter.AppendLine(" and tblinterdepository.cerrorcode1 = tblerror1.cerrorcode(+) ");
                        lcQueryInter.AppendLine(" and tblinterdepository.cerrorcode2 = tblerror2.cerrorcode(+) ");
                        lcQueryInter.AppendLine(" and tblinterdepository.cerrorcode3 = tblerror3.cerrorcode(+) ");
                        lcQueryInter.AppendLine(" and tblinterdepository.cerrorcode4 = tblerror4.cerrorcode(+) ");
                        // nfiletype 4 selects the interdepository instructions.
                        lcQueryInter.AppendLine(" and TBLINTERDEPOSITORY.nfiletype = 4 ");
                        // code has been changed to take market rate on the basis of latest dates in market history
                        lcQueryInter.AppendLine(" and tblinterdepository.ddateofissue = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryInter.AppendLine(" and tblinterdepository.cisincode = tblmarket.cisincode(+) ");
                        lcQueryInter.AppendLine(" and tblmarket.nexchangeid(+) = 11 ");

                        // Direct interdepository rows are appended after the instruction select
                        // with union all.
                        lcQueryInterD.AppendLine(" union all ");
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryInterD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryInterD.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        lcQueryInterD.AppendLine(" TBLCLMAST.CCLIENTNAME,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,  ");
                        lcQueryInterD.AppendLine(" TBLISIN.CISINSHORTNAME,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.NQUANTITY,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,  ");
                        lcQueryInterD.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO,  ");
                        lcQueryInterD.AppendLine(" ' ' as csflag,   ");
                        lcQueryInterD.AppendLine(" ' ' as ccmid,   ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,      ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID,   ");
                        lcQueryInterD.AppendLine(" ' ' as CCOUNTERBOID,     ");
                        lcQueryInterD.AppendLine(" ' ' as CEARLYPAYINBOID,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,  ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE,  ");
                        lcQueryInterD.AppendLine(" 3 as nentrymethod,  ");
                        lcQueryInterD.AppendLine(" 'Direct' as cRflag,  ");
                        // The slip position is named mslip in this branch. A union's result
                        // columns take their names from the first branch, so the name here does
                        // not reach the output.
                        lcQueryInterD.AppendLine(" '0' as mslip,                         ");
                        lcQueryInterD.AppendLine(" 0 as NBATCHNO,      ");
                        lcQueryInterD.AppendLine(" ' ' as CMAKER,      ");
                        lcQueryInterD.AppendLine(" ' ' as CCHECKER,    ");
                        lcQueryInterD.AppendLine(" ' ' as CRECHECKER,    ");
                        lcQueryInterD.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE,  ");
                        lcQueryInterD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,  ", vFirmnumber));
                        lcQueryInterD.AppendLine("        tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        lcQueryInterD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) *  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,  ",vFirmnumber));
                        lcQueryInterD.AppendLine("         tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue,  ");
                        lcQueryInterD.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess,  ");
                        lcQueryInterD.AppendLine(" tblerror1.cerrordescription as cerrordesc1,  ");
                        lcQueryInterD.AppendLine(" ' ' as cerrordesc2,   ");
                        lcQueryInterD.AppendLine(" ' ' as cerrordesc3,   ");
                        lcQueryInterD.AppendLine(" ' ' as cerrordesc4,   ");
                        lcQueryInterD.AppendLine(" '1' as cflag,          ");
                        lcQueryInterD.AppendLine(" '3Interdepository' as csubflag,  ");
                        lcQueryInterD.AppendLine(" 0 as NTRANSACTION,              ");
                        lcQueryInterD.AppendLine(" 0 as NSUBTRANSACTION,           ");
                        lcQueryInterD.AppendLine(" 0 as NQUANTITYPASSED ,' ' as cinsttrnfremark            ");
                        lcQueryInterD.AppendLine(" From tblmarkethistory tblmarket,    ");
                        lcQueryInterD.AppendLine("   tbltrnhistorynew,             ");
                        lcQueryInterD.AppendLine("  TBLCLMAST,                     ");
                        lcQueryInterD.AppendLine("  TBLISIN,                       ");
                        lcQueryInterD.AppendLine("  tblerror tblerror1,            ");
                        lcQueryInterD.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        lcQueryInterD.AppendLine("      from tbltrnhistorynew tbltrnhistorynew   ");
                        lcQueryInterD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ",vFirmnumber));
                        lcQueryInterD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ",vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ",vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 17 with the -10 exclusion defines the "S" transactions; the
                        // same pair is repeated in the outer where.
                        lcQueryInterD.AppendLine("       and (NFEESCODE = 17 )  and tbltrnhistorynew.ntransactiontype<>-10   ");
                        // Interdepository references are subtracted for the firm and period, with
                        // no nfiletype test.
                        lcQueryInterD.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        lcQueryInterD.AppendLine("    from tblinterdepository  "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryInterD.AppendLine(string.Format("  where tblinterdepository.nfirmnumber = {0}  ",vFirmnumber));
                        lcQueryInterD.AppendLine(string.Format("  and tblInterdepository.dexecutiondate >= TO_DATE('{0}','dd/mm/yyyy') ",vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format("  and tblInterdepository.dexecutiondate <= TO_DATE('{0}','dd/mm/yyyy') ",vTodate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine("     and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        lcQueryInterD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID  ");
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE <= TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.ncdsltransactionno = tbldirect.cINSTRUCTIONREFERENCENO   ");
                        // The status is compared as text with tblerror1, and the fee group on this
                        // same line closes the parenthesis opened after where.
                        lcQueryInterD.AppendLine(" and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+) And (NFEESCODE = 17  and tbltrnhistorynew.ntransactiontype<>-10  )) ");
                        // code ahs been changed to take market rate on the basis of latest dates in market history
                        lcQueryInterD.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+)  ");
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+)  ");
                        lcQueryInterD.AppendLine(" and tblmarket.nexchangeid(+) = 11  "); // Added 21March2007 to avoid multiple market rate with changes of exchange
                    }
                    // Option "P" or "B" builds the fee code 16 rows flagged '2'.
                    if (vOption == "P" || vOption == "B")
                    {
                        if (vOption == "B")
                        {
                            // Needed only when the "S" text comes first; for "P" lcQueryInter is
                            // empty and this Select opens the statement.
                            lcQueryInterD.AppendLine(" union all  ");
                        }
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryInterD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber,  ");
                        lcQueryInterD.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        lcQueryInterD.AppendLine("  TBLCLMAST.CCLIENTNAME,                        ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,      ");
                        lcQueryInterD.AppendLine("  TBLISIN.CISINSHORTNAME,                       ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.NQUANTITY,                   ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,      ");
                        lcQueryInterD.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO,  ");
                        lcQueryInterD.AppendLine("  ' ' as csflag,    ");
                        lcQueryInterD.AppendLine("  ' ' as ccmid,     ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,             ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID,          ");
                        lcQueryInterD.AppendLine("  ' ' as CCOUNTERBOID,                                     ");
                        lcQueryInterD.AppendLine("  ' ' as CEARLYPAYINBOID,                                  ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,       ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE,   ");
                        lcQueryInterD.AppendLine("  3 as nentrymethod,  ");
                        lcQueryInterD.AppendLine("  'Direct' as cRflag, ");
                        lcQueryInterD.AppendLine("  '0' as cmslip,        ");
                        lcQueryInterD.AppendLine("  0 as NBATCHNO,      ");
                        lcQueryInterD.AppendLine("  ' ' as CMAKER,      ");
                        lcQueryInterD.AppendLine("  ' ' as CCHECKER,    ");
                        lcQueryInterD.AppendLine("  ' ' as CRECHECKER,  ");
                        lcQueryInterD.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE,  ");
                        lcQueryInterD.AppendLine(string.Format("  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode,  ",vFirmnumber));
                        lcQueryInterD.AppendLine("      tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE,  ");
                        lcQueryInterD.AppendLine(string.Format("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew. DTRANSACTIONDATE,  ",vFirmnumber));
                        lcQueryInterD.AppendLine("       tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), 0) as nclvalue,  ");
                        lcQueryInterD.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess,  ");
                        lcQueryInterD.AppendLine("  tblerror1.cerrordescription as cerrordesc1,  ");
                        lcQueryInterD.AppendLine("  ' ' as cerrordesc2,    ");
                        lcQueryInterD.AppendLine("  ' ' as cerrordesc3,    ");
                        lcQueryInterD.AppendLine("  ' ' as cerrordesc4,    ");
                        lcQueryInterD.AppendLine("  '2' as cflag,          ");
                        lcQueryInterD.AppendLine("  '3Interdepository' as csubflag,  ");
                        lcQueryInterD.AppendLine("  0 as NTRANSACTION,     ");
                        lcQueryInterD.AppendLine("  0 as NSUBTRANSACTION,  ");
                        lcQueryInterD.AppendLine("  0 as NQUANTITYPASSED, ' ' as cinsttrnfremark    ");
                        lcQueryInterD.AppendLine(" From tblmarkethistory tblmarket, tbltrnhistorynew,  ");
                        lcQueryInterD.AppendLine("  TBLCLMAST, TBLISIN,  tblerror tblerror1,  ");
                        lcQueryInterD.AppendLine("  ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO  ");
                        lcQueryInterD.AppendLine("      from tbltrnhistorynew tbltrnhistorynew  ");
                        lcQueryInterD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ",vFirmnumber));
                        lcQueryInterD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >= TO_DATE('{0}','dd/mm/yyyy') ",vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <= TO_DATE('{0}','dd/mm/yyyy') ",vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 16 selects this side; the same interdepository references are
                        // subtracted as on the "S" side.
                        lcQueryInterD.AppendLine("       and (NFEESCODE = 16 )  and tbltrnhistorynew.ntransactiontype<>-10   ");
                        lcQueryInterD.AppendLine("    minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO  ");
                        lcQueryInterD.AppendLine("  from tblinterdepository  "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryInterD.AppendLine(string.Format("  where tblinterdepository.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryInterD.AppendLine(string.Format("   and tblInterdepository.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format("    and tblInterdepository.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine("   and tblinterdepository.CINSTRUCTIONREFERENCENO is not null)))) tbldirect  ");
                        lcQueryInterD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER   ");
                        lcQueryInterD.AppendLine("  and tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        lcQueryInterD.AppendLine("  and tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE >= TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.DTRANSACTIONDATE <=TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryInterD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryInterD.AppendLine(string.Format("  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryInterD.AppendLine("  and tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO    ");
                        lcQueryInterD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+) ");
                        lcQueryInterD.AppendLine("  And (NFEESCODE = 16  )  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        // code has been changed to take market rate on the basis of latest dates in market history
                        lcQueryInterD.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+)            ");
                        lcQueryInterD.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+)                         ");
                        lcQueryInterD.AppendLine("  and tblmarket.nexchangeid(+) = 11                                               "); // Added 21March2007 to avoid multiple market rate with changes of exchange
                    }
                }
                else // Blank select query for Interdepository
                {
                    // Placeholder for file types other than 3, filtered on firm -1, so
                    // InterdepoTable always has the shared column order.
                    lcQueryInter.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryInter.AppendLine("'0' as CSERIALNO, ");
                    lcQueryInter.AppendLine("' ' as cclientboid, ");
                    lcQueryInter.AppendLine("' ' as cclientname, ");
                    lcQueryInter.AppendLine("' ' as CISINCODE, ");
                    lcQueryInter.AppendLine("' ' as cisinshortname, ");
                    lcQueryInter.AppendLine("0 as nquantity, ");
                    lcQueryInter.AppendLine("' ' as CSETTLENO, ");
                    lcQueryInter.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryInter.AppendLine("' ' as csflag, ");
                    lcQueryInter.AppendLine("' ' as ccmid,  ");
                    lcQueryInter.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryInter.AppendLine("' ' as counterbenid, ");
                    lcQueryInter.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryInter.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryInter.AppendLine("null as ddateofissue,       ");
                    lcQueryInter.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryInter.AppendLine("0 as nentrymethod,       ");
                    lcQueryInter.AppendLine("' ' as cRflag, ");
                    lcQueryInter.AppendLine("' ' as cmslip,              ");
                    lcQueryInter.AppendLine("0 as NBATCHNO,     ");
                    lcQueryInter.AppendLine("' ' as CMAKER,         ");
                    lcQueryInter.AppendLine("' ' as CCHECKER,     ");
                    lcQueryInter.AppendLine("' 'as CRECHECKER, ");
                    lcQueryInter.AppendLine("0 as nfeescode,                       ");
                    lcQueryInter.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryInter.AppendLine(" 0 as nclvalue, ");
                    lcQueryInter.AppendLine("' ' as cstatussucess,           ");
                    lcQueryInter.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryInter.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryInter.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryInter.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryInter.AppendLine("'1' as cflag,                                   ");
                    lcQueryInter.AppendLine("'3Interdepository' as csubflag,                       ");
                    lcQueryInter.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryInter.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryInter.AppendLine("0 as NQUANTITYPASSED   ,' ' as cinsttrnfremark   ");
                    lcQueryInter.AppendLine("from  tblinterdepository where nfirmnumber=-1          ");
                    lcQueryInterD.AppendLine(" union ");
                    lcQueryInterD.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryInterD.AppendLine("'0' as CSERIALNO, ");
                    lcQueryInterD.AppendLine("' ' as cclientboid, ");
                    lcQueryInterD.AppendLine("' ' as cclientname, ");
                    lcQueryInterD.AppendLine("' ' as CISINCODE, ");
                    lcQueryInterD.AppendLine("' ' as cisinshortname, ");
                    lcQueryInterD.AppendLine("0 as nquantity, ");
                    lcQueryInterD.AppendLine("' ' as CSETTLENO, ");
                    lcQueryInterD.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryInterD.AppendLine("' ' as csflag, ");
                    lcQueryInterD.AppendLine("' ' as ccmid,  ");
                    lcQueryInterD.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryInterD.AppendLine("' ' as counterbenid, ");
                    lcQueryInterD.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryInterD.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryInterD.AppendLine("null as ddateofissue,       ");
                    lcQueryInterD.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryInterD.AppendLine("0 as nentrymethod,       ");
                    lcQueryInterD.AppendLine("' ' as cRflag, ");
                    lcQueryInterD.AppendLine("' ' as cmslip,              ");
                    lcQueryInterD.AppendLine("0 as NBATCHNO,     ");
                    lcQueryInterD.AppendLine("' ' as CMAKER,         ");
                    lcQueryInterD.AppendLine("' ' as CCHECKER,     ");
                    lcQueryInterD.AppendLine("' 'as CRECHECKER, ");
                    lcQueryInterD.AppendLine("0 as nfeescode,                       ");
                    lcQueryInterD.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryInterD.AppendLine(" 0 as nclvalue, ");
                    lcQueryInterD.AppendLine("' ' as cstatussucess,           ");
                    lcQueryInterD.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryInterD.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryInterD.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryInterD.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryInterD.AppendLine("'1' as cflag,                                   ");
                    lcQueryInterD.AppendLine("'3Interdepository' as csubflag,                       ");
                    lcQueryInterD.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryInterD.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryInterD.AppendLine("0 as NQUANTITYPASSED  ,' ' as cinsttrnfremark             ");
                    lcQueryInterD.AppendLine("from  tblinterdepository where nfirmnumber=-1          ");
                }
                // Early pay-in category: tblonmarket instructions with nfiletype 10 and direct
                // rows with fee code 23. It has no "P" side; any option other than "S" or "B" gets
                // the placeholder select.
                if (vFiletype == 4)  // Early Payin
                {
                    if (vOption == "S" || vOption == "B")
                    {
                        // Same shape as the on-market select over tblonmarket, with the slip
                        // subquery and the probable status lookup; the file type filter, csubflag
                        // and the fee code pairing differ.
                        lcQueryEarlyPay.AppendLine("select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryEarlyPay.AppendLine(" decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.cclientboid as cclientboid, ");
                        lcQueryEarlyPay.AppendLine(" tblclmast.cclientname,                  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CISINCODE as CISINCODE,     ");
                        lcQueryEarlyPay.AppendLine(" tblisin.cisinshortname,                 ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.nquantity as nquantity,     ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CSETTLEMENTTYPE as CSETTLENO,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO,  ");
                        lcQueryEarlyPay.AppendLine(" ' ' as Csflag,                ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CCMID as ccmid,   ");
                        lcQueryEarlyPay.AppendLine(" ' ' as CCOUNTERDPID,          ");
                        lcQueryEarlyPay.AppendLine(" ' ' as counterbenid,          ");
                        lcQueryEarlyPay.AppendLine(" ' ' as CCOUNTERBOID,          ");
                        // The early pay-in BO id is read from tblonmarket; direct rows put a space
                        // here.
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.ddateofissue as ddateofissue,       ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.nentrymethod as nentrymethod,       ");
                        lcQueryEarlyPay.AppendLine(" decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as CRflag,  ");
                        lcQueryEarlyPay.AppendLine(" tblslip.mslip as Cmslip,              ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.NBATCHNO as NBATCHNO,     ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CMAKER as CMAKER,         ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CCHECKER as CCHECKER,     ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.CRECHECKER as CRECHECKER, ");
                        // Fee code 9 is fixed here, while the direct branch of this category
                        // filters on fee code 23. nfeescode therefore differs between the two
                        // halves of this union.
                        lcQueryEarlyPay.AppendLine(" 9 as nfeescode,  ");
                        lcQueryEarlyPay.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tblonmarket.ddateofissue,tblonmarket.cisincode,   ", vFirmnumber));
                        lcQueryEarlyPay.AppendLine("                            tblonmarket.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryEarlyPay.AppendLine(string.Format(" nvl(tbloNmarket.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0}, tblonmarket.ddateofissue,     ", vFirmnumber));
                        lcQueryEarlyPay.AppendLine("                            tblonmarket.cisincode,tblonmarket.nexchangeid),0) as nclvalue,   ");
                        lcQueryEarlyPay.AppendLine(" CCDSLPROBABLESTATUS as cstatussucess,  ");
                        lcQueryEarlyPay.AppendLine(" tblerror.cerrordescription as cerrordesc1,  ");
                        lcQueryEarlyPay.AppendLine(" ' ' as cerrordesc2, ");
                        lcQueryEarlyPay.AppendLine(" ' ' as cerrordesc3, ");
                        lcQueryEarlyPay.AppendLine(" ' ' as cerrordesc4, ");
                        lcQueryEarlyPay.AppendLine(" '1' as cflag,       ");
                        // csubflag starts with 4, the file type that selects this category.
                        lcQueryEarlyPay.AppendLine(" '4Early pay-In' as csubflag,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.NTRANSACTION as NTRANSACTION,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION,  ");
                        lcQueryEarlyPay.AppendLine(" NQUANTITYPASSED as NQUANTITYPASSED " +
                                              " ,' ' as cinsttrnfremark  ");
                        lcQueryEarlyPay.AppendLine(" from tblmarkethistory tblmarket,  ");
                        lcQueryEarlyPay.AppendLine(" tblonmarket, tblclmast,tblisin,  ");
                        lcQueryEarlyPay.AppendLine(" tblerror,                        ");
                        // Start the subquery for slip number 
                        lcQueryEarlyPay.AppendLine("   (select DISTINCT to_char(tblslipreco.nserialno) as mslip  ");
                        lcQueryEarlyPay.AppendLine("    from tblslipreco, tblonmarket  ");
                        lcQueryEarlyPay.AppendLine("   where tblslipreco.nfirmnumber = tblonmarket.nfirmnumber  ");
                        lcQueryEarlyPay.AppendLine("     and tblslipreco.nserialno = tblonmarket.nserialno) tblslip  ");
                        // End the subquery for slip number

                        lcQueryEarlyPay.AppendLine(" where tblonmarket.nserialno = tblslip.mslip(+)  ");
                        lcQueryEarlyPay.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPay.AppendLine(string.Format(" and tblonmarket.DEXECUTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPay.AppendLine(string.Format(" and tblonmarket.nfirmnumber =  {0} ", vFirmnumber));
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.nfirmnumber = tblclmast.nfirmnumber  ");
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.cclientboid = tblclmast.cclientboid  ");
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.cisincode = tblisin.cisincode(+)     ");
                        lcQueryEarlyPay.AppendLine(" AND tblonmarket.ccdslprobablestatus = TBLERROR.CERRORCODE(+)  ");
                        // nfiletype 10 separates early pay-in instructions from the on-market ones
                        // (nfiletype 3) held in the same table.
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.nfiletype = 10                                ");
                        // Added on 30aug2010
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.ddateofissue = tblmarket.DMARKETRATEASON(+)   ");
                        lcQueryEarlyPay.AppendLine(" and tblonmarket.cisincode = tblmarket.cisincode(+)            ");
                        lcQueryEarlyPay.AppendLine(" and tblmarket.nexchangeid(+) = 11                             ");

                        // Direct early pay-in rows follow the instruction select with union all.
                        lcQueryEarlyPayD.AppendLine(" union all ");
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryEarlyPayD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryEarlyPayD.AppendLine("   decode(sign(nvl(tbltrnhistorynew.nserialno, 0)), -1, 'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryEarlyPayD.AppendLine("   TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryEarlyPayD.AppendLine("   TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        lcQueryEarlyPayD.AppendLine("   to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as csflag, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as ccmid,  ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as CCOUNTERBOID,                            ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as CEARLYPAYINBOID,                         ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue, ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryEarlyPayD.AppendLine("   3 as nentrymethod,   ");
                        lcQueryEarlyPayD.AppendLine("   'Direct' as cRflag,  ");
                        lcQueryEarlyPayD.AppendLine("   '0' as cmslip,         ");
                        lcQueryEarlyPayD.AppendLine("   0 as NBATCHNO,       ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as CMAKER,       ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as CCHECKER,     ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as CRECHECKER,   ");
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryEarlyPayD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryEarlyPayD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ", vFirmnumber));
                        lcQueryEarlyPayD.AppendLine("   tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue, ");
                        lcQueryEarlyPayD.AppendLine("   to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryEarlyPayD.AppendLine("   tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as cerrordesc2, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as cerrordesc3, ");
                        lcQueryEarlyPayD.AppendLine("   ' ' as cerrordesc4, ");
                        lcQueryEarlyPayD.AppendLine("   '1' as cflag,       ");
                        lcQueryEarlyPayD.AppendLine("   '4Early Pay-In' as csubflag, ");
                        lcQueryEarlyPayD.AppendLine("   0 as NTRANSACTION,   ");
                        lcQueryEarlyPayD.AppendLine("   0 as NSUBTRANSACTION, ");
                        lcQueryEarlyPayD.AppendLine("   0 as NQUANTITYPASSED ,' ' as cinsttrnfremark ");
                        lcQueryEarlyPayD.AppendLine("   From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        lcQueryEarlyPayD.AppendLine(" TBLCLMAST, TBLISIN, tblerror tblerror1, ");
                        lcQueryEarlyPayD.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "); // patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryEarlyPayD.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryEarlyPayD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryEarlyPayD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPayD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 23 with the -10 exclusion picks the transactions. The
                        // subtraction below uses tblonmarket with nfiletype 10, the early pay-in
                        // instructions.
                        lcQueryEarlyPayD.AppendLine("      and (NFEESCODE = 23)  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        lcQueryEarlyPayD.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryEarlyPayD.AppendLine("           from tblonmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryEarlyPayD.AppendLine(string.Format(" where tblonmarket.nfirmnumber = {0} ",vFirmnumber));
                        lcQueryEarlyPayD.AppendLine(string.Format(" and tblonmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPayD.AppendLine(string.Format(" and tblonmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPayD.AppendLine(" and tblonmarket.nfiletype = 10 ");
                        lcQueryEarlyPayD.AppendLine(" and tblonmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        lcQueryEarlyPayD.AppendLine("  where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER  ");
                        lcQueryEarlyPayD.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID ");
                        lcQueryEarlyPayD.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE      ");
                        lcQueryEarlyPayD.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPayD.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryEarlyPayD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryEarlyPayD.AppendLine(string.Format("  And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryEarlyPayD.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        lcQueryEarlyPayD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =   tblerror1.cerrorcode(+)  ");
                        lcQueryEarlyPayD.AppendLine("  And (NFEESCODE = 23)  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        lcQueryEarlyPayD.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryEarlyPayD.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryEarlyPayD.AppendLine("  and tblmarket.nexchangeid(+) = 11 ");// Added 21March2007 to avoid multiple market rate with changes of exchange
                    }
                    else // Blank select query for other than settlement and blank file type earlypayin
                    {

                        // With option "P", or any value other than "S" and "B", the early pay-in
                        // category gets only this placeholder. lcQueryEarlyPayD stays empty, so
                        // EarlyPayTable holds only rows of firm -1.
                        lcQueryEarlyPay.AppendLine(" select 0 as nfirmnumber, ");
                        lcQueryEarlyPay.AppendLine("'0' as CSERIALNO, ");
                        lcQueryEarlyPay.AppendLine("' ' as cclientboid, ");
                        lcQueryEarlyPay.AppendLine("' ' as cclientname, ");
                        lcQueryEarlyPay.AppendLine("' ' as CISINCODE, ");
                        lcQueryEarlyPay.AppendLine("' ' as cisinshortname, ");
                        lcQueryEarlyPay.AppendLine("0 as nquantity, ");
                        lcQueryEarlyPay.AppendLine("' ' as CSETTLENO, ");
                        lcQueryEarlyPay.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                        lcQueryEarlyPay.AppendLine("' ' as csflag, ");
                        lcQueryEarlyPay.AppendLine("' ' as ccmid,  ");
                        lcQueryEarlyPay.AppendLine("' ' as CCOUNTERDPID, ");
                        lcQueryEarlyPay.AppendLine("' ' as counterbenid, ");
                        lcQueryEarlyPay.AppendLine("' ' as CCOUNTERBOID, ");
                        lcQueryEarlyPay.AppendLine("' ' as CEARLYPAYINBOID, ");
                        lcQueryEarlyPay.AppendLine("null as ddateofissue,       ");
                        lcQueryEarlyPay.AppendLine("null as DTRANSACTIONDATE, ");
                        lcQueryEarlyPay.AppendLine("0 as nentrymethod,       ");
                        lcQueryEarlyPay.AppendLine("' ' as cRflag, ");
                        lcQueryEarlyPay.AppendLine("' ' as cmslip,              ");
                        lcQueryEarlyPay.AppendLine("0 as NBATCHNO,     ");
                        lcQueryEarlyPay.AppendLine("' ' as CMAKER,         ");
                        lcQueryEarlyPay.AppendLine("' ' as CCHECKER,     ");
                        lcQueryEarlyPay.AppendLine("' 'as CRECHECKER, ");
                        lcQueryEarlyPay.AppendLine("0 as nfeescode,                       ");
                        lcQueryEarlyPay.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                        lcQueryEarlyPay.AppendLine(" 0 as nclvalue, ");
                        lcQueryEarlyPay.AppendLine("' ' as cstatussucess,           ");
                        lcQueryEarlyPay.AppendLine("' ' as cerrordesc1,      ");
                        lcQueryEarlyPay.AppendLine("' ' as cerrordesc2,                             ");
                        lcQueryEarlyPay.AppendLine("' ' as cerrordesc3,                             ");
                        lcQueryEarlyPay.AppendLine("' ' as cerrordesc4,                             ");
                        lcQueryEarlyPay.AppendLine("'1' as cflag,                                   ");
                        lcQueryEarlyPay.AppendLine("'4Early pay-In' as csubflag,                       ");
                        lcQueryEarlyPay.AppendLine("0 as NTRANSACTION,       ");
                        lcQueryEarlyPay.AppendLine("0 as NSUBTRANSACTION, ");
                        lcQueryEarlyPay.AppendLine("0 as NQUANTITYPASSED  ,' ' as cinsttrnfremark             ");
                        lcQueryEarlyPay.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                    }
                }
                else // Blank query for all file types other than earlypayin
                {
                    // Placeholder when the file type is not 4, filtered on firm -1 like the other
                    // placeholders.
                    lcQueryEarlyPay.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryEarlyPay.AppendLine("'0' as CSERIALNO, ");
                    lcQueryEarlyPay.AppendLine("' ' as cclientboid, ");
                    lcQueryEarlyPay.AppendLine("' ' as cclientname, ");
                    lcQueryEarlyPay.AppendLine("' ' as CISINCODE, ");
                    lcQueryEarlyPay.AppendLine("' ' as cisinshortname, ");
                    lcQueryEarlyPay.AppendLine("0 as nquantity, ");
                    lcQueryEarlyPay.AppendLine("' ' as CSETTLENO, ");
                    lcQueryEarlyPay.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryEarlyPay.AppendLine("' ' as csflag, ");
                    lcQueryEarlyPay.AppendLine("' ' as ccmid,  ");
                    lcQueryEarlyPay.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryEarlyPay.AppendLine("' ' as counterbenid, ");
                    lcQueryEarlyPay.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryEarlyPay.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryEarlyPay.AppendLine("null as ddateofissue,       ");
                    lcQueryEarlyPay.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryEarlyPay.AppendLine("0 as nentrymethod,       ");
                    lcQueryEarlyPay.AppendLine("' ' as cRflag, ");
                    lcQueryEarlyPay.AppendLine("' ' as cmslip,              ");
                    lcQueryEarlyPay.AppendLine("0 as NBATCHNO,     ");
                    lcQueryEarlyPay.AppendLine("' ' as CMAKER,         ");
                    lcQueryEarlyPay.AppendLine("' ' as CCHECKER,     ");
                    lcQueryEarlyPay.AppendLine("' 'as CRECHECKER, ");
                    lcQueryEarlyPay.AppendLine("0 as nfeescode,                       ");
                    lcQueryEarlyPay.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryEarlyPay.AppendLine(" 0 as nclvalue, ");
                    lcQueryEarlyPay.AppendLine("' ' as cstatussucess,           ");
                    lcQueryEarlyPay.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryEarlyPay.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryEarlyPay.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryEarlyPay.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryEarlyPay.AppendLine("'1' as cflag,                                   ");
                    lcQueryEarlyPay.AppendLine("'4Early pay-In' as csubflag,                       ");
                    lcQueryEarlyPay.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryEarlyPay.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryEarlyPay.AppendLine("0 as NQUANTITYPASSED ,' ' as cinsttrnfremark              ");
                    lcQueryEarlyPay.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                    lcQueryEarlyPayD.AppendLine(" union ");
                    lcQueryEarlyPayD.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryEarlyPayD.AppendLine("'0' as CSERIALNO, ");
                    lcQueryEarlyPayD.AppendLine("' ' as cclientboid, ");
                    lcQueryEarlyPayD.AppendLine("' ' as cclientname, ");
                    lcQueryEarlyPayD.AppendLine("' ' as CISINCODE, ");
                    lcQueryEarlyPayD.AppendLine("' ' as cisinshortname, ");
                    lcQueryEarlyPayD.AppendLine("0 as nquantity, ");
                    lcQueryEarlyPayD.AppendLine("' ' as CSETTLENO, ");
                    lcQueryEarlyPayD.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryEarlyPayD.AppendLine("' ' as csflag, ");
                    lcQueryEarlyPayD.AppendLine("' ' as ccmid,  ");
                    lcQueryEarlyPayD.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryEarlyPayD.AppendLine("' ' as counterbenid, ");
                    lcQueryEarlyPayD.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryEarlyPayD.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryEarlyPayD.AppendLine("null as ddateofissue,       ");
                    lcQueryEarlyPayD.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryEarlyPayD.AppendLine("0 as nentrymethod,       ");
                    lcQueryEarlyPayD.AppendLine("' ' as cRflag, ");
                    lcQueryEarlyPayD.AppendLine("' ' as cmslip,              ");
                    lcQueryEarlyPayD.AppendLine("0 as NBATCHNO,     ");
                    lcQueryEarlyPayD.AppendLine("' ' as CMAKER,         ");
                    lcQueryEarlyPayD.AppendLine("' ' as CCHECKER,     ");
                    lcQueryEarlyPayD.AppendLine("' 'as CRECHECKER, ");
                    lcQueryEarlyPayD.AppendLine("0 as nfeescode,                       ");
                    lcQueryEarlyPayD.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryEarlyPayD.AppendLine(" 0 as nclvalue, ");
                    lcQueryEarlyPayD.AppendLine("' ' as cstatussucess,           ");
                    lcQueryEarlyPayD.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryEarlyPayD.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryEarlyPayD.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryEarlyPayD.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryEarlyPayD.AppendLine("'1' as cflag,                                   ");
                    lcQueryEarlyPayD.AppendLine("'4Early pay-In' as csubflag,                       ");
                    lcQueryEarlyPayD.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryEarlyPayD.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryEarlyPayD.AppendLine("0 as NQUANTITYPASSED ,' ' as cinsttrnfremark              ");
                    lcQueryEarlyPayD.AppendLine("from  tblonmarket where nfirmnumber=-1          ");

                }

                // NSCCL category: the instruction part selects from tblonmarket for firm -1. Its
                // rows come from the direct branches, fee code 19 for "S" and 18 for "P".
                if (vFiletype == 5)  // NSCCL
                {
                    if (vOption == "S" || vOption == "B")
                    {

                        // This head select fixes the column order and names for the direct
                        // branches appended after it. Its filter on firm -1 is the same one the
                        // placeholders use.
                        lcQueryNscc.AppendLine(" select tblonmarket.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryNscc.AppendLine("decode(sign(tblonmarket.NSERIALNO),-1,'Closure',to_char(tblonmarket.NSERIALNO)) as CSERIALNO, ");
                        lcQueryNscc.AppendLine("tblonmarket.cclientboid as cclientboid, ");
                        // Client name, ISIN short name and slip are spaces because this select
                        // joins no lookup tables.
                        lcQueryNscc.AppendLine("' ' as cclientname, ");
                        lcQueryNscc.AppendLine("tblonmarket.CISINCODE as CISINCODE, ");
                        lcQueryNscc.AppendLine("' ' as cisinshortname, ");
                        lcQueryNscc.AppendLine("tblonmarket.nquantity as nquantity, ");
                        lcQueryNscc.AppendLine("tblonmarket.CSETTLEMENTTYPE as CSETTLENO, ");
                        lcQueryNscc.AppendLine("tblonmarket.CINSTRUCTIONREFERENCENO as CCDSLTRANSACTIONNO, ");
                        lcQueryNscc.AppendLine("' ' as csflag, ");
                        lcQueryNscc.AppendLine("tblonmarket.CCMID as ccmid,  ");
                        lcQueryNscc.AppendLine("' ' as CCOUNTERDPID, ");
                        lcQueryNscc.AppendLine("' ' as counterbenid, ");
                        lcQueryNscc.AppendLine("' ' as CCOUNTERBOID, ");
                        lcQueryNscc.AppendLine("tblonmarket.CEARLYPAYINBOID as CEARLYPAYINBOID, ");
                        lcQueryNscc.AppendLine("tblonmarket.ddateofissue as ddateofissue,       ");
                        lcQueryNscc.AppendLine("tblonmarket.dexecutiondate as DTRANSACTIONDATE, ");
                        lcQueryNscc.AppendLine("tblonmarket.nentrymethod as nentrymethod,       ");
                        lcQueryNscc.AppendLine("decode(tblOnmarket.nEntrymethod, 0, 'Manual', 1, 'Import', 2, 'ASP') as cRflag, ");
                        lcQueryNscc.AppendLine("' ' as cmslip,              ");
                        lcQueryNscc.AppendLine("tblonmarket.NBATCHNO as NBATCHNO,     ");
                        lcQueryNscc.AppendLine("tblonmarket.CMAKER as CMAKER,         ");
                        lcQueryNscc.AppendLine("tblonmarket.CCHECKER as CCHECKER,     ");
                        lcQueryNscc.AppendLine("tblonmarket.CRECHECKER as CRECHECKER, ");
                        lcQueryNscc.AppendLine("9 as nfeescode,                       ");
                        // No rate function is called here; both rate columns are the constant 0.
                        lcQueryNscc.AppendLine(" 0 As NCDSLRATEAPPLICABLE, ");
                        lcQueryNscc.AppendLine(" 0 as nclvalue, ");
                        lcQueryNscc.AppendLine("CCDSLPROBABLESTATUS as cstatussucess,           ");
                        lcQueryNscc.AppendLine("' ' as cerrordesc1,      ");
                        lcQueryNscc.AppendLine("' ' as cerrordesc2,                             ");
                        lcQueryNscc.AppendLine("' ' as cerrordesc3,                             ");
                        lcQueryNscc.AppendLine("' ' as cerrordesc4,                             ");
                        lcQueryNscc.AppendLine("'1' as cflag,                                   ");
                        // csubflag starts with 5, the file type that selects this category.
                        lcQueryNscc.AppendLine("'5NSCCL'  as csubflag,                       ");
                        lcQueryNscc.AppendLine("tblonmarket.NTRANSACTION as NTRANSACTION,       ");
                        lcQueryNscc.AppendLine("tblonmarket.NSUBTRANSACTION as NSUBTRANSACTION, ");
                        lcQueryNscc.AppendLine("NQUANTITYPASSED as NQUANTITYPASSED ,' ' as cinsttrnfremark              ");
                        lcQueryNscc.AppendLine("from  tblonmarket         ");
                        lcQueryNscc.AppendLine(" where  tblonmarket.nfirmnumber = -1 ");


                        // With option "S" or "B", the fee code 19 direct branch is appended after
                        // the head select.
                        lcQueryNsccD.AppendLine(" union all ");
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryNsccD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryNsccD.AppendLine("  decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID, ");
                        lcQueryNsccD.AppendLine("  TBLCLMAST.CCLIENTNAME,                       ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.CISINCODE as cisincode,     ");
                        lcQueryNsccD.AppendLine("  TBLISIN.CISINSHORTNAME,                      ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.NQUANTITY,                  ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.CSETTLENO as CSETTLENO,     ");
                        lcQueryNsccD.AppendLine("  to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as cCDSLTRANSACTIONNO, ");
                        lcQueryNsccD.AppendLine("  ' ' as csflag, ");
                        lcQueryNsccD.AppendLine("  ' ' as ccmid, ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,   ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryNsccD.AppendLine("  ' ' as CCOUNTERBOID,                           ");
                        lcQueryNsccD.AppendLine("  ' ' as CEARLYPAYINBOID,                        ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryNsccD.AppendLine("  3 as nentrymethod,  ");
                        lcQueryNsccD.AppendLine("  'Direct' as cRflag, ");
                        lcQueryNsccD.AppendLine("  '0' as cmslip,        ");
                        lcQueryNsccD.AppendLine("  0 as NBATCHNO,      ");
                        lcQueryNsccD.AppendLine("  ' ' as CMAKER,      ");
                        lcQueryNsccD.AppendLine("  ' ' as CCHECKER,    ");
                        lcQueryNsccD.AppendLine("  ' ' as CRECHECKER,  ");
                        lcQueryNsccD.AppendLine("  tbltrnhistorynew.NFEESCODE as NFEESCODE,               ");
                        lcQueryNsccD.AppendLine(string.Format("  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ",vFirmnumber));
                        lcQueryNsccD.AppendLine("                  tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryNsccD.AppendLine(string.Format("  nvl(tbltrnhistorynew.nquantity, 0) * nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ",vFirmnumber));
                        lcQueryNsccD.AppendLine("                  tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid), ");
                        lcQueryNsccD.AppendLine("      0) as nclvalue, ");
                        lcQueryNsccD.AppendLine("  to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryNsccD.AppendLine("  tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryNsccD.AppendLine("  ' ' as cerrordesc2,   ");
                        lcQueryNsccD.AppendLine("  ' ' as cerrordesc3,   ");
                        lcQueryNsccD.AppendLine("  ' ' as cerrordesc4,   ");
                        lcQueryNsccD.AppendLine("  '1' as cflag,         ");
                        lcQueryNsccD.AppendLine("  '5NSCCL' as csubflag, ");
                        lcQueryNsccD.AppendLine("  0 as NTRANSACTION,    ");
                        lcQueryNsccD.AppendLine("  0 as NSUBTRANSACTION, ");
                        lcQueryNsccD.AppendLine("  0 as NQUANTITYPASSED ,' ' as cinsttrnfremark  ");
                        lcQueryNsccD.AppendLine(" From tblmarkethistory tblmarket, tbltrnhistorynew, ");
                        lcQueryNsccD.AppendLine(" TBLCLMAST, TBLISIN,  tblerror tblerror1, ");
                        lcQueryNsccD.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "); // patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryNsccD.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryNsccD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate >=   TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=   TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 19 with the -10 exclusion. The references subtracted below are
                        // read from tbloffmarket, not tblonmarket, with no nfiletype test.
                        lcQueryNsccD.AppendLine("      and (NFEESCODE = 19)  and tbltrnhistorynew.ntransactiontype<>-10  ");
                        lcQueryNsccD.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryNsccD.AppendLine("           from tbloffmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryNsccD.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine("             and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        lcQueryNsccD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE   ");
                        lcQueryNsccD.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        lcQueryNsccD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =  tblerror1.cerrorcode(+)  ");
                        lcQueryNsccD.AppendLine("  And (NFEESCODE = 19  and tbltrnhistorynew.ntransactiontype<>-10 )) ");
                        lcQueryNsccD.AppendLine("  AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryNsccD.AppendLine("  and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryNsccD.AppendLine("  and tblmarket.nexchangeid(+) = 11 "); // Added 21March2007 to avoid multiple market rate with changes of exchange
                    }
                    // Option "P" or "B" builds the fee code 18 rows flagged '2'. For "P" alone
                    // lcQueryNscc stays empty, because the head select is built only inside the
                    // "S"/"B" block, so this Select starts the statement.
                    if (vOption == "P" || vOption == "B")
                    {

                        if (vOption == "B")
                        {
                            lcQueryNsccD.AppendLine(" union all ");
                        }
                        // code has been changed to reduce the time taken for querying , growth by nearly 300% 
                        lcQueryNsccD.AppendLine(" Select tbltrnhistorynew.NFIRMNUMBER as nfirmnumber, ");
                        lcQueryNsccD.AppendLine(" decode(sign(nvl(tbltrnhistorynew.nserialno, 0)),-1,'Closure',to_char(nvl(tbltrnhistorynew.nserialno, 0))) as cserialno, ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.CCLIENTBOID as CCLIENTBOID,  ");
                        lcQueryNsccD.AppendLine(" TBLCLMAST.CCLIENTNAME,                        ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.CISINCODE as cisincode,      ");
                        lcQueryNsccD.AppendLine(" TBLISIN.CISINSHORTNAME,                       ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.NQUANTITY,                   ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.CSETTLENO as CSETTLENO,      ");
                        lcQueryNsccD.AppendLine(" to_char(tbltrnhistorynew.NCDSLTRANSACTIONNO) as CCDSLTRANSACTIONNO, ");
                        lcQueryNsccD.AppendLine(" ' ' as csflag,  ");
                        lcQueryNsccD.AppendLine(" ' ' as ccmid,   ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.CCOUNTERDP as CCOUNTERDPID,    ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.CCOUNTERBENID as COUNTERBENID, ");
                        lcQueryNsccD.AppendLine(" ' ' as CCOUNTERBOID,                            ");
                        lcQueryNsccD.AppendLine(" ' ' as CEARLYPAYINBOID,                         ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as ddateofissue,     ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.DTRANSACTIONDATE as DTRANSACTIONDATE, ");
                        lcQueryNsccD.AppendLine(" 3 as nentrymethod,   ");
                        lcQueryNsccD.AppendLine(" 'Direct' as cRflag,  ");
                        lcQueryNsccD.AppendLine(" '0' as cmslip,         ");
                        lcQueryNsccD.AppendLine(" 0 as NBATCHNO,       ");
                        lcQueryNsccD.AppendLine(" ' ' as CMAKER,       ");
                        lcQueryNsccD.AppendLine(" ' ' as CCHECKER,     ");
                        lcQueryNsccD.AppendLine(" ' ' as CRECHECKER,   ");
                        lcQueryNsccD.AppendLine(" tbltrnhistorynew.NFEESCODE as NFEESCODE, ");
                        lcQueryNsccD.AppendLine(string.Format(" nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE,tbltrnhistorynew.cisincode, ", vFirmnumber));
                        lcQueryNsccD.AppendLine("                            tbltrnhistorynew.nexchangeid),0) As NCDSLRATEAPPLICABLE, ");
                        lcQueryNsccD.AppendLine(string.Format(" nvl(tbltrnhistorynew.nquantity, 0) *  nvl(dpcdsl.fn_marketclrate({0},tbltrnhistorynew.DTRANSACTIONDATE, ",vFirmnumber));
                        lcQueryNsccD.AppendLine("                            tbltrnhistorynew.cisincode,tbltrnhistorynew.nexchangeid),0) as nclvalue,   ");
                        lcQueryNsccD.AppendLine(" to_char(tbltrnhistorynew.ntransactionstatuscode) as cstatussucess, ");
                        lcQueryNsccD.AppendLine(" tblerror1.cerrordescription as cerrordesc1, ");
                        lcQueryNsccD.AppendLine(" ' ' as cerrordesc2, ");
                        lcQueryNsccD.AppendLine(" ' ' as cerrordesc3, ");
                        lcQueryNsccD.AppendLine(" ' ' as cerrordesc4, ");
                        // '2' marks the fee code 18 side under "B"; csubflag stays '5NSCCL'.
                        lcQueryNsccD.AppendLine(" '2' as cflag,       ");
                        lcQueryNsccD.AppendLine(" '5NSCCL' as csubflag, ");
                        lcQueryNsccD.AppendLine(" 0 as NTRANSACTION,    ");
                        lcQueryNsccD.AppendLine(" 0 as NSUBTRANSACTION, ");
                        lcQueryNsccD.AppendLine(" 0 as NQUANTITYPASSED,' ' as cinsttrnfremark   ");
                        lcQueryNsccD.AppendLine(" From tblmarkethistory tblmarket,  tbltrnhistorynew,  TBLCLMAST, ");
                        lcQueryNsccD.AppendLine(" TBLISIN, tblerror tblerror1, ");
                        lcQueryNsccD.AppendLine(" ((select tbltrnhistorynew.ncdsltransactionno as cINSTRUCTIONREFERENCENO "); // patch to add CINSTRUCTIONREFERENCENO  instead of NcdslTransactionNo on 2May2007
                        lcQueryNsccD.AppendLine("     from tbltrnhistorynew tbltrnhistorynew ");
                        lcQueryNsccD.AppendLine(string.Format(" where tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine(string.Format("  and tbltrnhistorynew.dtransactiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" and tbltrnhistorynew.dtransactiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        // Fee code 18 selects this side, with the same tbloffmarket reference
                        // subtraction as the fee code 19 side.
                        lcQueryNsccD.AppendLine("      and (NFEESCODE = 18  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        lcQueryNsccD.AppendLine("   minus((select to_number(CINSTRUCTIONREFERENCENO) as cINSTRUCTIONREFERENCENO ");
                        lcQueryNsccD.AppendLine("           from tbloffmarket "); // Added teh select query to avoid the closing entries in earlierpayin
                        lcQueryNsccD.AppendLine(string.Format(" where tbloffmarket.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine(string.Format("  and tbloffmarket.dexecutiondate >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format(" and tbloffmarket.dexecutiondate <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine("            and tbloffmarket.CINSTRUCTIONREFERENCENO is not null)))) tbldirect ");
                        lcQueryNsccD.AppendLine(" where (tbltrnhistorynew.NFIRMNUMBER = TBLCLMAST.NFIRMNUMBER ");
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.CCLIENTBOID = TBLCLMAST.CCLIENTBOID   ");
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.CISINCODE = TBLISIN.CISINCODE         ");
                        lcQueryNsccD.AppendLine(string.Format("  And tbltrnhistorynew.DTRANSACTIONDATE >=  TO_DATE('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(string.Format("  And tbltrnhistorynew.DTRANSACTIONDATE <=  TO_DATE('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy")));
                        lcQueryNsccD.AppendLine(" and tbltrnhistorynew.cincludetransaction='Y' ");
                        lcQueryNsccD.AppendLine(string.Format("  And tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber));
                        lcQueryNsccD.AppendLine("  And tbltrnhistorynew.ncdsltransactionno =  tbldirect.cINSTRUCTIONREFERENCENO  ");
                        lcQueryNsccD.AppendLine("  and to_char(tbltrnhistorynew.ntransactionstatuscode) =    tblerror1.cerrorcode(+)  ");
                        lcQueryNsccD.AppendLine("  And (NFEESCODE = 18)  and tbltrnhistorynew.ntransactiontype<>-10 ) ");
                        lcQueryNsccD.AppendLine(" AND tbltrnhistorynew.dtransactiondate = tblmarket.DMARKETRATEASON(+) ");
                        lcQueryNsccD.AppendLine(" and tbltrnhistorynew.cisincode = tblmarket.cisincode(+) ");
                        lcQueryNsccD.AppendLine(" and tblmarket.nexchangeid(+) = 11 "); // Added 21March2007 to avoid multiple market rate with changes of exchange
                    }
                }
                else // Blank Select Query for NSCC when teh file type s not 5.
                {
                    // Placeholder when the file type is not 5. NscclTable then holds the shared
                    // column order, filtered on firm -1.
                    lcQueryNscc.AppendLine(" select 0 as nfirmnumber, ");
                    lcQueryNscc.AppendLine("'0' as CSERIALNO, ");
                    lcQueryNscc.AppendLine("' ' as cclientboid, ");
                    lcQueryNscc.AppendLine("' ' as cclientname, ");
                    lcQueryNscc.AppendLine("' ' as CISINCODE, ");
                    lcQueryNscc.AppendLine("' ' as cisinshortname, ");
                    lcQueryNscc.AppendLine("0 as nquantity, ");
                    lcQueryNscc.AppendLine("' ' as CSETTLENO, ");
                    lcQueryNscc.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryNscc.AppendLine("' ' as csflag, ");
                    lcQueryNscc.AppendLine("' ' as ccmid,  ");
                    lcQueryNscc.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryNscc.AppendLine("' ' as counterbenid, ");
                    lcQueryNscc.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryNscc.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryNscc.AppendLine("null as ddateofissue,       ");
                    lcQueryNscc.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryNscc.AppendLine("0 as nentrymethod,       ");
                    lcQueryNscc.AppendLine("' ' as cRflag, ");
                    lcQueryNscc.AppendLine("' ' as cmslip,              ");
                    lcQueryNscc.AppendLine("0 as NBATCHNO,     ");
                    lcQueryNscc.AppendLine("' ' as CMAKER,         ");
                    lcQueryNscc.AppendLine("' ' as CCHECKER,     ");
                    lcQueryNscc.AppendLine("' 'as CRECHECKER, ");
                    lcQueryNscc.AppendLine("0 as nfeescode,                       ");
                    lcQueryNscc.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryNscc.AppendLine(" 0 as nclvalue, ");
                    lcQueryNscc.AppendLine("' ' as cstatussucess,           ");
                    lcQueryNscc.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryNscc.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryNscc.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryNscc.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryNscc.AppendLine("'1' as cflag,                                   ");
                    lcQueryNscc.AppendLine("'5NSCCL' as csubflag,                       ");
                    lcQueryNscc.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryNscc.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryNscc.AppendLine("0 as NQUANTITYPASSED ,' ' as cinsttrnfremark              ");
                    lcQueryNscc.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                    lcQueryNsccD.AppendLine(" union ");
                    lcQueryNsccD.AppendLine("'0' as CSERIALNO, ");
                    lcQueryNsccD.AppendLine("' ' as cclientboid, ");
                    lcQueryNsccD.AppendLine("' ' as cclientname, ");
                    lcQueryNsccD.AppendLine("' ' as CISINCODE, ");
                    lcQueryNsccD.AppendLine("' ' as cisinshortname, ");
                    lcQueryNsccD.AppendLine("0 as nquantity, ");
                    lcQueryNsccD.AppendLine("' ' as CSETTLENO, ");
                    lcQueryNsccD.AppendLine("' ' as CCDSLTRANSACTIONNO, ");
                    lcQueryNsccD.AppendLine("' ' as csflag, ");
                    lcQueryNsccD.AppendLine("' ' as ccmid,  ");
                    lcQueryNsccD.AppendLine("' ' as CCOUNTERDPID, ");
                    lcQueryNsccD.AppendLine("' ' as counterbenid, ");
                    lcQueryNsccD.AppendLine("' ' as CCOUNTERBOID, ");
                    lcQueryNsccD.AppendLine("' ' as CEARLYPAYINBOID, ");
                    lcQueryNsccD.AppendLine("null as ddateofissue,       ");
                    lcQueryNsccD.AppendLine("null as DTRANSACTIONDATE, ");
                    lcQueryNsccD.AppendLine("0 as nentrymethod,       ");
                    lcQueryNsccD.AppendLine("' ' as cRflag, ");
                    lcQueryNsccD.AppendLine("' ' as cmslip,              ");
                    lcQueryNsccD.AppendLine("0 as NBATCHNO,     ");
                    lcQueryNsccD.AppendLine("' ' as CMAKER,         ");
                    lcQueryNsccD.AppendLine("' ' as CCHECKER,     ");
                    lcQueryNsccD.AppendLine("' 'as CRECHECKER, ");
                    lcQueryNsccD.AppendLine("0 as nfeescode,                       ");
                    lcQueryNsccD.AppendLine("0 As NCDSLRATEAPPLICABLE, ");
                    lcQueryNsccD.AppendLine(" 0 as nclvalue, ");
                    lcQueryNsccD.AppendLine("' ' as cstatussucess,           ");
                    lcQueryNsccD.AppendLine("' ' as cerrordesc1,      ");
                    lcQueryNsccD.AppendLine("' ' as cerrordesc2,                             ");
                    lcQueryNsccD.AppendLine("' ' as cerrordesc3,                             ");
                    lcQueryNsccD.AppendLine("' ' as cerrordesc4,                             ");
                    lcQueryNsccD.AppendLine("'1' as cflag,                                   ");
                    lcQueryNsccD.AppendLine("'5NSCCL' as csubflag,                       ");
                    lcQueryNsccD.AppendLine("0 as NTRANSACTION,       ");
                    lcQueryNsccD.AppendLine("0 as NSUBTRANSACTION, ");
                    lcQueryNsccD.AppendLine("0 as NQUANTITYPASSED   ,' ' as cinsttrnfremark  ");
                    lcQueryNsccD.AppendLine("from  tblonmarket where nfirmnumber=-1          ");
                }

                lcErrorMessage = "OK";

                // Each lcQueryList entry pairs one SQL text with a table name. Six entries are
                // built on every call, one per category plus the firm lookup, whatever file type
                // and option were passed.
                List<lcQueryList> lcQueryArrayTable = new List<lcQueryList>();


                lcQueryList lcQueryArray = new lcQueryList();
                lcQueryList lcQueryArray2 = new lcQueryList();
                lcQueryList lcQueryArray3 = new lcQueryList();
                lcQueryList lcQueryArray4 = new lcQueryList();
                lcQueryList lcQueryArray5 = new lcQueryList();
                lcQueryList lcQueryArray6 = new lcQueryList();


                // Only the selected file type gets its D text appended. Example: vFiletype 2 with
                // "S" gives OnMrkTable the on-market placeholder alone, while OffMrkTable gets the
                // instruction select followed by the union all direct select.
                if (vFiletype == 1)//Online Files
                {
                    // For option "P", lcQueryOnMarket is empty, so this is just the fee code 6
                    // direct select. For an option other than "S", "P" or "B", both builders are
                    // empty and so is this text.
                    lcQueryArray.lcQuery = lcQueryOnMarket.ToString() + lcQueryOnMarketD.ToString();
                }
                else
                {
                    // For file types other than 1, the plain builder holds the placeholder, and
                    // that placeholder alone is sent.
                    lcQueryArray.lcQuery = lcQueryOnMarket.ToString();
                }

                lcQueryArray.lcTableName = "OnMrkTable";

                // Same rule for off market: the real select plus the direct branches for file type
                // 2, the placeholder otherwise.
                if (vFiletype == 2)//offline Files
                {
                    lcQueryArray2.lcQuery = lcQueryOffMarket.ToString() + lcQueryOffMarketD.ToString();
                }
                else
                {
                    lcQueryArray2.lcQuery = lcQueryOffMarket.ToString();
                }

                lcQueryArray2.lcTableName = "OffMrkTable";

                // Same rule for interdepository with file type 3.
                if (vFiletype == 3)//Interdepository Files
                {
                    lcQueryArray3.lcQuery = lcQueryInter.ToString() + lcQueryInterD.ToString();
                }
                else
                {
                    lcQueryArray3.lcQuery = lcQueryInter.ToString();
                }

                lcQueryArray3.lcTableName = "InterdepoTable";

                // For file type 4 with option "P", lcQueryEarlyPay holds the placeholder and
                // lcQueryEarlyPayD is empty, so the joined text is just the placeholder.
                if (vFiletype == 4)//EarlyPayin Files
                {
                    lcQueryArray4.lcQuery = lcQueryEarlyPay.ToString() + lcQueryEarlyPayD.ToString();
                }
                else
                {
                    lcQueryArray4.lcQuery = lcQueryEarlyPay.ToString();
                }

                lcQueryArray4.lcTableName = "EarlyPayTable";

                // For file type 5, the text is the firm -1 head select plus the direct branches;
                // with "P" alone it is only the fee code 18 branch.
                if (vFiletype == 5)//NSCCL Files
                {
                    lcQueryArray5.lcQuery = lcQueryNscc.ToString() + lcQueryNsccD.ToString();
                }
                else
                {
                    lcQueryArray5.lcQuery = lcQueryNscc.ToString();
                }

                lcQueryArray5.lcTableName = "NscclTable";

                // The firm lookup goes into every call under MainTable.
                lcQueryArray6.lcQuery = lcQueryMain.ToString();
                lcQueryArray6.lcTableName = "MainTable";


                // Entries are added in a fixed order: on market, off market, interdepository,
                // early pay-in, NSCCL, then the firm lookup.
                lcQueryArrayTable.Add(lcQueryArray);
                lcQueryArrayTable.Add(lcQueryArray2);
                lcQueryArrayTable.Add(lcQueryArray3);
                lcQueryArrayTable.Add(lcQueryArray4);
                lcQueryArrayTable.Add(lcQueryArray5);
                lcQueryArrayTable.Add(lcQueryArray6);

                // All six queries are handed over together in one call. This method opens no
                // connection and reads no result itself, and it continues only once this call
                // returns or throws.
                ExecuteQueryUsingThread(lcQueryArrayTable);

                lcErrorMessage = "OK";
                // On success, lbReturnError appends the interdepository text only (lcQueryInter
                // plus lcQueryInterD), whatever file type was requested. For other file types that
                // text is the interdepository placeholder.
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQueryInter.ToString() + lcQueryInterD.ToString();
                }
                // loDataSet is neither declared nor assigned in this method. The DataSet returned
                // is whatever that member holds once ExecuteQueryUsingThread has returned.
                return loDataSet;
            }
            catch (Exception err)
            {
                // The message becomes 'Error : ' followed by the stack trace, replacing the
                // earlier 'OK'. The exception's own message text is not included.
                lcErrorMessage = "Error : " + err.StackTrace.ToString();
                if (lbReturnError)
                {
                    // With lbReturnError, the SQL from lcQueryMain, the firm lookup, is appended,
                    // not the category query being built when the exception occurred.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQueryMain.ToString();
                }

                // throw without an argument rethrows the same exception with its stack trace
                // intact. The caller gets both the exception and the message already written
                // through the ref parameter.
                throw;

            }
        }

    }
}

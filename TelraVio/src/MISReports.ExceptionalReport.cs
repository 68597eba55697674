/*
 * Builds one Oracle SELECT statement for an exception report over a single firm's clients, runs it
 * through ExecuteDataTable and returns the resulting DataTable. Two WITH definitions, one for
 * branches and one for families, are always written first. The exact text of vOptioncode then
 * selects one block that appends the main query to the same StringBuilder. All blocks but the
 * last-transaction one share a column layout ending in a numeric nextradetails value, and every
 * block adds address columns when vIsclientadrees is set. The ref message ends up as "OK" or a
 * stack trace, each optionally followed by the generated SQL.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Data.Common;

namespace TelraVio
{
   public partial class MISReports :ValidateConnection
    {
        /// <summary>
        /// About - Getting data for Execption Report
        /// </summary>
        public DataTable GetDataForExceptionalreport(Int64 vFirmnumber, string vFinancialyear, DateTime vFromdate, DateTime vTodate, 
            DateTime vAcOpendate, string vOptioncode, Boolean vIsactiveclient, Boolean vIsclientadrees, double vAmount, 
            ref string lcErrorMessage, bool lbReturnError = true)
        {
            // This builder is the only SQL buffer, and every block appends to it. Most fragments
            // use AppendFormat, which adds no line break, so each fragment needs its own leading
            // or trailing space to keep keywords apart. AppendFormat still parses its text as a
            // format string even when no arguments are given, so a literal brace in any fragment
            // would raise a FormatException.
            StringBuilder lcSqlMaster = new StringBuilder();
            string lcAssetValue = string.Empty;
            string lcQty = string.Empty;
            // A null year is first replaced by an empty string so that Replace is never called on
            // null. Each single quote is then doubled so the value cannot end the quoted SQL
            // literal early; for example O'X becomes O''X, which Oracle reads back as O'X inside
            // '...'.
            string lcFinancialyear = (vFinancialyear ?? string.Empty).Replace("'", "''");


            // The try block covers both building the text and executing it. Any exception from
            // either step reaches the catch, which writes the message and then rethrows.
            try
            {
                // The WITH list has to come before the main SELECT, so both definitions are
                // emitted before any option is checked. The firm number is a long written as a
                // plain integer literal; for example, 7 produces "nfirmnumber = 7". clientbranch
                // lists the firm's branch codes and names, and each block joins it on firm and
                // branch code to fetch the branch name.
                lcSqlMaster.AppendFormat("with clientbranch as ");
                lcSqlMaster.AppendFormat("(select tblbrmast.nfirmnumber, tblbrmast.cbranchcode, tblbrmast.cbranchname ");
                lcSqlMaster.AppendFormat("from tblbrmast ");
                lcSqlMaster.AppendFormat("where tblbrmast.nfirmnumber = {0} ),", vFirmnumber);
                lcSqlMaster.AppendFormat("clientfamily as ");
                // The sub-family code and name are single-space literals, not table columns. This
                // lets every block select clientfamily.csubfamilycode and csubfamilyname and keep
                // the same column layout even though tblfamily does not supply them.
                lcSqlMaster.AppendFormat("(select tblfamily.nfirmnumber, tblfamily.cfamilycode, tblfamily.cfamilyname,' ' as csubfamilycode,' ' as csubfamilyname,tblbrmast.cbranchcode ");
                lcSqlMaster.AppendFormat("from tblfamily,tblbrmast ");
                // Families are joined to tblbrmast on branch code and firm, so a family whose
                // branch has no tblbrmast row for the firm drops out. Clients in such a family
                // then drop out of every block that joins clientfamily. The closing parenthesis
                // has no trailing comma, which lets the last-transaction block add a third
                // definition by starting its text with a comma.
                lcSqlMaster.AppendFormat("where tblfamily.nfirmnumber = {0} and tblfamily.cbranchcode=tblbrmast.cbranchcode  and tblfamily.nfirmnumber=tblbrmast.nfirmnumber  ) ", vFirmnumber);

                // Options are matched with ordinal, case-sensitive ==, so the caller's text must
                // match exactly. The blocks are separate ifs rather than else-ifs, but because the
                // strings all differ, at most one block runs. If none matches, the text handed to
                // ExecuteDataTable holds only the two WITH definitions and no main SELECT. Both
                // ledger options share this block and differ only in the HAVING clause at the end.
                if (vOptioncode == "Ledger Debit Greater than" || vOptioncode == "Ledger Credit Greater than")
                {
                    lcSqlMaster.AppendLine(" Select   ");
                    // The client identifier comes from the ledger account code. The join at the
                    // next WHERE lines ties it to tblClmast.cClientboid, so both hold the same
                    // value in every result row.
                    lcSqlMaster.AppendLine(" tblLedger.cAccountcode as cclientboid, ");
                    lcSqlMaster.AppendLine(" tblClmast.cClientname as Clientname,tblClmast.cbranchcode,   ");
                    lcSqlMaster.AppendLine(" clientbranch.CBranchname,");
                    lcSqlMaster.AppendLine(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" clientfamily.CFamilyname,tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendLine(" tblDpstatus.cDpstatusdescription,                                                        ");
                    // The select shows the size of the net balance and drops its sign, while the
                    // HAVING clause below keeps the sign so it can tell debit from credit. For
                    // example, debits of 5000 and credits of 2000 give 3000 here under both
                    // options.
                    lcSqlMaster.AppendLine(" abs(Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt))  as nextradetails       ");
                    // The address columns follow nextradetails, so callers that read columns by
                    // position find them after the numeric column. The same flag adds the matching
                    // columns to GROUP BY, which must stay in step with this list or Oracle
                    // rejects the query.
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendLine(" ,tblcldetails.cclientaddress1,                                                           ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientaddress2,                                                            ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientaddress3,                                                            ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientcity,                                                                ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientstate,                                                               ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientcountry,                                                             ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientpincode,                                                             ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclienttelephoneno,                                                         ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientfaxno,                                                               ");
                        lcSqlMaster.AppendLine(" tblcldetails.cemailaddress,                                                              ");
                        lcSqlMaster.AppendLine(" tblcldetails.citpannumber      ");

                    }
                    // The tables are joined in comma-separated FROM style, so every join condition
                    // sits in the WHERE clause below. If one of those equalities is dropped, the
                    // rows of the two tables multiply against each other and the sums grow.
                    lcSqlMaster.AppendLine("From tblLedger,                                                                             ");
                    lcSqlMaster.AppendLine("     tblGeneralacct,                                                                        ");
                    lcSqlMaster.AppendLine("     tblDpstatus,                                                                           ");
                    lcSqlMaster.AppendLine("     tblClmast,                                                                             ");
                    lcSqlMaster.AppendLine("     tblCldetails,                                                                          ");
                    lcSqlMaster.AppendLine("     clientbranch,clientfamily                                                                           ");
                    lcSqlMaster.AppendLine("Where tblLedger.nFirmnumber = tblClmast.nFirmnumber                                          ");
                    lcSqlMaster.AppendLine("  And tblLedger.cAccountcode = tblClmast.cClientboid                                         ");
                    // Only AppendFormat lines without a trailing newline come next, so this
                    // fragment's trailing space is what separates the firm number from the
                    // following And.
                    lcSqlMaster.AppendFormat("  And tblledger.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendLine("  and tblCldetails.nFirmnumber = tblClmast.nFirmnumber                                       ");
                    lcSqlMaster.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid                                       ");
                    lcSqlMaster.AppendLine("  And tblLedger.nFirmnumber = tblGeneralacct.nFirmnumber                                     ");
                    lcSqlMaster.AppendLine("  And tblLedger.cAccountcode = tblGeneralacct.cAccountcode                                   ");
                    // Only ledger rows whose account is flagged 'Y' in tblGeneralacct are summed.
                    // An account with no tblGeneralacct row has no matching row in the join and is
                    // left out entirely.
                    lcSqlMaster.AppendLine("  And tblGeneralacct.cDpaccount = 'Y'                                                        ");
                    lcSqlMaster.AppendLine("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblClmast.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" and tblledger.nfirmnumber = {0} ", vFirmnumber);
                    // The ledger range is bounded only from above by vTodate and by the financial
                    // year; vFromdate is not used by the ledger options. The "dd/MM/yyyy" .NET
                    // pattern pads day and month to two digits, and it matches the Oracle mask
                    // 'dd/mm/yyyy', where mm means month.
                    lcSqlMaster.AppendFormat("  And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblLedger.cFinancialyear = '{0}' ", lcFinancialyear);
                    // The comparison is strict, so an account opened on vAcOpendate itself is
                    // excluded and only earlier openings qualify. The same cutoff appears in every
                    // block except the last-transaction one.
                    lcSqlMaster.AppendFormat("  And tblCldetails.dAccountOpeningdate <  to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    // A true flag keeps only clients whose status is 'A'; false keeps every other
                    // status present in tblDpstatus. No setting returns both groups together. The
                    // same pair of fragments is repeated in each block.
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }


                    // Oracle requires every non-aggregated select column to appear in GROUP BY, so
                    // a column added to the select above must be added here too. Each group is one
                    // client, so each client gives one row with its own sums.
                    lcSqlMaster.AppendLine("Group by tblLedger.cAccountcode,              ");
                    lcSqlMaster.AppendLine("         tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    lcSqlMaster.AppendLine("         tblDpstatus.cDpstatusdescription,    ");
                    lcSqlMaster.AppendLine("         clientbranch.CBranchname,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine("         tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendLine("         tblledger.nfirmnumber                ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendLine("         ,tblcldetails.cclientaddress1,   ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientaddress2,    ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientaddress3,    ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientcity,        ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientstate,       ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientcountry,     ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientpincode,     ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclienttelephoneno, ");
                        lcSqlMaster.AppendLine("         tblcldetails.cclientfaxno,       ");
                        lcSqlMaster.AppendLine("         tblcldetails.cemailaddress,      ");
                        lcSqlMaster.AppendLine("         tblcldetails.citpannumber        ");
                    }


                    // The threshold is compared against the signed difference, so each option
                    // keeps only one side. For example, with debits of 5000, credits of 2000 and
                    // vAmount of 1000, the debit option keeps the client (3000 > 1000). The credit
                    // option drops it (-3000 is not > 1000). An equal value such as exactly 1000
                    // fails both, because the test is strict.
                    if (vOptioncode == "Ledger Credit Greater than")
                    {
                        lcSqlMaster.AppendFormat("Having Sum(tblLedger.nLedgercreditamt) - Sum(tblLedger.nLedgerdebitamt) > {0} ", vAmount);
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("Having Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    }
                    // Ordering by position 1 sorts on the first select column, the client
                    // identifier, so the result is sorted by client in every block that uses it.
                    lcSqlMaster.AppendLine(" Order by 1 ");
                }
                // This block lists clients with no ledger row at all for the financial year inside
                // the from-to window. A client with ledger rows only outside the window still
                // appears.
                if (vOptioncode == "No Entries in Ledger")
                {

                    lcSqlMaster.AppendLine(" Select   ");
                    lcSqlMaster.AppendLine(" tblClmast.cClientboid as cclientboid,    ");
                    lcSqlMaster.AppendLine(" tblClmast.cClientname as Clientname, tblclmast.cbranchcode,    ");
                    lcSqlMaster.AppendLine(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendLine(" tblDpstatus.cDpstatusdescription,                                                        ");
                    // A constant 0 fills nextradetails so this block returns the same columns, in
                    // the same order, as the aggregating blocks.
                    lcSqlMaster.AppendLine(" 0 as nextradetails                                                                       ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendLine(" ,tblcldetails.cclientaddress1,                                                            ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientaddress2,                                                            ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientaddress3,                                                            ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientcity,                                                                ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientstate,                                                               ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientcountry,                                                             ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientpincode,                                                             ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclienttelephoneno,                                                         ");
                        lcSqlMaster.AppendLine(" tblcldetails.cclientfaxno,                                                               ");
                        lcSqlMaster.AppendLine(" tblcldetails.cemailaddress,                                                              ");
                        lcSqlMaster.AppendLine(" tblcldetails.citpannumber                                                                ");

                    }
                    lcSqlMaster.AppendLine("   From  clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails                                                               ");
                    // The NOT EXISTS subquery is correlated on client and firm, and both window
                    // bounds are inclusive. A ledger row dated exactly vFromdate or vTodate
                    // therefore counts as an entry and removes the client.
                    lcSqlMaster.AppendLine("  Where not exists                                                                                                     ");
                    lcSqlMaster.AppendLine("  (Select cAccountcode                                                                                                 ");
                    lcSqlMaster.AppendLine("   From tblLedger tblLedger                                                                                    ");
                    lcSqlMaster.AppendLine("  Where tblLedger.cAccountcode = tblClmast.cClientboid                                             ");
                    lcSqlMaster.AppendLine("    And tblLedger.nFirmnumber = tblClmast.nFirmnumber                                              ");
                    lcSqlMaster.AppendFormat("  And tblLedger.cFinancialyear =  '{0}' ", lcFinancialyear);
                    lcSqlMaster.AppendFormat("  And tblLedger.dLedgerdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy') )  ", vTodate.ToString("dd/MM/yyyy"));
                    // The firm filter and the tblCldetails join follow the subquery's closing
                    // parenthesis, so they apply to the outer client query, not to the ledger
                    // rows.
                    lcSqlMaster.AppendFormat("  And tblClmast.nFirmnumber =  {0} ",  vFirmnumber);
                    lcSqlMaster.AppendLine(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                                                   ");
                    lcSqlMaster.AppendLine(" And tblCldetails.cClientboid = tblClmast.cClientboid                                                   ");
                    lcSqlMaster.AppendFormat(" And tblclmast.nfirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendLine(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                                    ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate <   to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendLine("  Order by 1  ");

                }
                // This block counts a client's holding rows of any positive type on the single
                // date vTodate and keeps clients whose count is above vAmount.
                if (vOptioncode == "At least One Scrip in Holding")
                {

                    lcSqlMaster.AppendFormat(" Select      ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid,   ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    // count(*) counts joined rows per client group. Each client has one tblClmast,
                    // tblCldetails and status row, so the count reflects that client's matching
                    // tblBoholdingnew rows for the date.
                    lcSqlMaster.AppendFormat(" count(*) as nextradetails           ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber           ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails ");
                    // Only positive holding types are counted, and the later date condition uses
                    // equality. Rows dated on any day other than vTodate are ignored, so a date
                    // with no holding rows returns nothing.
                    lcSqlMaster.AppendFormat(" Where tblboholdingnew.nholdingtype > 0  ");
                    lcSqlMaster.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber   ");
                    lcSqlMaster.AppendFormat(" and tblBoholdingnew.cClientboid = tblClmast.cClientboid   ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus       ");
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // The GROUP BY holds the same columns as the select but in a different order;
                    // order inside GROUP BY does not change the result. tblclmast.nfirmnumber is
                    // grouped as well, but every row already has the same firm, so this does not
                    // split groups.
                    lcSqlMaster.AppendFormat(" Group by tblClmast.cClientboid,        ");
                    lcSqlMaster.AppendFormat("   tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    lcSqlMaster.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    lcSqlMaster.AppendFormat(" tblclmast.nfirmnumber,                ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname     ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,             ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber             ");

                    }
                    // The count is compared with a double, so a fractional threshold rounds the
                    // requirement up. For example, vAmount 0 keeps any client with one row, and
                    // 2.5 needs three rows or more.
                    lcSqlMaster.AppendFormat(" Having count(*) > {0} ", vAmount);
                    lcSqlMaster.AppendFormat("  Order by 1                            ");
                }
                // This block totals holding quantity for rows of types 10 and 11 on the date
                // vTodate and keeps clients whose total is above vAmount.
                if (vOptioncode == "Pending Demat Holding")
                {
                    lcSqlMaster.AppendFormat(" Select   ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid,  ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname, tblclmast.cbranchcode,  ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,   ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    lcSqlMaster.AppendFormat(" sum(tblBoholdingnew.nholdingqty) as nextradetails  ");
                    if (vIsclientadrees)
                    {

                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno, ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber        ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails  ");
                    // Only these two type codes are summed; rows of any other type for the same
                    // client and date are left out of nextradetails.
                    lcSqlMaster.AppendFormat(" Where tblboholdingnew.nholdingtype in (10, 11)  ");
                    lcSqlMaster.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("  And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("  and tblBoholdingnew.cClientboid = tblClmast.cClientboid    ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber       ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid       ");
                    lcSqlMaster.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus        ");
                    lcSqlMaster.AppendFormat("  And tblBoholdingnew.dholdingdate =  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));


                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // The same grouping is used as in the other holding blocks. The address
                    // columns below must mirror the select list under the same flag.
                    lcSqlMaster.AppendFormat("Group by tblClmast.cClientboid,       ");
                    lcSqlMaster.AppendFormat("         tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    lcSqlMaster.AppendFormat("         tblDpstatus.cDpstatusdescription,  ");
                    lcSqlMaster.AppendFormat("         tblclmast.nfirmnumber,               ");
                    lcSqlMaster.AppendFormat("         clientbranch.CBranchname,clientfamily.CFamilyname,                    ");
                    lcSqlMaster.AppendLine("           tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname   ");
                    
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("         ,tblcldetails.cclientaddress1,        ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientaddress2,        ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientaddress3,        ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientcity,            ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientstate,           ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientcountry,         ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientpincode,         ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclienttelephoneno,     ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cclientfaxno,           ");
                        lcSqlMaster.AppendFormat("         tblcldetails.cemailaddress,          ");
                        lcSqlMaster.AppendFormat("         tblcldetails.citpannumber            ");
                    }
                    // For example, quantities of 40 and 70 on vTodate sum to 110, which passes a
                    // vAmount of 100 but not a vAmount of 110.
                    lcSqlMaster.AppendFormat(" Having sum(tblboholdingnew.nholdingqty) > {0} ", vAmount);
                    lcSqlMaster.AppendFormat("  Order by 1  ");
                }
                // This block totals quantity for holding rows of type 3 on the date vTodate,
                // keeping clients whose total is above vAmount.
                if (vOptioncode == "Pledged Holding")
                {
                    lcSqlMaster.AppendFormat("   Select    ");
                    lcSqlMaster.AppendFormat("   tblClmast.cClientboid as cclientboid,    ");

                    lcSqlMaster.AppendFormat("   tblClmast.cClientname as Clientname,tblclmast.cbranchcode,     ");
                    lcSqlMaster.AppendFormat("   clientbranch.cBranchname,    ");
                    lcSqlMaster.AppendFormat("   tblclmast.cfamilycode,clientfamily.cFamilyname,    ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("   tblDpstatus.cDpstatusdescription,   ");
                    lcSqlMaster.AppendFormat("   sum(tblboholdingnew.nholdingqty) as nextradetails    ");
                    if (vIsclientadrees)
                    {

                        lcSqlMaster.AppendFormat("   ,tblcldetails.cclientaddress1,      ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientaddress2,      ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientaddress3,      ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientcity,          ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientstate,         ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientcountry,       ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientpincode,       ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclienttelephoneno,   ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientfaxno,         ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cemailaddress,        ");
                        lcSqlMaster.AppendFormat("   tblcldetails.citpannumber          ");

                    }
                    lcSqlMaster.AppendFormat("   From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails   ");
                    lcSqlMaster.AppendFormat("   Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber    ");
                    lcSqlMaster.AppendFormat("   and tblBoholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("   and tblBoholdingnew.cClientboid = tblClmast.cClientboid      ");
                    lcSqlMaster.AppendFormat("   And tblCldetails.nFirmnumber = tblClmast.nFirmnumber         ");
                    lcSqlMaster.AppendFormat("   And tblCldetails.cClientboid = tblClmast.cClientboid         ");
                    lcSqlMaster.AppendFormat("   And tblDpstatus.cDpstatus = tblClmast.cClientstatus          ");
                    lcSqlMaster.AppendFormat("   And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    // Only type 3 rows are summed. The firm number is also checked again two lines
                    // below, which has no effect on which rows come back.
                    lcSqlMaster.AppendFormat("   and tblBoholdingnew.nholdingtype = 3 ");
                    lcSqlMaster.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat("  Group by tblClmast.cClientboid,                   ");
                    lcSqlMaster.AppendFormat("   tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    lcSqlMaster.AppendFormat("   tblDpstatus.cDpstatusdescription,         ");
                    lcSqlMaster.AppendFormat("   clientbranch.CBranchname,clientfamily.CFamilyname,    ");
                    lcSqlMaster.AppendLine("     tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("   tblclmast.nfirmnumber                     ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("   ,tblcldetails.cclientaddress1,             ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientaddress2,             ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientaddress3,             ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientcity,                 ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientstate,                ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientcountry,              ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientpincode,              ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclienttelephoneno,          ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cclientfaxno,                ");
                        lcSqlMaster.AppendFormat("   tblcldetails.cemailaddress,               ");
                        lcSqlMaster.AppendFormat("   tblcldetails.citpannumber                 ");

                    }
                    lcSqlMaster.AppendFormat("  Having sum(tblboholdingnew.nholdingqty) > {0}  ",vAmount);
                    lcSqlMaster.AppendFormat("  Order by 1 ");


                }

                // This block has the same shape as the previous one but sums rows of holding type
                // 2 on vTodate, keeping clients whose total quantity is above vAmount.
                if (vOptioncode == "Locked-In Holding")
                {

                    lcSqlMaster.AppendFormat(" Select  ");
                    lcSqlMaster.AppendFormat("  tblClmast.cClientboid as cclientboid, ");

                    lcSqlMaster.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    lcSqlMaster.AppendFormat("  clientbranch.CBranchname,  ");
                    lcSqlMaster.AppendFormat("  tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("  tblDpstatus.cDpstatusdescription, ");
                    lcSqlMaster.AppendFormat("  sum(tblboholdingnew.nholdingqty) as nextradetails  ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("  ,tblcldetails.cclientaddress1,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress2,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress3,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcity,          ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientstate,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcountry,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientpincode,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclienttelephoneno,   ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientfaxno,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cemailaddress,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.citpannumber          ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails ");
                    // The firm is pinned through tblclmast here and again on tblBoholdingnew
                    // below. Together with the join on firm, both tables end up restricted to the
                    // one firm.
                    lcSqlMaster.AppendFormat(" Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber     ");
                    lcSqlMaster.AppendFormat(" And tblclmast.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" and tblCldetails.cClientboid = tblClmast.cClientboid     ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus      ");
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    // Only holding rows of type 2 are summed for this option.
                    lcSqlMaster.AppendFormat(" and tblboholdingnew.nholdingtype = 2 ");
                    lcSqlMaster.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Group by tblClmast.cClientboid,              ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    lcSqlMaster.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,    ");
                    lcSqlMaster.AppendFormat(" tblclmast.nfirmnumber                 ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,             ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber             ");

                    }
                    lcSqlMaster.AppendFormat(" Having sum(tblboholdingnew.nholdingqty)   > {0}  ", vAmount);
                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }
                // This block values each client's type 1 holdings at the closing rate and keeps
                // clients whose total value is above vAmount.
                if (vOptioncode == "Holding Value Greater than")
                {
                    lcSqlMaster.AppendFormat(" Select     ");
                    lcSqlMaster.AppendFormat("  tblClmast.cClientboid as cclientboid,  ");
                    lcSqlMaster.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    lcSqlMaster.AppendFormat("  clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat("  tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("  tblDpstatus.cDpstatusdescription,  ");
                    // Each holding row is multiplied by its closing rate before summing. For
                    // example, 100 units at 25 plus 40 units at 10 give 2500 + 400 = 2900, which
                    // is listed when vAmount is below 2900.
                    lcSqlMaster.AppendFormat("  sum(tblboholdingnew.nholdingqty * tblmarkethistory.nclosingrate) as nextradetails   ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("  ,tblcldetails.cclientaddress1,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress2,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress3,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcity,           ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientstate,          ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcountry,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientpincode,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclienttelephoneno,    ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientfaxno,          ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cemailaddress,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.citpannumber           ");
                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily ,    ");
                    lcSqlMaster.AppendFormat(" tblBoholdingnew,                    ");
                    lcSqlMaster.AppendFormat(" tblDpstatus,                        ");
                    lcSqlMaster.AppendFormat(" tblClmast,                          ");
                    lcSqlMaster.AppendFormat(" tblCldetails,                       ");
                    lcSqlMaster.AppendFormat(" tblmarkethistory                    ");
                    lcSqlMaster.AppendFormat(" Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber    ");
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.cClientboid = tblClmast.cClientboid    ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber       ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid       ");
                    lcSqlMaster.AppendFormat(" And tblclmast.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus        ");
                    lcSqlMaster.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    // Holdings are taken on vFromdate, while the closing rates below are taken on
                    // vTodate. Two different dates therefore feed the valuation, and both must
                    // have rows for a holding to count.
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    // Holdings are matched to rates by ISIN code. A holding whose ISIN has no rate
                    // row for that date and exchange id 11 does not join, so it adds nothing to
                    // the sum.
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.cIsincode = tblMarkethistory.cIsincode  ");
                    // The (+) marker is Oracle's older outer-join notation, here attached to the
                    // market-history side of the exchange-id condition.
                    lcSqlMaster.AppendFormat(" And tblMarkethistory.nExchangeid(+) = 11  ");
                    lcSqlMaster.AppendFormat(" And tblMarkethistory.dMarketrateason = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" and tblboholdingnew.nholdingtype = 1  ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));


                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Group by tblClmast.cClientboid,             ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    lcSqlMaster.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,                   ");
                    lcSqlMaster.AppendFormat(" tblclmast.nfirmnumber               ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber           ");

                    }
                    // The HAVING clause repeats the same expression as nextradetails, so a listed
                    // client's value is always above vAmount.
                    lcSqlMaster.AppendFormat(" Having sum(tblboholdingnew.nholdingqty * tblmarkethistory.nclosingrate) > {0}  ", vAmount);
                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }
                // This block lists clients with no row in tblclholdingdatesnew anywhere within the
                // from-to window. It reports 0 as nextradetails.
                if (vOptioncode == "No Holding")
                {
                    lcSqlMaster.AppendFormat("  Select   ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid, ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    lcSqlMaster.AppendFormat(" clientbranch.cBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.cFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    lcSqlMaster.AppendFormat(" 0 as nextradetails                ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber         ");

                    }
                    lcSqlMaster.AppendFormat("  From  tblClmast, tblDpstatus, tblCldetails,clientbranch,clientfamily ");
                    // The NOT EXISTS subquery is correlated on client and firm and uses inclusive
                    // bounds, so a holding date equal to either end of the window removes the
                    // client.
                    lcSqlMaster.AppendFormat(" Where not exists      ");
                    lcSqlMaster.AppendFormat(" (Select cClientboid  ");
                    lcSqlMaster.AppendFormat("  From tblclholdingdatesnew tblclholdingdatesnew ");
                    lcSqlMaster.AppendFormat(" Where tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("  and tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // The firm is checked twice, at this line and a few lines above. The duplicate
                    // equality changes nothing in the result.
                    lcSqlMaster.AppendFormat(" and tblClmast.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));


                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" Order by 1 ");

                }
                // This block lists clients with no tblbodatesnew row in the from-to window, using
                // the same inclusive bounds as the no-holding block but against a different table.
                if (vOptioncode == "No Transaction Between")
                {
                    lcSqlMaster.AppendFormat("  Select  ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid, ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    lcSqlMaster.AppendFormat(" 0 as nextradetails                ");

                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber         ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    // The closing parenthesis of the subquery is inside the vTodate fragment, so
                    // conditions appended after it apply to the outer client rows.
                    lcSqlMaster.AppendFormat(" Where not exists (Select cClientboid                     ");
                    lcSqlMaster.AppendFormat("  From tblbodatesnew tblbodatesnew                 ");
                    lcSqlMaster.AppendFormat(" Where tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblbodatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.dHoldingdate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.dHoldingdate <=  to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nFirmnumber =  {0} ",vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }
                // This block lists clients whose net ledger debit is above vAmount and who have no
                // holding-date row within the from-to window.
                if (vOptioncode == "No Holding and Ledger Outstanding Greater than")
                {
                    lcSqlMaster.AppendFormat("   Select   ");
                    lcSqlMaster.AppendFormat("  tblLedger.cAccountcode as cclientboid,  ");
                    lcSqlMaster.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    lcSqlMaster.AppendFormat(" clientbranch.cBranchname, ");
                    lcSqlMaster.AppendFormat("  tblclmast.cfamilycode,clientfamily.cFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("  tblDpstatus.cDpstatusdescription , ");
                    // Unlike the ledger-only block, the sign is kept. For example, debits of 1200
                    // and credits of 200 give 1000, while a net credit would show a negative value
                    // and fail the HAVING test.
                    lcSqlMaster.AppendFormat("  Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) as nextradetails   ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("  ,tblcldetails.cclientaddress1,     ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress2,     ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress3,     ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcity,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientstate,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcountry,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientpincode,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclienttelephoneno,  ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientfaxno,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cemailaddress,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.citpannumber         ");
                    }
                    lcSqlMaster.AppendFormat("  From clientbranch,clientfamily ,  ");
                    lcSqlMaster.AppendFormat("  tblLedger,                        ");
                    lcSqlMaster.AppendFormat("  tblGeneralacct,                   ");
                    lcSqlMaster.AppendFormat("  tblDpstatus,                      ");
                    lcSqlMaster.AppendFormat("  tblClmast,                        ");
                    lcSqlMaster.AppendFormat("  tblCldetails                      ");
                    // The ledger is bounded by the financial year and by vTodate only. vFromdate
                    // is used solely in the holding-date subquery below, so the two conditions
                    // look at different ranges.
                    lcSqlMaster.AppendFormat("  Where tblLedger.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("  And tblLedger.nFirmnumber = tblClmast.nFirmnumber     ");
                    lcSqlMaster.AppendFormat("  And tblLedger.cAccountcode = tblClmast.cClientboid    ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("  And tblLedger.nFirmnumber = tblGeneralacct.nFirmnumber ");
                    lcSqlMaster.AppendFormat("  And tblLedger.cAccountcode = tblGeneralacct.cAccountcode ");
                    lcSqlMaster.AppendFormat("  and tblGeneralacct.cDpaccount = 'Y' ");
                    lcSqlMaster.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus ");
                    lcSqlMaster.AppendFormat("  And tblLedger.dLedgerdate <=  to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblLedger.cFinancialyear = '{0}' ", lcFinancialyear);
                    // The NOT EXISTS subquery is correlated on client and firm. One holding date
                    // inside the window, inclusive at both ends, is enough to drop the client even
                    // when the ledger balance is large.
                    lcSqlMaster.AppendFormat("  and not exists ");
                    lcSqlMaster.AppendFormat(" (Select cClientboid ");
                    lcSqlMaster.AppendFormat("   From tblclholdingdatesnew tblclholdingdatesnew ");
                    lcSqlMaster.AppendFormat("  Where tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("    and tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("    And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("    And tblclholdingdatesnew.dHoldingdate >=to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("    And tblclholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') )  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Group by tblLedger.cAccountcode,            ");
                    lcSqlMaster.AppendFormat("  tblClmast.cClientname, tblclmast.cbranchcode,tblclmast.cfamilycode,  ");
                    lcSqlMaster.AppendFormat("  tblDpstatus.cDpstatusdescription,  ");
                    lcSqlMaster.AppendFormat("  clientbranch.CBranchname,clientfamily.CFamilyname,    ");
                    lcSqlMaster.AppendLine("    tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat("  tblledger.nfirmnumber            ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat("  ,tblcldetails.cclientaddress1,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress2,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientaddress3,      ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcity,          ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientstate,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientcountry,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientpincode,       ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclienttelephoneno,   ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cclientfaxno,         ");
                        lcSqlMaster.AppendFormat("  tblcldetails.cemailaddress,        ");
                        lcSqlMaster.AppendFormat("  tblcldetails.citpannumber          ");
                    }
                    // The threshold applies to the signed net debit. For example, a net debit of
                    // 1000 with vAmount 500 is listed, and a net credit is never listed when
                    // vAmount is zero or more.
                    lcSqlMaster.AppendFormat(" Having Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    lcSqlMaster.AppendFormat(" Order by 1 ");

                }

                // This block joins each client's ledger balance to a derived per-client holding
                // value and keeps clients whose net ledger debit is above vAmount.
                if (vOptioncode == "Holding Value Less than Ledger Outstanding Greater than")
                {
                    lcSqlMaster.AppendFormat(" Select        ");
                    lcSqlMaster.AppendFormat(" tblLedger.cAccountcode as cclientboid, ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,                                                        ");
                    lcSqlMaster.AppendFormat(" Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) as nextradetails        ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno, ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber        ");
                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily ,     ");
                    lcSqlMaster.AppendFormat(" tblLedger,                      ");
                    lcSqlMaster.AppendFormat(" tblGeneralacct,                 ");
                    lcSqlMaster.AppendFormat(" tblDpstatus,                    ");
                    lcSqlMaster.AppendFormat(" tblClmast,                      ");
                    lcSqlMaster.AppendFormat(" tblCldetails,                   ");
                    // The derived table tbltemp sums quantity times dpcdsl.fn_marketclrate. The
                    // function is called with the holding's firm, date and ISIN and the constant
                    // 11, for type 1 holdings dated inside the from-to window.
                    lcSqlMaster.AppendFormat(" (Select sum(tblboholdingnew.nholdingqty * ");
                    lcSqlMaster.AppendFormat("             dpcdsl.fn_marketclrate(tblboholdingnew.nfirmnumber,  ");
                    lcSqlMaster.AppendFormat("                                    tblboholdingnew.dholdingdate, ");
                    lcSqlMaster.AppendFormat("                                    tblboholdingnew.cisincode,    ");
                    lcSqlMaster.AppendFormat("                                    11)) as nmrkvalue,            ");
                    lcSqlMaster.AppendFormat("         tblboholdingnew.cclientboid as cclientboid,              ");
                    lcSqlMaster.AppendFormat("         tblboholdingnew.nfirmnumber as nfirmnumber               ");
                    lcSqlMaster.AppendFormat("    From tblboholdingnew tblboholdingnew, tblclmast               ");
                    lcSqlMaster.AppendFormat("   Where tblboholdingnew.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("     and tblboholdingnew.cClientboid = tblClmast.cClientboid      ");
                    lcSqlMaster.AppendFormat("     And tblboholdingnew.nFirmnumber = tblClmast.nFirmnumber      ");
                    lcSqlMaster.AppendFormat("     And tblboholdingnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("     And tblboholdingnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("     And tblboholdingnew.nholdingtype = 1 ");
                    // Grouping by client and firm leaves one tbltemp row per client. The inner
                    // join below therefore removes clients without type 1 holdings in the window,
                    // and it does not repeat ledger rows.
                    lcSqlMaster.AppendFormat("   group by tblboholdingnew.cclientboid, tblboholdingnew.nfirmnumber) tbltemp ");
                    lcSqlMaster.AppendFormat(" Where tblLedger.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("And tblLedger.nFirmnumber = tblClmast.nFirmnumber                                  ");
                    lcSqlMaster.AppendFormat("And tblLedger.cAccountcode = tblClmast.cClientboid                                 ");
                    lcSqlMaster.AppendFormat("And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                               ");
                    lcSqlMaster.AppendFormat("And tblCldetails.cClientboid = tblClmast.cClientboid                               ");
                    lcSqlMaster.AppendFormat("And tblLedger.nFirmnumber = tblGeneralacct.nFirmnumber                             ");
                    lcSqlMaster.AppendFormat("And tblLedger.cAccountcode = tblGeneralacct.cAccountcode                           ");
                    lcSqlMaster.AppendFormat("and tblGeneralacct.cDpaccount = 'Y'                                                ");
                    lcSqlMaster.AppendFormat("And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                ");
                    lcSqlMaster.AppendFormat("And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("And tblLedger.cFinancialyear = '{0}' ", lcFinancialyear);
                    // Because this is an inner join to tbltemp, only clients with at least one
                    // valued holding row in the window can appear at all.
                    lcSqlMaster.AppendFormat("And tblledger.nfirmnumber = tbltemp.nfirmnumber                                    ");
                    lcSqlMaster.AppendFormat("and tblledger.caccountcode = tbltemp.cclientboid                                   ");
                    lcSqlMaster.AppendFormat("And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                               ");
                    lcSqlMaster.AppendFormat("And tblCldetails.cClientboid = tblClmast.cClientboid                               ");
                    lcSqlMaster.AppendFormat("And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    lcSqlMaster.AppendFormat(" Group by tblLedger.cAccountcode,                ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,       ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,   ");
                    lcSqlMaster.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblledger.nfirmnumber,                  ");
                    // nmrkvalue is single-valued for each client, because tbltemp has one row per
                    // client. Listing it in GROUP BY therefore leaves the per-client groups
                    // unchanged.
                    lcSqlMaster.AppendFormat(" tbltemp.nmrkvalue                       ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,               ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,              ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,              ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,             ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber               ");

                    }
                    // Only the signed ledger difference is tested here. For example, a net debit
                    // of 3000 with vAmount 2000 is listed, and nmrkvalue takes no part in this
                    // test.
                    lcSqlMaster.AppendFormat(" Having Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    lcSqlMaster.AppendFormat("Order by 1 ");
                }
                // This block lists clients that have a holding-date row in the window and a
                // nominee row whose name is missing or blank.
                if (vOptioncode == "Having Holding with No Nominee")
                {
                    lcSqlMaster.AppendFormat(" Select  ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid,              ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,      ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode, clientfamily.CFamilyname,  ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,  ");
                    lcSqlMaster.AppendFormat(" 0 as nextradetails                 ");

                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,   ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber          ");
                    }
                    // tblcustnominee is joined on client and firm. A client with no nominee row at
                    // all does not join and is not listed. A client with several blank nominee
                    // rows appears once per row, because this block does not group.
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily, tblClmast, tblDpstatus, tblCldetails, tblcustnominee  ");
                    lcSqlMaster.AppendFormat(" Where tblclmast.cclientboid = tblcustnominee.cclientboid  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = tblcustnominee.nfirmnumber  ");
                    // In Oracle, trimming an all-space string yields null, so its length is null
                    // and nvl turns it into 0. For example, a name of three spaces counts as
                    // blank, and so does a null name.
                    lcSqlMaster.AppendFormat(" and (tblcustnominee.CNOMINEENAME is null or               ");
                    lcSqlMaster.AppendFormat("     nvl(length(trim(tblcustnominee.CNOMINEENAME)), 0) = 0)  ");
                    // EXISTS requires at least one holding-date row for the client within the
                    // inclusive from-to window.
                    lcSqlMaster.AppendFormat(" and exists   ");
                    lcSqlMaster.AppendFormat(" (Select cClientboid  ");
                    lcSqlMaster.AppendFormat("  From tblclholdingdatesnew tblclholdingdatesnew                 ");
                    lcSqlMaster.AppendFormat(" Where tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("   and tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("   And tblclholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') )  ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }

                // This block lists clients that have a tblbodatesnew row within the window but no
                // tblClholdingdatesnew row within the same window.
                if (vOptioncode == "No Holding With Transaction")
                {
                    lcSqlMaster.AppendFormat(" Select           ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid,  ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    lcSqlMaster.AppendFormat(" clientbranch.cBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.cFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,  ");
                    lcSqlMaster.AppendFormat(" 0 as nextradetails                ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,   ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber          ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    // Both subqueries are correlated on client and firm and use the same inclusive
                    // bounds. A client passes only when the first finds a row and the second finds
                    // none.
                    lcSqlMaster.AppendFormat(" Where exists (Select cClientboid ");
                    lcSqlMaster.AppendFormat("  From tblbodatesnew tblbodatesnew ");
                    lcSqlMaster.AppendFormat(" Where tblbodatesnew.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("   and tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    lcSqlMaster.AppendFormat("   And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat("   And tblbodatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("   And tblbodatesnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy') ) ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    // This NOT EXISTS clause is appended after the first subquery closes, so it is
                    // a separate condition on the outer client row.
                    lcSqlMaster.AppendFormat(" and not exists                                        ");
                    lcSqlMaster.AppendFormat(" (Select cClientboid                                     ");
                    lcSqlMaster.AppendFormat("  From tblClholdingdatesnew tblClholdingdatesnew  ");
                    lcSqlMaster.AppendFormat(" Where tblClholdingdatesnew.nFirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("   and tblClholdingdatesnew.cClientboid = tblClmast.cClientboid ");
                    lcSqlMaster.AppendFormat("   And tblClholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat("   And tblClholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("   And tblClholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') ) ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }
                // This block lists clients with at least one tblbodatesnew row in the inclusive
                // from-to window. It is the EXISTS form of the no-transaction block and reports 0
                // as nextradetails.
                if (vOptioncode == "Transaction Between")
                {
                    lcSqlMaster.AppendFormat("  Select  ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid, ");

                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    lcSqlMaster.AppendFormat(" 0 as nextradetails                ");

                    if (vIsclientadrees)
                    {

                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber         ");


                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    // The subquery is correlated on client and firm. The closing parenthesis comes
                    // at the end of the vTodate fragment, so the following conditions apply to the
                    // outer query.
                    lcSqlMaster.AppendFormat(" Where exists (Select cClientboid                     ");
                    lcSqlMaster.AppendFormat("  From tblbodatesnew tblbodatesnew                 ");
                    lcSqlMaster.AppendFormat(" Where tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblbodatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.dHoldingdate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblbodatesnew.dHoldingdate <=  to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    lcSqlMaster.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    lcSqlMaster.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Order by 1 ");
                }
                // This block reports each client's latest tblbodatesnew date. It returns its own
                // column layout, with dtransactiondate in place of nextradetails.
                if (vOptioncode == "Last Transaction Done Report")
                {
                    #region
                    // The leading comma extends the WITH list that the clientfamily definition
                    // left open. This definition must be appended before the SELECT below and
                    // directly after the shared definitions, or the statement would not parse.
                    lcSqlMaster.AppendFormat(", tbllasttran as ");
                    lcSqlMaster.AppendFormat(" (select distinct tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid,");
                    // max of dholdingdate per client and firm gives the most recent date on which
                    // that client has a tblbodatesnew row, across all dates with no window.
                    lcSqlMaster.AppendFormat(" max(tblbodatesnew.dholdingdate) as dtransactiondate ");
                    lcSqlMaster.AppendFormat("     from tblbodatesnew ");
                    lcSqlMaster.AppendFormat("    where tblbodatesnew.nfirmnumber = {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat("group by tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid ");
                    lcSqlMaster.AppendFormat("   order by tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid) ");
                    // The column order differs from the other blocks: the date follows the branch
                    // name, and there is no nextradetails column. Callers that read this option
                    // must use this layout.
                    lcSqlMaster.AppendFormat("select tbllasttran.cclientboid, tblclmast.cclientname as clientname, tblclmast.cbranchcode, clientbranch.cbranchname, ");
                    lcSqlMaster.AppendFormat("       tbllasttran.dtransactiondate as dtransactiondate, tblclmast.cldclientcode,");
                    lcSqlMaster.AppendFormat("tblclmast.cfamilycode, clientfamily.cfamilyname, tblclmast.cgroupcode,");
                    lcSqlMaster.AppendFormat("clientfamily.csubfamilycode, clientfamily.csubfamilyname, tbldpstatus.cdpstatusdescription,");
                    if (vIsclientadrees)
                    {
                        // With the flag set, the account opening date and the address columns are
                        // inserted. The last fragment ends with a comma because the telephone
                        // fragment always follows.
                        lcSqlMaster.AppendFormat("tblcldetails.daccountopeningdate, tblcldetails.cclientaddress1, tblcldetails.cclientaddress2,");
                        lcSqlMaster.AppendFormat("tblcldetails.cclientaddress3, tblcldetails.cclientcity, tblcldetails.cclientstate,");
                        lcSqlMaster.AppendFormat("tblcldetails.cclientcountry, tblcldetails.cclientpincode,");
                    }
                    // Telephone, fax, e-mail and the tax-number column are selected whether or not
                    // vIsclientadrees is set. This is the only block where they are not tied to
                    // the flag.
                    lcSqlMaster.AppendFormat("tblcldetails.cclienttelephoneno, tblcldetails.cclientfaxno, tblcldetails.cemailaddress, tblcldetails.citpannumber ");
                    lcSqlMaster.AppendFormat("from tbllasttran, tblclmast, clientbranch, clientfamily, tbldpstatus, tblcldetails ");
                    lcSqlMaster.AppendFormat("where tbllasttran.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSqlMaster.AppendFormat("and tbllasttran.cclientboid = tblclmast.cclientboid ");
                    lcSqlMaster.AppendFormat("and tblclmast.nfirmnumber = clientbranch.nfirmnumber ");
                    lcSqlMaster.AppendFormat("and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat("and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat("and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // The status join is written with the columns in reverse order compared with
                    // the other blocks. It has the same meaning and is needed for the status
                    // filter below.
                    lcSqlMaster.AppendFormat("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                    lcSqlMaster.AppendFormat("and tbllasttran.nfirmnumber = tblcldetails.nfirmnumber ");
                    lcSqlMaster.AppendFormat("and tbllasttran.cclientboid = tblcldetails.cclientboid ");
                    // Only the status filter is applied here. This block has no account-opening
                    // cutoff and no from-to window, so vAcOpendate, vFromdate and vTodate do not
                    // affect its rows.
                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    #endregion
                    // The result is sorted explicitly by client id, the first column, matching the
                    // Order by 1 used elsewhere.
                    lcSqlMaster.AppendLine("order by tbllasttran.cclientboid ");
                }
                // This block counts a client's positive-type holding rows on vTodate whose ISIN
                // status is not active, and keeps clients whose count is above vAmount.
                if (vOptioncode == "Suspended Isin Scrip in Holding")
                {
                    lcSqlMaster.AppendFormat(" Select      ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientboid as cclientboid,   ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname, ");
                    lcSqlMaster.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    lcSqlMaster.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    lcSqlMaster.AppendFormat(" count(*) as nextradetails           ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,        ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber           ");

                    }
                    lcSqlMaster.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails,tblisin ");
                    lcSqlMaster.AppendFormat(" Where tblboholdingnew.nholdingtype > 0  ");
                    lcSqlMaster.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber   ");
                    lcSqlMaster.AppendFormat(" and tblBoholdingnew.cClientboid = tblClmast.cClientboid   ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    lcSqlMaster.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    lcSqlMaster.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus       ");
                    // Holdings are matched to tblisin by ISIN code, so a holding whose ISIN has no
                    // tblisin row is not counted.
                    lcSqlMaster.AppendFormat(" And tblboholdingnew.cisincode = tblisin.cisincode         ");
                    // The status text is upper-cased and trimmed before comparison, so active,
                    // ACTIVE and ' Active ' all count as active. A null status makes the
                    // comparison unknown, so such rows are excluded as well.
                    lcSqlMaster.AppendFormat(" And TRIM(UPPER(tblisin.CISINSTATUSDESC))!=UPPER('Active')        ");
                    lcSqlMaster.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    lcSqlMaster.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient == true)
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        lcSqlMaster.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    lcSqlMaster.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    lcSqlMaster.AppendFormat(" Group by tblClmast.cClientboid,        ");
                    lcSqlMaster.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    lcSqlMaster.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    lcSqlMaster.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    lcSqlMaster.AppendFormat(" tblclmast.nfirmnumber,                ");
                    lcSqlMaster.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname     ");
                    if (vIsclientadrees)
                    {
                        lcSqlMaster.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcity,             ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientstate,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientcountry,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientpincode,          ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        lcSqlMaster.AppendFormat(" tblcldetails.cemailaddress,           ");
                        lcSqlMaster.AppendFormat(" tblcldetails.citpannumber             ");

                    }
                    // As in the other count block, vAmount 0 keeps any client with one such
                    // holding row, and vAmount 1 needs at least two.
                    lcSqlMaster.AppendFormat(" Having count(*) > {0} ", vAmount);
                    lcSqlMaster.AppendFormat("  Order by 1                            ");
                }
                // "OK" is written before execution runs. If ExecuteDataTable throws, the catch
                // replaces this value, so the caller never sees "OK" after an exception.
                lcErrorMessage = "OK";
            // With the default lbReturnError of true, the full SQL text follows a line break and
            // the "Query : " label in the message, whether or not execution later succeeds.
            if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlMaster.ToString();
                }
                // The finished text is passed once to ExecuteDataTable, and its DataTable is
                // returned unchanged. There is no parameter binding, so every value is already
                // embedded in the text.
                return this.ExecuteDataTable(lcSqlMaster.ToString());
            }
            catch (Exception ex)
            {
                // Only the stack trace is stored after the "Error : " prefix; the exception's
                // message text is not included.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSqlMaster.ToString();
                }
                // The bare throw rethrows the original exception with its stack intact. Because
                // lcErrorMessage is a ref parameter, the caller's variable already holds the error
                // text when the exception reaches the caller.
                throw;
            }
        }
    }
}

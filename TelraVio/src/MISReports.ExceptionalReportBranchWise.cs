/*
 * Builds one Oracle SQL statement for an exceptional-client report, runs it, and returns the rows
 * as a DataTable; an exact option-code string chooses the report. GetDataForExceptionalreport
 * first writes a shared WITH clause that names the firm's branches and families. It then collects
 * the optional family-range, group, branch and branch-login conditions into a separate filter
 * builder. Last, it appends the SELECT of the matching option and splices that filter into its
 * WHERE clause. Text inputs pass through EscapeSqlLiteral before going between quotes, while the
 * firm number, dates and threshold are formatted directly into the text.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Text;
using System.Net.Mail;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    //Added on 04-12-2016
    //This class is  for generate the reports
    public partial class MISReports : ValidateConnection
    {
        /// <summary>
        /// Prepares a text value for an Oracle single-quoted literal by doubling each apostrophe,
        /// so AB'C becomes AB''C and the database reads it back as AB'C. A null input returns null,
        /// which AppendFormat writes as empty text, so the literal becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the report rows for the condition named by vOptioncode, which must exactly match
        /// one of the texts tested below, such as "Pledged Holding". vAmount is the threshold in
        /// the HAVING clause of the grouped options, and the other options never read it. vFromdate
        /// and vTodate bound the period, though several options read only one of them.
        /// vIsclientadrees adds eleven address columns. lcErrorMessage is overwritten with "OK" or
        /// an error text, and it also carries the query when lbReturnError is true.
        /// </summary>
        public DataTable GetDataForExceptionalreport(long vFirmnumber, string vFinancialyear, DateTime vFromdate, DateTime vTodate,
            string vBRANCHCODE, string vFROMFAMILYCODE, string vTOFAMILYCODE, string vGROUPCODE, DateTime vAcOpendate, string vOptioncode, bool vIsactiveclient,
            bool vIsclientadrees, double vAmount, bool IsBranchLogin, string UserName, ref string lcErrorMessage, bool lbReturnError = true)
        {
            // vQry collects the complete statement. AppendFormat adds no line break, so each
            // fragment must begin or end with a blank, or neighbouring keywords run together, as
            // in "= 5And". AppendFormat also reads braces as placeholders, so a literal brace in
            // any fragment would have to be doubled to avoid a FormatException.
            StringBuilder vQry = new StringBuilder();  //Added on 09-02-2017 for Pending query
            // vfinalQry holds only optional AND conditions on tblclmast. It is built once, before
            // any option branch runs, and each branch copies it unchanged into its WHERE clause.
            // It starts empty, so with no filters a branch appends only blanks. Each fragment
            // names tblclmast directly, so the splice point must have tblclmast in scope.
            StringBuilder vfinalQry = new StringBuilder();  //Added on 09-02-2017 for final query 

            // Building the text and running it share one try block. A formatting failure while
            // assembling the text and a database failure during execution therefore reach the same
            // catch, which reports the text built up to that point.
            try
            {
                #region common qry
                // The "No Holding and Ledger Outstanding Greater than" option opens its own WITH
                // clause and reads tblbrmast and tblfamily directly, so only that option skips the
                // shared clause. Every other code gets the shared clause, including a null or
                // unrecognised one. A code that matches no branch below leaves the builder holding
                // only this WITH text.
                if (vOptioncode != "No Holding and Ledger Outstanding Greater than")
                {
                    // clientbranch is a named subquery over the firm's rows in tblbrmast. The
                    // option branches join it on firm number and branch code to pick up
                    // cBranchname. The trailing comma lets clientfamily follow in the same WITH
                    // list.
                    vQry.AppendFormat("with clientbranch as ");
                    vQry.AppendFormat("(select tblbrmast.nfirmnumber, tblbrmast.cbranchcode, tblbrmast.cbranchname ");
                    vQry.AppendFormat("from tblbrmast ");
                    vQry.AppendFormat("where tblbrmast.nfirmnumber = {0} ),", vFirmnumber);

                    // clientfamily lists each family of the firm with its branch: tblfamily joined
                    // to tblbrmast on branch code and firm. Its subfamily columns are a single
                    // blank, so the option branches can select csubfamilycode and csubfamilyname
                    // in a fixed shape. The entry ends with a bare parenthesis, which lets "Last
                    // Transaction Done Report" add its own entry after a comma.
                    vQry.AppendFormat("clientfamily as ");
                    vQry.AppendFormat("(select tblfamily.nfirmnumber, tblfamily.cfamilycode, tblfamily.cfamilyname,' ' as csubfamilycode,' ' as csubfamilyname," +
                                                                                            "tblbrmast.cbranchcode ");
                    vQry.AppendFormat("from tblfamily,tblbrmast ");
                    vQry.AppendFormat("where tblfamily.nfirmnumber = {0} and tblfamily.cbranchcode=tblbrmast.cbranchcode " +
                                                            " and tblfamily.nfirmnumber=tblbrmast.nfirmnumber  ) ", vFirmnumber);
                }


                // The family range applies only when both ends are given; if either end is null,
                // empty or whitespace, no family condition is added. The bounds are compared as
                // text. From F001 to F010, a client in F005 passes and one in F011 does not; for
                // mixed letters and digits the database's string ordering decides.
                if ((!string.IsNullOrWhiteSpace(vFROMFAMILYCODE)) && (!string.IsNullOrWhiteSpace(vTOFAMILYCODE)))
                {
                    vfinalQry.AppendFormat(" and (tblclmast.cfamilycode >= '{0}'  and tblclmast.cfamilycode <= '{1}' ) ", EscapeSqlLiteral(vFROMFAMILYCODE), EscapeSqlLiteral(vTOFAMILYCODE));
                }

                // A group code limits the report to clients whose tblclmast.cgroupcode equals it
                // exactly; a blank or whitespace-only code adds nothing.
                if (!string.IsNullOrWhiteSpace(vGROUPCODE))
                {
                    vfinalQry.AppendFormat(" and tblclmast.cgroupcode = '{0}' ", EscapeSqlLiteral(vGROUPCODE));
                }


                // An explicit branch code limits the report to one branch. It can be combined with
                // the branch-login condition below, and a client must then satisfy both.
                if ((!string.IsNullOrWhiteSpace(vBRANCHCODE)))
                {
                    vfinalQry.AppendFormat(" and tblclmast.cbranchcode = '{0}' ", EscapeSqlLiteral(vBRANCHCODE));
                }

              
                // For a branch login, the client's branch must be one that the operator named by
                // UserName may see. That is either a branch recorded for that operator in
                // tblInternetUser for the given financial year and firm, or a tbliesubbranch row
                // for the same operator with Callowdplogin 'Y'. This fragment opens the IN list
                // and the next one closes it, so the two calls must stay together and in this
                // order.
                if(IsBranchLogin)
                {
                    vfinalQry.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ",
                                    EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(UserName));
                    // UNION merges both sources into one list of branch codes and drops
                    // duplicates, so a branch found in both tables appears once in the IN test.
                    vfinalQry.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ",
                                          vFirmnumber, EscapeSqlLiteral(UserName));
                }
                #endregion

                #region Ledeger Dr > /Ledger Cr >
                // Ledger Debit and Ledger Credit share one query and differ only in the direction
                // of the HAVING test. Each row is a client with entries in the given financial
                // year dated on or before vTodate, counting only accounts flagged as DP accounts
                // in tblGeneralacct. vFromdate plays no part, so the balance covers the year up to
                // that day. The client id comes from tblLedger.cAccountcode, which the join makes
                // equal to tblClmast.cClientboid.
                if (vOptioncode == "Ledger Debit Greater than" || vOptioncode == "Ledger Credit Greater than")
                {
                    vQry.AppendLine(" Select   ");
                    vQry.AppendLine(" tblLedger.cAccountcode as cclientboid, ");
                    vQry.AppendLine(" tblClmast.cClientname as Clientname,tblClmast.cbranchcode,   ");
                    vQry.AppendLine(" clientbranch.CBranchname,");
                    vQry.AppendLine(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" clientfamily.CFamilyname,tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendLine(" tblDpstatus.cDpstatusdescription,                                                        ");
                    // nextradetails shows the size of the balance without its sign, so a debit
                    // balance and a credit balance of equal size look alike in the output. The
                    // sign matters only in the HAVING test. With debits of 1500 and credits of
                    // 400, this column shows 1100 under either option.
                    vQry.AppendLine(" abs(Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt))  as nextradetails,       ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");

                    // The address columns are plain tblcldetails fields. Whenever they are
                    // selected they must also appear in the GROUP BY, which is why the matching
                    // block after GROUP BY lists them again. A column added here but not there
                    // makes Oracle reject the statement as not a GROUP BY expression.
                    if(vIsclientadrees)
                    {
                        vQry.AppendLine(" ,tblcldetails.cclientaddress1,                                                           ");
                        vQry.AppendLine(" tblcldetails.cclientaddress2,                                                            ");
                        vQry.AppendLine(" tblcldetails.cclientaddress3,                                                            ");
                        vQry.AppendLine(" tblcldetails.cclientcity,                                                                ");
                        vQry.AppendLine(" tblcldetails.cclientstate,                                                               ");
                        vQry.AppendLine(" tblcldetails.cclientcountry,                                                             ");
                        vQry.AppendLine(" tblcldetails.cclientpincode,                                                             ");
                        vQry.AppendLine(" tblcldetails.cclienttelephoneno,                                                         ");
                        vQry.AppendLine(" tblcldetails.cclientfaxno,                                                               ");
                        vQry.AppendLine(" tblcldetails.cemailaddress,                                                              ");
                        vQry.AppendLine(" tblcldetails.citpannumber      ");
                    }
                    
                    // The tables are comma-separated and joined by equality tests in the WHERE
                    // clause. clientbranch and clientfamily resolve to the shared WITH entries, so
                    // this text only parses because that clause was written first.
                    vQry.AppendLine("From tblLedger,                                                                             ");
                    vQry.AppendLine("     tblGeneralacct,                                                                        ");
                    vQry.AppendLine("     tblDpstatus,                                                                           ");
                    vQry.AppendLine("     tblClmast,                                                                             ");
                    vQry.AppendLine("     tblCldetails,                                                                          ");
                    vQry.AppendLine("     clientbranch,clientfamily                                                                           ");
                    vQry.AppendLine("Where tblLedger.nFirmnumber = tblClmast.nFirmnumber                                          ");
                    vQry.AppendLine("  And tblLedger.cAccountcode = tblClmast.cClientboid                                         ");
                    // The firm number is a long written as unquoted digits, so it compares
                    // numerically with nfirmnumber. The same firm value is tested on several of
                    // the joined tables below.
                    vQry.AppendFormat("  And tblledger.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendLine("  and tblCldetails.nFirmnumber = tblClmast.nFirmnumber                                       ");
                    vQry.AppendLine("  And tblCldetails.cClientboid = tblClmast.cClientboid                                       ");
                    vQry.AppendLine("  And tblLedger.nFirmnumber = tblGeneralacct.nFirmnumber                                     ");
                    vQry.AppendLine("  And tblLedger.cAccountcode = tblGeneralacct.cAccountcode                                   ");
                    // Only accounts with a tblGeneralacct row flagged cDpaccount = 'Y' are summed;
                    // ledger entries for any other account drop out of the join.
                    vQry.AppendLine("  And tblGeneralacct.cDpaccount = 'Y'                                                        ");
                    vQry.AppendLine("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" and tblClmast.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat(" and tblledger.nfirmnumber = {0} ", vFirmnumber);
                    // Dates are written with the dd/MM/yyyy pattern, and to_date reads them back
                    // with the matching Oracle mask. Day 5 of month 3 becomes 05/03 plus the
                    // four-digit year, and any time of day in vTodate is discarded. The test keeps
                    // entries dated on or before that day.
                    vQry.AppendFormat("  And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblLedger.cFinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    // Accounts must have been opened strictly before vAcOpendate; a client opened
                    // on that same day is excluded.
                    vQry.AppendFormat("  And tblCldetails.dAccountOpeningdate <  to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    // When vIsactiveclient is true, only clients with status code 'A' are kept.
                    // When it is false, every other status is kept rather than all clients, so the
                    // two settings split the clients with no overlap. A client whose status has no
                    // tblDpstatus row is in neither set, because the status join needs a match.
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    // The filter text goes after the status test and before GROUP BY, so its
                    // leading AND joins onto the existing WHERE conditions.
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0} ", vfinalQry);
                    }

                    // Oracle accepts the grouping only if every non-aggregated select column is
                    // listed here. tblledger.nfirmnumber is listed too, and with the single firm
                    // requested this gives one row per client account.
                    vQry.AppendLine("Group by tblLedger.cAccountcode,              ");
                    vQry.AppendLine("         tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    vQry.AppendLine("         tblDpstatus.cDpstatusdescription,    ");
                    vQry.AppendLine("         clientbranch.CBranchname,clientfamily.CFamilyname, ");
                    vQry.AppendLine("         tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendLine("         tblledger.nfirmnumber,tblcldetails.daccountopeningdate  ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendLine("         ,tblcldetails.cclientaddress1,   ");
                        vQry.AppendLine("         tblcldetails.cclientaddress2,    ");
                        vQry.AppendLine("         tblcldetails.cclientaddress3,    ");
                        vQry.AppendLine("         tblcldetails.cclientcity,        ");
                        vQry.AppendLine("         tblcldetails.cclientstate,       ");
                        vQry.AppendLine("         tblcldetails.cclientcountry,     ");
                        vQry.AppendLine("         tblcldetails.cclientpincode,     ");
                        vQry.AppendLine("         tblcldetails.cclienttelephoneno, ");
                        vQry.AppendLine("         tblcldetails.cclientfaxno,       ");
                        vQry.AppendLine("         tblcldetails.cemailaddress,      ");
                        vQry.AppendLine("         tblcldetails.citpannumber        ");
                    }


                    // The HAVING test keeps the sign that the select column dropped. With debits
                    // of 1500, credits of 400 and vAmount 1000, the debit option computes 1500 -
                    // 400 = 1100, which exceeds 1000, so the client is kept. The credit option
                    // computes 400 - 1500 = -1100 and drops the client. A balance exactly equal to
                    // vAmount fails the strict comparison.
                    if (vOptioncode == "Ledger Credit Greater than")
                    {
                        vQry.AppendFormat("Having Sum(tblLedger.nLedgercreditamt) - Sum(tblLedger.nLedgerdebitamt) > {0} ", vAmount);
                    }
                    else
                    {
                        vQry.AppendFormat("Having Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    }

                    // Order by 1 sorts on the first select column, the client id aliased
                    // cclientboid.
                    vQry.AppendLine(" Order by 1 ");
                }
                #endregion

                #region No Entries in Ledger

                // No Entries in Ledger lists clients with no tblLedger row in the given financial
                // year dated from vFromdate to vTodate inclusive. nextradetails is a constant 0,
                // so the output keeps the same columns as the amount-based options. vAmount plays
                // no part.
                if (vOptioncode == "No Entries in Ledger")
                {
                    vQry.AppendLine(" Select   ");
                    vQry.AppendLine(" tblClmast.cClientboid as cclientboid,    ");
                    vQry.AppendLine(" tblClmast.cClientname as Clientname, tblclmast.cbranchcode,    ");
                    vQry.AppendLine(" clientbranch.CBranchname, ");
                    vQry.AppendLine(" tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendLine(" tblDpstatus.cDpstatusdescription,                                                        ");
                    vQry.AppendLine(" 0 as nextradetails ,                                                                      ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendLine(" ,tblcldetails.cclientaddress1,                                                            ");
                        vQry.AppendLine(" tblcldetails.cclientaddress2,                                                            ");
                        vQry.AppendLine(" tblcldetails.cclientaddress3,                                                            ");
                        vQry.AppendLine(" tblcldetails.cclientcity,                                                                ");
                        vQry.AppendLine(" tblcldetails.cclientstate,                                                               ");
                        vQry.AppendLine(" tblcldetails.cclientcountry,                                                             ");
                        vQry.AppendLine(" tblcldetails.cclientpincode,                                                             ");
                        vQry.AppendLine(" tblcldetails.cclienttelephoneno,                                                         ");
                        vQry.AppendLine(" tblcldetails.cclientfaxno,                                                               ");
                        vQry.AppendLine(" tblcldetails.cemailaddress,                                                              ");
                        vQry.AppendLine(" tblcldetails.citpannumber                                                                ");
                    }
                    
                    // clientbranch and clientfamily sit in the FROM list like ordinary tables;
                    // they resolve to the shared WITH entries and supply the branch and family
                    // names.
                    vQry.AppendLine("   From  clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails                                                               ");
                    // The NOT EXISTS subquery is matched to each client on client id and firm, so
                    // a single ledger entry in the window removes the client. Entries outside the
                    // window or in another financial year do not count. The subquery's closing
                    // parenthesis is written in the vTodate fragment, so the conditions after it
                    // apply to the outer query again.
                    vQry.AppendLine("  Where not exists                                                                                                     ");
                    vQry.AppendLine("  (Select cAccountcode                                                                                                 ");
                    vQry.AppendLine("   From tblLedger tblLedger                                                                                    ");
                    vQry.AppendLine("  Where tblLedger.cAccountcode = tblClmast.cClientboid                                             ");
                    vQry.AppendLine("    And tblLedger.nFirmnumber = tblClmast.nFirmnumber                                              ");
                    vQry.AppendFormat("  And tblLedger.cFinancialyear =  '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    vQry.AppendFormat("  And tblLedger.dLedgerdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy') )  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblClmast.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendLine(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                                                   ");
                    vQry.AppendLine(" And tblCldetails.cClientboid = tblClmast.cClientboid                                                   ");
                    vQry.AppendFormat(" And tblclmast.nfirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendLine(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                                    ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // As in the other options, the opening-date test is strict, and clients
                    // lacking a tblCldetails row are absent because of the inner join.
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate <   to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendLine("  Order by 1  ");
                }
                #endregion

                #region At least One in Holding

                // At least One Scrip in Holding counts each client's tblBoholdingnew rows dated
                // exactly vTodate with nholdingtype above zero. With vAmount 0, any client with
                // one such row appears; with vAmount 2, a client needs three. vFromdate is not
                // used, so a client with no row on that exact date is left out.
                if (vOptioncode == "At least One Scrip in Holding")
                {
                    vQry.AppendFormat(" Select      ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid,   ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    vQry.AppendFormat(" clientbranch.CBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    // count(*) counts the rows the join produces for the client on that date, not
                    // distinct ISINs.
                    vQry.AppendFormat(" count(*) as nextradetails ,          ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,           ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,          ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,        ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,        ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,         ");
                        vQry.AppendFormat(" tblcldetails.citpannumber           ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails ");
                    // Any positive holding type is accepted, so rows of different types for the
                    // same ISIN add separately to the count.
                    vQry.AppendFormat(" Where tblboholdingnew.nholdingtype > 0  ");
                    vQry.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber   ");
                    vQry.AppendFormat(" and tblBoholdingnew.cClientboid = tblClmast.cClientboid   ");
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus       ");
                    // Only holdings recorded for exactly vTodate count. Equality with a to_date
                    // value that has no time part matches only rows stored at midnight of that
                    // day.
                    vQry.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    // Here the filter text comes before the clientbranch and clientfamily join
                    // conditions. Every condition is joined with AND, so its position in the WHERE
                    // clause does not change the result.
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Group by tblClmast.cClientboid,        ");
                    vQry.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    vQry.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    vQry.AppendFormat(" tblclmast.nfirmnumber,                ");
                    vQry.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,tblcldetails.daccountopeningdate     ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,             ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,            ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,          ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,          ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,           ");
                        vQry.AppendFormat(" tblcldetails.citpannumber             ");
                    }
                    // The threshold is compared with the row count, so a fractional vAmount such
                    // as 1.5 keeps clients with two or more rows.
                    vQry.AppendFormat(" Having count(*) > {0} ", vAmount);
                    vQry.AppendFormat("  Order by 1                            ");
                }

                #endregion

                #region Pending Demat Holding

                // Pending Demat Holding sums the quantities of each client's holding rows of types
                // 10 and 11 dated exactly vTodate. It keeps clients whose total exceeds vAmount
                // and shows the total as nextradetails. A client with 40 and 25 units in two such
                // rows shows 65 and passes a threshold of 50.
                if (vOptioncode == "Pending Demat Holding")
                {
                    vQry.AppendFormat(" Select   ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid,  ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname, tblclmast.cbranchcode,  ");
                    vQry.AppendFormat(" clientbranch.CBranchname,   ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    vQry.AppendFormat(" sum(tblBoholdingnew.nholdingqty) as nextradetails , ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,    ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,    ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,    ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,        ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,       ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,     ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,     ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno, ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,       ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,      ");
                        vQry.AppendFormat(" tblcldetails.citpannumber        ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails  ");
                    // Only holding types 10 and 11 are summed; rows of other types on the same
                    // date are ignored.
                    vQry.AppendFormat(" Where tblboholdingnew.nholdingtype in (10, 11)  ");
                    vQry.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("  And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("  and tblBoholdingnew.cClientboid = tblClmast.cClientboid    ");
                    vQry.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber       ");
                    vQry.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid       ");
                    vQry.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus        ");
                    vQry.AppendFormat("  And tblBoholdingnew.dholdingdate =  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));

                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }

                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat("Group by tblClmast.cClientboid,       ");
                    vQry.AppendFormat("         tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    vQry.AppendFormat("         tblDpstatus.cDpstatusdescription,  ");
                    vQry.AppendFormat("         tblclmast.nfirmnumber,               ");
                    vQry.AppendFormat("         clientbranch.CBranchname,clientfamily.CFamilyname,                    ");
                    vQry.AppendLine("           tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname,tblcldetails.daccountopeningdate   ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("         ,tblcldetails.cclientaddress1,        ");
                        vQry.AppendFormat("         tblcldetails.cclientaddress2,        ");
                        vQry.AppendFormat("         tblcldetails.cclientaddress3,        ");
                        vQry.AppendFormat("         tblcldetails.cclientcity,            ");
                        vQry.AppendFormat("         tblcldetails.cclientstate,           ");
                        vQry.AppendFormat("         tblcldetails.cclientcountry,         ");
                        vQry.AppendFormat("         tblcldetails.cclientpincode,         ");
                        vQry.AppendFormat("         tblcldetails.cclienttelephoneno,     ");
                        vQry.AppendFormat("         tblcldetails.cclientfaxno,           ");
                        vQry.AppendFormat("         tblcldetails.cemailaddress,          ");
                        vQry.AppendFormat("         tblcldetails.citpannumber            ");
                    }

                    // The HAVING clause repeats the sum instead of using the nextradetails alias,
                    // since Oracle does not accept select aliases in HAVING.
                    vQry.AppendFormat(" Having sum(tblboholdingnew.nholdingqty) > {0} ", vAmount);
                    vQry.AppendFormat("  Order by 1  ");

                }


                #endregion

                #region Pledged Holding
                // Pledged Holding has the same shape as Pending Demat Holding but restricts to
                // holding type 3. Type-3 quantities dated vTodate are summed per client and must
                // exceed vAmount, so with vAmount 0 any positive type-3 total qualifies.
                if (vOptioncode == "Pledged Holding")
                {
                    vQry.AppendFormat("   Select    ");
                    vQry.AppendFormat("   tblClmast.cClientboid as cclientboid,    ");
                    vQry.AppendFormat("   tblClmast.cClientname as Clientname,tblclmast.cbranchcode,     ");
                    vQry.AppendFormat("   clientbranch.cBranchname,    ");
                    vQry.AppendFormat("   tblclmast.cfamilycode,clientfamily.cFamilyname,    ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat("   tblDpstatus.cDpstatusdescription,   ");
                    vQry.AppendFormat("   sum(tblboholdingnew.nholdingqty) as nextradetails,    ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("   ,tblcldetails.cclientaddress1,      ");
                        vQry.AppendFormat("   tblcldetails.cclientaddress2,      ");
                        vQry.AppendFormat("   tblcldetails.cclientaddress3,      ");
                        vQry.AppendFormat("   tblcldetails.cclientcity,          ");
                        vQry.AppendFormat("   tblcldetails.cclientstate,         ");
                        vQry.AppendFormat("   tblcldetails.cclientcountry,       ");
                        vQry.AppendFormat("   tblcldetails.cclientpincode,       ");
                        vQry.AppendFormat("   tblcldetails.cclienttelephoneno,   ");
                        vQry.AppendFormat("   tblcldetails.cclientfaxno,         ");
                        vQry.AppendFormat("   tblcldetails.cemailaddress,        ");
                        vQry.AppendFormat("   tblcldetails.citpannumber          ");
                    }
                    
                    vQry.AppendFormat("   From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails   ");
                    vQry.AppendFormat("   Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber    ");
                    vQry.AppendFormat("   and tblBoholdingnew.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("   and tblBoholdingnew.cClientboid = tblClmast.cClientboid      ");
                    vQry.AppendFormat("   And tblCldetails.nFirmnumber = tblClmast.nFirmnumber         ");
                    vQry.AppendFormat("   And tblCldetails.cClientboid = tblClmast.cClientboid         ");
                    vQry.AppendFormat("   And tblDpstatus.cDpstatus = tblClmast.cClientstatus          ");
                    vQry.AppendFormat("   And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("   and tblBoholdingnew.nholdingtype = 3 ");
                    vQry.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0} ", vfinalQry);
                    }

                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat("  Group by tblClmast.cClientboid,                   ");
                    vQry.AppendFormat("   tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    vQry.AppendFormat("   tblDpstatus.cDpstatusdescription,         ");
                    vQry.AppendFormat("   clientbranch.CBranchname,clientfamily.CFamilyname,    ");
                    vQry.AppendLine("     tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");

                    // The firm number and opening date close the grouping list. The optional
                    // address block below starts with a comma, so it extends this list only when
                    // vIsclientadrees is true.
                    vQry.AppendFormat("   tblclmast.nfirmnumber,tblcldetails.daccountopeningdate           ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("   ,tblcldetails.cclientaddress1,             ");
                        vQry.AppendFormat("   tblcldetails.cclientaddress2,             ");
                        vQry.AppendFormat("   tblcldetails.cclientaddress3,             ");
                        vQry.AppendFormat("   tblcldetails.cclientcity,                 ");
                        vQry.AppendFormat("   tblcldetails.cclientstate,                ");
                        vQry.AppendFormat("   tblcldetails.cclientcountry,              ");
                        vQry.AppendFormat("   tblcldetails.cclientpincode,              ");
                        vQry.AppendFormat("   tblcldetails.cclienttelephoneno,          ");
                        vQry.AppendFormat("   tblcldetails.cclientfaxno,                ");
                        vQry.AppendFormat("   tblcldetails.cemailaddress,               ");
                        vQry.AppendFormat("   tblcldetails.citpannumber                 ");
                    }

                    vQry.AppendFormat("  Having sum(tblboholdingnew.nholdingqty) > {0}  ", vAmount);
                    vQry.AppendFormat("  Order by 1 ");
                }


                #endregion

                #region Locked in Holding
                // Locked-In Holding repeats the pattern with holding type 2: type-2 quantities
                // dated vTodate are summed per client and compared with vAmount. The holding rows
                // are tied to the client by both firm and client id.
                if (vOptioncode == "Locked-In Holding")
                {
                    vQry.AppendFormat(" Select  ");
                    vQry.AppendFormat("  tblClmast.cClientboid as cclientboid, ");
                    vQry.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    vQry.AppendFormat("  clientbranch.CBranchname,  ");
                    vQry.AppendFormat("  tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat("  tblDpstatus.cDpstatusdescription, ");
                    vQry.AppendFormat("  sum(tblboholdingnew.nholdingqty) as nextradetails,  ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("  ,tblcldetails.cclientaddress1,      ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress2,      ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress3,      ");
                        vQry.AppendFormat("  tblcldetails.cclientcity,          ");
                        vQry.AppendFormat("  tblcldetails.cclientstate,         ");
                        vQry.AppendFormat("  tblcldetails.cclientcountry,       ");
                        vQry.AppendFormat("  tblcldetails.cclientpincode,       ");
                        vQry.AppendFormat("  tblcldetails.cclienttelephoneno,   ");
                        vQry.AppendFormat("  tblcldetails.cclientfaxno,         ");
                        vQry.AppendFormat("  tblcldetails.cemailaddress,        ");
                        vQry.AppendFormat("  tblcldetails.citpannumber          ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails ");
                    vQry.AppendFormat(" Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat(" And tblBoholdingnew.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber     ");
                    vQry.AppendFormat(" And tblclmast.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat(" and tblCldetails.cClientboid = tblClmast.cClientboid     ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus      ");
                    vQry.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    // Holding type 2 is the only type summed here; a client with holdings of other
                    // types only is not listed.
                    vQry.AppendFormat(" and tblboholdingnew.nholdingtype = 2 ");
                    vQry.AppendFormat("  and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Group by tblClmast.cClientboid,              ");
                    vQry.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    vQry.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    vQry.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,    ");
                    vQry.AppendFormat(" tblclmast.nfirmnumber,tblcldetails.daccountopeningdate  ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,             ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,            ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,          ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,          ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,           ");
                        vQry.AppendFormat(" tblcldetails.citpannumber             ");
                    }

                    vQry.AppendFormat(" Having sum(tblboholdingnew.nholdingqty)   > {0}  ", vAmount);
                    vQry.AppendFormat(" Order by 1 ");

                }
                #endregion

                #region Holding Value >

                // Holding Value Greater than values each client's type-1 holdings as quantity
                // times the closing rate in tblmarkethistory for the same ISIN, on exchange id 11.
                // The holding rows are those dated vFromdate and the rates are those dated
                // vTodate. When the two dates differ, the report values the position from one day
                // at the rates of the other.
                if (vOptioncode == "Holding Value Greater than")
                {
                    vQry.AppendFormat(" Select     ");
                    vQry.AppendFormat("  tblClmast.cClientboid as cclientboid,  ");
                    vQry.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    vQry.AppendFormat("  clientbranch.CBranchname, ");
                    vQry.AppendFormat("  tblclmast.cfamilycode,clientfamily.CFamilyname,  ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat("  tblDpstatus.cDpstatusdescription,  ");
                    // Worked case: 100 units at a closing rate of 25.5 plus 40 units at 10 give
                    // 2550 + 400 = 2950, which passes a vAmount of 2500. A holding whose ISIN has
                    // no rate row for that date adds nothing, because the plain equality tests on
                    // tblMarkethistory drop it.
                    vQry.AppendFormat("  sum(tblboholdingnew.nholdingqty * tblmarkethistory.nclosingrate) as nextradetails ,  ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("  ,tblcldetails.cclientaddress1,       ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress2,       ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress3,       ");
                        vQry.AppendFormat("  tblcldetails.cclientcity,           ");
                        vQry.AppendFormat("  tblcldetails.cclientstate,          ");
                        vQry.AppendFormat("  tblcldetails.cclientcountry,        ");
                        vQry.AppendFormat("  tblcldetails.cclientpincode,        ");
                        vQry.AppendFormat("  tblcldetails.cclienttelephoneno,    ");
                        vQry.AppendFormat("  tblcldetails.cclientfaxno,          ");
                        vQry.AppendFormat("  tblcldetails.cemailaddress,         ");
                        vQry.AppendFormat("  tblcldetails.citpannumber           ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily ,    ");
                    vQry.AppendFormat(" tblBoholdingnew,                    ");
                    vQry.AppendFormat(" tblDpstatus,                        ");
                    vQry.AppendFormat(" tblClmast,                          ");
                    vQry.AppendFormat(" tblCldetails,                       ");
                    vQry.AppendFormat(" tblmarkethistory                    ");
                    vQry.AppendFormat(" Where tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber    ");
                    vQry.AppendFormat(" And tblBoholdingnew.cClientboid = tblClmast.cClientboid    ");
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber       ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid       ");
                    vQry.AppendFormat(" And tblclmast.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus        ");
                    vQry.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    // This option reads the holding snapshot at vFromdate, unlike the other
                    // single-date holding options, which read vTodate.
                    vQry.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblBoholdingnew.cIsincode = tblMarkethistory.cIsincode  ");
                    vQry.AppendFormat(" And tblMarkethistory.nExchangeid(+) = 11  ");

                    // Rates are read only for vTodate, so an ISIN without a rate row on that exact
                    // day is left out of the sum.
                    vQry.AppendFormat(" And tblMarkethistory.dMarketrateason = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" and tblboholdingnew.nholdingtype = 1  ");
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));

                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Group by tblClmast.cClientboid,             ");
                    vQry.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    vQry.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    vQry.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,         ");
                    vQry.AppendFormat(" tblclmast.nfirmnumber,tblcldetails.daccountopeningdate     ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,           ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,          ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,        ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,        ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,         ");
                        vQry.AppendFormat(" tblcldetails.citpannumber           ");
                    }

                    // The HAVING test repeats the value expression because Oracle does not allow
                    // the select alias there; a value exactly equal to vAmount fails.
                    vQry.AppendFormat(" Having sum(tblboholdingnew.nholdingqty * tblmarkethistory.nclosingrate) > {0}  ", vAmount);
                    vQry.AppendFormat(" Order by 1 ");

                }
                #endregion

                #region No Holding

                // No Holding lists clients with no row in tblclholdingdatesnew between vFromdate
                // and vTodate inclusive. One holding date inside the window excludes the client.
                // nextradetails is a constant 0 and vAmount is not used.
                if (vOptioncode == "No Holding")
                {
                    vQry.AppendFormat("  Select   ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid, ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    vQry.AppendFormat(" clientbranch.cBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.cFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    vQry.AppendFormat(" 0 as nextradetails,                ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,         ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,        ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,      ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,      ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,       ");
                        vQry.AppendFormat(" tblcldetails.citpannumber         ");
                    }
                    
                    vQry.AppendFormat("  From  tblClmast, tblDpstatus, tblCldetails,clientbranch,clientfamily ");
                    // Any holding date in the window, inclusive at both ends, removes the client.
                    // If vFromdate is later than vTodate the window is empty, so every client
                    // passing the other filters is listed.
                    vQry.AppendFormat(" Where not exists      ");
                    vQry.AppendFormat(" (Select cClientboid  ");
                    vQry.AppendFormat("  From tblclholdingdatesnew tblclholdingdatesnew ");
                    vQry.AppendFormat(" Where tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat("   And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("  and tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("   And tblclholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("   And tblclholdingdatesnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus  ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = {0} ", vFirmnumber);

                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    vQry.AppendFormat(" and tblClmast.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0} ", vfinalQry);
                    }
                    vQry.AppendFormat(" Order by 1 ");
                }

                #endregion

                #region No Transaction between 

                // No Transaction Between has the same shape as No Holding but tests tblbodatesnew:
                // a client appears only when it has no row there in the window. Transaction
                // Between uses EXISTS over the same window with otherwise identical filters, so
                // the two options never list the same client for the same inputs.
                if (vOptioncode == "No Transaction Between")
                {
                    vQry.AppendFormat("  Select  ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid, ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    vQry.AppendFormat(" clientbranch.CBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    vQry.AppendFormat(" 0 as nextradetails,                ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,         ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,        ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,      ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,      ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,       ");
                        vQry.AppendFormat(" tblcldetails.citpannumber         ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    // The NOT EXISTS subquery is matched to each client on client id and firm, and
                    // it also applies the firm number directly; its closing parenthesis comes with
                    // the vTodate bound.
                    vQry.AppendFormat(" Where not exists (Select cClientboid                     ");
                    vQry.AppendFormat("  From tblbodatesnew tblbodatesnew                 ");
                    vQry.AppendFormat(" Where tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    vQry.AppendFormat("  And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat(" and tblbodatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("  And tblbodatesnew.dHoldingdate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblbodatesnew.dHoldingdate <=  to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    vQry.AppendFormat(" and tblclmast.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    vQry.AppendFormat(" Order by 1 ");
                }

                #endregion

                #region No Holding & Ledger Outstanding >
                // This option builds its statement from two WITH entries of its own. exceptdata
                // holds clients with no holding date in the window. cldata holds client details,
                // with branch and family names read straight from tblbrmast and tblfamily. The
                // final SELECT joins both to tblLedger and sums the balance, so a client must
                // appear in both entries and have ledger rows in the financial year up to vTodate.
                if (vOptioncode == "No Holding and Ledger Outstanding Greater than")
                {
                    // exceptdata scans tblclmast without a firm test of its own. The firm is
                    // checked inside the NOT EXISTS and again when the final query matches
                    // exceptdata to cldata on firm number. The select 'x' only signals existence;
                    // its value is never read.
                    vQry.AppendFormat("with  exceptdata as  ");
                    vQry.AppendFormat(" (Select tblclmast.cClientboid,tblclmast.nfirmnumber ");
                    vQry.AppendFormat("   From tblclmast where not exists (select 'x' from tblclholdingdatesnew tblclholdingdatesnew ");
                    vQry.AppendFormat("  Where tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("    and tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat("    And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("    And tblclholdingdatesnew.dHoldingdate >=to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("    And tblclholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') ) ),  ", vTodate.ToString("dd/MM/yyyy"));


                    // cldata carries every client column the final SELECT needs, so the outer
                    // query groups only on cldata fields. Its subfamily columns are single blanks,
                    // which keeps the output shape of the other options.
                    vQry.AppendFormat("  cldata as ( Select tblclmast.nfirmnumber,  ");
                    vQry.AppendFormat("  tblClmast.cclientboid as cclientboid,  ");
                    vQry.AppendFormat("  tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    vQry.AppendFormat(" tblbrmast.cBranchname, ");
                    vQry.AppendFormat("  tblclmast.cfamilycode,tblfamily.cFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,' ' as csubfamilycode,' ' as csubfamilyname , ");
                    vQry.AppendFormat("  tblDpstatus.cDpstatusdescription,  ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("  ,tblcldetails.cclientaddress1,     ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress2,     ");
                        vQry.AppendFormat("  tblcldetails.cclientaddress3,     ");
                        vQry.AppendFormat("  tblcldetails.cclientcity,         ");
                        vQry.AppendFormat("  tblcldetails.cclientstate,        ");
                        vQry.AppendFormat("  tblcldetails.cclientcountry,      ");
                        vQry.AppendFormat("  tblcldetails.cclientpincode,      ");
                        vQry.AppendFormat("  tblcldetails.cclienttelephoneno,  ");
                        vQry.AppendFormat("  tblcldetails.cclientfaxno,        ");
                        vQry.AppendFormat("  tblcldetails.cemailaddress,       ");
                        vQry.AppendFormat("  tblcldetails.citpannumber         ");
                    }

                    //Changed on 12-10-2017 for Family codes from Family master in place of ClientFamilycode
                    vQry.AppendFormat("  From tblbrmast,tblfamily ,  ");
                    vQry.AppendFormat("  tblDpstatus,                      ");
                    vQry.AppendFormat("  tblClmast,                        ");
                    vQry.AppendFormat("  tblCldetails                      ");
                    vQry.AppendFormat("  Where tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("  And tblClmast.nFirmnumber = tblCldetails.nFirmnumber  ");
                    vQry.AppendFormat("  And tblClmast.cClientboid = tblCldetails.cClientboid  ");
                    vQry.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus ");
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    // The filter is spliced inside cldata, where tblclmast is in scope. The
                    // family, group, branch and branch-login conditions therefore limit cldata,
                    // and through it the final rows.
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }

                    vQry.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = tblfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = tblfamily.cfamilycode ");
                    // The closing parenthesis ends cldata; the SELECT that follows is the main
                    // query of the statement.
                    vQry.AppendFormat(" and tblclmast.cbranchcode = tblfamily.cbranchcode ) ");


                    vQry.AppendFormat("   Select   ");
                    vQry.AppendFormat("  cldata.cclientboid as cclientboid,  ");
                    vQry.AppendFormat("  cldata.Clientname,cldata.cbranchcode,    ");
                    vQry.AppendFormat(" cldata.cBranchname, ");
                    vQry.AppendFormat("  cldata.cfamilycode,cldata.cFamilyname, ");
                    vQry.AppendLine(" cldata.cgroupcode,cldata.CLDCLIENTCODE,cldata.csubfamilycode,cldata.csubfamilyname , ");
                    vQry.AppendFormat("  cldata.cDpstatusdescription , ");


                    // Unlike the Ledger Debit option, this balance keeps its sign, so
                    // nextradetails is positive for a net debit. The ledger is not restricted
                    // through tblGeneralacct here: every tblLedger row whose account code equals
                    // the client id counts.
                    vQry.AppendFormat("  Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) as nextradetails,   ");
                    vQry.AppendLine(" cldata.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("  ,cldata.cclientaddress1,     ");
                        vQry.AppendFormat("  cldata.cclientaddress2,     ");
                        vQry.AppendFormat("  cldata.cclientaddress3,     ");
                        vQry.AppendFormat("  cldata.cclientcity,         ");
                        vQry.AppendFormat("  cldata.cclientstate,        ");
                        vQry.AppendFormat("  cldata.cclientcountry,      ");
                        vQry.AppendFormat("  cldata.cclientpincode,      ");
                        vQry.AppendFormat("  cldata.cclienttelephoneno,  ");
                        vQry.AppendFormat("  cldata.cclientfaxno,        ");
                        vQry.AppendFormat("  cldata.cemailaddress,       ");
                        vQry.AppendFormat("  cldata.citpannumber         ");
                    }

                    // Joining exceptdata acts as the no-holding test: a cldata row with no
                    // matching exceptdata row on firm and client id never reaches the grouping.
                    vQry.AppendFormat("  From cldata,exceptdata,   ");
                    vQry.AppendFormat("  tblLedger      ");
                    vQry.AppendFormat("  Where tblLedger.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("  And cldata.nFirmnumber = tblLedger.nFirmnumber     ");
                    vQry.AppendFormat("  And cldata.cclientboid = tblLedger.cAccountcode    ");
                    vQry.AppendFormat("  And cldata.nFirmnumber = exceptdata.nFirmnumber  ");
                    vQry.AppendFormat("  And cldata.cClientboid = exceptdata.cClientboid  ");

                    vQry.AppendFormat("  And tblLedger.dLedgerdate <=  to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblLedger.cFinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    vQry.AppendFormat(" Group by cldata.cclientboid ,            ");
                    vQry.AppendFormat("  cldata.Clientname, cldata.cbranchcode,cldata.cfamilycode,  ");
                    vQry.AppendFormat("  cldata.cDpstatusdescription,  ");
                    vQry.AppendFormat("  cldata.CBranchname,cldata.CFamilyname,    ");
                    vQry.AppendLine("    cldata.cgroupcode,cldata.CLDCLIENTCODE,cldata.csubfamilycode,cldata.csubfamilyname,cldata.daccountopeningdate  ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat("  ,cldata.cclientaddress1,      ");
                        vQry.AppendFormat("  cldata.cclientaddress2,      ");
                        vQry.AppendFormat("  cldata.cclientaddress3,      ");
                        vQry.AppendFormat("  cldata.cclientcity,          ");
                        vQry.AppendFormat("  cldata.cclientstate,         ");
                        vQry.AppendFormat("  cldata.cclientcountry,       ");
                        vQry.AppendFormat("  cldata.cclientpincode,       ");
                        vQry.AppendFormat("  cldata.cclienttelephoneno,   ");
                        vQry.AppendFormat("  cldata.cclientfaxno,         ");
                        vQry.AppendFormat("  cldata.cemailaddress,        ");
                        vQry.AppendFormat("  cldata.citpannumber          ");
                    }

                    // Worked case: debits of 8000 and credits of 2500 give 5500, which passes a
                    // vAmount of 5000. A net credit gives a negative figure and never passes a
                    // threshold of zero or more.
                    vQry.AppendFormat(" Having Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    vQry.AppendFormat(" Order by 1 ");
                }
                #endregion

                #region Holding Value < but Ledger balance >  

                // This option keeps clients whose ledger balance, debits minus credits in the
                // financial year up to vTodate, exceeds both their holding value and vAmount. The
                // holding value comes from the inline view tbltemp, joined on firm and client id.
                // A client with no type-1 holding in the window has no tbltemp row and is left
                // out.
                if (vOptioncode == "Holding Value Less than Ledger Outstanding Greater than")
                {
                    vQry.AppendFormat(" Select        ");
                    vQry.AppendFormat(" tblLedger.cAccountcode as cclientboid, ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    vQry.AppendFormat(" clientbranch.CBranchname,");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,                                                        ");
                    vQry.AppendFormat(" Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) as nextradetails,        ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,    ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,    ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,    ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,        ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,       ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,     ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,     ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno, ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,       ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,      ");
                        vQry.AppendFormat(" tblcldetails.citpannumber        ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily ,     ");
                    vQry.AppendFormat(" tblLedger,                      ");
                    vQry.AppendFormat(" tblGeneralacct,                 ");
                    vQry.AppendFormat(" tblDpstatus,                    ");
                    vQry.AppendFormat(" tblClmast,                      ");
                    vQry.AppendFormat(" tblCldetails,                   ");
                    //Added Stored function on 15-04-2017 for determine client with holding value is zero;
                    vQry.AppendFormat(" (Select sum(tblboholdingnew.nholdingqty * ");
                    // Each type-1 holding row's quantity is multiplied by the value
                    // dpcdsl.fn_marketclrate returns for the row's firm, holding date and ISIN
                    // plus the constant 11, and the products are summed per client. Rows for every
                    // date from vFromdate to vTodate add into one sum. If the function returns 5
                    // on each of two dates with 10 units, the client's nmrkvalue is 100.
                    vQry.AppendFormat("             dpcdsl.fn_marketclrate(tblboholdingnew.nfirmnumber,  ");
                    vQry.AppendFormat("                                    tblboholdingnew.dholdingdate, ");
                    vQry.AppendFormat("                                    tblboholdingnew.cisincode,    ");
                    vQry.AppendFormat("                                    11)) as nmrkvalue,            ");
                    vQry.AppendFormat("         tblboholdingnew.cclientboid as cclientboid,              ");
                    vQry.AppendFormat("         tblboholdingnew.nfirmnumber as nfirmnumber               ");
                    vQry.AppendFormat("    From tblboholdingnew tblboholdingnew, tblclmast               ");
                    vQry.AppendFormat("   Where tblboholdingnew.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("     and tblboholdingnew.cClientboid = tblClmast.cClientboid      ");
                    vQry.AppendFormat("     And tblboholdingnew.nFirmnumber = tblClmast.nFirmnumber      ");
                    vQry.AppendFormat("     And tblboholdingnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("     And tblboholdingnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("     And tblboholdingnew.nholdingtype = 1 ");
                    // Grouping by client and firm leaves one tbltemp row per client, so joining it
                    // to the ledger does not multiply ledger rows.
                    vQry.AppendFormat("   group by tblboholdingnew.cclientboid, tblboholdingnew.nfirmnumber) tbltemp ");

                    vQry.AppendFormat(" Where tblLedger.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("And tblLedger.nFirmnumber = tblClmast.nFirmnumber                                  ");
                    vQry.AppendFormat("And tblLedger.cAccountcode = tblClmast.cClientboid                                 ");
                    vQry.AppendFormat("And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                               ");
                    vQry.AppendFormat("And tblCldetails.cClientboid = tblClmast.cClientboid                               ");
                    vQry.AppendFormat("And tblLedger.nFirmnumber = tblGeneralacct.nFirmnumber                             ");
                    vQry.AppendFormat("And tblLedger.cAccountcode = tblGeneralacct.cAccountcode                           ");
                    vQry.AppendFormat("and tblGeneralacct.cDpaccount = 'Y'                                                ");

                    vQry.AppendFormat("And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                ");
                    vQry.AppendFormat("And tblLedger.dLedgerdate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("And tblLedger.cFinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    // These two conditions attach tbltemp to each client's ledger rows, giving
                    // every group a single nmrkvalue for the HAVING comparison.
                    vQry.AppendFormat("And tblledger.nfirmnumber = tbltemp.nfirmnumber                                    ");
                    vQry.AppendFormat("and tblledger.caccountcode = tbltemp.cclientboid                                   ");

                    vQry.AppendFormat("And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("And tblCldetails.nFirmnumber = tblClmast.nFirmnumber                               ");
                    vQry.AppendFormat("And tblCldetails.cClientboid = tblClmast.cClientboid                               ");

                    vQry.AppendFormat("And tblDpstatus.cDpstatus = tblClmast.cClientstatus                                ");
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0} ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Group by tblLedger.cAccountcode,                ");
                    vQry.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,   ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,       ");
                    vQry.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname,   ");
                    vQry.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblledger.nfirmnumber,                  ");
                    // tbltemp.nmrkvalue is listed in the GROUP BY so that HAVING may compare
                    // against it without an aggregate.
                    vQry.AppendFormat(" tbltemp.nmrkvalue , tblcldetails.daccountopeningdate     ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,           ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,           ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,           ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,               ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,              ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,            ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,            ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,        ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,              ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,             ");
                        vQry.AppendFormat(" tblcldetails.citpannumber               ");
                    }

                    // Worked case: debits of 5000 and credits of 1000 give 4000. With nmrkvalue
                    // 3000 and vAmount 2000, both tests pass. With nmrkvalue 4500, the client
                    // drops out even though 4000 exceeds the amount. If the function result is
                    // null for all of a client's rows, nmrkvalue is null, the first comparison is
                    // unknown, and the client is removed.
                    vQry.AppendFormat(" Having (Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > tbltemp.nmrkvalue ) and Sum(tblLedger.nLedgerdebitamt) - Sum(tblLedger.nLedgercreditamt) > {0} ", vAmount);
                    vQry.AppendFormat("Order by 1 ");


                }

                #endregion

                #region Having Holding with No Nominee

                // Having Holding with No Nominee lists clients that have a holding date in the
                // window and a tblcustnominee row whose nominee name is null or blank. The nominee
                // table is joined rather than tested with EXISTS, so a client with two such rows
                // appears twice. Clients with no tblcustnominee row are not listed.
                if (vOptioncode == "Having Holding with No Nominee")
                {
                    vQry.AppendFormat(" Select  ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid,              ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,      ");
                    vQry.AppendFormat(" clientbranch.CBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode, clientfamily.CFamilyname,  ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,  ");
                    vQry.AppendFormat(" 0 as nextradetails ,                ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,      ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,      ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,      ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,          ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,         ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,       ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,       ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,   ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,         ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,        ");
                        vQry.AppendFormat(" tblcldetails.citpannumber          ");
                    }
                    
                    // tblcustnominee is joined in the FROM list on client id and firm, which lets
                    // the nominee-name test be a plain WHERE condition.
                    vQry.AppendFormat(" From clientbranch,clientfamily, tblClmast, tblDpstatus, tblCldetails, tblcustnominee  ");
                    vQry.AppendFormat(" Where tblclmast.cclientboid = tblcustnominee.cclientboid  ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = tblcustnominee.nfirmnumber  ");
                    // An all-blank name becomes 0 through three steps: Oracle's trim turns it into
                    // null, length of null is null, and nvl maps that to 0. The IS NULL test
                    // covers names that were never filled.
                    vQry.AppendFormat(" and (tblcustnominee.CNOMINEENAME is null or               ");
                    vQry.AppendFormat("     nvl(length(trim(tblcustnominee.CNOMINEENAME)), 0) = 0)  ");


                    // EXISTS needs only one holding date in the window; the number of such dates
                    // does not change the row count.
                    vQry.AppendFormat(" and exists   ");
                    vQry.AppendFormat(" (Select cClientboid  ");
                    vQry.AppendFormat("  From tblclholdingdatesnew tblclholdingdatesnew                 ");
                    vQry.AppendFormat(" Where tblclholdingdatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("   and tblclholdingdatesnew.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat("   And tblclholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("   And tblclholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("   And tblclholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') )  ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Order by 1 ");

                }
                #endregion

                #region No Holding With Transaction

                // No Holding With Transaction keeps clients with a tblbodatesnew row in the window
                // but no tblClholdingdatesnew row in the same window. Both subqueries use the same
                // firm and the same vFromdate and vTodate bounds.
                if (vOptioncode == "No Holding With Transaction")
                {
                    vQry.AppendFormat(" Select           ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid,  ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,   ");
                    vQry.AppendFormat(" clientbranch.cBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.cFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,  ");
                    vQry.AppendFormat(" 0 as nextradetails  ,              ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,      ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,      ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,      ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,          ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,         ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,       ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,       ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,   ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,         ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,        ");
                        vQry.AppendFormat(" tblcldetails.citpannumber          ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    // The EXISTS subquery is matched to each client on client id and firm and
                    // needs at least one transaction date inside the window.
                    vQry.AppendFormat(" Where exists (Select cClientboid ");
                    vQry.AppendFormat("  From tblbodatesnew tblbodatesnew ");
                    vQry.AppendFormat(" Where tblbodatesnew.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("   and tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    vQry.AppendFormat("   And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat("   And tblbodatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("   And tblbodatesnew.dHoldingdate <= to_date('{0}','dd/mm/yyyy') ) ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblClmast.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    // This NOT EXISTS drops any client with a holding date in the same window, so
                    // a client with both kinds of row is not shown.
                    vQry.AppendFormat(" and not exists                                        ");
                    vQry.AppendFormat(" (Select cClientboid                                     ");
                    vQry.AppendFormat("  From tblClholdingdatesnew tblClholdingdatesnew  ");
                    vQry.AppendFormat(" Where tblClholdingdatesnew.nFirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("   and tblClholdingdatesnew.cClientboid = tblClmast.cClientboid ");
                    vQry.AppendFormat("   And tblClholdingdatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat("   And tblClholdingdatesnew.dHoldingdate >= to_date('{0}','dd/mm/yyyy')  ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("   And tblClholdingdatesnew.dHoldingdate <=to_date('{0}','dd/mm/yyyy') ) ", vTodate.ToString("dd/MM/yyyy"));


                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");

                    vQry.AppendFormat(" Order by 1 ");

                }

                #endregion

                #region Transaction between

                // Transaction Between lists clients with at least one tblbodatesnew row dated
                // between vFromdate and vTodate inclusive. No count or sum is taken, so
                // nextradetails is 0 and vAmount is never read. With vFromdate after vTodate, no
                // client can match.
                if (vOptioncode == "Transaction Between")
                {
                    vQry.AppendFormat("  Select  ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid, ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,  ");
                    vQry.AppendFormat(" clientbranch.CBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription, ");
                    vQry.AppendFormat(" 0 as nextradetails ,               ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,     ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,     ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,         ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,        ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,      ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,      ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,  ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,        ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,       ");
                        vQry.AppendFormat(" tblcldetails.citpannumber         ");
                    }
                    
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblClmast, tblDpstatus, tblCldetails ");
                    vQry.AppendFormat(" Where exists (Select cClientboid                     ");
                    vQry.AppendFormat("  From tblbodatesnew tblbodatesnew                 ");
                    vQry.AppendFormat(" Where tblbodatesnew.cClientboid = tblClmast.cClientboid ");
                    vQry.AppendFormat("  And tblbodatesnew.nFirmnumber = tblClmast.nFirmnumber ");
                    vQry.AppendFormat(" and tblbodatesnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat("  And tblbodatesnew.dHoldingdate >=  to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblbodatesnew.dHoldingdate <=  to_date('{0}','dd/mm/yyyy')) ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat("  And tblCldetails.nFirmnumber = tblClmast.nFirmnumber  ");
                    vQry.AppendFormat("  And tblCldetails.cClientboid = tblClmast.cClientboid  ");
                    vQry.AppendFormat("  And tblDpstatus.cDpstatus = tblClmast.cClientstatus   ");
                    vQry.AppendFormat(" and tblclmast.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Order by 1 ");

                }


                #endregion

                #region Last Transaction Done Report
                // Last Transaction Done Report adds a third entry, tbllasttran, to the shared WITH
                // clause, holding each client's latest tblbodatesnew date for the firm. It ignores
                // the opening date, the period and vAmount; only the status choice and the filter
                // text narrow it. Its columns differ from the other options: dtransactiondate
                // replaces nextradetails, and the column order changes.
                if (vOptioncode == "Last Transaction Done Report")
                {
                    // The leading comma continues the WITH list from the shared block, so this
                    // branch depends on that block having been written before it.
                    vQry.AppendFormat(", tbllasttran as ");
                    vQry.AppendFormat(" (select distinct tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid,");
                    // max within each firm and client group gives one latest date per client, so
                    // the join below yields one row per client.
                    vQry.AppendFormat(" max(tblbodatesnew.dholdingdate) as dtransactiondate ");
                    vQry.AppendFormat("     from tblbodatesnew ");
                    vQry.AppendFormat("    where tblbodatesnew.nfirmnumber = {0} ", vFirmnumber);
                    vQry.AppendFormat("group by tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid ");
                    vQry.AppendFormat("   order by tblbodatesnew.nfirmnumber, tblbodatesnew.cclientboid) ");
                    // The client id and last date come from tbllasttran; the descriptive fields
                    // come from tblclmast, clientbranch, clientfamily, tbldpstatus and
                    // tblcldetails.
                    vQry.AppendFormat("select tbllasttran.cclientboid, tblclmast.cclientname as clientname, tblclmast.cbranchcode, clientbranch.cbranchname, ");
                    vQry.AppendFormat("       tbllasttran.dtransactiondate as dtransactiondate, tblclmast.cldclientcode,");
                    vQry.AppendFormat("tblclmast.cfamilycode, clientfamily.cfamilyname, tblclmast.cgroupcode,");
                    vQry.AppendFormat("clientfamily.csubfamilycode, clientfamily.csubfamilyname, tbldpstatus.cdpstatusdescription,");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" , tblcldetails.cclientaddress1, tblcldetails.cclientaddress2,");
                        vQry.AppendFormat("tblcldetails.cclientaddress3, tblcldetails.cclientcity, tblcldetails.cclientstate,");
                        vQry.AppendFormat("tblcldetails.cclientcountry, tblcldetails.cclientpincode,");
                        vQry.AppendFormat("tblcldetails.cclienttelephoneno, tblcldetails.cclientfaxno, tblcldetails.cemailaddress, tblcldetails.citpannumber ");
                    }
                    // tbllasttran is in the FROM list, so only clients with at least one
                    // tblbodatesnew row for the firm can appear.
                    vQry.AppendFormat("from tbllasttran, tblclmast, clientbranch, clientfamily, tbldpstatus, tblcldetails ");
                    vQry.AppendFormat("where tbllasttran.nfirmnumber = tblclmast.nfirmnumber ");
                    vQry.AppendFormat("and tbllasttran.cclientboid = tblclmast.cclientboid ");
                    vQry.AppendFormat("and tblclmast.nfirmnumber = clientbranch.nfirmnumber ");
                    vQry.AppendFormat("and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat("and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat("and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    // Oracle folds unquoted names to upper case, so the mixed-case tblDpstatus in
                    // the status test below names the same table as tbldpstatus here.
                    vQry.AppendFormat("and tblclmast.cclientstatus = tbldpstatus.cdpstatus ");
                    vQry.AppendFormat("and tbllasttran.nfirmnumber = tblcldetails.nfirmnumber ");
                    vQry.AppendFormat("and tbllasttran.cclientboid = tblcldetails.cclientboid ");

                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }

                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    // Sorting by client id gives the same order as Order by 1 in the other
                    // options, whose first column is also the client id.
                    vQry.AppendLine("order by tbllasttran.cclientboid ");
                }
                #endregion


                #region Addded Suspended Isin  on 23-10-2017
                 // Suspended Isin Scrip in Holding counts, per client, the holding rows dated
                 // vTodate with nholdingtype above zero whose ISIN status description in tblisin
                 // is anything other than Active. Clients whose count exceeds vAmount are kept;
                 // with vAmount 0, one such row is enough.
                 if (vOptioncode == "Suspended Isin Scrip in Holding")
                {
                    vQry.AppendFormat(" Select      ");
                    vQry.AppendFormat(" tblClmast.cClientboid as cclientboid,   ");
                    vQry.AppendFormat(" tblClmast.cClientname as Clientname,tblclmast.cbranchcode,    ");
                    vQry.AppendFormat(" clientbranch.CBranchname, ");
                    vQry.AppendFormat(" tblclmast.cfamilycode,clientfamily.CFamilyname, ");
                    vQry.AppendLine(" tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,   ");
                    vQry.AppendFormat(" count(*) as nextradetails  ,         ");
                    vQry.AppendLine(" tblcldetails.daccountopeningdate ");
                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,       ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,       ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,           ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,          ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,        ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,        ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,    ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,          ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,         ");
                        vQry.AppendFormat(" tblcldetails.citpannumber           ");
                    }

                    // tblisin is joined on ISIN code, so a holding whose ISIN has no tblisin row
                    // drops out of the count.
                    vQry.AppendFormat(" From clientbranch,clientfamily , tblBoholdingnew, tblDpstatus, tblClmast, tblCldetails,tblisin ");
                    vQry.AppendFormat(" Where tblboholdingnew.nholdingtype > 0  ");
                    vQry.AppendFormat(" and tblBoholdingnew.nFirmnumber =  {0} ", vFirmnumber);
                    vQry.AppendFormat(" And tblBoholdingnew.nFirmnumber = tblClmast.nFirmnumber   ");
                    vQry.AppendFormat(" and tblBoholdingnew.cClientboid = tblClmast.cClientboid   ");
                    vQry.AppendFormat(" And tblCldetails.nFirmnumber = tblClmast.nFirmnumber      ");
                    vQry.AppendFormat(" And tblCldetails.cClientboid = tblClmast.cClientboid      ");
                    vQry.AppendFormat(" And tblDpstatus.cDpstatus = tblClmast.cClientstatus       ");
                    vQry.AppendFormat(" And tblboholdingnew.cisincode = tblisin.cisincode         ");
                    // TRIM and UPPER make the test ignore case and surrounding blanks, so 'active
                    // ' counts as Active and is excluded. A null status description makes the
                    // comparison unknown, so such rows are not counted.
                    vQry.AppendFormat(" And TRIM(UPPER(tblisin.CISINSTATUSDESC))!=UPPER('Active')        ");
                    vQry.AppendFormat(" And tblBoholdingnew.dholdingdate = to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                    vQry.AppendFormat(" And tblCldetails.dAccountOpeningdate < to_date('{0}','dd/mm/yyyy') ", vAcOpendate.ToString("dd/MM/yyyy"));
                    if (vIsactiveclient)
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus = 'A'  ");
                    }
                    else
                    {
                        vQry.AppendFormat("  and tblDpstatus.cDpstatus != 'A'  ");
                    }
                    if (vfinalQry != null)
                    {
                        vQry.AppendFormat(" {0}  ", vfinalQry);
                    }
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientbranch.nfirmnumber  ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientbranch.cbranchcode ");
                    vQry.AppendFormat(" and tblclmast.nfirmnumber = clientfamily.nfirmnumber ");
                    vQry.AppendFormat(" and tblclmast.cfamilycode = clientfamily.cfamilycode ");
                    vQry.AppendFormat(" and tblclmast.cbranchcode = clientfamily.cbranchcode ");
                    vQry.AppendFormat(" Group by tblClmast.cClientboid,        ");
                    vQry.AppendFormat(" tblClmast.cClientname,tblclmast.cbranchcode,tblclmast.cfamilycode,    ");
                    vQry.AppendLine("   tblclmast.cgroupcode,tblclmast.CLDCLIENTCODE,clientfamily.csubfamilycode,clientfamily.csubfamilyname , ");
                    vQry.AppendFormat(" tblDpstatus.cDpstatusdescription,     ");
                    vQry.AppendFormat(" tblclmast.nfirmnumber,                ");
                    vQry.AppendFormat(" clientbranch.CBranchname,clientfamily.CFamilyname ,tblcldetails.daccountopeningdate    ");

                    if (vIsclientadrees)
                    {
                        vQry.AppendFormat(" ,tblcldetails.cclientaddress1,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress2,         ");
                        vQry.AppendFormat(" tblcldetails.cclientaddress3,         ");
                        vQry.AppendFormat(" tblcldetails.cclientcity,             ");
                        vQry.AppendFormat(" tblcldetails.cclientstate,            ");
                        vQry.AppendFormat(" tblcldetails.cclientcountry,          ");
                        vQry.AppendFormat(" tblcldetails.cclientpincode,          ");
                        vQry.AppendFormat(" tblcldetails.cclienttelephoneno,      ");
                        vQry.AppendFormat(" tblcldetails.cclientfaxno,            ");
                        vQry.AppendFormat(" tblcldetails.cemailaddress,           ");
                        vQry.AppendFormat(" tblcldetails.citpannumber             ");
                    }

                    // The count is compared strictly, so vAmount 2 keeps clients with three or
                    // more such rows.
                    vQry.AppendFormat(" Having count(*) > {0} ", vAmount);
                    vQry.AppendFormat("  Order by 1                            ");
                }
                #endregion


                // The status is set before the query runs; if execution throws, the catch replaces
                // it.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    // With lbReturnError true, the caller also gets the full generated SQL after a
                    // line break.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQry.ToString();
                }
                // The finished text goes to ExecuteDataTable, and whatever table that call yields
                // is returned directly.
                return ExecuteDataTable(vQry.ToString());
            }
            catch (Exception excp)
            {
                // The message records the failure's stack trace rather than its Message text. When
                // lbReturnError is true, it also gets the query text as far as it was built.
                lcErrorMessage = "Error : " + excp.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQry.ToString();
                }
                // throw with no argument rethrows the same exception with its stack intact, so the
                // caller gets both the exception and the filled-in lcErrorMessage through the ref
                // parameter.
                throw;
            }
        }
    }
}

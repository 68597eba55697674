/*
 * Builds Oracle SQL text for bill summary reports and runs each statement through
 * ExecuteDataTable, returning the rows as a DataTable. The reports cover branch, client, family
 * and fee code views. The three bill summary queries join tblBillsummary to the client, flag,
 * branch and family tables. Optional filters are appended only when their argument is set, and
 * string arguments that end up inside the SQL first go through QuoteSqlLiteral. The methods share
 * no state and can be called in any order. Each writes a status into the ref message before
 * running; on any exception it puts the stack trace there, optionally adds the query, and
 * rethrows.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        #region Branch Bill Summary

        /// <summary>
        /// Returns bill rows grouped for a branch view. The bills must have a positive amount and a
        /// transaction period that lies wholly inside the requested dates. vBranchcode narrows the
        /// result to one branch, and vIsBranch limits it to the branches the user may see.
        /// </summary>
        public DataTable GetDataForBranchBillSummary(long vFirmnumber, string vBranchcode, DateTime vFromdate, DateTime vTodate,
            bool vIsBranch, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can append whatever text had been built
            // when the failure happened.
            string lcSql = string.Empty;
            try
            {
                // The column order matters: the closing Order by 3 sorts on the third column,
                // cClientname, so inserting a column before it changes the sort.
                lcSql = "Select tblClmast.cBranchcode,tblBillSummary.cClientboid, tblClmast.cClientname,tblclflagdetails.cbsdaaccount, tblBillSummary.dBilldate, to_number(tblBillSummary.cBillnumber) as nBillnumber, ";
                lcSql += "tblBillSummary.dStarttransactiondate,tblBillsummary.dEndtransactiondate,tblBillsummary.nBillAmount,tblbrmast.cbranchname,tblClmast.cfamilycode,tblfamily.cfamilyname ";
                lcSql += "From tblBillsummary tblBillSummary, tblClmast tblClmast,tblclflagdetails,tblbrmast ,tblfamily ";
                // The from and to dates are written day first and read back by to_date with the
                // matching dd/mm/yyyy mask, so day and month keep their places.
                lcSql += string.Format("Where tblBillsummary.nFirmnumber = {0} ", vFirmnumber);
                // The window tests both ends of the bill's period. A bill that starts before
                // vFromdate or ends after vTodate is left out, even if it partly overlaps the
                // range.
                lcSql += string.Format("  And tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcSql += string.Format("  And tblBillsummary.dEndtransactiondate <=  to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                // Bills with a zero or negative amount never appear in this report.
                lcSql += string.Format("  And tblBillsummary.nBillAmount > 0 ");
                // These are inner joins, so a bill whose client has no tblClmast or
                // tblclflagdetails row for the same firm is dropped.
                lcSql += string.Format("  And tblBillsummary.nFirmnumber = tblClmast.nFirmnumber ");
                lcSql += string.Format("  And tblBillsummary.cClientboid = tblClmast.cClientboid ");

                lcSql += string.Format("  And tblBillsummary.nFirmnumber = tblclflagdetails.nFirmnumber ");
                lcSql += string.Format("  And tblBillsummary.cClientboid = tblclflagdetails.cClientboid ");

                // Ties each client to its branch row to supply the branch name; a client whose
                // branch code has no tblbrmast row drops out.
                lcSql += string.Format("  And tblClmast.nFirmnumber = tblbrmast.nFirmnumber ");
                lcSql += string.Format("  And tblClmast.cbranchcode = tblbrmast.cbranchcode ");

                // The family is matched on firm, family code and branch together. A client whose
                // family code exists only under another branch finds no family row and is dropped.
                lcSql += string.Format("  And tblClmast.nFirmnumber = tblfamily.nFirmnumber ");
                lcSql += string.Format("  And tblClmast.cfamilycode = tblfamily.cfamilycode ");
                lcSql += string.Format("  And tblClmast.cbranchcode = tblfamily.cbranchcode ");

                // Null, empty or whitespace-only branch codes add no condition, so every branch is
                // returned.
                if (!string.IsNullOrWhiteSpace(vBranchcode))
                {
                    lcSql += string.Format("  And tblClmast.cBranchcode = '{0}' ", QuoteSqlLiteral(vBranchcode));
                }

                // Keeps only the branches listed for this user in tblInternetUser for the given
                // financial year and firm. It adds sub-branches from tbliesubbranch whose login
                // flag is 'Y'; UNION removes codes that appear in both lists.
                if (vIsBranch)
                {
                    lcSql += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' ", QuoteSqlLiteral(vFinancialyear), vFirmnumber, QuoteSqlLiteral(vUsername));
                    lcSql += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, QuoteSqlLiteral(vUsername));
                }

                lcSql += string.Format("Order by 3 ");

                // Set before the query runs; if ExecuteDataTable throws, the catch overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                // Holds the stack trace rather than the exception message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The query text is added only when the caller asks for it, which lets the
                    // failing SQL be inspected.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                // A bare throw keeps the original stack trace. Because lcErrorMessage is a ref
                // argument, the caller's variable already holds the error text when the exception
                // reaches it.
                throw;
            }
        }

        #endregion

        #region Client Bill Details

        /// <summary>
        /// Builds one of two query shapes. With vReportOption equal to "Screen" it filters by one
        /// bill date or by a transaction window, optionally for one client, and returns 0 as the
        /// ledger amount. Any other value, null included, filters bills by bill date range and adds
        /// each client's ledger balance before vLedgerdate. Both shapes can attach a per-client
        /// holding value when vShowValue is "Y".
        /// </summary>
        public DataTable GetDataForClientBillSummary(long vFirmnumber, DateTime? vBilldate,
           DateTime vFromdate, DateTime vTodate, DateTime? vLedgerdate, string vFinancialYear, string vReportOption,
           string vBranchCode, string vClientId, string IsBranch, string vShowValue, DateTime vHoldDate,
           DateTime vMrkDate, string vUser, ref string lcErrorMessage, bool lbReturnError = false)
        {

            // A StringBuilder is used because the text is built from many conditional pieces;
            // AppendLine adds line breaks that only serve as whitespace between SQL tokens.
            StringBuilder lcSql = new StringBuilder();
            try
            {
                if (vReportOption == "Screen")
                {
                    // clparameter supplies the two rate lookup flags for the firm. nvl turns a
                    // missing setting into 'Y'.
                    lcSql.AppendLine("   with clparameter as                                                  ");
                    lcSql.AppendLine("   (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,       ");
                    lcSql.AppendLine("           nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate      ");
                    lcSql.AppendLine("    from tblparameter     ");
                    // The trailing comma is required because another common table expression,
                    // isindetails or the placeholder tblclosingrate, always follows.
                    lcSql.AppendFormat("  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber);

                    // Only the exact string "Y" turns on the holding value; any other value, null
                    // included, takes the placeholder branch.
                    if (vShowValue == "Y")
                    {
                        // Sums holding quantity per client and ISIN on vHoldDate, so several
                        // holding rows for the same pair collapse into one quantity.
                        lcSql.AppendLine("    isindetails as             ");
                        lcSql.AppendLine("    (select tblboholdingnew.cclientboid ,tblboholdingnew.cisincode,sum(tblboholdingnew.nholdingqty) as nholdqty      ");
                        lcSql.AppendLine("      from tblboholdingnew                 ");
                        lcSql.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                        lcSql.AppendFormat("    and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHoldDate.ToString("dd/MM/yyyy"));
                        lcSql.AppendLine("      group by tblboholdingnew.cclientboid,tblboholdingnew.cisincode),  ");
                        // Values each client's holdings by multiplying quantity by the rate for
                        // vMrkDate and summing per client. For example, 100 units at 12.50 plus 40
                        // units at 5 gives 1450.
                        lcSql.AppendLine("   tblclosingrate as                ");
                        lcSql.AppendLine("   (select isindetails.cclientboid,  ");
                        // The rate expression is split over two appends: this part calls
                        // dpcdsl.newclosingrate with the ISIN, the market date and both
                        // clparameter flags, and the next line calls getrate on its result.
                        lcSql.AppendFormat("  sum(isindetails.nholdqty* dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/MM/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)  ", vMrkDate.ToString("dd/MM/yyyy"));
                        lcSql.AppendLine("    .getrate()) as nclosingvalue        ");
                        // isindetails is joined to clparameter with no condition, so every holding
                        // row is paired with every clparameter row.
                        lcSql.AppendLine("    from isindetails, clparameter group by isindetails.cclientboid )         ");
                    }
                    else
                    {
                        lcSql.AppendLine("   tblclosingrate as                ");
                        lcSql.AppendLine("   (select ' ' as cclientboid,  ");
                        lcSql.AppendFormat("  0 as nclosingvalue from dual ) ");
                    }


                    // The bill number text is converted with to_number; a non-numeric bill number
                    // makes Oracle raise an error, which reaches the catch block.
                    lcSql.AppendFormat("select to_number(tblbillsummary.cbillnumber) as nBillnumber,tblbillsummary.dstarttransactiondate , tblbillsummary.dendtransactiondate , ");
                    lcSql.AppendFormat("tblbillsummary.cclientboid, tblclmast.cclientname,tblclflagdetails.cbsdaaccount,tblclmast.cbranchcode,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname, nvl(tblbillsummary.nbillamount, 0) as nbillamount, ");
                    // ndiff is bill amount minus the amount in ncdslamount, with missing values
                    // counted as zero. For example, 1200 and 1000 give 200, and 1200 with a null
                    // second amount gives 1200.
                    lcSql.AppendFormat("nvl(tblbillsummary.ncdslamount, 0) as ncdslamount,Sum(NVL(TBLBILLSUMMARY.NBILLAMOUNT, 0) -  NVL(TBLBILLSUMMARY.NCDSLAMOUNT, 0)) as ndiff, ");
                    // The Screen layout returns a constant 0 for nledgeramt so its column set
                    // matches the ledger-based layout's names.
                    lcSql.AppendFormat("tblbillsummary.dbilldate,0 as nledgeramt,tblclmast.cldclientcode,sum(tblclosingrate.nclosingvalue) as nclosingvalue  from tblbillsummary, tblclmast,tblbrmast,tblclflagdetails,tblfamily,tblclosingrate ");
                    lcSql.AppendFormat(" where tblbillsummary.nfirmnumber = {0} ", vFirmnumber);

                    // A bill date, when given, replaces the transaction window; vFromdate and
                    // vTodate are then not used in this branch.
                    if (vBilldate.HasValue)
                    {
                        lcSql.AppendFormat(" and tblbillsummary.dbilldate = TO_DATE('{0}', 'dd/mm/yyyy') ", vBilldate.Value.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        lcSql.AppendFormat(" and tblbillsummary.dstarttransactiondate >=TO_DATE('{0}', 'dd/mm/yyyy') and tblbillsummary.dendtransactiondate <= TO_DATE('{1}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));
                    }

                    // A blank client id adds no condition, so all clients in range are returned.
                    if (!string.IsNullOrWhiteSpace(vClientId))
                    {
                        lcSql.AppendFormat(" and tblbillsummary.cclientboid ='{0}' ", QuoteSqlLiteral(vClientId));
                    }

                    lcSql.AppendFormat(" and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSql.AppendFormat(" and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSql.AppendFormat(" and tblbillsummary.nfirmnumber = tblclflagdetails.nfirmnumber ");
                    lcSql.AppendFormat(" and tblbillsummary.cclientboid = tblclflagdetails.cclientboid ");
                    lcSql.AppendFormat(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber and tblclmast.cbranchcode = tblbrmast.cbranchcode  ");
                    lcSql.AppendFormat(" And tblClmast.nFirmnumber = tblfamily.nFirmnumber ");
                    lcSql.AppendFormat(" And tblClmast.cfamilycode = tblfamily.cfamilycode ");
                    lcSql.AppendFormat(" And tblClmast.cbranchcode = tblfamily.cbranchcode ");
                    // The (+) marks an Oracle outer join, so bills for clients with no holding
                    // value still appear, with a null nclosingvalue.
                    lcSql.AppendFormat(" And tblbillsummary.cclientboid = tblclosingrate.cclientboid(+) ");

                    // IsBranch is a string here and must be exactly "Y" to add the branch
                    // restriction, unlike the bool flag of the other methods.
                    if (IsBranch == "Y")
                    {
                        lcSql.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                        lcSql.AppendLine("       (select cbranchcode                                                        ");
                        lcSql.AppendLine("          from tblinternetuser                                   ");
                        lcSql.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", QuoteSqlLiteral(vFinancialYear));
                        lcSql.AppendFormat("           and tblinternetuser.nfirmnumber = {0} ", vFirmnumber);
                        lcSql.AppendFormat("           and tblinternetuser.coperator = '{0}' ", QuoteSqlLiteral(vUser));
                        lcSql.AppendLine("        union                                                                     ");
                        lcSql.AppendLine("        select cbranchcode                                                        ");
                        lcSql.AppendLine("          from tbliesubbranch                                         ");
                        lcSql.AppendFormat("         where tbliesubbranch.nfirmnumber = {0} ", vFirmnumber);
                        lcSql.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", QuoteSqlLiteral(vUser));
                        lcSql.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                    }
                    // Every non-aggregated select column must appear in this GROUP BY, or Oracle
                    // rejects the query; adding a plain column to the select needs a matching
                    // entry here.
                    lcSql.AppendFormat(" GROUP BY TBLBILLSUMMARY.CBILLNUMBER, TBLBILLSUMMARY.DBILLDATE, TBLBILLSUMMARY.DSTARTTRANSACTIONDATE, ");
                    lcSql.AppendFormat(" TBLBILLSUMMARY.DENDTRANSACTIONDATE, TBLBILLSUMMARY.NBILLAMOUNT, TBLBILLSUMMARY.CCLIENTBOID, ");
                    lcSql.AppendFormat(" TBLCLMAST.CCLIENTNAME,tblclmast.cbranchcode,  TBLBILLSUMMARY.NCDSLAMOUNT,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname,tblclflagdetails.cbsdaaccount,tblclmast.cldclientcode  ");
                }
                else
                {
                    // The ledger layout repeats the same parameter and holding value blocks as the
                    // Screen layout, so a change to one usually needs the same change to the
                    // other.
                    lcSql.AppendLine("   with clparameter as                                                  ");
                    lcSql.AppendLine("   (select nvl(tblparameter.cgetfacevalue, 'Y') as cgetfacevalue,       ");
                    lcSql.AppendLine("           nvl(tblparameter.cgetlastclrate, 'Y') as cgetlastclrate      ");
                    lcSql.AppendLine("    from tblparameter     ");
                    lcSql.AppendFormat("  where tblparameter.nfirmnumber = {0} ), ", vFirmnumber);

                    if (vShowValue == "Y")
                    {
                        lcSql.AppendLine("    isindetails as             ");
                        lcSql.AppendLine("    (select tblboholdingnew.cclientboid ,tblboholdingnew.cisincode,sum(tblboholdingnew.nholdingqty) as nholdqty      ");
                        lcSql.AppendLine("      from tblboholdingnew                 ");
                        lcSql.AppendFormat("    where tblboholdingnew.nfirmnumber =  {0} ", vFirmnumber);
                        lcSql.AppendFormat("    and tblboholdingnew.dholdingdate = to_date('{0}', 'dd/MM/yyyy') ", vHoldDate.ToString("dd/MM/yyyy"));
                        lcSql.AppendLine("      group by tblboholdingnew.cclientboid,tblboholdingnew.cisincode),  ");
                        lcSql.AppendLine("   tblclosingrate as                ");
                        lcSql.AppendLine("   (select isindetails.cclientboid,  ");
                        lcSql.AppendFormat("  sum(isindetails.nholdqty* dpcdsl.newclosingrate(isindetails.cisincode, to_date('{0}', 'dd/MM/yyyy'), clparameter.cgetfacevalue, clparameter.cgetlastclrate)  ", vMrkDate.ToString("dd/MM/yyyy"));
                        lcSql.AppendLine("    .getrate()) as nclosingvalue        ");
                        lcSql.AppendLine("    from isindetails, clparameter group by isindetails.cclientboid )         ");
                    }
                    else
                    {
                        lcSql.AppendLine("   tblclosingrate as                ");
                        lcSql.AppendLine("   (select ' ' as cclientboid,  ");
                        lcSql.AppendFormat("  0 as nclosingvalue from dual ) ");
                    }


                    // This layout orders its columns differently from the Screen one and has no
                    // cldclientcode, so readers should pick columns by name, not position.
                    lcSql.AppendFormat("select to_number(tblbillsummary.cbillnumber) as nBillnumber,tblbillsummary.dstarttransactiondate , tblbillsummary.dendtransactiondate , ");
                    lcSql.AppendFormat(" tblbillsummary.cclientboid, tblclmast.cclientname,tblclflagdetails.cbsdaaccount,tblclmast.cbranchcode, nvl(tblbillsummary.nbillamount, 0) as nbillamount, ");
                    lcSql.AppendFormat(" nvl(tblbillsummary.ncdslamount, 0) as ncdslamount,Sum(NVL(TBLBILLSUMMARY.NBILLAMOUNT, 0) -  NVL(TBLBILLSUMMARY.NCDSLAMOUNT, 0)) as ndiff, ");
                    // nledgeramt sums the balance from the temp subquery over each bill group.
                    lcSql.AppendFormat(" tblbillsummary.dbilldate,sum(temp.nledgeramt) as nledgeramt,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname,sum(tblclosingrate.nclosingvalue) as nclosingvalue   from tblbillsummary,tblclflagdetails, tblclmast,tblbrmast,tblfamily,tblclosingrate, ");

                    // temp computes each account's balance as debits minus credits for the firm
                    // and financial year. For example, rows of 500 debit and 120 credit give 380.
                    lcSql.AppendFormat("  (select Sum(TBLLEDGER.NLEDGERDEBITAMT-TBLLEDGER.NLEDGERCREDITAMT) as nledgeramt, ");
                    lcSql.AppendFormat(" caccountcode,nfirmnumber  from tblledger   where nfirmnumber={0} ", vFirmnumber);
                    // vLedgerdate must have a value in this layout; reading Value on a null date
                    // throws InvalidOperationException, which the catch block records and
                    // rethrows. Only entries strictly before that date count.
                    lcSql.AppendFormat(" and  DLEDGERDATE < to_date('{0}' ,'dd/mm/yyyy') ", vLedgerdate.Value.ToString("dd/MM/yyyy"));
                    lcSql.AppendFormat(" and cfinancialyear='{0}' group by caccountcode,nfirmnumber )  temp ", QuoteSqlLiteral(vFinancialYear));


                    lcSql.AppendFormat(" where tblbillsummary.nfirmnumber = {0} ", vFirmnumber);
                    // This layout filters on the bill date itself, inclusive at both ends, rather
                    // than on transaction dates.
                    lcSql.AppendFormat(" and tblbillsummary.dbilldate >=TO_DATE('{0}', 'dd/mm/yyyy') and tblbillsummary.dbilldate <= TO_DATE('{1}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"), vTodate.ToString("dd/MM/yyyy"));


                    lcSql.AppendFormat(" and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                    lcSql.AppendFormat(" and tblbillsummary.cclientboid = tblclmast.cclientboid ");
                    lcSql.AppendFormat(" and tblbillsummary.nfirmnumber = tblclflagdetails.nfirmnumber ");
                    lcSql.AppendFormat(" and tblbillsummary.cclientboid = tblclflagdetails.cclientboid ");

                    // Outer joins keep clients that have no ledger entries; their nledgeramt comes
                    // back null.
                    lcSql.AppendFormat(" and tblclmast.cclientboid=temp.caccountcode(+) ");
                    lcSql.AppendFormat(" and tblclmast.NFIRMNUMBER=temp.NFIRMNUMBER(+) ");
                    lcSql.AppendFormat(" And tblClmast.nFirmnumber = tblbrmast.nFirmnumber ");
                    lcSql.AppendFormat(" And tblClmast.cbranchcode = tblbrmast.cbranchcode ");

                    lcSql.AppendFormat(" And tblClmast.nFirmnumber = tblfamily.nFirmnumber ");
                    lcSql.AppendFormat(" And tblClmast.cfamilycode = tblfamily.cfamilycode ");
                    lcSql.AppendFormat(" And tblClmast.cbranchcode = tblfamily.cbranchcode ");
                    lcSql.AppendFormat(" And tblbillsummary.cclientboid = tblclosingrate.cclientboid(+) ");

                    // Same branch restriction as in the Screen layout; it must sit before the
                    // GROUP BY appended below.
                    if (IsBranch == "Y")
                    {
                        lcSql.AppendLine("   and tblclmast.cbranchcode in                                                   ");
                        lcSql.AppendLine("       (select cbranchcode                                                        ");
                        lcSql.AppendLine("          from tblinternetuser                                   ");
                        lcSql.AppendFormat("         where tblinternetuser.cfinancialyear = '{0}' ", QuoteSqlLiteral(vFinancialYear));
                        lcSql.AppendFormat("           and tblinternetuser.nfirmnumber = {0} ", vFirmnumber);
                        lcSql.AppendFormat("           and tblinternetuser.coperator = '{0}' ", QuoteSqlLiteral(vUser));
                        lcSql.AppendLine("        union                                                                     ");
                        lcSql.AppendLine("        select cbranchcode                                                        ");
                        lcSql.AppendLine("          from tbliesubbranch                                         ");
                        lcSql.AppendFormat("         where tbliesubbranch.nfirmnumber = {0} ", vFirmnumber);
                        lcSql.AppendFormat("           and tbliesubbranch.coperator = '{0}' ", QuoteSqlLiteral(vUser));
                        lcSql.AppendLine("           and tbliesubbranch.callowdplogin = 'Y')                                ");
                    }


                    lcSql.AppendFormat(" GROUP BY TBLBILLSUMMARY.CBILLNUMBER, TBLBILLSUMMARY.DBILLDATE, TBLBILLSUMMARY.DSTARTTRANSACTIONDATE, ");
                    lcSql.AppendFormat("  TBLBILLSUMMARY.DENDTRANSACTIONDATE, TBLBILLSUMMARY.NBILLAMOUNT, TBLBILLSUMMARY.CCLIENTBOID,tblclmast.cbranchcode, ");
                    lcSql.AppendFormat(" TBLCLMAST.CCLIENTNAME,TBLBILLSUMMARY.NCDSLAMOUNT ,tblclflagdetails.cbsdaaccount,tblbrmast.cbranchname,tblclmast.cfamilycode,tblfamily.cfamilyname ");
                    // Sorts by bill date, then transaction period, client and bill number text;
                    // the Screen layout has no ORDER BY, so its row order is not fixed.
                    lcSql.AppendFormat(" Order by tblbillsummary.dbilldate, DSTARTTRANSACTIONDATE, DendTRANSACTIONDATE, tblbillsummary.cclientboid,  tblbillsummary.cbillnumber ");
                }

                // On success the message holds OK followed by the full query text, unlike the
                // other methods, which set only OK.
                lcErrorMessage = "OK" + lcSql.ToString();
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Lists clients for selection, with their group, branch, family, status description and
        /// flag account, optionally limited to the user's branches. The query contains no date
        /// condition.
        /// </summary>
        public DataTable GetListForClientBillSummary(long vFirmnumber,
            DateTime vBilldate, DateTime vFromdate, DateTime vTodate, bool vIsBranch, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcSql = string.Empty;
            try
            {
                // initcap gives the status description a capital first letter for each word.
                lcSql = "select tblclmast.Cclientboid, tblclmast.cclientname, tblclmast.cgroupcode,tblclmast.cbranchcode,tblclmast.cfamilycode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription ,tblclflagdetails.cbsdaaccount ";
                lcSql += string.Format("from tblclmast, tblclbackoffdetails, tbldpstatus,tblclflagdetails ");
                lcSql += string.Format("Where tblclmast.nfirmnumber = {0} ", vFirmnumber);
                // Clients whose boid equals their internal reference number are left out of the
                // list.
                lcSql += string.Format("and tblclmast.cclientboid <> tblclmast.CDPINTERNALREFERENCENO ");
                // Inner joins require a back office row and a flag row for the same firm, so
                // clients missing either are not listed.
                lcSql += string.Format("and tblclmast.cclientboid = tblclbackoffdetails.cclientboid ");
                lcSql += string.Format(" and tblclmast.nfirmnumber = tblclbackoffdetails.nfirmnumber ");
                lcSql += string.Format("and tblclmast.cclientboid = tblclflagdetails.cclientboid ");
                lcSql += string.Format(" and tblclmast.nfirmnumber = tblclflagdetails.nfirmnumber ");
                // Outer join: a client whose status code has no tbldpstatus row is still listed,
                // with a null description.
                lcSql += " and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ";
                if (vIsBranch)
                {
                    lcSql += string.Format(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' ", QuoteSqlLiteral(vFinancialyear), vFirmnumber, QuoteSqlLiteral(vUsername));
                    lcSql += string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, QuoteSqlLiteral(vUsername));
                }
                // Sorted by client name for display.
                lcSql += string.Format("ORDER BY Cclientname ");

                lcErrorMessage = "OK";

                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }

        #endregion

        #region Family Bill Summary


        /// <summary>
        /// Returns bill rows for a family view. It uses the same amount, period and join rules as
        /// the branch summary, with an optional family code filter in place of the branch filter.
        /// </summary>
        public DataTable GetDataForFamilyBillSummary(long vFirmnumber,string vFamilycode, DateTime vFromdate, DateTime vTodate,
            bool vIsBranch, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSql = new StringBuilder();
            try
            {
                // The third column is cClientname, so Order by 3 at the end sorts by client name;
                // keep that position when editing the column list.
                lcSql.AppendFormat(" Select tblClmast.cfamilycode,tblBillSummary.cClientboid,tblClmast.cClientname, tblclflagdetails.cbsdaaccount ,tblBillSummary.dBilldate, to_number(tblBillSummary.cBillnumber) as nbillnumber, ");
                lcSql.AppendFormat(" tblBillSummary.dStarttransactiondate,tblBillsummary.dEndtransactiondate, tblBillsummary.nBillAmount,tblfamily.cfamilyname,tblclmast.cbranchcode,tblbrmast.cbranchname ");
                lcSql.AppendFormat(" From tblBillsummary tblBillSummary, tblClmast tblClmast,tblclflagdetails,tblbrmast,tblfamily ");
                lcSql.AppendFormat(" Where tblBillsummary.nFirmnumber = {0} ", vFirmnumber);
                lcSql.AppendFormat(" And tblBillsummary.dStarttransactiondate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" And tblBillsummary.dEndtransactiondate <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat("  And tblBillsummary.nBillAmount > 0 ");
                lcSql.AppendFormat("  And tblBillsummary.nFirmnumber = tblClmast.nFirmnumber ");
                lcSql.AppendFormat("  And tblBillsummary.cClientboid = tblClmast.cClientboid ");
                lcSql.AppendFormat("  And tblBillsummary.nFirmnumber = tblclflagdetails.nFirmnumber ");
                lcSql.AppendFormat("  And tblBillsummary.cClientboid = tblclflagdetails.cClientboid ");
                lcSql.AppendFormat("  And tblClmast.nFirmnumber = tblbrmast.nFirmnumber ");
                lcSql.AppendFormat("  And tblClmast.cbranchcode = tblbrmast.cbranchcode ");
                lcSql.AppendFormat("  And tblClmast.nFirmnumber = tblfamily.nFirmnumber ");
                lcSql.AppendFormat("  And tblClmast.cfamilycode = tblfamily.cfamilycode ");
                lcSql.AppendFormat("  And tblClmast.cbranchcode = tblfamily.cbranchcode ");
                // A blank family code adds no condition, so all families are included.
                if (!string.IsNullOrWhiteSpace(vFamilycode))
                {
                    lcSql.AppendFormat("  And tblClmast.cfamilycode = '{0}' ", QuoteSqlLiteral(vFamilycode));
                }
                // Restricts families to those under branches the user may see, using the same
                // two-source branch list as the other reports.
                if (vIsBranch)
                {
                    lcSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' ", QuoteSqlLiteral(vFinancialyear), vFirmnumber, QuoteSqlLiteral(vUsername));
                    lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, QuoteSqlLiteral(vUsername));
                }
                lcSql.AppendFormat(" Order by 3 ");

                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }

        #endregion

        #region FeesCode Wise Bill Summary

        /// <summary>
        /// Lists the fee codes, with descriptions, carried by clients who have a positive bill
        /// whose transaction period lies inside the dates. It can be narrowed to one fee code and
        /// to the user's branches.
        /// </summary>
        public DataTable GetFeesCodeListBillSummary(long vFirmnumber, string vFeesCode, DateTime vFromdate, DateTime vTodate,
            bool vIsBranch, string vFinancialyear, string vUsername, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder lcSql = new StringBuilder();
            try
            {
                // DISTINCT collapses the repeats that appear when several bills or clients share
                // one fee code.
                lcSql.AppendFormat("select distinct tblcustfee.cfeesmaincode, tblclfees.cfeesdescription  from tblbillsummary tblbillsummary, ");
                lcSql.AppendFormat(" tblclmast tblclmast,tblcustfee,tblclfees ");
                lcSql.AppendFormat("  Where tblbillsummary.nfirmnumber = {0} ", vFirmnumber);
                // The fee code condition is placed before the date conditions; the order of AND
                // terms does not change the result.
                if (!string.IsNullOrWhiteSpace(vFeesCode))
                {
                    lcSql.AppendFormat(" and tblcustfee.cfeesmaincode = '{0}'", QuoteSqlLiteral(vFeesCode));
                }
                lcSql.AppendFormat(" and tblbillsummary.dstarttransactiondate >=to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" and tblbillsummary.dendtransactiondate <= to_date('{0}', 'dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
                lcSql.AppendFormat(" and tblbillsummary.nbillamount > 0 ");
                lcSql.AppendFormat(" and tblbillsummary.nfirmnumber = tblclmast.nfirmnumber ");
                lcSql.AppendFormat(" and tblbillsummary.cclientboid = tblclmast.cclientboid ");

                // A client's fee codes come from tblcustfee and their descriptions from tblclfees;
                // a fee code with no description row is dropped.
                lcSql.AppendFormat(" and tblcustfee.nfirmnumber = tblclmast.nfirmnumber ");
                lcSql.AppendFormat(" and tblcustfee.cclientboid = tblclmast.cclientboid ");
                lcSql.AppendFormat(" and tblcustfee.nfirmnumber = tblclfees.nfirmnumber ");
                lcSql.AppendFormat(" and tblcustfee.cfeesmaincode = tblclfees.cfeesmaincode ");

                if (vIsBranch)
                {
                    lcSql.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}' ", QuoteSqlLiteral(vFinancialyear), vFirmnumber, QuoteSqlLiteral(vUsername));
                    lcSql.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y' ) ", vFirmnumber, QuoteSqlLiteral(vUsername));
                }

                // No ORDER BY is appended, so the row order is whatever Oracle returns.
                lcErrorMessage = "OK";
                return ExecuteDataTable(lcSql.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcSql.ToString();
                }
                throw;
            }
        }

        #endregion

    }
}

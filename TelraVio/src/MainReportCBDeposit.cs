/*
 * Builds and runs one Oracle query that lists, for a single date, the detail lines of vouchers
 * posted against one account. Headers in tblcashbankrp are matched on firm, year, date, account
 * vCode and creceiptpayment = vOption. They are joined to their tblcashbankdet lines, each line's
 * account name from tblgeneralacct, and a bank name looked up by MICR code. Text arguments go
 * through EscapeSqlText and are spliced into the SQL as literals. For a branch login, a leading
 * WITH clause limits vouchers to the operator's branches. ExecuteDataTable returns the table, and
 * lcErrorMessage reports the status.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using TelraVio;
using Oracle.ManagedDataAccess.Client;
using System.Transactions;
using System.Diagnostics;
using System.Data.OracleClient;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        /// <summary>
        /// Returns one row per tblcashbankdet line whose header matches the firm, year, vFromDate,
        /// account vCode and flag vOption, leaving out the line that posts to vCode itself. On
        /// success lcErrorMessage is "OK", followed by the query text when lbReturnError is true.
        /// On any exception it holds the stack trace and the exception is rethrown.
        /// </summary>
        public DataTable GetDataForCBDeposit(long vFirmnumber, string vOption, string vCode,
                                             string vFinancialyear, 
                                             DateTime vFromDate, 
                                             string vVoucherFrom, string vVoucherTo, 
                                             Boolean vIsBranchlogin, string vUsername,
                                             ref string lcErrorMessage, bool lbReturnError = false)

        {
            StringBuilder sqlQuery = new StringBuilder();

            string lcAccCon = string.Empty;
            string lcVouCon = string.Empty;
            // Every text argument that ends up inside a quoted literal passes through
            // EscapeSqlText first. vFirmnumber is a long and vFromDate is formatted, so neither
            // goes through it.
            vOption = EscapeSqlText(vOption);
            vCode = EscapeSqlText(vCode);
            vFinancialyear = EscapeSqlText(vFinancialyear);
            vUsername = EscapeSqlText(vUsername);
            try
            {
                // For a branch login the query opens with a WITH clause named tempcashrp. It
                // selects firm, year and voucher keys of headers on the report date whose branch
                // is listed for this operator in tblInternetUser for the year, or in
                // tbliesubbranch with Callowdplogin = 'Y'. The main query joins to it, so vouchers
                // from other branches drop out.
                if (vIsBranchlogin)
                {
                    sqlQuery.AppendFormat("  with tempcashrp as ( select tblcashbankrp.nfirmnumber,tblcashbankrp.cfinancialyear,tblcashbankrp.cvouchernumber ");
                    sqlQuery.AppendFormat("   from tblcashbankrp where  ");
                    sqlQuery.AppendFormat("        tblcashbankrp.Cbranchcode  in                                 ");
                    sqlQuery.AppendFormat("          (select cbranchcode                                             ");
                    sqlQuery.AppendFormat("             from tblInternetUser                                         ");
                    sqlQuery.AppendFormat("            where tblInternetUser.cfinancialyear = '{0}' ", vFinancialyear);
                    sqlQuery.AppendFormat("              and tblInternetUser.nfirmnumber = {0}  ", vFirmnumber);
                    sqlQuery.AppendFormat("              and tblInternetUser.cOperator = '{0}' ", vUsername);
                    sqlQuery.AppendFormat("           union                                ");
                    sqlQuery.AppendFormat("           select cbranchcode                   ");
                    sqlQuery.AppendFormat("             from tbliesubbranch                ");
                    sqlQuery.AppendFormat("            where tbliesubbranch.nfirmnumber = {0}  ", vFirmnumber);
                    sqlQuery.AppendFormat("              and tbliesubbranch.cOperator = '{0}' ", vUsername);
                    sqlQuery.AppendFormat("              and tbliesubbranch.Callowdplogin = 'Y')  ");
                    sqlQuery.AppendFormat("   And     creceiptpayment = '{0}'   ", vOption);
                    sqlQuery.AppendFormat("    And tblcashbankrp.nfirmnumber ={0}  ", vFirmnumber);
                    // The date is written as day/month/year text and read back by to_date with the
                    // matching mask, so both sides agree on field order.
                    sqlQuery.AppendFormat("    and tblcashbankrp.dcashbankdate  = to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("    and tblcashbankrp.cfinancialyear = '{0}' ) ", vFinancialyear);
                }
                sqlQuery.AppendFormat(" select  tblcashbankrp.DCASHBANKDATE  as DCASHBANKDATE, ");
                sqlQuery.AppendFormat(" tblcashbankrp.CVOUCHERNUMBER,                                  ");
                sqlQuery.AppendFormat("  tblgeneralacct.CACCOUNTCODE as CACCOUNTCODE,                  ");
                sqlQuery.AppendFormat(" tblgeneralacct.CACCOUNTNAME,                                   ");
                sqlQuery.AppendFormat(" tbltemp.CDPBANKNAME,                                           ");
                sqlQuery.AppendFormat(" tblcashbankdet.CRECEIPTCHEQUENO as CCHEQUENUMBER,              ");
                sqlQuery.AppendFormat(" tblcashbankdet.NcreditAMOUNT,                                  ");
                sqlQuery.AppendFormat(" tblcashbankrp.nvoucheramount,                                  ");
                sqlQuery.AppendFormat(" tblcashbankdet.CENTRYDESCRIPTION                               ");
                sqlQuery.AppendFormat(" from tblcashbankdet,tblgeneralacct,tblcashbankrp,                 ");
                // The inline view tbltemp keeps one bank name per MICR code, the smallest by min.
                // Several tblbank rows sharing a code therefore cannot multiply the detail lines.
                sqlQuery.AppendFormat("     (select min(tblbank.cdpbankname) as cdpbankname,              ");
                sqlQuery.AppendFormat("             tblbank.cdpbankmicrcode                               ");
                sqlQuery.AppendFormat("        from tblbank                                               ");
                sqlQuery.AppendFormat("       group by tblbank.cdpbankmicrcode) tbltemp                   ");

                if (vIsBranchlogin)
                {
                    // tempcashrp goes into the FROM list only when the WITH clause above was
                    // emitted. The three vIsBranchlogin blocks (WITH, FROM, join conditions) must
                    // stay in step or the SQL is invalid.
                    sqlQuery.AppendFormat("      , tempcashrp                                              ");
                }
                sqlQuery.AppendFormat(" where tblcashbankdet.CACCOUNTCODE = tblgeneralacct.CACCOUNTCODE   ");
                sqlQuery.AppendFormat("   and tblcashbankdet.nfirmnumber = tblgeneralacct.nfirmnumber     ");
                sqlQuery.AppendFormat("   and tblcashbankdet.CVOUCHERNUMBER = tblcashbankrp.Cvouchernumber  ");
                sqlQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear  ");
                sqlQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = '{0}'    ", vFinancialyear);
                sqlQuery.AppendFormat("   and tblcashbankdet.nfirmnumber = tblcashbankrp.nfirmnumber         ");
                // Lines posting to vCode itself are excluded while the header must be on vCode, so
                // the rows returned are the other sides of vouchers on that account.
                sqlQuery.AppendFormat("   and tblcashbankdet.caccountcode != '{0}' ", vCode);
                // The (+) makes tbltemp the outer side of an Oracle outer join against the trimmed
                // MICR code. A detail line whose bank code matches nothing is still returned, with
                // CDPBANKNAME null.
                sqlQuery.AppendFormat("   and tblcashbankdet.CBANKCODE = ltrim(rtrim(tbltemp.CDPBANKMICRCODE(+)))  ");
                sqlQuery.AppendFormat("   and tblcashbankrp.CRECEIPTPAYMENT = '{0}'  ", vOption);
                // Both the detail line and its header must carry CPREVIOUSYEAR = 'N'.
                sqlQuery.AppendFormat("   and tblcashbankdet.CPREVIOUSYEAR = 'N'       ");
                sqlQuery.AppendFormat("   and tblcashbankrp.CPREVIOUSYEAR = 'N'        ");

                sqlQuery.AppendFormat("   and tblcashbankrp.DCASHBANKDATE = to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                sqlQuery.AppendFormat("   And tblcashbankrp.CACCOUNTCODE = '{0}' ", vCode);
                sqlQuery.AppendFormat("   AND tblcashbankrp.NFIRMNUMBER ={0}     ", vFirmnumber);
                if (vIsBranchlogin)
                {
                    sqlQuery.AppendFormat("   and tblcashbankrp.nfirmnumber=tempcashrp.nfirmnumber  ");
                    sqlQuery.AppendFormat("    and tblcashbankrp.cvouchernumber =tempcashrp.cvouchernumber ");
                    sqlQuery.AppendFormat("   and tblcashbankrp.cfinancialyear=tempcashrp.cfinancialyear  ");
                }
                sqlQuery.AppendFormat(" order by tblcashbankrp.CACCOUNTCODE,DCASHBANKDATE,       ");
                sqlQuery.AppendFormat("          tblcashbankrp.CVOUCHERNUMBER,CCHEQUENUMBER      ");
                if (!string.IsNullOrWhiteSpace(lcAccCon))
                {
                    sqlQuery.AppendFormat("{0}", lcAccCon);
                }
                // Status is set before the query runs; if ExecuteDataTable throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + sqlQuery.ToString();
                }
                return this.ExecuteDataTable(sqlQuery.ToString());

            }
            catch (Exception ex)
            {
                // The catch records the stack trace, plus the query when asked, and rethrows with
                // throw so the caller keeps the original stack.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sqlQuery.ToString();
                }
                throw;
            }
        }
    }
}

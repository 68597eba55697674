/*
 * Supplies two lookup lists for a date range: voucher numbers with their dates, and the accounts
 * that appear on those vouchers. Each method picks its tables from vOption. "JV" reads tbljournal
 * and tbljournaldet; any other value reads tblcashbankrp and tblcashbankdet, filtered by the first
 * character of vOption against creceiptpayment. A non-blank vCode narrows results by prefix. A
 * branch login restricts rows to branches tied to vUsername, through a WITH clause for vouchers
 * and an IN subquery for accounts. Both methods build the SQL as text, run it through
 * ExecuteDataTable and report status in lcErrorMessage.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using TelraVio;
using Oracle.ManagedDataAccess.Client;
using System.Transactions;
using System.Diagnostics;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        /// <summary>
        /// Returns cvouchernumber and dentrydate for each voucher of the firm and year dated from
        /// vFromDate to vToDate inclusive, ordered by voucher number. vOption must equal "JV"
        /// exactly to select journal vouchers. For any other value only its first character reaches
        /// the SQL.
        /// </summary>
        public DataTable GetListForCBJVVoucher(long vFirmnumber, string vOption, string vCode,
                                               string vFinancialyear, DateTime vFromDate, DateTime vToDate,
                                               Boolean vIsBranchlogin, string vUsername,
                                               ref string lcErrorMessage, bool lbReturnError = false)

        {
            StringBuilder sqlQuery = new StringBuilder();

            string lcAccCon = string.Empty;
            string lcVouCon = string.Empty;
            // These three values sit inside quoted literals below, so each passes through
            // EscapeSqlText before use.
            vCode = EscapeSqlText(vCode);
            vFinancialyear = EscapeSqlText(vFinancialyear);
            vUsername = EscapeSqlText(vUsername);
            try
            {
                if (vOption == "JV")
                {
                    // A non-blank vCode becomes a prefix match: vCode "JV01" adds like 'JV01%',
                    // which matches JV01, JV012 and so on. A blank vCode adds no condition.
                    if (!string.IsNullOrWhiteSpace(vCode))
                    {
                        lcAccCon = string.Format(" and tbljournal.cjournalvoucher like '{0}%' ", vCode);
                    }
                    // Collects keys of journal vouchers in the same firm, year and date range
                    // whose branch belongs to the operator, either through tblInternetUser for
                    // this year or through tbliesubbranch rows with Callowdplogin = 'Y'. The joins
                    // below then drop vouchers from other branches.
                    if (vIsBranchlogin)
                    {
                        sqlQuery.AppendFormat("  with tempcashrp as ( select tbljournal.nfirmnumber,tbljournal.cfinancialyear,tbljournal.cjournalvoucher ");
                        sqlQuery.AppendFormat("   from tbljournal where ");
                        sqlQuery.AppendFormat("        tbljournal.Cbranchcode  in                                 ");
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
                        sqlQuery.AppendFormat("    And tbljournal.nfirmnumber ={0}  ", vFirmnumber);
                        sqlQuery.AppendFormat("    and tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                        sqlQuery.AppendFormat("    and tbljournal.djournaldate < = to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                        sqlQuery.AppendFormat("    and tbljournal.cfinancialyear = '{0}' ) ", vFinancialyear);
                    }
                    // AppendLine and AppendFormat can be mixed because every fragment carries its
                    // own leading spaces. A fragment added without one would run into the previous
                    // token.
                    sqlQuery.AppendLine(" select  tbljournal.cjournalvoucher as cvouchernumber, tbljournal.djournaldate as dentrydate ");
                    sqlQuery.AppendLine("  from tbljournal  ");
                    // tempcashrp is listed in FROM and joined on firm, voucher and year only under
                    // the same vIsBranchlogin test that emitted the WITH clause. One without the
                    // other gives invalid SQL.
                    if (vIsBranchlogin)
                    {
                        sqlQuery.AppendFormat("      , tempcashrp                                              ");
                    }
                    sqlQuery.AppendFormat(" where ");
                    sqlQuery.AppendFormat("   tbljournal.nfirmnumber = {0} ", vFirmnumber);
                    sqlQuery.AppendFormat("   and tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tbljournal.djournaldate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tbljournal.cfinancialyear = '{0}' ", vFinancialyear);
                    if (vIsBranchlogin)
                    {
                        sqlQuery.AppendFormat("   and tbljournal.nfirmnumber=tempcashrp.nfirmnumber  ");
                        sqlQuery.AppendFormat("    and tbljournal.cjournalvoucher =tempcashrp.cjournalvoucher ");
                        sqlQuery.AppendFormat("   and tbljournal.cfinancialyear=tempcashrp.cfinancialyear  ");
                    }
                    // The prefix filter is one more AND condition, so it must come after the WHERE
                    // clause starts and before ORDER BY.
                    if (!string.IsNullOrWhiteSpace(lcAccCon))
                    {
                        sqlQuery.AppendFormat("{0}", lcAccCon);
                    }

                    sqlQuery.AppendLine(" order by tbljournal.cjournalvoucher ");
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(vCode))
                    {
                        lcAccCon = string.Format(" and tblcashbankrp.cvouchernumber like '{0}%' ", vCode);
                    }
                    // Same key set as the journal branch but over tblcashbankrp. It carries the
                    // same creceiptpayment filter as the outer query, so both select the same kind
                    // of voucher.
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
                        // Substring(0, 1) takes vOption's first character. An empty vOption throws
                        // ArgumentOutOfRangeException and a null one NullReferenceException; both
                        // are recorded and rethrown by the catch below.
                        sqlQuery.AppendFormat("   And     creceiptpayment = '{0}' ", vOption.Substring(0, 1));
                        sqlQuery.AppendFormat("    And tblcashbankrp.nfirmnumber ={0}  ", vFirmnumber);
                        sqlQuery.AppendFormat("    and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                        sqlQuery.AppendFormat("    and tblcashbankrp.dcashbankdate < = to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                        sqlQuery.AppendFormat("    and tblcashbankrp.cfinancialyear = '{0}' ) ", vFinancialyear);
                    }
                    sqlQuery.AppendLine(" select  tblcashbankrp.cvouchernumber, tblcashbankrp.dcashbankdate as dentrydate ");
                    sqlQuery.AppendLine("  from tblcashbankrp  ");
                    if (vIsBranchlogin)
                    {
                        sqlQuery.AppendFormat("      , tempcashrp                                              ");
                    }
                    sqlQuery.AppendFormat(" where ");
                    sqlQuery.AppendFormat("   tblcashbankrp.nfirmnumber = {0} ", vFirmnumber);
                    sqlQuery.AppendFormat("   and tblcashbankrp.creceiptpayment = '{0}' ", vOption.Substring(0, 1));
                    sqlQuery.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tblcashbankrp.dcashbankdate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", vFinancialyear);
                    if (vIsBranchlogin)
                    {
                        sqlQuery.AppendFormat("   and tblcashbankrp.nfirmnumber=tempcashrp.nfirmnumber  ");
                        sqlQuery.AppendFormat("    and tblcashbankrp.cvouchernumber =tempcashrp.cvouchernumber ");
                        sqlQuery.AppendFormat("   and tblcashbankrp.cfinancialyear=tempcashrp.cfinancialyear  ");
                    }
                    if (!string.IsNullOrWhiteSpace(lcAccCon))
                    {
                        sqlQuery.AppendFormat("{0}", lcAccCon);
                    }
                    sqlQuery.AppendLine(" order by tblcashbankrp.cvouchernumber ");
                }
                // Here the lbReturnError message is "OK " followed directly by the query, with no
                // line break or label.
                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK " + sqlQuery.ToString();
                }
                return this.ExecuteDataTable(sqlQuery.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sqlQuery.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Returns cclientBOId and cClientName for accounts with cdpaccount = 'Y' and a trimmed
        /// code of exactly 16 characters that appear on a detail line of a voucher in the date
        /// range and year. vOption "JV" searches journal details. Any other value searches
        /// tblcashbankdet lines whose header's creceiptpayment equals vOption's first character.
        /// Results are ordered by account code.
        /// </summary>
        public DataTable GetListForCBJVCLient(long vFirmnumber, string vOption,
                                              string vCode, string vFinancialyear,
                                              DateTime vFromDate, DateTime vToDate,
                                              Boolean vIsBranchlogin, string vUsername,
                                              ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sqlQuery = new StringBuilder();
            string lcAccCon = string.Empty;
            string lcVouCon = string.Empty;
            vCode = EscapeSqlText(vCode);
            vFinancialyear = EscapeSqlText(vFinancialyear);
            vUsername = EscapeSqlText(vUsername);
            try
            {
                // lcAccCon is built before the vOption branch because both queries end with it. It
                // starts with the optional code prefix, e.g. vCode "12" adds caccountcode like
                // '12%', followed by the branch restriction.
                if (!string.IsNullOrWhiteSpace(vCode))
                {
                    lcAccCon = string.Format(" and tblgeneralacct.caccountcode like '{0}%' ", vCode);
                }
                // For a branch login the account's own cbranchcode must be one of the operator's
                // branches: from tblInternetUser for this year, union tbliesubbranch with
                // Callowdplogin = 'Y'. The first Format opens the parenthesised subquery and the
                // second closes it, so the two must stay paired.
                if (vIsBranchlogin)
                {
                    lcAccCon = lcAccCon + string.Format(" and tblgeneralacct.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", vFinancialyear, vFirmnumber, vUsername);
                    lcAccCon = lcAccCon + string.Format(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}' and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, vUsername);
                }
                if (vOption == "JV")
                {

                    sqlQuery.AppendLine("select tblgeneralacct.caccountcode as cclientBOId, tblgeneralacct.caccountname as cClientName ");
                    sqlQuery.AppendFormat("  from tblgeneralacct, tbljournal, tbljournaldet ");
                    sqlQuery.AppendFormat("  where tblgeneralacct.nfirmnumber = {0}  ", vFirmnumber);
                    // The length test runs on the trimmed code, so a code padded with spaces still
                    // qualifies when its trimmed length is 16.
                    sqlQuery.AppendFormat("   and ((tblgeneralacct.cdpaccount = 'Y' and  ");
                    sqlQuery.AppendFormat("       length(trim(tblgeneralacct.caccountcode)) = 16))  ");
                    sqlQuery.AppendFormat("   and tbljournal.nfirmnumber = tbljournaldet.nfirmnumber      ");
                    sqlQuery.AppendFormat("   and tbljournal.cjournalvoucher = tbljournaldet.cjournalvoucher    ");
                    sqlQuery.AppendFormat("   and tbljournal.cfinancialyear = tbljournaldet.cfinancialyear    ");
                    sqlQuery.AppendFormat("   and tblgeneralacct.nfirmnumber = tbljournaldet.nfirmnumber      ");
                    sqlQuery.AppendFormat("   and tblgeneralacct.caccountcode = tbljournaldet.caccountcode    ");
                    sqlQuery.AppendFormat("   and tbljournal.DJOURNALDATE >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tbljournal.DJOURNALDATE < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tbljournal.cfinancialyear = '{0}' ", vFinancialyear);

                    // Appended without a check; when both filters are absent lcAccCon is empty and
                    // adds nothing.
                    sqlQuery.AppendFormat("{0}", lcAccCon);
                }
                else
                {

                    sqlQuery.AppendLine("select tblgeneralacct.caccountcode as cclientBOId, tblgeneralacct.caccountname as cClientName ");
                    sqlQuery.AppendFormat("  from tblgeneralacct, tblcashbankrp, tblcashbankdet ");
                    sqlQuery.AppendFormat("  where tblgeneralacct.nfirmnumber = {0}  ", vFirmnumber);
                    sqlQuery.AppendFormat("   and ((tblgeneralacct.cdpaccount = 'Y' and  ");
                    sqlQuery.AppendFormat("       length(trim(tblgeneralacct.caccountcode)) = 16))  ");
                    sqlQuery.AppendFormat("   and tblgeneralacct.nfirmnumber = tblcashbankdet.nfirmnumber      ");
                    sqlQuery.AppendFormat("   and tblgeneralacct.caccountcode = tblcashbankdet.caccountcode    ");
                    sqlQuery.AppendFormat("   and tblcashbankdet.nfirmnumber = tblcashbankrp.nfirmnumber       ");
                    sqlQuery.AppendFormat("   and tblcashbankdet.cvouchernumber = tblcashbankrp.cvouchernumber ");
                    sqlQuery.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear ");
                    sqlQuery.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tblcashbankrp.dcashbankdate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    sqlQuery.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", vFinancialyear);
                    // The flag is tested on the header, so a detail line counts only when its
                    // voucher carries the chosen creceiptpayment value.
                    sqlQuery.AppendFormat("   and tblcashbankrp.creceiptpayment = '{0}'  ", vOption.Substring(0, 1));

                    sqlQuery.AppendFormat("{0}", lcAccCon);
                }
                sqlQuery.AppendLine(" order by tblgeneralacct.caccountcode ");

                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    lcErrorMessage = "OK " + sqlQuery.ToString();
                }
                return this.ExecuteDataTable(sqlQuery.ToString());

            }
            catch (Exception ex)
            {
                // On failure lcErrorMessage gets the stack trace, plus the query when
                // lbReturnError is true, and the exception is rethrown.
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

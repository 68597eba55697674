/*
 * Builds and runs the journal voucher detail query. It returns one row per tbljournaldet line in a
 * firm, year and date range, with header fields, account name and branch name. Optional filters
 * are collected into lcAccCon and appended to the WHERE clause: an account code range, an account
 * name range, an explicit account list and a voucher range. A branch login adds a WITH clause
 * limiting vouchers to the operator's branches. ToSqlInList parses the caller's account list and
 * rebuilds it with each code passed through EscapeSqlText before it enters an IN clause.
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
        /// Accepts text shaped like ('A1', 'B''2') and returns a rebuilt list. Scanning runs from
        /// index 1 up to end, the position of the closing parenthesis. Each item must be
        /// single-quoted, a doubled quote inside an item stands for one quote, and whitespace
        /// around items and commas is skipped. Items are unquoted, passed through EscapeSqlText and
        /// written back quoted, comma-separated with no spaces. An empty (), a missing or
        /// unterminated quote, a trailing comma or any separator other than a comma throws
        /// ArgumentException.
        /// </summary>
        private static string ToSqlInList(string value)
        {
            string text = value.Trim();
            if (text.Length < 2 || text[0] != '(' || text[text.Length - 1] != ')')
            {
                throw new ArgumentException("Client list must be a parenthesised list of quoted codes.", "vClientUds");
            }
            int end = text.Length - 1;
            int i = 1;
            StringBuilder list = new StringBuilder("(");
            while (true)
            {
                while (i < end && char.IsWhiteSpace(text[i])) i++;
                if (i >= end || text[i] != '\'')
                {
                    throw new ArgumentException("Client list must be a parenthesised list of quoted codes.", "vClientUds");
                }
                i++;
                StringBuilder item = new StringBuilder();
                while (true)
                {
                    if (i >= end)
                    {
                        throw new ArgumentException("Client list must be a parenthesised list of quoted codes.", "vClientUds");
                    }
                    if (text[i] == '\'')
                    {
                        // Two quotes in a row inside an item are one literal quote: 'O''B' yields
                        // the item O'B and scanning continues.
                        if (i + 1 < end && text[i + 1] == '\'')
                        {
                            item.Append('\'');
                            i += 2;
                            continue;
                        }
                        i++;
                        break;
                    }
                    item.Append(text[i]);
                    i++;
                }
                // list starts as "(", so a length above 1 means an item is already written and a
                // comma must come first.
                if (list.Length > 1)
                {
                    list.Append(",");
                }
                list.Append("'").Append(EscapeSqlText(item.ToString())).Append("'");
                while (i < end && char.IsWhiteSpace(text[i])) i++;
                // Reaching end right after an item closes the list. After a comma the outer loop
                // demands another quoted item, so ('A',) throws.
                if (i == end)
                {
                    break;
                }
                if (text[i] != ',')
                {
                    throw new ArgumentException("Client list must be a parenthesised list of quoted codes.", "vClientUds");
                }
                i++;
            }
            list.Append(")");
            return list.ToString();
        }

        /// <summary>
        /// Returns header, detail, account and branch columns for each journal detail line that
        /// passes the filters, ordered by voucher and NJOURNALORDER. A code, name or list filter
        /// applies only when its flag is set and its bounds or list are non-blank. The voucher
        /// range needs no flag, only both bounds.
        /// </summary>
        public DataTable GetDataForJV(long vFirmnumber, string vFinancialyear,
                                      DateTime vFromDate, DateTime vToDate, 
                                      bool vIsAlpha, string vClientFromName, string vClientToName, 
                                      bool vIsCode, string vClientFromCode, string vClientToCode, 
                                      bool vIsNone, string vClientUds, 
                                      string vVoucherFrom, string vVoucherTo,
                                      Boolean vIsBranchlogin, string vUsername,
                                      ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder sqlQuery = new StringBuilder();

            string lcAccCon = string.Empty;
            string lcVouCon = string.Empty;
            vFinancialyear = EscapeSqlText(vFinancialyear);
            vClientFromName = EscapeSqlText(vClientFromName);
            vClientToName = EscapeSqlText(vClientToName);
            vClientFromCode = EscapeSqlText(vClientFromCode);
            vClientToCode = EscapeSqlText(vClientToCode);
            vVoucherFrom = EscapeSqlText(vVoucherFrom);
            vVoucherTo = EscapeSqlText(vVoucherTo);
            vUsername = EscapeSqlText(vUsername);
            try
            {
                // Bounds are inclusive string comparisons, compared character by character, so the
                // range '100' to '200' also includes '1500'.
                if (!string.IsNullOrWhiteSpace(vClientFromCode) & 
                    !string.IsNullOrWhiteSpace(vClientToCode) & vIsCode)
                {
                    lcAccCon = lcAccCon + string.Format(" and ( tbljournaldet.caccountcode >= '{0}' and "
                                                         + " tbljournaldet.caccountcode <= '{1}' ) ", vClientFromCode, vClientToCode);
                }
                if (!string.IsNullOrWhiteSpace(vClientFromName) & 
                    !string.IsNullOrWhiteSpace(vClientToName) & vIsAlpha)
                {
                    lcAccCon = lcAccCon + string.Format(" and (  tblgeneralacct.caccountname  >= '{0}'"
                                                         + " and  tblgeneralacct.caccountname  <= '{1}' ) ", vClientFromName, vClientToName);
                }
                // vClientUds is not escaped with the other arguments; ToSqlInList validates it and
                // escapes it item by item. Its ArgumentException is raised inside the try, so the
                // catch records it and rethrows.
                if (!string.IsNullOrWhiteSpace(vClientUds) & vIsNone)
                { 
                    lcAccCon = lcAccCon + string.Format(" And tbljournaldet.caccountcode in {0} ", ToSqlInList(vClientUds));
                }
                if (!string.IsNullOrWhiteSpace(vVoucherFrom) & !string.IsNullOrWhiteSpace(vVoucherTo))
                {
                    lcAccCon = lcAccCon + string.Format(" And ( tbljournal.CJOURNALVOUCHER>= '{0}' and tbljournal.CJOURNALVOUCHER<= '{1}' ) ", vVoucherFrom, vVoucherTo);
                }
                // Keys of journal vouchers in the firm, year and date range whose branch belongs
                // to the operator. They are joined below on firm, voucher and year, so other
                // branches' vouchers drop out.
                if (vIsBranchlogin)
                {
                    sqlQuery.AppendFormat("  with tempcashrp as ( select tbljournal.nfirmnumber,tbljournal.cfinancialyear,tbljournal.cjournalvoucher ");
                    sqlQuery.AppendFormat("   from tbljournal where  ");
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
                sqlQuery.AppendFormat("select tbljournal.NFIRMNUMBER,tbljournal.DJOURNALDATE, ");
                sqlQuery.AppendFormat(" tbljournal.CBRANCHCODE,tbljournal.CFINANCIALYEAR,                    ");
                sqlQuery.AppendFormat(" tbljournal.CJOURNALVOUCHER,tbljournaldet.CACCOUNTCODE,               ");
                sqlQuery.AppendFormat(" tbljournaldet.NJOURNALDEBIT,tbljournaldet.NJOURNALCREDIT,            ");
                sqlQuery.AppendFormat(" tbljournaldet.CJOURNALDEBITCREDIT,tbljournaldet.CJOURNALDESCRIPTION, ");
                sqlQuery.AppendFormat(" tbljournaldet.NJOURNALORDER,tblgeneralacct.CACCOUNTNAME,tblbrmast.CBRANCHNAME ");
                sqlQuery.AppendFormat(" From tbljournaldet, tbljournal, tblgeneralacct, tblbrmast        ");
                if (vIsBranchlogin)
                {
                    sqlQuery.AppendFormat("      , tempcashrp                                              ");
                }
                sqlQuery.AppendFormat(" where tbljournal.nfirmnumber = tbljournaldet.nfirmnumber         ");
                sqlQuery.AppendFormat("  and tbljournal.CJOURNALVOUCHER = tbljournaldet.CJOURNALVOUCHER  ");
                sqlQuery.AppendFormat("  and tbljournal.cfinancialyear = tbljournaldet.cfinancialyear    ");
                sqlQuery.AppendFormat("  and tbljournaldet.nfirmnumber = tblgeneralacct.nfirmnumber      ");
                sqlQuery.AppendFormat("  and tbljournaldet.caccountcode = tblgeneralacct.caccountcode    ");
                // The (+) makes tblbrmast the outer side, so an account with no matching branch
                // row still appears, with CBRANCHNAME null.
                sqlQuery.AppendFormat("  and tblgeneralacct.nfirmnumber = tblbrmast.nfirmnumber(+)       ");
                sqlQuery.AppendFormat("  and tblgeneralacct.cbranchcode = tblbrmast.cbranchcode(+)       ");
                sqlQuery.AppendFormat("  and tbljournal.nfirmnumber = {0}                             ", vFirmnumber);
                sqlQuery.AppendFormat("   and tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                sqlQuery.AppendFormat("   and tbljournal.djournaldate < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                sqlQuery.AppendFormat("   and tbljournal.cfinancialyear = '{0}' ", vFinancialyear);
                if (vIsBranchlogin)
                {
                    sqlQuery.AppendFormat("   and tbljournal.nfirmnumber=tempcashrp.nfirmnumber  ");
                    sqlQuery.AppendFormat("    and tbljournal.cjournalvoucher =tempcashrp.cjournalvoucher ");
                    sqlQuery.AppendFormat("   and tbljournal.cfinancialyear=tempcashrp.cfinancialyear  ");
                }
                if (!string.IsNullOrWhiteSpace(lcAccCon))
                {
                    sqlQuery.AppendFormat("{0}", lcAccCon);
                }
                    // Keeps each voucher's lines together, sorted by NJOURNALORDER within the
                    // voucher.
                    sqlQuery.AppendFormat("  order by tbljournaldet.CJOURNALVOUCHER, tbljournaldet.NJOURNALORDER "); 
                

                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    // In this method no space or line break separates "OK" from the query text.
                    lcErrorMessage = "OK"+ sqlQuery.ToString();
                }
                return this.ExecuteDataTable(sqlQuery.ToString());

            }
            catch (Exception ex)
            {
                // The stack trace, plus the query when lbReturnError is true, goes to
                // lcErrorMessage before the exception is rethrown.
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

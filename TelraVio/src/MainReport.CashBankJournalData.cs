/*
 * Builds Oracle-style SQL text for cash-bank and journal voucher reports and their lookup lists,
 * runs it through ExecuteDataTable and returns the resulting DataTable. GetDataForCB and
 * GetDataForJV first collect optional range and list filters into lsWhere, then write a fixed
 * join, add the firm, date and financial-year conditions, append lsWhere and finish with an ORDER
 * BY. GetListForCBJVVoucher and GetListForCBJVCLient return voucher numbers with dates, or account
 * codes with names, for a prefix within a period. Every public method reports through the ref
 * lcErrorMessage and rethrows on failure. BuildInList turns a free-text comma list into a quoted
 * IN list, and no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        /// <summary>
        /// Returns cash-bank voucher lines for one firm, receipt/payment option, financial year and
        /// inclusive date range. vReportOption decides whether line accounts are joined to client
        /// master data ("Client") or to general accounts (any other value). The code, name, list
        /// and voucher filters are optional and can be combined. On success lcErrorMessage is "OK",
        /// plus the query text when lbReturnError is true.
        /// </summary>
        public DataTable GetDataForCB(long vFirmnumber,
         string vOption, string vFinancialyear, DateTime vFromDate,
         DateTime vToDate, bool vIsAlpha, string vClientFromName, string vClientToName,
         bool vIsCode, string vClientFromCode, string vClientToCode, bool vIsNone,
         string vClientUds, string vVoucherFrom, string vVoucherTo  ,
         string vReportOption , ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can still append the partly or fully
            // built query to the error message.
            StringBuilder vQryBlder = new StringBuilder();
            string lsWhere = string.Empty;
            string vOptionVal = string.Empty;
            try
            {
                // The non-short-circuit & evaluates every operand, which is harmless because
                // IsNullOrWhiteSpace accepts null. Both bounds and vIsCode are required, and the
                // range is inclusive and compares strings, so "A100" to "A199" also admits
                // "A1000".
                if (!string.IsNullOrWhiteSpace(vClientFromCode) & !string.IsNullOrWhiteSpace(vClientToCode) & vIsCode)
                {
                    lsWhere += string.Format(" and ( tblcashbankdet.caccountcode >= '{0}' and  tblcashbankdet.caccountcode <= '{1}' ) ", EscapeSqlLiteral(vClientFromCode), EscapeSqlLiteral(vClientToCode));
                }

                if (!string.IsNullOrWhiteSpace(vClientFromName) & !string.IsNullOrWhiteSpace(vClientToName) & vIsAlpha)
                {
                    // The name column follows vReportOption with an exact, case-sensitive match,
                    // so only "Client" uses tblclmast.cclientname. Any other value uses
                    // tblgeneralacct.caccountname, which are the tables the two query branches
                    // below join.
                    lsWhere += string.Format(" and (  {2}  >= '{0}' and  {2}  <= '{1}' ) ", EscapeSqlLiteral(vClientFromName), EscapeSqlLiteral(vClientToName), vReportOption == "Client" ? "tblclmast.cclientname" : "tblgeneralacct.caccountname");
                }

                if (!string.IsNullOrWhiteSpace(vClientUds) & vIsNone )
                {
                    // The free-text list goes through BuildInList, which re-quotes every item, so
                    // it is not spliced in as typed.
                    lsWhere += string.Format(" And tblcashbankdet.caccountcode in {0} ", BuildInList(vClientUds));
                }

                // The voucher range does not depend on any flag, but it needs both ends. If only
                // one end is given, no voucher filter is added.
                if (!string.IsNullOrWhiteSpace(vVoucherFrom) & !string.IsNullOrWhiteSpace(vVoucherTo))
                { 
                     lsWhere += string.Format(" And ( tblcashbankrp.cvouchernumber>= '{0}' and tblcashbankrp.cvouchernumber<= '{1}' ) ", EscapeSqlLiteral(vVoucherFrom), EscapeSqlLiteral(vVoucherTo));
                }

                // Both branches select the same leading voucher columns and expose the line
                // account's name as cclientname, so a caller can read that column whichever option
                // was used.
                if (vReportOption == "Client")
                {                         
                    vQryBlder.AppendFormat(" Select TBLCASHBANKRP.NFIRMNUMBER,TBLCASHBANKRP.CFINANCIALYEAR, ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.DCASHBANKDATE,TBLCASHBANKRP.CVOUCHERNUMBER,           ");
                    // The header's account code is aliased cCBCode to keep it apart from the
                    // detail line's CACCOUNTCODE selected below.
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CACCOUNTCODE as cCBCode,TBLCASHBANKRP.CBRANCHCODE,    ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCHEQUENUMBER,TBLCASHBANKRP.NVOUCHERAMOUNT,           ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CDEBITCREDIT,TBLCASHBANKRP.CRECEIPTPAYMENT,           ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCONTRAENTRY,TBLCASHBANKRP.NBANKRECO,                 ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCHEQUEPRINTED,TBLCASHBANKDET.CACCOUNTCODE,            ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.NDEBITAMOUNT,TBLCASHBANKDET.NCREDITAMOUNT,            ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CDEBITCREDIT,TBLCASHBANKDET.NORDERENTRYNUMBER,        ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CRECEIPTCHEQUENO,TBLCASHBANKDET.CPREVIOUSYEAR,        ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CBANKCODE,TBLCASHBANKDET.CBANKACCOUNTNUMBER,          ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CENTRYDESCRIPTION,          ");
                    vQryBlder.AppendFormat(" tblclmast.cclientname cclientname,");
                    vQryBlder.AppendFormat(" TBLBRMAST.CBRANCHNAME,                         ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTADDRESS1,                  ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTADDRESS2,                  ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTADDRESS3,                  ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTCITY,                      ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTSTATE,                     ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTCOUNTRY,                   ");
                    vQryBlder.AppendFormat(" tblcldetails.CCLIENTPINCODE                    ");          
                    // Old-style comma joins, so every relation between these tables comes from the
                    // WHERE conditions that follow.
                    vQryBlder.AppendFormat("  From TBLCASHBANKRP,                                               ");
                    vQryBlder.AppendFormat("       TBLCASHBANKDET,                                              ");
                    vQryBlder.AppendFormat("       tblclmast  tblclmast,                              ");
                    vQryBlder.AppendFormat("       TBLBRMAST,                                                   ");
                    vQryBlder.AppendFormat("       tblcldetails                                              ");
                    // Header and detail rows must agree on voucher number, firm and financial
                    // year. Without all three, lines from other firms or years sharing a voucher
                    // number would be mixed in.
                    vQryBlder.AppendFormat(" Where TBLCASHBANKRP.CVOUCHERNUMBER = TBLCASHBANKDET.CVOUCHERNUMBER ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKRP.NFIRMNUMBER = TBLCASHBANKDET.NFIRMNUMBER       ");
                    vQryBlder.AppendFormat("   And tblcashbankrp.cfinancialyear = tblcashbankdet.cfinancialyear ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.CACCOUNTCODE = tblclmast.cclientboid    ");
                    vQryBlder.AppendFormat("   And tblcashbankdet.nfirmnumber = tblclmast.nfirmnumber      ");
                    // Rows are kept only when CPREVIOUSYEAR is 'N' on both the header and the
                    // line.
                    vQryBlder.AppendFormat("   and tblcashbankrp.CPREVIOUSYEAR = 'N'                            ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.CPREVIOUSYEAR = 'N'                           ");
                    vQryBlder.AppendFormat("   and TBLCASHBANKRP.CBRANCHCODE = TBLBRMAST.CBRANCHCODE            ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKRP.nfirmnumber = TBLBRMAST.nfirmnumber            ");
                    vQryBlder.AppendFormat("   and tblclmast.nfirmnumber = tblcldetails.nfirmnumber            ");
                    vQryBlder.AppendFormat("   And tblclmast.cclientboid = tblcldetails.cclientboid            ");
                    // Here vOption is compared whole, while the list methods below send only its
                    // first character.
                    vQryBlder.AppendFormat("   And creceiptpayment = '{0}'   ", EscapeSqlLiteral(vOption));
                    // vFirmnumber is a long, so it is written as bare digits without quotes.
                    vQryBlder.AppendFormat("   And tblcashbankrp.nfirmnumber =  {0}  ", vFirmnumber);
                    // The .NET "MM" means month, the same as Oracle's 'mm' in to_date. In .NET
                    // "mm" would mean minutes. Both bounds drop the time of day from the DateTime.
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));

                    // lsWhere always starts with " and" or " And", so it must go after the fixed
                    // conditions and before ORDER BY to stay valid SQL.
                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        vQryBlder.AppendFormat("{0}", lsWhere);
                    }
                    // Sorting by voucher and then entry order keeps each voucher's lines together
                    // in their entered sequence.
                    vQryBlder.AppendFormat(" Order by tblcashbankrp.cvouchernumber, TBLCASHBANKDET.NORDERENTRYNUMBER  ");
                }
                else
                {
                    // General-account branch: the same voucher columns, with names taken from
                    // tblgeneralacct instead of the client tables.
                    vQryBlder.AppendFormat(" Select TBLCASHBANKRP.NFIRMNUMBER,TBLCASHBANKRP.CFINANCIALYEAR, ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.DCASHBANKDATE,TBLCASHBANKRP.CVOUCHERNUMBER,           ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CACCOUNTCODE as cCBCode,TBLCASHBANKRP.CBRANCHCODE,    ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCHEQUENUMBER,TBLCASHBANKRP.NVOUCHERAMOUNT,           ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CDEBITCREDIT,TBLCASHBANKRP.CRECEIPTPAYMENT,           ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCONTRAENTRY,TBLCASHBANKRP.NBANKRECO,                 ");
                    vQryBlder.AppendFormat(" TBLCASHBANKRP.CCHEQUEPRINTED,TBLCASHBANKDET.CACCOUNTCODE,            ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.NDEBITAMOUNT,TBLCASHBANKDET.NCREDITAMOUNT,            ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CDEBITCREDIT,TBLCASHBANKDET.NORDERENTRYNUMBER,        ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CRECEIPTCHEQUENO,TBLCASHBANKDET.CPREVIOUSYEAR,        ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CBANKCODE,TBLCASHBANKDET.CBANKACCOUNTNUMBER,          ");
                    vQryBlder.AppendFormat(" TBLCASHBANKDET.CENTRYDESCRIPTION,          ");
                    vQryBlder.AppendFormat(" TBLGENERALACCT.CACCOUNTNAME cclientname, TBLBRMAST.CBRANCHNAME,    ");
                    // TBLGENERALACCTa is a second alias of the general-account table joined on the
                    // header's account code. Its Caccountname names the cash-bank account, while
                    // cclientname names the line's account.
                    vQryBlder.AppendFormat(" TBLGENERALACCTa.Caccountname , TBLACCOUNTGROUP.CACCOUNTGROUPTYPE   ");
                    vQryBlder.AppendFormat("  From TBLCASHBANKRP,                                               ");
                    vQryBlder.AppendFormat("       TBLCASHBANKDET,                                              ");
                    vQryBlder.AppendFormat("       TBLGENERALACCT  TBLGENERALACCT,                              ");
                    vQryBlder.AppendFormat("       TBLGENERALACCT  TBLGENERALACCTa,                             ");
                    vQryBlder.AppendFormat("       TBLBRMAST,                                                   ");
                    vQryBlder.AppendFormat("       TBLACCOUNTGROUP                                              ");
                    vQryBlder.AppendFormat(" Where TBLCASHBANKRP.CVOUCHERNUMBER = TBLCASHBANKDET.CVOUCHERNUMBER ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKRP.NFIRMNUMBER = TBLCASHBANKDET.NFIRMNUMBER       ");
                    vQryBlder.AppendFormat("   And tblcashbankrp.cfinancialyear = tblcashbankdet.cfinancialyear ");
                    vQryBlder.AppendFormat("   and TBLCASHBANKRP.CACCOUNTCODE = TBLGENERALACCTa.CACCOUNTCODE    ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKRP.nfirmnumber = TBLGENERALACCTa.nfirmnumber      ");
                    vQryBlder.AppendFormat("   and tblcashbankrp.CPREVIOUSYEAR = 'N'                            ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.CPREVIOUSYEAR = 'N'                           ");
                    vQryBlder.AppendFormat("   and TBLCASHBANKRP.CBRANCHCODE = TBLBRMAST.CBRANCHCODE            ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKRP.nfirmnumber = TBLBRMAST.nfirmnumber            ");
                    vQryBlder.AppendFormat("   and TBLCASHBANKdet.CACCOUNTCODE = TBLgeneralacct.Caccountcode    ");
                    vQryBlder.AppendFormat("   And TBLCASHBANKdet.nfirmnumber = TBLgeneralacct.nfirmnumber      ");
                    // (+) is Oracle's outer-join marker and makes TBLGENERALACCT the optional side
                    // of the join to TBLACCOUNTGROUP.
                    vQryBlder.AppendFormat("   and TBLGENERALACCT.CGROUPCODE(+) = TBLACCOUNTGROUP.CACCOUNTGROUPCODE  ");
                    vQryBlder.AppendFormat("   And creceiptpayment = '{0}'   ", EscapeSqlLiteral(vOption));
                    // In this branch the firm number is applied to the line's general account as
                    // well as to the header.
                    vQryBlder.AppendFormat("   and TBLGENERALACCT.NFIRMNUMBER = {0}  ", vFirmnumber);
                    vQryBlder.AppendFormat("   And tblcashbankrp.nfirmnumber =  {0}  ", vFirmnumber);
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));

                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        vQryBlder.AppendFormat("{0}", lsWhere);
                    }
                    vQryBlder.AppendFormat(" Order by tblcashbankrp.cvouchernumber, TBLCASHBANKDET.NORDERENTRYNUMBER  ");
                }
                // The message is set before the query runs. If ExecuteDataTable throws, the catch
                // block overwrites it.
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // With lbReturnError, the exact SQL follows "OK" on a new line after a "Query
                    // : " label.
                    lcErrorMessage = "OK" + Environment.NewLine + "Query : " + vQryBlder.ToString();
                }

                return ExecuteDataTable(vQryBlder.ToString());

            }
            catch (Exception ex)
            {
                // lcErrorMessage is a ref parameter, so this text reaches the caller even though
                // the exception propagates. The bare throw keeps the original stack trace.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQryBlder.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Lists voucher numbers with their dates as dentrydate for one firm, financial year and
        /// date range, sorted by voucher number. vOption "JV" reads journal headers, and any other
        /// value reads cash-bank headers filtered by the first character of vOption.
        /// </summary>
        public DataTable GetListForCBJVVoucher(long vFirmnumber, string vOption,
             string vCode, string vFinancialyear, DateTime vFromDate,
             DateTime vToDate,
             ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder vQryBlder = new StringBuilder();
            string lsWhere = string.Empty;
            string vOptionVal = string.Empty;
            try
            {
                // The exact value "JV" selects the journal table. "jv" or any other text goes to
                // the cash-bank branch.
                if (vOption == "JV")
                { 
                    if (!string.IsNullOrWhiteSpace(vCode)  )
                    {
                        // Prefix match: a vCode of "JV0" matches "JV01" and "JV0099". An empty or
                        // blank vCode adds no filter and lists every voucher in range.
                        lsWhere = string.Format(" and tbljournal.cjournalvoucher like '{0}%' ", EscapeSqlLiteral(vCode));
                    }
                
                    // AppendLine ends each fragment with a newline, but AppendFormat adds nothing.
                    // That is why every fragment starts with spaces, so that keywords do not run
                    // together.
                    vQryBlder.AppendLine(" select  tbljournal.cjournalvoucher as cvouchernumber, tbljournal.djournaldate as dentrydate ");
                    vQryBlder.AppendLine("  from tbljournal  "); 
                    // Even fragments with no arguments go through format parsing, so a literal
                    // brace in any AppendFormat text would have to be doubled.
                    vQryBlder.AppendFormat(" where " );
                    vQryBlder.AppendFormat("   tbljournal.nfirmnumber = {0} " , vFirmnumber );
                    vQryBlder.AppendFormat("   and tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tbljournal.djournaldate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tbljournal.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        vQryBlder.AppendFormat("{0}", lsWhere);
                    }
                    vQryBlder.AppendLine(" order by tbljournal.cjournalvoucher ");
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(vCode))
                    {
                        lsWhere = string.Format(" and tblcashbankrp.cvouchernumber like '{0}%' ", EscapeSqlLiteral(vCode));
                    }

                    vQryBlder.AppendLine(" select  tblcashbankrp.cvouchernumber, tblcashbankrp.dcashbankdate as dentrydate ");
                    vQryBlder.AppendLine("  from tblcashbankrp  ");
                    vQryBlder.AppendFormat(" where ");
                    vQryBlder.AppendFormat("   tblcashbankrp.nfirmnumber = {0} ", vFirmnumber);
                    // Substring(0,1) needs at least one character. An empty vOption throws
                    // ArgumentOutOfRangeException, and a null one throws NullReferenceException.
                    // Either is caught, recorded in lcErrorMessage and rethrown. A value such as
                    // "RX" is sent as "R".
                    vQryBlder.AppendFormat("   and tblcashbankrp.creceiptpayment = '{0}' " , EscapeSqlLiteral(vOption.Substring(0,1)));
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    if (!string.IsNullOrWhiteSpace(lsWhere))
                    {
                        vQryBlder.AppendFormat("{0}", lsWhere);
                    }
                    vQryBlder.AppendLine(" order by tblcashbankrp.cvouchernumber ");

                }
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // Here the query follows "OK " on the same line, without the "Query : " label
                    // GetDataForCB uses.
                    lcErrorMessage = "OK " + vQryBlder.ToString();
                }



                return ExecuteDataTable(vQryBlder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQryBlder.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Lists account codes as cclientBOId and names as cClientName for accounts used on journal
        /// lines or cash-bank lines within the period. Only accounts flagged cdpaccount 'Y' whose
        /// trimmed code is 16 characters are included. The output is sorted by account code, and
        /// vCode narrows it by code prefix.
        /// </summary>
        public DataTable GetListForCBJVCLient(long vFirmnumber, string vOption,
             string vCode, string vFinancialyear, DateTime vFromDate,
             DateTime vToDate,
               ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder vQryBlder = new StringBuilder();
            string lsWhere = string.Empty;
            string vOptionVal = string.Empty;
            try
            {

                // The prefix filter is built before the branch because both queries join
                // tblgeneralacct under the same name.
                if (!string.IsNullOrWhiteSpace(vCode))
                {
                    lsWhere = string.Format(" and tblgeneralacct.caccountcode like '{0}%' ", EscapeSqlLiteral(vCode));
                }

                // The journal branch has no receipt/payment condition. Only the cash-bank branch
                // filters on the first character of vOption.
                if (vOption == "JV")
                {
                    vQryBlder.AppendLine("select tblgeneralacct.caccountcode as cclientBOId, tblgeneralacct.caccountname as cClientName ");
                    vQryBlder.AppendFormat("  from tblgeneralacct, tbljournal, tbljournaldet " );
                    vQryBlder.AppendFormat("  where tblgeneralacct.nfirmnumber = {0}  ", vFirmnumber);
                    // The length is measured after Oracle trim, so a 16-character code stored with
                    // surrounding spaces still qualifies, and 15 or 17 characters do not.
                    vQryBlder.AppendFormat("   and ((tblgeneralacct.cdpaccount = 'Y' and  ");
                    vQryBlder.AppendFormat("       length(trim(tblgeneralacct.caccountcode)) = 16))  ");
                    // Journal header and detail are matched on firm, voucher and financial year,
                    // and the detail line links the account to the header's date and year.
                    vQryBlder.AppendFormat("   and tbljournal.nfirmnumber = tbljournaldet.nfirmnumber      ");
                    vQryBlder.AppendFormat("   and tbljournal.cjournalvoucher = tbljournaldet.cjournalvoucher    ");
                    vQryBlder.AppendFormat("   and tbljournal.cfinancialyear = tbljournaldet.cfinancialyear    ");
                    vQryBlder.AppendFormat("   and tblgeneralacct.nfirmnumber = tbljournaldet.nfirmnumber      ");
                    vQryBlder.AppendFormat("   and tblgeneralacct.caccountcode = tbljournaldet.caccountcode    ");
                    vQryBlder.AppendFormat("   and tbljournal.DJOURNALDATE >= to_date('{0}','dd/mm/yyyy')  ",vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tbljournal.DJOURNALDATE < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tbljournal.cfinancialyear = '{0}' " , EscapeSqlLiteral(vFinancialyear) );
                }
                else
                {
                    vQryBlder.AppendLine("select tblgeneralacct.caccountcode as cclientBOId, tblgeneralacct.caccountname as cClientName ");
                    vQryBlder.AppendFormat("  from tblgeneralacct, tblcashbankrp, tblcashbankdet ");
                    vQryBlder.AppendFormat("  where tblgeneralacct.nfirmnumber = {0}  ", vFirmnumber);
                    vQryBlder.AppendFormat("   and ((tblgeneralacct.cdpaccount = 'Y' and  ");
                    vQryBlder.AppendFormat("       length(trim(tblgeneralacct.caccountcode)) = 16))  ");
                    vQryBlder.AppendFormat("   and tblgeneralacct.nfirmnumber = tblcashbankdet.nfirmnumber      ");
                    vQryBlder.AppendFormat("   and tblgeneralacct.caccountcode = tblcashbankdet.caccountcode    ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.nfirmnumber = tblcashbankrp.nfirmnumber       ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.cvouchernumber = tblcashbankrp.cvouchernumber ");
                    vQryBlder.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear ");
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.dcashbankdate <= to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                    vQryBlder.AppendFormat("   and tblcashbankrp.cfinancialyear = '{0}' ", EscapeSqlLiteral(vFinancialyear));
                    // As in GetListForCBJVVoucher, an empty or null vOption throws before the
                    // query runs.
                    vQryBlder.AppendFormat("   and tblcashbankrp.creceiptpayment = '{0}'  ", EscapeSqlLiteral(vOption.Substring(0,1)));
                }

                // Appended after either branch and before ORDER BY, because its text begins with "
                // and".
                if (!string.IsNullOrWhiteSpace(lsWhere))
                {
                    vQryBlder.AppendFormat("{0}", lsWhere);
                }

                // There is no DISTINCT, so one row comes back per matching detail line. An account
                // used on three lines in the period appears three times.
                vQryBlder.AppendLine(" order by tblgeneralacct.caccountcode ");

                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // The success message format matches GetListForCBJVVoucher: "OK " followed
                    // directly by the query.
                    lcErrorMessage = "OK " + vQryBlder.ToString();
                }



                return ExecuteDataTable(vQryBlder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQryBlder.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Returns journal voucher lines for one firm, financial year and inclusive date range,
        /// with the line account's name and branch name. It takes the same optional code, name,
        /// list and voucher filters as GetDataForCB, applied to journal tables. Each filter needs
        /// its flag where one exists and both bounds.
        /// </summary>
        public DataTable GetDataForJV(long vFirmnumber,
         string vFinancialyear, DateTime vFromDate,
         DateTime vToDate, bool vIsAlpha, string vClientFromName, string vClientToName,
         bool vIsCode, string vClientFromCode, string vClientToCode, bool vIsNone,
         string vClientUds, string vVoucherFrom, string vVoucherTo,
         ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder vQryBlder = new StringBuilder();
            string lsWhere = string.Empty;
            string vOptionVal = string.Empty;
            try
            {
                if (!string.IsNullOrWhiteSpace(vClientFromCode) & !string.IsNullOrWhiteSpace(vClientToCode) & vIsCode)
                {
                    // The code range applies to the journal line's account and compares strings
                    // inclusively, as in GetDataForCB.
                    lsWhere += string.Format(" and ( tbljournaldet.caccountcode >= '{0}' and  tbljournaldet.caccountcode <= '{1}' ) ", EscapeSqlLiteral(vClientFromCode), EscapeSqlLiteral(vClientToCode));
                }

                if (!string.IsNullOrWhiteSpace(vClientFromName) & !string.IsNullOrWhiteSpace(vClientToName) & vIsAlpha)
                {
                    // The name range always uses the general account name, because this method has
                    // no report option.
                    lsWhere += string.Format(" and (  tblgeneralacct.caccountname  >= '{0}' and  tblgeneralacct.caccountname  <= '{1}' ) ", EscapeSqlLiteral(vClientFromName), EscapeSqlLiteral(vClientToName));
                }

                if (!string.IsNullOrWhiteSpace(vClientUds) & vIsNone)
                {
                    // BuildInList rebuilds the quoted list. The callers' IsNullOrWhiteSpace check
                    // ensures it never gets a null.
                    lsWhere += string.Format(" And tbljournaldet.caccountcode in {0} ", BuildInList(vClientUds));
                }

                if (!string.IsNullOrWhiteSpace(vVoucherFrom) & !string.IsNullOrWhiteSpace(vVoucherTo))
                {
                    lsWhere += string.Format(" And ( tbljournal.CJOURNALVOUCHER>= '{0}' and tbljournal.CJOURNALVOUCHER<= '{1}' ) ", EscapeSqlLiteral(vVoucherFrom), EscapeSqlLiteral(vVoucherTo));
                }



                // The selected columns include both the journal's own CBRANCHCODE and the branch
                // name found through the account.
                vQryBlder.AppendFormat("select tbljournal.NFIRMNUMBER,tbljournal.DJOURNALDATE, ");
                vQryBlder.AppendFormat(" tbljournal.CBRANCHCODE,tbljournal.CFINANCIALYEAR,                    ");
                vQryBlder.AppendFormat(" tbljournal.CJOURNALVOUCHER,tbljournaldet.CACCOUNTCODE,               ");
                vQryBlder.AppendFormat(" tbljournaldet.NJOURNALDEBIT,tbljournaldet.NJOURNALCREDIT,            ");
                vQryBlder.AppendFormat(" tbljournaldet.CJOURNALDEBITCREDIT,tbljournaldet.CJOURNALDESCRIPTION, ");
                vQryBlder.AppendFormat(" tbljournaldet.NJOURNALORDER,tblgeneralacct.CACCOUNTNAME,tblbrmast.CBRANCHNAME ");
                vQryBlder.AppendFormat(" From tbljournaldet, tbljournal, tblgeneralacct, tblbrmast        ");
                vQryBlder.AppendFormat(" where tbljournal.nfirmnumber = tbljournaldet.nfirmnumber         ");
                vQryBlder.AppendFormat("  and tbljournal.CJOURNALVOUCHER = tbljournaldet.CJOURNALVOUCHER  ");
                vQryBlder.AppendFormat("  and tbljournal.cfinancialyear = tbljournaldet.cfinancialyear    ");
                vQryBlder.AppendFormat("  and tbljournaldet.nfirmnumber = tblgeneralacct.nfirmnumber      ");
                vQryBlder.AppendFormat("  and tbljournaldet.caccountcode = tblgeneralacct.caccountcode    ");
                // The (+) markers make tblbrmast optional. A line whose account branch has no
                // match in tblbrmast is still returned, with CBRANCHNAME null.
                vQryBlder.AppendFormat("  and tblgeneralacct.nfirmnumber = tblbrmast.nfirmnumber(+)       ");
                // The branch name is looked up from the account's cbranchcode, not from
                // tbljournal.CBRANCHCODE.
                vQryBlder.AppendFormat("  and tblgeneralacct.cbranchcode = tblbrmast.cbranchcode(+)       ");
                vQryBlder.AppendFormat("  and tbljournal.nfirmnumber = {0}                             ", vFirmnumber);
                vQryBlder.AppendFormat("   and tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy')  ", vFromDate.ToString("dd/MM/yyyy"));
                // As in the other methods, the date bounds carry only day, month and year, in the
                // same format on both sides.
                vQryBlder.AppendFormat("   and tbljournal.djournaldate < =to_date('{0}','dd/mm/yyyy')  ", vToDate.ToString("dd/MM/yyyy"));
                vQryBlder.AppendFormat("   and tbljournal.cfinancialyear = '{0}' " ,EscapeSqlLiteral(vFinancialyear) );
                if (!string.IsNullOrWhiteSpace(lsWhere))
                {
                    vQryBlder.AppendFormat("{0}", lsWhere);
                }
                // Sorting by voucher and NJOURNALORDER keeps each voucher's debit and credit lines
                // together in their stored order.
                vQryBlder.AppendFormat("  order by tbljournaldet.CJOURNALVOUCHER, tbljournaldet.NJOURNALORDER ");
                lcErrorMessage = "OK";
                if (lbReturnError)
                {
                    // Here "OK" and the query are joined with no space or newline between them.
                    lcErrorMessage = "OK" + vQryBlder.ToString();
                }



                return ExecuteDataTable(vQryBlder.ToString());

            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + vQryBlder.ToString();
                }
                throw;
            }
        }

        /// <summary>
        /// Parses a comma-separated list into "('a','b',...)". One outer pair of parentheses is
        /// removed, single quotes group text that may hold commas or spaces, and a doubled quote
        /// inside them stands for one quote. Each item goes through EscapeSqlLiteral and is then
        /// wrapped in quotes. Example: "(A1, 'B,2', 'x''y')" gives items A1, "B,2" and x'y.
        /// </summary>
        private static string BuildInList(string list)
        {
            // Trim throws on null, so callers must check for null first, and the public methods
            // do.
            string s = list.Trim();
            // Only a single enclosing pair is stripped, and only when the trimmed text both starts
            // with "(" and ends with ")". "(A,B)" and "A,B" give the same items.
            if (s.StartsWith("(") && s.EndsWith(")"))
            {
                s = s.Substring(1, s.Length - 2);
            }
            List<string> items = new List<string>();
            StringBuilder current = new StringBuilder();
            // inQuote tracks whether the loop is inside a quoted run. Commas split items only
            // while it is false.
            bool inQuote = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // Inside quotes every character is kept, including spaces and commas. Outside
                // quotes whitespace is dropped, so "B 2" becomes "B2", and text touching a quoted
                // run joins the same item, so 'ab'cd becomes abcd.
                if (inQuote)
                {
                    if (c == '\'')
                    {
                        // A quote followed by another quote adds one literal quote and skips the
                        // second. Any other quote closes the run. An unclosed quote keeps the rest
                        // of the string in one item.
                        if (i + 1 < s.Length && s[i + 1] == '\'') { current.Append('\''); i++; }
                        else inQuote = false;
                    }
                    else current.Append(c);
                }
                else if (c == '\'') inQuote = true;
                else if (c == ',') { items.Add("'" + EscapeSqlLiteral(current.ToString()) + "'"); current.Clear(); }
                else if (!char.IsWhiteSpace(c)) current.Append(c);
            }
            // The last item is always added after the loop, so blank input yields "('')", and a
            // trailing comma adds an empty '' item.
            items.Add("'" + EscapeSqlLiteral(current.ToString()) + "'");
            // The items are joined with commas and wrapped in parentheses, ready to follow "in" in
            // the WHERE text.
            return "(" + string.Join(",", items) + ")";
        }
    }
}

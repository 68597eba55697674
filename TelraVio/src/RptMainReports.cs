/*
 * Builds Oracle SQL text for two accounting registers and runs each through ExecuteDataTable,
 * returning one DataTable or null on error. The cash/bank register combines an opening-balance
 * row, computed from ledger totals, with voucher detail lines booked against a given cash/bank
 * account. The journal register lists journal voucher lines with their account names. Both methods
 * embed caller strings in SQL literals through QuoteSafe and format dates to match the to_date
 * mask. Success or the stack trace is reported in lcErrorMessage, optionally followed by the query
 * text.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.AccessControl;


namespace TelraVio
{
    public class RptMainReports : ValidateConnection
    {
        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so the value fits inside
        /// a quoted SQL literal. For example, A'B becomes A''B and null becomes an empty string.
        /// </summary>
        private static string QuoteSafe(string lcValue)
        {
            return (lcValue ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns the rows for account vCBcode from vFromdate to vTodate. A vFirmnumber of 0 or
        /// less drops every firm filter and adds up balances across firms. A blank vBranchCode
        /// drops the branch filter.
        /// </summary>
        public DataTable GetDataForCBReg(long vFirmnumber, string vFinancialyear, string vCBcode, DateTime vFromdate, DateTime vTodate,
                                      string vBranchCode, int nSortorder, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder loSQL = null;

            try
            {
                loSQL = new StringBuilder();
                // tblopbal computes the opening balance as total debit minus total credit per
                // account and firm. It counts ledger rows dated before vFromdate, plus any row
                // with entry code 1 regardless of date.
                loSQL.AppendFormat("  with tblopbal as ");
                loSQL.AppendFormat(" (select sum(tblledger.nledgerdebitamt)-sum(tblledger.nledgercreditamt) as nopbal,tblledger.caccountcode as caccountcode , ");
                loSQL.AppendFormat("tblledger.nfirmnumber   ");
                loSQL.AppendFormat("FROM  tblledger  where ");
                loSQL.AppendFormat(" tblledger.cfinancialyear='{0}'  ", QuoteSafe(vFinancialyear));
                loSQL.AppendFormat(" and (tblledger.dledgerdate<to_date('{0}','dd/mm/yyyy') OR tblledger.nentrycode=1) ", vFromdate.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblledger.caccountcode='{0}' ", QuoteSafe(vCBcode));
                if (vFirmnumber > 0)
                {
                    loSQL.AppendFormat(" and tblledger.nfirmnumber = {0} ", vFirmnumber);
                }
                if (!(string.IsNullOrWhiteSpace(vBranchCode)))
                {
                    loSQL.AppendFormat(" and tblledger.cbranchcode = '{0}' ", QuoteSafe(vBranchCode));
                }
                loSQL.AppendFormat(" group by  tblledger.caccountcode, ");
                loSQL.AppendFormat(" tblledger.nfirmnumber ), ");
                loSQL.AppendFormat(" tblgenname as  ");
                // max() collapses possible duplicate account rows into one name per account code.
                loSQL.AppendFormat(" (select  tblgeneralacct.caccountcode as caccountcode,max(tblgeneralacct.CACCOUNTNAME ) as CACCOUNTNAME from ");
                loSQL.AppendFormat(" tblgeneralacct  where ");
                // The trailing "and" sits inside the condition, so the where clause stays valid
                // whether or not the firm test is present.
                if (vFirmnumber > 0)
                {
                    loSQL.AppendFormat(" tblgeneralacct.nfirmnumber={0} and ", vFirmnumber);
                }
                loSQL.AppendFormat("  tblgeneralacct.caccountcode='{0}' group by tblgeneralacct.caccountcode ) ", QuoteSafe(vCBcode));

                loSQL.AppendFormat("select tblcompany.ndpid, ");
                loSQL.AppendFormat("       tblcashbankrp.DCASHBANKDATE,  ");
                loSQL.AppendFormat("       tblcashbankrp.CVOUCHERNUMBER, ");
                // Vouchers whose numbers start with "RE" take the cheque number from the detail
                // line; all others take it from the header. For example, RE0001 uses
                // CRECEIPTCHEQUENO.
                loSQL.AppendFormat("       decode(substr(tblcashbankrp.cvouchernumber, 1, 2),  ");
                loSQL.AppendFormat("              'RE',  ");
                loSQL.AppendFormat("              nvl(tblcashbankdet.CRECEIPTCHEQUENO, ' '),  ");
                loSQL.AppendFormat("              nvl(tblcashbankrp.CCHEQUENUMBER, ' ')) as CCHEQUENUMBER,  ");
                loSQL.AppendFormat("       tblgeneralacct.CACCOUNTNAME, ");
                loSQL.AppendFormat("       tblcashbankdet.CENTRYDESCRIPTION, ");
                loSQL.AppendFormat("       tblcashbankdet.NcreditAMOUNT,  ");
                loSQL.AppendFormat("       tblcashbankdet.NdebitAMOUNT,   ");
                loSQL.AppendFormat("       tblcashbankdet.CACCOUNTCODE,   ");
                loSQL.AppendFormat("       tblcashbankrp.NVOUCHERAMOUNT,  ");
                loSQL.AppendFormat("       tblcashbankdet.CRECEIPTCHEQUENO as crecpchq, ");
                loSQL.AppendFormat("       norderentrynumber,tblopbal.nopbal ,tblgenname.caccountcode as cbaccountcode, tblgenname.CACCOUNTNAME as cbaccountname   ");
                loSQL.AppendFormat("  from tblcashbankdet, tblgeneralacct, tblcashbankrp, tblcompany,tblopbal,tblgenname  ");
                loSQL.AppendFormat(" where tblcashbankrp.nfirmnumber = tblcompany.nfirmnumber                ");
                loSQL.AppendFormat("   and tblcashbankdet.CACCOUNTCODE = tblgeneralacct.CACCOUNTCODE         ");
                loSQL.AppendFormat("   and tblcashbankdet.nfirmnumber = tblgeneralacct.nfirmnumber           ");
                loSQL.AppendFormat("   and tblcashbankdet.CVOUCHERNUMBER = tblcashbankrp.Cvouchernumber      ");
                loSQL.AppendFormat("   and tblcashbankdet.cfinancialyear = tblcashbankrp.cfinancialyear      ");
                loSQL.AppendFormat(" and tblcashbankrp.cfinancialyear = '{0}' ", QuoteSafe(vFinancialyear));
                loSQL.AppendFormat("   and tblcashbankdet.CPREVIOUSYEAR = 'N'                                ");
                loSQL.AppendFormat("   and tblcashbankrp.CPREVIOUSYEAR = 'N'                                 ");
                loSQL.AppendFormat("   and tblcashbankdet.nfirmnumber = tblcashbankrp.nfirmnumber            ");
                // Lines posted to the cash/bank account itself are skipped, so only the
                // counter-entries of each voucher are listed.
                loSQL.AppendFormat(" and tblcashbankdet.caccountcode <> '{0}' ", QuoteSafe(vCBcode));
                loSQL.AppendFormat(" and (( tblcashbankrp.DCASHBANKDATE >= to_date('{0}', 'dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblcashbankrp.DCASHBANKDATE <= to_date('{0}', 'dd/mm/yyyy') ) )  ", vTodate.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat(" and tblcashbankrp.CACCOUNTCODE = '{0}' ", QuoteSafe(vCBcode));
                // The outer join keeps vouchers even when no opening balance exists. The
                // tblgenname join is inner, so the account must have a name row.
                loSQL.AppendFormat(" and tblcashbankrp.nfirmnumber= tblopbal.nfirmnumber(+)                ");
                loSQL.AppendFormat(" and tblcashbankrp.caccountcode= tblopbal.caccountcode(+)             ");
                loSQL.AppendFormat(" and tblcashbankrp.caccountcode= tblgenname.caccountcode             ");
                if (vFirmnumber > 0)
                {
                    loSQL.AppendFormat(" and tblcashbankrp.nfirmnumber={0}  ", vFirmnumber);
                }
                if (!(string.IsNullOrWhiteSpace(vBranchCode)))
                {
                    loSQL.AppendFormat(" and tblcashbankrp.cbranchcode = '{0}' ", QuoteSafe(vBranchCode));
                }
                // UNION, rather than UNION ALL, removes fully identical rows. This branch adds a
                // single opening-balance row dated vFromdate, with voucher "Y", zero amounts and
                // the summed balance. The row appears only when tblopbal has data and t returns a
                // row.
                loSQL.AppendFormat(" union select t.ndpid as ndpid, ");
                loSQL.AppendFormat("       to_date('{0}', 'dd/mm/yyyy')  as DCASHBANKDATE,  ", vFromdate.ToString("dd/MM/yyyy"));
                loSQL.AppendFormat("       'Y' as CVOUCHERNUMBER, ");
                loSQL.AppendFormat("       ' ' as CCHEQUENUMBER,  ");
                loSQL.AppendFormat("       tblgenname.CACCOUNTNAME as CACCOUNTNAME, ");
                loSQL.AppendFormat("       'Opening Balance ' as CENTRYDESCRIPTION, ");
                loSQL.AppendFormat("       0 as NcreditAMOUNT,  ");
                loSQL.AppendFormat("       0 as NdebitAMOUNT,   ");
                loSQL.AppendFormat("      ' ' as CACCOUNTCODE,   ");
                loSQL.AppendFormat("       0 as NVOUCHERAMOUNT,  ");
                loSQL.AppendFormat("       ' ' as crecpchq, ");
                loSQL.AppendFormat("       0 as norderentrynumber,sum(tblopbal.nopbal) as nopbal ,tblgenname.caccountcode as cbaccountcode, tblgenname.CACCOUNTNAME as cbaccountname   ");
                loSQL.AppendFormat("  from tblopbal,   tblgenname,  ");
                // With a firm given, ndpid comes from tblcompany. Otherwise a single row from dual
                // supplies 0, so the opening row is still produced.
                if (vFirmnumber > 0)
                {
                    loSQL.AppendFormat("  (select ndpid from tblcompany where nfirmnumber={0} )   t ", vFirmnumber);
                }
                else
                {
                    loSQL.AppendFormat("   (select 0 as ndpid from dual ) t ");
                }
                loSQL.AppendFormat(" where tblopbal.caccountcode= tblgenname.caccountcode  ");
                loSQL.AppendFormat("    group by tblgenname.CACCOUNTNAME,tblgenname.caccountcode,t.ndpid ");
                // Order 0 sorts by date and then voucher descending. Under binary ordering, "Y"
                // then precedes same-day vouchers that start with digits or letters up to X. Any
                // other value sorts by voucher and then date.
                if (nSortorder == 0)
                {
                    loSQL.AppendFormat(" order by   DCASHBANKDATE, CVOUCHERNUMBER desc ");
                }
                else
                {
                    loSQL.AppendFormat(" order by   CVOUCHERNUMBER, DCASHBANKDATE  ");
                }

                lcErrorMessage = "OK";
                if (lbReturnError == true)
                {
                    // With lbReturnError set, the message is "OK " followed by the full SQL.
                    lcErrorMessage = "OK " + loSQL.ToString();
                }
                return ExecuteDataTable(loSQL.ToString());
            }
            catch (Exception ex)
            {
                // The query text is appended only on request. loSQL is always built by this point,
                // because it is created first inside the try.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSQL.ToString();
                }
                return null;
            }

        }


        /// <summary>
        /// Lists journal lines with account names for one firm, financial year and date range.
        /// Unlike the cash/bank register, the firm filter is always applied, so 0 matches firm
        /// number 0.
        /// </summary>
        public DataTable GetDataForJVReg(long vFirmnumber, string vFinancialyear, string vJvFromNo, string vJvToNo, DateTime vFromdate, DateTime vTodate,
                                      string vBranchCode, String vJvOption, ref string lcErrorMessage, bool lbReturnError = false)
        {


            string lcCondition = string.Empty;

            try
            {
                lcCondition = "Select tblcompany.ndpid,tbljournal.djournaldate,tbljournal.cjournalvoucher, ";
                lcCondition += " tbljournaldet.caccountcode ,tblgeneralacct.caccountname,tbljournaldet.cjournaldebitcredit, ";
                lcCondition += " tbljournaldet.njournaldebit, tbljournaldet.njournalcredit, tbljournaldet.cjournaldescription,  tbljournal.nentrycode ";
                lcCondition += " From tbljournal, tbljournaldet, tblgeneralacct, tblcompany ";
                lcCondition += " Where tbljournal.nfirmnumber = tblcompany.nfirmnumber ";
                lcCondition += " and tbljournal.nfirmnumber = tbljournaldet.nfirmnumber ";
                lcCondition += String.Format(" and tbljournal.nfirmnumber = {0} ", vFirmnumber);
                lcCondition += " And tbljournal.cjournalvoucher = tbljournaldet.cjournalvoucher ";
                lcCondition += " and tbljournal.cfinancialyear = tbljournaldet.cfinancialyear ";
                lcCondition += " And tbljournaldet.nfirmnumber = tblgeneralacct.nfirmnumber ";
                lcCondition += " And tbljournaldet.caccountcode = tblgeneralacct.caccountcode ";
                lcCondition += String.Format(" AND tbljournal.djournaldate >= to_date('{0}','dd/mm/yyyy') ", vFromdate.ToString("dd/MM/yyyy"));
                lcCondition += String.Format(" AND tbljournal.djournaldate <= to_date('{0}','dd/mm/yyyy')  ", vTodate.ToString("dd/MM/yyyy"));
                lcCondition += String.Format(" and tbljournal.cfinancialyear = '{0}' ", QuoteSafe(vFinancialyear));

                // The voucher range applies only when both ends are non-blank. It compares voucher
                // text inclusively.
                if (!(string.IsNullOrWhiteSpace(vJvFromNo)) && !(string.IsNullOrWhiteSpace(vJvToNo)))
                {
                    lcCondition += String.Format(" and ( tbljournal.cjournalvoucher >= '{0}' and  tbljournal.cjournalvoucher <= '{1}' )", QuoteSafe(vJvFromNo), QuoteSafe(vJvToNo));
                }
                if (!(string.IsNullOrWhiteSpace(vBranchCode)))
                {
                    lcCondition += String.Format("  and tbljournal.cbranchcode = '{0}' ", QuoteSafe(vBranchCode));
                }
                // vJvOption must match exactly (case-sensitive) to pick an entry code. "Bulk JV"
                // allows codes 1 and 8. Any other text, including null, adds no entry-code filter.
                if (vJvOption == "Manual JV Entry")
                {
                    lcCondition += String.Format("  and tbljournal.nEntrycode=4 ");
                }
                if (vJvOption == "Financial Transfer JV")
                {
                    lcCondition += String.Format("  and tbljournal.nEntrycode=6 ");
                }
                if (vJvOption == "Bulk JV")
                {
                    lcCondition += String.Format("  and tbljournal.nEntrycode in (1,8) ");
                }
                if (vJvOption == "Interest Calc")
                {
                    lcCondition += String.Format("  and tbljournal.nEntrycode=7 ");
                }
                // njournalorder keeps each voucher's lines in their stored sequence after sorting
                // by date and voucher.
                lcCondition += " order by tbljournal.djournaldate, tbljournal.cjournalvoucher,  tbljournaldet.njournalorder ";


                // On this path lbReturnError has no effect. The query text is added only when an
                // exception occurs.
                lcErrorMessage = "OK";

                return ExecuteDataTable(lcCondition.ToString());
            }
            catch (Exception ex)
            {
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError == true)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcCondition;
                }
                return null;
            }


        }



    }

}
